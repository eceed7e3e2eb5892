namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDfinance: its tables and typed rows.</summary>
    public partial class DataSetDfinance : global::System.Data.DataSet
    {
        private FiInvoiceDataTable tableFiInvoice;
        private FiInvoiceViewDataTable tableFiInvoiceView;
        private FiItemsViewDataTable tableFiItemsView;
        private DxModulesStateFinanceViewDataTable tableDxModulesStateFinanceView;
        private DxModulesStateFinanceTimestampsDataTable tableDxModulesStateFinanceTimestamps;

        public DataSetDfinance()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public FiInvoiceDataTable FiInvoice => this.tableFiInvoice;

        [global::System.ComponentModel.Browsable(false)]
        public FiInvoiceViewDataTable FiInvoiceView => this.tableFiInvoiceView;

        [global::System.ComponentModel.Browsable(false)]
        public FiItemsViewDataTable FiItemsView => this.tableFiItemsView;

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateFinanceViewDataTable DxModulesStateFinanceView => this.tableDxModulesStateFinanceView;

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateFinanceTimestampsDataTable DxModulesStateFinanceTimestamps => this.tableDxModulesStateFinanceTimestamps;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDfinance cln = (DataSetDfinance)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableFiInvoice = (FiInvoiceDataTable)base.Tables["FiInvoice"];
            if (this.tableFiInvoice != null) this.tableFiInvoice.InitVars();
            this.tableFiInvoiceView = (FiInvoiceViewDataTable)base.Tables["FiInvoiceView"];
            if (this.tableFiInvoiceView != null) this.tableFiInvoiceView.InitVars();
            this.tableFiItemsView = (FiItemsViewDataTable)base.Tables["FiItemsView"];
            if (this.tableFiItemsView != null) this.tableFiItemsView.InitVars();
            this.tableDxModulesStateFinanceView = (DxModulesStateFinanceViewDataTable)base.Tables["DxModulesStateFinanceView"];
            if (this.tableDxModulesStateFinanceView != null) this.tableDxModulesStateFinanceView.InitVars();
            this.tableDxModulesStateFinanceTimestamps = (DxModulesStateFinanceTimestampsDataTable)base.Tables["DxModulesStateFinanceTimestamps"];
            if (this.tableDxModulesStateFinanceTimestamps != null) this.tableDxModulesStateFinanceTimestamps.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDfinance";
            this.EnforceConstraints = true;
            this.tableFiInvoice = new FiInvoiceDataTable();
            base.Tables.Add(this.tableFiInvoice);
            this.tableFiInvoiceView = new FiInvoiceViewDataTable();
            base.Tables.Add(this.tableFiInvoiceView);
            this.tableFiItemsView = new FiItemsViewDataTable();
            base.Tables.Add(this.tableFiItemsView);
            this.tableDxModulesStateFinanceView = new DxModulesStateFinanceViewDataTable();
            base.Tables.Add(this.tableDxModulesStateFinanceView);
            this.tableDxModulesStateFinanceTimestamps = new DxModulesStateFinanceTimestampsDataTable();
            base.Tables.Add(this.tableDxModulesStateFinanceTimestamps);
        }

        /// <summary>The table FiInvoice.</summary>
        public partial class FiInvoiceDataTable : global::System.Data.TypedTableBase<FiInvoiceRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnIsDeleted;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnCreationTime;
            private global::System.Data.DataColumn columnCreator;
            private global::System.Data.DataColumn columnLastChangeTime;
            private global::System.Data.DataColumn columnLastChanger;
            private global::System.Data.DataColumn columnNr;
            private global::System.Data.DataColumn columnInvoiceDate;
            private global::System.Data.DataColumn columnInvoiceName;
            private global::System.Data.DataColumn columnInvoiceDescription;
            private global::System.Data.DataColumn columnInvoicingPerson;
            private global::System.Data.DataColumn columnInvoicingCompany;
            private global::System.Data.DataColumn columnInvoiceNumber;
            private global::System.Data.DataColumn columnSplittNr;
            private global::System.Data.DataColumn columnIsSplitted;
            private global::System.Data.DataColumn columnSplittedFrom;
            private global::System.Data.DataColumn columnCreditFrom;
            private global::System.Data.DataColumn columnCostType;
            private global::System.Data.DataColumn columnDoNotInvoice;
            private global::System.Data.DataColumn columnPeriod;
            private global::System.Data.DataColumn columnAmount;
            private global::System.Data.DataColumn columnMonthlyRate;
            private global::System.Data.DataColumn columnValueDate;
            private global::System.Data.DataColumn columnCalculatedTill;
            private global::System.Data.DataColumn columnDeactivatedFrom;
            private global::System.Data.DataColumn columnAltAmount;
            private global::System.Data.DataColumn columnAltAmountType;
            private global::System.Data.DataColumn columnNotes;
            private global::System.Data.DataColumn columnDocumentID;
            private global::System.Data.DataColumn columnInvoiced;
            private global::System.Data.DataColumn columnUnassignedModulID;
            private global::System.Data.DataColumn columnUnassignedScopeID;

            public FiInvoiceDataTable()
            {
                this.TableName = "FiInvoice";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn IsDeletedColumn => this.columnIsDeleted;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn CreationTimeColumn => this.columnCreationTime;

            public global::System.Data.DataColumn CreatorColumn => this.columnCreator;

            public global::System.Data.DataColumn LastChangeTimeColumn => this.columnLastChangeTime;

            public global::System.Data.DataColumn LastChangerColumn => this.columnLastChanger;

            public global::System.Data.DataColumn NrColumn => this.columnNr;

            public global::System.Data.DataColumn InvoiceDateColumn => this.columnInvoiceDate;

            public global::System.Data.DataColumn InvoiceNameColumn => this.columnInvoiceName;

            public global::System.Data.DataColumn InvoiceDescriptionColumn => this.columnInvoiceDescription;

            public global::System.Data.DataColumn InvoicingPersonColumn => this.columnInvoicingPerson;

            public global::System.Data.DataColumn InvoicingCompanyColumn => this.columnInvoicingCompany;

            public global::System.Data.DataColumn InvoiceNumberColumn => this.columnInvoiceNumber;

            public global::System.Data.DataColumn SplittNrColumn => this.columnSplittNr;

            public global::System.Data.DataColumn IsSplittedColumn => this.columnIsSplitted;

            public global::System.Data.DataColumn SplittedFromColumn => this.columnSplittedFrom;

            public global::System.Data.DataColumn CreditFromColumn => this.columnCreditFrom;

            public global::System.Data.DataColumn CostTypeColumn => this.columnCostType;

            public global::System.Data.DataColumn DoNotInvoiceColumn => this.columnDoNotInvoice;

            public global::System.Data.DataColumn PeriodColumn => this.columnPeriod;

            public global::System.Data.DataColumn AmountColumn => this.columnAmount;

            public global::System.Data.DataColumn MonthlyRateColumn => this.columnMonthlyRate;

            public global::System.Data.DataColumn ValueDateColumn => this.columnValueDate;

            public global::System.Data.DataColumn CalculatedTillColumn => this.columnCalculatedTill;

            public global::System.Data.DataColumn DeactivatedFromColumn => this.columnDeactivatedFrom;

            public global::System.Data.DataColumn AltAmountColumn => this.columnAltAmount;

            public global::System.Data.DataColumn AltAmountTypeColumn => this.columnAltAmountType;

            public global::System.Data.DataColumn NotesColumn => this.columnNotes;

            public global::System.Data.DataColumn DocumentIDColumn => this.columnDocumentID;

            public global::System.Data.DataColumn InvoicedColumn => this.columnInvoiced;

            public global::System.Data.DataColumn UnassignedModulIDColumn => this.columnUnassignedModulID;

            public global::System.Data.DataColumn UnassignedScopeIDColumn => this.columnUnassignedScopeID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public FiInvoiceRow this[int index] => (FiInvoiceRow)this.Rows[index];

            public event FiInvoiceRowChangeEventHandler FiInvoiceRowChanging;

            public event FiInvoiceRowChangeEventHandler FiInvoiceRowChanged;

            public event FiInvoiceRowChangeEventHandler FiInvoiceRowDeleting;

            public event FiInvoiceRowChangeEventHandler FiInvoiceRowDeleted;

            public FiInvoiceRow FindByID(global::System.Guid ID)
            {
                return (FiInvoiceRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                FiInvoiceDataTable cln = (FiInvoiceDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new FiInvoiceDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnIsDeleted = base.Columns["IsDeleted"];
                this.columnModulID = base.Columns["ModulID"];
                this.columnCreationTime = base.Columns["CreationTime"];
                this.columnCreator = base.Columns["Creator"];
                this.columnLastChangeTime = base.Columns["LastChangeTime"];
                this.columnLastChanger = base.Columns["LastChanger"];
                this.columnNr = base.Columns["Nr"];
                this.columnInvoiceDate = base.Columns["InvoiceDate"];
                this.columnInvoiceName = base.Columns["InvoiceName"];
                this.columnInvoiceDescription = base.Columns["InvoiceDescription"];
                this.columnInvoicingPerson = base.Columns["InvoicingPerson"];
                this.columnInvoicingCompany = base.Columns["InvoicingCompany"];
                this.columnInvoiceNumber = base.Columns["InvoiceNumber"];
                this.columnSplittNr = base.Columns["SplittNr"];
                this.columnIsSplitted = base.Columns["IsSplitted"];
                this.columnSplittedFrom = base.Columns["SplittedFrom"];
                this.columnCreditFrom = base.Columns["CreditFrom"];
                this.columnCostType = base.Columns["CostType"];
                this.columnDoNotInvoice = base.Columns["DoNotInvoice"];
                this.columnPeriod = base.Columns["Period"];
                this.columnAmount = base.Columns["Amount"];
                this.columnMonthlyRate = base.Columns["MonthlyRate"];
                this.columnValueDate = base.Columns["ValueDate"];
                this.columnCalculatedTill = base.Columns["CalculatedTill"];
                this.columnDeactivatedFrom = base.Columns["DeactivatedFrom"];
                this.columnAltAmount = base.Columns["AltAmount"];
                this.columnAltAmountType = base.Columns["AltAmountType"];
                this.columnNotes = base.Columns["Notes"];
                this.columnDocumentID = base.Columns["DocumentID"];
                this.columnInvoiced = base.Columns["Invoiced"];
                this.columnUnassignedModulID = base.Columns["UnassignedModulID"];
                this.columnUnassignedScopeID = base.Columns["UnassignedScopeID"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnIsDeleted = new global::System.Data.DataColumn("IsDeleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDeleted);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnCreationTime = new global::System.Data.DataColumn("CreationTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreationTime);
                this.columnCreator = new global::System.Data.DataColumn("Creator", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreator);
                this.columnLastChangeTime = new global::System.Data.DataColumn("LastChangeTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastChangeTime);
                this.columnLastChanger = new global::System.Data.DataColumn("LastChanger", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastChanger);
                this.columnNr = new global::System.Data.DataColumn("Nr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr);
                this.columnInvoiceDate = new global::System.Data.DataColumn("InvoiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceDate);
                this.columnInvoiceName = new global::System.Data.DataColumn("InvoiceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceName);
                this.columnInvoiceDescription = new global::System.Data.DataColumn("InvoiceDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceDescription);
                this.columnInvoicingPerson = new global::System.Data.DataColumn("InvoicingPerson", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoicingPerson);
                this.columnInvoicingCompany = new global::System.Data.DataColumn("InvoicingCompany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoicingCompany);
                this.columnInvoiceNumber = new global::System.Data.DataColumn("InvoiceNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceNumber);
                this.columnSplittNr = new global::System.Data.DataColumn("SplittNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplittNr);
                this.columnIsSplitted = new global::System.Data.DataColumn("IsSplitted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSplitted);
                this.columnSplittedFrom = new global::System.Data.DataColumn("SplittedFrom", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplittedFrom);
                this.columnCreditFrom = new global::System.Data.DataColumn("CreditFrom", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditFrom);
                this.columnCostType = new global::System.Data.DataColumn("CostType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostType);
                this.columnDoNotInvoice = new global::System.Data.DataColumn("DoNotInvoice", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoNotInvoice);
                this.columnPeriod = new global::System.Data.DataColumn("Period", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeriod);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnMonthlyRate = new global::System.Data.DataColumn("MonthlyRate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthlyRate);
                this.columnValueDate = new global::System.Data.DataColumn("ValueDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueDate);
                this.columnCalculatedTill = new global::System.Data.DataColumn("CalculatedTill", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalculatedTill);
                this.columnDeactivatedFrom = new global::System.Data.DataColumn("DeactivatedFrom", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeactivatedFrom);
                this.columnAltAmount = new global::System.Data.DataColumn("AltAmount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAltAmount);
                this.columnAltAmountType = new global::System.Data.DataColumn("AltAmountType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAltAmountType);
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                this.columnDocumentID = new global::System.Data.DataColumn("DocumentID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentID);
                this.columnInvoiced = new global::System.Data.DataColumn("Invoiced", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiced);
                this.columnUnassignedModulID = new global::System.Data.DataColumn("UnassignedModulID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnassignedModulID);
                this.columnUnassignedScopeID = new global::System.Data.DataColumn("UnassignedScopeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnassignedScopeID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnIsDeleted.AllowDBNull = false;
                this.columnModulID.AllowDBNull = false;
                this.columnCreationTime.AllowDBNull = false;
                this.columnCreator.AllowDBNull = false;
                this.columnLastChangeTime.AllowDBNull = false;
                this.columnLastChanger.AllowDBNull = false;
                this.columnNr.AllowDBNull = false;
                this.columnInvoiceDate.AllowDBNull = false;
                this.columnInvoiceName.AllowDBNull = false;
                this.columnInvoiceDescription.AllowDBNull = false;
                this.columnInvoicingPerson.AllowDBNull = false;
                this.columnInvoicingCompany.AllowDBNull = false;
                this.columnInvoiceNumber.AllowDBNull = false;
                this.columnSplittNr.AllowDBNull = false;
                this.columnIsSplitted.AllowDBNull = false;
                this.columnCostType.AllowDBNull = false;
                this.columnDoNotInvoice.AllowDBNull = false;
                this.columnPeriod.AllowDBNull = false;
                this.columnAmount.AllowDBNull = false;
                this.columnMonthlyRate.AllowDBNull = false;
                this.columnValueDate.AllowDBNull = false;
                this.columnAltAmount.AllowDBNull = false;
                this.columnAltAmountType.AllowDBNull = false;
                this.columnInvoiced.AllowDBNull = false;
            }

            public FiInvoiceRow NewFiInvoiceRow()
            {
                return (FiInvoiceRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new FiInvoiceRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(FiInvoiceRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.FiInvoiceRowChanged?.Invoke(this, new FiInvoiceRowChangeEvent((FiInvoiceRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.FiInvoiceRowChanging?.Invoke(this, new FiInvoiceRowChangeEvent((FiInvoiceRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.FiInvoiceRowDeleted?.Invoke(this, new FiInvoiceRowChangeEvent((FiInvoiceRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.FiInvoiceRowDeleting?.Invoke(this, new FiInvoiceRowChangeEvent((FiInvoiceRow)e.Row, e.Action));
            }

            public void RemoveFiInvoiceRow(FiInvoiceRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void FiInvoiceRowChangeEventHandler(object sender, FiInvoiceRowChangeEvent e);

        public class FiInvoiceRowChangeEvent : global::System.EventArgs
        {
            public FiInvoiceRowChangeEvent(FiInvoiceRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public FiInvoiceRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of FiInvoice.</summary>
        public partial class FiInvoiceRow : global::System.Data.DataRow
        {
            private FiInvoiceDataTable tableFiInvoice;

            internal FiInvoiceRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableFiInvoice = (FiInvoiceDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableFiInvoice.IDColumn]; }
                set { this[this.tableFiInvoice.IDColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableFiInvoice.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'FiInvoice' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoice.TimestampColumn] = value; }
            }

            public bool IsDeleted
            {
                get { return (bool)this[this.tableFiInvoice.IsDeletedColumn]; }
                set { this[this.tableFiInvoice.IsDeletedColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableFiInvoice.ModulIDColumn]; }
                set { this[this.tableFiInvoice.ModulIDColumn] = value; }
            }

            public global::System.DateTime CreationTime
            {
                get { return (global::System.DateTime)this[this.tableFiInvoice.CreationTimeColumn]; }
                set { this[this.tableFiInvoice.CreationTimeColumn] = value; }
            }

            public global::System.Guid Creator
            {
                get { return (global::System.Guid)this[this.tableFiInvoice.CreatorColumn]; }
                set { this[this.tableFiInvoice.CreatorColumn] = value; }
            }

            public global::System.DateTime LastChangeTime
            {
                get { return (global::System.DateTime)this[this.tableFiInvoice.LastChangeTimeColumn]; }
                set { this[this.tableFiInvoice.LastChangeTimeColumn] = value; }
            }

            public global::System.Guid LastChanger
            {
                get { return (global::System.Guid)this[this.tableFiInvoice.LastChangerColumn]; }
                set { this[this.tableFiInvoice.LastChangerColumn] = value; }
            }

            public int Nr
            {
                get { return (int)this[this.tableFiInvoice.NrColumn]; }
                set { this[this.tableFiInvoice.NrColumn] = value; }
            }

            public global::System.DateTime InvoiceDate
            {
                get { return (global::System.DateTime)this[this.tableFiInvoice.InvoiceDateColumn]; }
                set { this[this.tableFiInvoice.InvoiceDateColumn] = value; }
            }

            public string InvoiceName
            {
                get { return (string)this[this.tableFiInvoice.InvoiceNameColumn]; }
                set { this[this.tableFiInvoice.InvoiceNameColumn] = value; }
            }

            public string InvoiceDescription
            {
                get { return (string)this[this.tableFiInvoice.InvoiceDescriptionColumn]; }
                set { this[this.tableFiInvoice.InvoiceDescriptionColumn] = value; }
            }

            public string InvoicingPerson
            {
                get { return (string)this[this.tableFiInvoice.InvoicingPersonColumn]; }
                set { this[this.tableFiInvoice.InvoicingPersonColumn] = value; }
            }

            public string InvoicingCompany
            {
                get { return (string)this[this.tableFiInvoice.InvoicingCompanyColumn]; }
                set { this[this.tableFiInvoice.InvoicingCompanyColumn] = value; }
            }

            public string InvoiceNumber
            {
                get { return (string)this[this.tableFiInvoice.InvoiceNumberColumn]; }
                set { this[this.tableFiInvoice.InvoiceNumberColumn] = value; }
            }

            public int SplittNr
            {
                get { return (int)this[this.tableFiInvoice.SplittNrColumn]; }
                set { this[this.tableFiInvoice.SplittNrColumn] = value; }
            }

            public bool IsSplitted
            {
                get { return (bool)this[this.tableFiInvoice.IsSplittedColumn]; }
                set { this[this.tableFiInvoice.IsSplittedColumn] = value; }
            }

            public global::System.Guid SplittedFrom
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableFiInvoice.SplittedFromColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SplittedFrom' in table 'FiInvoice' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoice.SplittedFromColumn] = value; }
            }

            public global::System.Guid CreditFrom
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableFiInvoice.CreditFromColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CreditFrom' in table 'FiInvoice' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoice.CreditFromColumn] = value; }
            }

            public int CostType
            {
                get { return (int)this[this.tableFiInvoice.CostTypeColumn]; }
                set { this[this.tableFiInvoice.CostTypeColumn] = value; }
            }

            public bool DoNotInvoice
            {
                get { return (bool)this[this.tableFiInvoice.DoNotInvoiceColumn]; }
                set { this[this.tableFiInvoice.DoNotInvoiceColumn] = value; }
            }

            public int Period
            {
                get { return (int)this[this.tableFiInvoice.PeriodColumn]; }
                set { this[this.tableFiInvoice.PeriodColumn] = value; }
            }

            public int Amount
            {
                get { return (int)this[this.tableFiInvoice.AmountColumn]; }
                set { this[this.tableFiInvoice.AmountColumn] = value; }
            }

            public int MonthlyRate
            {
                get { return (int)this[this.tableFiInvoice.MonthlyRateColumn]; }
                set { this[this.tableFiInvoice.MonthlyRateColumn] = value; }
            }

            public global::System.DateTime ValueDate
            {
                get { return (global::System.DateTime)this[this.tableFiInvoice.ValueDateColumn]; }
                set { this[this.tableFiInvoice.ValueDateColumn] = value; }
            }

            public global::System.DateTime CalculatedTill
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableFiInvoice.CalculatedTillColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CalculatedTill' in table 'FiInvoice' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoice.CalculatedTillColumn] = value; }
            }

            public global::System.DateTime DeactivatedFrom
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableFiInvoice.DeactivatedFromColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeactivatedFrom' in table 'FiInvoice' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoice.DeactivatedFromColumn] = value; }
            }

            public int AltAmount
            {
                get { return (int)this[this.tableFiInvoice.AltAmountColumn]; }
                set { this[this.tableFiInvoice.AltAmountColumn] = value; }
            }

            public int AltAmountType
            {
                get { return (int)this[this.tableFiInvoice.AltAmountTypeColumn]; }
                set { this[this.tableFiInvoice.AltAmountTypeColumn] = value; }
            }

            public string Notes
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFiInvoice.NotesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Notes' in table 'FiInvoice' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoice.NotesColumn] = value; }
            }

            public global::System.Guid DocumentID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableFiInvoice.DocumentIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DocumentID' in table 'FiInvoice' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoice.DocumentIDColumn] = value; }
            }

            public bool Invoiced
            {
                get { return (bool)this[this.tableFiInvoice.InvoicedColumn]; }
                set { this[this.tableFiInvoice.InvoicedColumn] = value; }
            }

            public string UnassignedModulID
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFiInvoice.UnassignedModulIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UnassignedModulID' in table 'FiInvoice' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoice.UnassignedModulIDColumn] = value; }
            }

            public string UnassignedScopeID
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFiInvoice.UnassignedScopeIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UnassignedScopeID' in table 'FiInvoice' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoice.UnassignedScopeIDColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableFiInvoice.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableFiInvoice.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsSplittedFromNull()
            {
                return this.IsNull(this.tableFiInvoice.SplittedFromColumn);
            }

            public void SetSplittedFromNull()
            {
                this[this.tableFiInvoice.SplittedFromColumn] = global::System.Convert.DBNull;
            }

            public bool IsCreditFromNull()
            {
                return this.IsNull(this.tableFiInvoice.CreditFromColumn);
            }

            public void SetCreditFromNull()
            {
                this[this.tableFiInvoice.CreditFromColumn] = global::System.Convert.DBNull;
            }

            public bool IsCalculatedTillNull()
            {
                return this.IsNull(this.tableFiInvoice.CalculatedTillColumn);
            }

            public void SetCalculatedTillNull()
            {
                this[this.tableFiInvoice.CalculatedTillColumn] = global::System.Convert.DBNull;
            }

            public bool IsDeactivatedFromNull()
            {
                return this.IsNull(this.tableFiInvoice.DeactivatedFromColumn);
            }

            public void SetDeactivatedFromNull()
            {
                this[this.tableFiInvoice.DeactivatedFromColumn] = global::System.Convert.DBNull;
            }

            public bool IsNotesNull()
            {
                return this.IsNull(this.tableFiInvoice.NotesColumn);
            }

            public void SetNotesNull()
            {
                this[this.tableFiInvoice.NotesColumn] = global::System.Convert.DBNull;
            }

            public bool IsDocumentIDNull()
            {
                return this.IsNull(this.tableFiInvoice.DocumentIDColumn);
            }

            public void SetDocumentIDNull()
            {
                this[this.tableFiInvoice.DocumentIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsUnassignedModulIDNull()
            {
                return this.IsNull(this.tableFiInvoice.UnassignedModulIDColumn);
            }

            public void SetUnassignedModulIDNull()
            {
                this[this.tableFiInvoice.UnassignedModulIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsUnassignedScopeIDNull()
            {
                return this.IsNull(this.tableFiInvoice.UnassignedScopeIDColumn);
            }

            public void SetUnassignedScopeIDNull()
            {
                this[this.tableFiInvoice.UnassignedScopeIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table FiInvoiceView.</summary>
        public partial class FiInvoiceViewDataTable : global::System.Data.TypedTableBase<FiInvoiceViewRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnIsDeleted;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnCreationTime;
            private global::System.Data.DataColumn columnCreator;
            private global::System.Data.DataColumn columnLastChangeTime;
            private global::System.Data.DataColumn columnLastChanger;
            private global::System.Data.DataColumn columnNr;
            private global::System.Data.DataColumn columnInvoiceDate;
            private global::System.Data.DataColumn columnInvoiceName;
            private global::System.Data.DataColumn columnInvoiceDescription;
            private global::System.Data.DataColumn columnInvoicingPerson;
            private global::System.Data.DataColumn columnInvoicingCompany;
            private global::System.Data.DataColumn columnInvoiceNumber;
            private global::System.Data.DataColumn columnSplittNr;
            private global::System.Data.DataColumn columnIsSplitted;
            private global::System.Data.DataColumn columnSplittedFrom;
            private global::System.Data.DataColumn columnCreditFrom;
            private global::System.Data.DataColumn columnCostType;
            private global::System.Data.DataColumn columnDoNotInvoice;
            private global::System.Data.DataColumn columnPeriod;
            private global::System.Data.DataColumn columnAmount;
            private global::System.Data.DataColumn columnMonthlyRate;
            private global::System.Data.DataColumn columnValueDate;
            private global::System.Data.DataColumn columnCalculatedTill;
            private global::System.Data.DataColumn columnDeactivatedFrom;
            private global::System.Data.DataColumn columnAltAmount;
            private global::System.Data.DataColumn columnAltAmountType;
            private global::System.Data.DataColumn columnNotes;
            private global::System.Data.DataColumn columnDocumentID;
            private global::System.Data.DataColumn columnInvoiced;
            private global::System.Data.DataColumn columnUnassignedModulID;
            private global::System.Data.DataColumn columnUnassignedScopeID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnFinanceProfile;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnIsValid;

            public FiInvoiceViewDataTable()
            {
                this.TableName = "FiInvoiceView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn IsDeletedColumn => this.columnIsDeleted;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn CreationTimeColumn => this.columnCreationTime;

            public global::System.Data.DataColumn CreatorColumn => this.columnCreator;

            public global::System.Data.DataColumn LastChangeTimeColumn => this.columnLastChangeTime;

            public global::System.Data.DataColumn LastChangerColumn => this.columnLastChanger;

            public global::System.Data.DataColumn NrColumn => this.columnNr;

            public global::System.Data.DataColumn InvoiceDateColumn => this.columnInvoiceDate;

            public global::System.Data.DataColumn InvoiceNameColumn => this.columnInvoiceName;

            public global::System.Data.DataColumn InvoiceDescriptionColumn => this.columnInvoiceDescription;

            public global::System.Data.DataColumn InvoicingPersonColumn => this.columnInvoicingPerson;

            public global::System.Data.DataColumn InvoicingCompanyColumn => this.columnInvoicingCompany;

            public global::System.Data.DataColumn InvoiceNumberColumn => this.columnInvoiceNumber;

            public global::System.Data.DataColumn SplittNrColumn => this.columnSplittNr;

            public global::System.Data.DataColumn IsSplittedColumn => this.columnIsSplitted;

            public global::System.Data.DataColumn SplittedFromColumn => this.columnSplittedFrom;

            public global::System.Data.DataColumn CreditFromColumn => this.columnCreditFrom;

            public global::System.Data.DataColumn CostTypeColumn => this.columnCostType;

            public global::System.Data.DataColumn DoNotInvoiceColumn => this.columnDoNotInvoice;

            public global::System.Data.DataColumn PeriodColumn => this.columnPeriod;

            public global::System.Data.DataColumn AmountColumn => this.columnAmount;

            public global::System.Data.DataColumn MonthlyRateColumn => this.columnMonthlyRate;

            public global::System.Data.DataColumn ValueDateColumn => this.columnValueDate;

            public global::System.Data.DataColumn CalculatedTillColumn => this.columnCalculatedTill;

            public global::System.Data.DataColumn DeactivatedFromColumn => this.columnDeactivatedFrom;

            public global::System.Data.DataColumn AltAmountColumn => this.columnAltAmount;

            public global::System.Data.DataColumn AltAmountTypeColumn => this.columnAltAmountType;

            public global::System.Data.DataColumn NotesColumn => this.columnNotes;

            public global::System.Data.DataColumn DocumentIDColumn => this.columnDocumentID;

            public global::System.Data.DataColumn InvoicedColumn => this.columnInvoiced;

            public global::System.Data.DataColumn UnassignedModulIDColumn => this.columnUnassignedModulID;

            public global::System.Data.DataColumn UnassignedScopeIDColumn => this.columnUnassignedScopeID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn FinanceProfileColumn => this.columnFinanceProfile;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public FiInvoiceViewRow this[int index] => (FiInvoiceViewRow)this.Rows[index];

            public event FiInvoiceViewRowChangeEventHandler FiInvoiceViewRowChanging;

            public event FiInvoiceViewRowChangeEventHandler FiInvoiceViewRowChanged;

            public event FiInvoiceViewRowChangeEventHandler FiInvoiceViewRowDeleting;

            public event FiInvoiceViewRowChangeEventHandler FiInvoiceViewRowDeleted;

            public void AddFiInvoiceViewRow(FiInvoiceViewRow row)
            {
                this.Rows.Add(row);
            }

            public FiInvoiceViewRow AddFiInvoiceViewRow(global::System.Guid ID, byte[] Timestamp, bool IsDeleted, global::System.Guid ModulID, global::System.DateTime CreationTime, global::System.Guid Creator, global::System.DateTime LastChangeTime, global::System.Guid LastChanger, int Nr, global::System.DateTime InvoiceDate, string InvoiceName, string InvoiceDescription, string InvoicingPerson, string InvoicingCompany, string InvoiceNumber, int SplittNr, bool IsSplitted, global::System.Guid SplittedFrom, global::System.Guid CreditFrom, int CostType, bool DoNotInvoice, int Period, int Amount, int MonthlyRate, global::System.DateTime ValueDate, global::System.DateTime CalculatedTill, global::System.DateTime DeactivatedFrom, int AltAmount, int AltAmountType, string Notes, global::System.Guid DocumentID, bool Invoiced, string UnassignedModulID, string UnassignedScopeID, string Name, int ModulType, global::System.Guid FinanceProfile, global::System.Guid Icon, bool IsValid)
            {
                FiInvoiceViewRow row = (FiInvoiceViewRow)this.NewRow();
                row.ItemArray = new object[] { ID, Timestamp, IsDeleted, ModulID, CreationTime, Creator, LastChangeTime, LastChanger, Nr, InvoiceDate, InvoiceName, InvoiceDescription, InvoicingPerson, InvoicingCompany, InvoiceNumber, SplittNr, IsSplitted, SplittedFrom, CreditFrom, CostType, DoNotInvoice, Period, Amount, MonthlyRate, ValueDate, CalculatedTill, DeactivatedFrom, AltAmount, AltAmountType, Notes, DocumentID, Invoiced, UnassignedModulID, UnassignedScopeID, Name, ModulType, FinanceProfile, Icon, IsValid };
                this.Rows.Add(row);
                return row;
            }

            public FiInvoiceViewRow FindByID(global::System.Guid ID)
            {
                return (FiInvoiceViewRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                FiInvoiceViewDataTable cln = (FiInvoiceViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new FiInvoiceViewDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnIsDeleted = base.Columns["IsDeleted"];
                this.columnModulID = base.Columns["ModulID"];
                this.columnCreationTime = base.Columns["CreationTime"];
                this.columnCreator = base.Columns["Creator"];
                this.columnLastChangeTime = base.Columns["LastChangeTime"];
                this.columnLastChanger = base.Columns["LastChanger"];
                this.columnNr = base.Columns["Nr"];
                this.columnInvoiceDate = base.Columns["InvoiceDate"];
                this.columnInvoiceName = base.Columns["InvoiceName"];
                this.columnInvoiceDescription = base.Columns["InvoiceDescription"];
                this.columnInvoicingPerson = base.Columns["InvoicingPerson"];
                this.columnInvoicingCompany = base.Columns["InvoicingCompany"];
                this.columnInvoiceNumber = base.Columns["InvoiceNumber"];
                this.columnSplittNr = base.Columns["SplittNr"];
                this.columnIsSplitted = base.Columns["IsSplitted"];
                this.columnSplittedFrom = base.Columns["SplittedFrom"];
                this.columnCreditFrom = base.Columns["CreditFrom"];
                this.columnCostType = base.Columns["CostType"];
                this.columnDoNotInvoice = base.Columns["DoNotInvoice"];
                this.columnPeriod = base.Columns["Period"];
                this.columnAmount = base.Columns["Amount"];
                this.columnMonthlyRate = base.Columns["MonthlyRate"];
                this.columnValueDate = base.Columns["ValueDate"];
                this.columnCalculatedTill = base.Columns["CalculatedTill"];
                this.columnDeactivatedFrom = base.Columns["DeactivatedFrom"];
                this.columnAltAmount = base.Columns["AltAmount"];
                this.columnAltAmountType = base.Columns["AltAmountType"];
                this.columnNotes = base.Columns["Notes"];
                this.columnDocumentID = base.Columns["DocumentID"];
                this.columnInvoiced = base.Columns["Invoiced"];
                this.columnUnassignedModulID = base.Columns["UnassignedModulID"];
                this.columnUnassignedScopeID = base.Columns["UnassignedScopeID"];
                this.columnName = base.Columns["Name"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnFinanceProfile = base.Columns["FinanceProfile"];
                this.columnIcon = base.Columns["Icon"];
                this.columnIsValid = base.Columns["IsValid"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnIsDeleted = new global::System.Data.DataColumn("IsDeleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDeleted);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnCreationTime = new global::System.Data.DataColumn("CreationTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreationTime);
                this.columnCreator = new global::System.Data.DataColumn("Creator", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreator);
                this.columnLastChangeTime = new global::System.Data.DataColumn("LastChangeTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastChangeTime);
                this.columnLastChanger = new global::System.Data.DataColumn("LastChanger", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastChanger);
                this.columnNr = new global::System.Data.DataColumn("Nr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr);
                this.columnInvoiceDate = new global::System.Data.DataColumn("InvoiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceDate);
                this.columnInvoiceName = new global::System.Data.DataColumn("InvoiceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceName);
                this.columnInvoiceDescription = new global::System.Data.DataColumn("InvoiceDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceDescription);
                this.columnInvoicingPerson = new global::System.Data.DataColumn("InvoicingPerson", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoicingPerson);
                this.columnInvoicingCompany = new global::System.Data.DataColumn("InvoicingCompany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoicingCompany);
                this.columnInvoiceNumber = new global::System.Data.DataColumn("InvoiceNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceNumber);
                this.columnSplittNr = new global::System.Data.DataColumn("SplittNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplittNr);
                this.columnIsSplitted = new global::System.Data.DataColumn("IsSplitted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSplitted);
                this.columnSplittedFrom = new global::System.Data.DataColumn("SplittedFrom", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplittedFrom);
                this.columnCreditFrom = new global::System.Data.DataColumn("CreditFrom", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditFrom);
                this.columnCostType = new global::System.Data.DataColumn("CostType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostType);
                this.columnDoNotInvoice = new global::System.Data.DataColumn("DoNotInvoice", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoNotInvoice);
                this.columnPeriod = new global::System.Data.DataColumn("Period", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeriod);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnMonthlyRate = new global::System.Data.DataColumn("MonthlyRate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthlyRate);
                this.columnValueDate = new global::System.Data.DataColumn("ValueDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueDate);
                this.columnCalculatedTill = new global::System.Data.DataColumn("CalculatedTill", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalculatedTill);
                this.columnDeactivatedFrom = new global::System.Data.DataColumn("DeactivatedFrom", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeactivatedFrom);
                this.columnAltAmount = new global::System.Data.DataColumn("AltAmount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAltAmount);
                this.columnAltAmountType = new global::System.Data.DataColumn("AltAmountType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAltAmountType);
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                this.columnDocumentID = new global::System.Data.DataColumn("DocumentID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentID);
                this.columnInvoiced = new global::System.Data.DataColumn("Invoiced", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiced);
                this.columnUnassignedModulID = new global::System.Data.DataColumn("UnassignedModulID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnassignedModulID);
                this.columnUnassignedScopeID = new global::System.Data.DataColumn("UnassignedScopeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnassignedScopeID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnFinanceProfile = new global::System.Data.DataColumn("FinanceProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceProfile);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnIsDeleted.AllowDBNull = false;
                this.columnModulID.AllowDBNull = false;
                this.columnCreationTime.AllowDBNull = false;
                this.columnCreator.AllowDBNull = false;
                this.columnLastChangeTime.AllowDBNull = false;
                this.columnLastChanger.AllowDBNull = false;
                this.columnNr.AllowDBNull = false;
                this.columnInvoiceDate.AllowDBNull = false;
                this.columnInvoiceName.AllowDBNull = false;
                this.columnInvoiceDescription.AllowDBNull = false;
                this.columnInvoicingPerson.AllowDBNull = false;
                this.columnInvoicingCompany.AllowDBNull = false;
                this.columnInvoiceNumber.AllowDBNull = false;
                this.columnSplittNr.AllowDBNull = false;
                this.columnIsSplitted.AllowDBNull = false;
                this.columnCostType.AllowDBNull = false;
                this.columnDoNotInvoice.AllowDBNull = false;
                this.columnPeriod.AllowDBNull = false;
                this.columnAmount.AllowDBNull = false;
                this.columnMonthlyRate.AllowDBNull = false;
                this.columnValueDate.AllowDBNull = false;
                this.columnAltAmount.AllowDBNull = false;
                this.columnAltAmountType.AllowDBNull = false;
                this.columnInvoiced.AllowDBNull = false;
                // The invoices page colours an invoice whose module the import did not know.
                base.Columns.Add("IsUnassigned", typeof(bool), "UnassignedModulID IS NOT NULL");
            }

            public FiInvoiceViewRow NewFiInvoiceViewRow()
            {
                return (FiInvoiceViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new FiInvoiceViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(FiInvoiceViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.FiInvoiceViewRowChanged?.Invoke(this, new FiInvoiceViewRowChangeEvent((FiInvoiceViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.FiInvoiceViewRowChanging?.Invoke(this, new FiInvoiceViewRowChangeEvent((FiInvoiceViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.FiInvoiceViewRowDeleted?.Invoke(this, new FiInvoiceViewRowChangeEvent((FiInvoiceViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.FiInvoiceViewRowDeleting?.Invoke(this, new FiInvoiceViewRowChangeEvent((FiInvoiceViewRow)e.Row, e.Action));
            }

            public void RemoveFiInvoiceViewRow(FiInvoiceViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void FiInvoiceViewRowChangeEventHandler(object sender, FiInvoiceViewRowChangeEvent e);

        public class FiInvoiceViewRowChangeEvent : global::System.EventArgs
        {
            public FiInvoiceViewRowChangeEvent(FiInvoiceViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public FiInvoiceViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of FiInvoiceView.</summary>
        public partial class FiInvoiceViewRow : global::System.Data.DataRow
        {
            private FiInvoiceViewDataTable tableFiInvoiceView;

            internal FiInvoiceViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableFiInvoiceView = (FiInvoiceViewDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableFiInvoiceView.IDColumn]; }
                set { this[this.tableFiInvoiceView.IDColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableFiInvoiceView.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.TimestampColumn] = value; }
            }

            public bool IsDeleted
            {
                get { return (bool)this[this.tableFiInvoiceView.IsDeletedColumn]; }
                set { this[this.tableFiInvoiceView.IsDeletedColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableFiInvoiceView.ModulIDColumn]; }
                set { this[this.tableFiInvoiceView.ModulIDColumn] = value; }
            }

            public global::System.DateTime CreationTime
            {
                get { return (global::System.DateTime)this[this.tableFiInvoiceView.CreationTimeColumn]; }
                set { this[this.tableFiInvoiceView.CreationTimeColumn] = value; }
            }

            public global::System.Guid Creator
            {
                get { return (global::System.Guid)this[this.tableFiInvoiceView.CreatorColumn]; }
                set { this[this.tableFiInvoiceView.CreatorColumn] = value; }
            }

            public global::System.DateTime LastChangeTime
            {
                get { return (global::System.DateTime)this[this.tableFiInvoiceView.LastChangeTimeColumn]; }
                set { this[this.tableFiInvoiceView.LastChangeTimeColumn] = value; }
            }

            public global::System.Guid LastChanger
            {
                get { return (global::System.Guid)this[this.tableFiInvoiceView.LastChangerColumn]; }
                set { this[this.tableFiInvoiceView.LastChangerColumn] = value; }
            }

            public int Nr
            {
                get { return (int)this[this.tableFiInvoiceView.NrColumn]; }
                set { this[this.tableFiInvoiceView.NrColumn] = value; }
            }

            public global::System.DateTime InvoiceDate
            {
                get { return (global::System.DateTime)this[this.tableFiInvoiceView.InvoiceDateColumn]; }
                set { this[this.tableFiInvoiceView.InvoiceDateColumn] = value; }
            }

            public string InvoiceName
            {
                get { return (string)this[this.tableFiInvoiceView.InvoiceNameColumn]; }
                set { this[this.tableFiInvoiceView.InvoiceNameColumn] = value; }
            }

            public string InvoiceDescription
            {
                get { return (string)this[this.tableFiInvoiceView.InvoiceDescriptionColumn]; }
                set { this[this.tableFiInvoiceView.InvoiceDescriptionColumn] = value; }
            }

            public string InvoicingPerson
            {
                get { return (string)this[this.tableFiInvoiceView.InvoicingPersonColumn]; }
                set { this[this.tableFiInvoiceView.InvoicingPersonColumn] = value; }
            }

            public string InvoicingCompany
            {
                get { return (string)this[this.tableFiInvoiceView.InvoicingCompanyColumn]; }
                set { this[this.tableFiInvoiceView.InvoicingCompanyColumn] = value; }
            }

            public string InvoiceNumber
            {
                get { return (string)this[this.tableFiInvoiceView.InvoiceNumberColumn]; }
                set { this[this.tableFiInvoiceView.InvoiceNumberColumn] = value; }
            }

            public int SplittNr
            {
                get { return (int)this[this.tableFiInvoiceView.SplittNrColumn]; }
                set { this[this.tableFiInvoiceView.SplittNrColumn] = value; }
            }

            public bool IsSplitted
            {
                get { return (bool)this[this.tableFiInvoiceView.IsSplittedColumn]; }
                set { this[this.tableFiInvoiceView.IsSplittedColumn] = value; }
            }

            public global::System.Guid SplittedFrom
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableFiInvoiceView.SplittedFromColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SplittedFrom' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.SplittedFromColumn] = value; }
            }

            public global::System.Guid CreditFrom
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableFiInvoiceView.CreditFromColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CreditFrom' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.CreditFromColumn] = value; }
            }

            public int CostType
            {
                get { return (int)this[this.tableFiInvoiceView.CostTypeColumn]; }
                set { this[this.tableFiInvoiceView.CostTypeColumn] = value; }
            }

            public bool DoNotInvoice
            {
                get { return (bool)this[this.tableFiInvoiceView.DoNotInvoiceColumn]; }
                set { this[this.tableFiInvoiceView.DoNotInvoiceColumn] = value; }
            }

            public int Period
            {
                get { return (int)this[this.tableFiInvoiceView.PeriodColumn]; }
                set { this[this.tableFiInvoiceView.PeriodColumn] = value; }
            }

            public int Amount
            {
                get { return (int)this[this.tableFiInvoiceView.AmountColumn]; }
                set { this[this.tableFiInvoiceView.AmountColumn] = value; }
            }

            public int MonthlyRate
            {
                get { return (int)this[this.tableFiInvoiceView.MonthlyRateColumn]; }
                set { this[this.tableFiInvoiceView.MonthlyRateColumn] = value; }
            }

            public global::System.DateTime ValueDate
            {
                get { return (global::System.DateTime)this[this.tableFiInvoiceView.ValueDateColumn]; }
                set { this[this.tableFiInvoiceView.ValueDateColumn] = value; }
            }

            public global::System.DateTime CalculatedTill
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableFiInvoiceView.CalculatedTillColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CalculatedTill' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.CalculatedTillColumn] = value; }
            }

            public global::System.DateTime DeactivatedFrom
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableFiInvoiceView.DeactivatedFromColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeactivatedFrom' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.DeactivatedFromColumn] = value; }
            }

            public int AltAmount
            {
                get { return (int)this[this.tableFiInvoiceView.AltAmountColumn]; }
                set { this[this.tableFiInvoiceView.AltAmountColumn] = value; }
            }

            public int AltAmountType
            {
                get { return (int)this[this.tableFiInvoiceView.AltAmountTypeColumn]; }
                set { this[this.tableFiInvoiceView.AltAmountTypeColumn] = value; }
            }

            public string Notes
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFiInvoiceView.NotesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Notes' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.NotesColumn] = value; }
            }

            public global::System.Guid DocumentID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableFiInvoiceView.DocumentIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DocumentID' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.DocumentIDColumn] = value; }
            }

            public bool Invoiced
            {
                get { return (bool)this[this.tableFiInvoiceView.InvoicedColumn]; }
                set { this[this.tableFiInvoiceView.InvoicedColumn] = value; }
            }

            public string UnassignedModulID
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFiInvoiceView.UnassignedModulIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UnassignedModulID' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.UnassignedModulIDColumn] = value; }
            }

            public string UnassignedScopeID
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFiInvoiceView.UnassignedScopeIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UnassignedScopeID' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.UnassignedScopeIDColumn] = value; }
            }

            public string Name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFiInvoiceView.NameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.NameColumn] = value; }
            }

            public int ModulType
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableFiInvoiceView.ModulTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulType' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.ModulTypeColumn] = value; }
            }

            public global::System.Guid FinanceProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableFiInvoiceView.FinanceProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceProfile' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.FinanceProfileColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableFiInvoiceView.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.IconColumn] = value; }
            }

            public bool IsValid
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableFiInvoiceView.IsValidColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'IsValid' in table 'FiInvoiceView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiInvoiceView.IsValidColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableFiInvoiceView.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableFiInvoiceView.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsSplittedFromNull()
            {
                return this.IsNull(this.tableFiInvoiceView.SplittedFromColumn);
            }

            public void SetSplittedFromNull()
            {
                this[this.tableFiInvoiceView.SplittedFromColumn] = global::System.Convert.DBNull;
            }

            public bool IsCreditFromNull()
            {
                return this.IsNull(this.tableFiInvoiceView.CreditFromColumn);
            }

            public void SetCreditFromNull()
            {
                this[this.tableFiInvoiceView.CreditFromColumn] = global::System.Convert.DBNull;
            }

            public bool IsCalculatedTillNull()
            {
                return this.IsNull(this.tableFiInvoiceView.CalculatedTillColumn);
            }

            public void SetCalculatedTillNull()
            {
                this[this.tableFiInvoiceView.CalculatedTillColumn] = global::System.Convert.DBNull;
            }

            public bool IsDeactivatedFromNull()
            {
                return this.IsNull(this.tableFiInvoiceView.DeactivatedFromColumn);
            }

            public void SetDeactivatedFromNull()
            {
                this[this.tableFiInvoiceView.DeactivatedFromColumn] = global::System.Convert.DBNull;
            }

            public bool IsNotesNull()
            {
                return this.IsNull(this.tableFiInvoiceView.NotesColumn);
            }

            public void SetNotesNull()
            {
                this[this.tableFiInvoiceView.NotesColumn] = global::System.Convert.DBNull;
            }

            public bool IsDocumentIDNull()
            {
                return this.IsNull(this.tableFiInvoiceView.DocumentIDColumn);
            }

            public void SetDocumentIDNull()
            {
                this[this.tableFiInvoiceView.DocumentIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsUnassignedModulIDNull()
            {
                return this.IsNull(this.tableFiInvoiceView.UnassignedModulIDColumn);
            }

            public void SetUnassignedModulIDNull()
            {
                this[this.tableFiInvoiceView.UnassignedModulIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsUnassignedScopeIDNull()
            {
                return this.IsNull(this.tableFiInvoiceView.UnassignedScopeIDColumn);
            }

            public void SetUnassignedScopeIDNull()
            {
                this[this.tableFiInvoiceView.UnassignedScopeIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsNameNull()
            {
                return this.IsNull(this.tableFiInvoiceView.NameColumn);
            }

            public void SetNameNull()
            {
                this[this.tableFiInvoiceView.NameColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulTypeNull()
            {
                return this.IsNull(this.tableFiInvoiceView.ModulTypeColumn);
            }

            public void SetModulTypeNull()
            {
                this[this.tableFiInvoiceView.ModulTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceProfileNull()
            {
                return this.IsNull(this.tableFiInvoiceView.FinanceProfileColumn);
            }

            public void SetFinanceProfileNull()
            {
                this[this.tableFiInvoiceView.FinanceProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableFiInvoiceView.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableFiInvoiceView.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsValidNull()
            {
                return this.IsNull(this.tableFiInvoiceView.IsValidColumn);
            }

            public void SetIsValidNull()
            {
                this[this.tableFiInvoiceView.IsValidColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table FiItemsView.</summary>
        public partial class FiItemsViewDataTable : global::System.Data.TypedTableBase<FiItemsViewRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnInvoiceID;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnMonth;
            private global::System.Data.DataColumn columnAmount;
            private global::System.Data.DataColumn columnCostType;
            private global::System.Data.DataColumn columnCostTypeName;
            private global::System.Data.DataColumn columnCostTypeType;
            private global::System.Data.DataColumn columnDoNotInvoice;
            private global::System.Data.DataColumn columnInvoiceNumber;
            private global::System.Data.DataColumn columnInvoiceName;
            private global::System.Data.DataColumn columnSplittNr;
            private global::System.Data.DataColumn columnInvoiceDate;
            private global::System.Data.DataColumn columnTotalamount;
            private global::System.Data.DataColumn columnPeriod;
            private global::System.Data.DataColumn columnInvoicingCompany;
            private global::System.Data.DataColumn columnInvoicingPerson;
            private global::System.Data.DataColumn columnTimestamp;

            public FiItemsViewDataTable()
            {
                this.TableName = "FiItemsView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn InvoiceIDColumn => this.columnInvoiceID;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn MonthColumn => this.columnMonth;

            public global::System.Data.DataColumn AmountColumn => this.columnAmount;

            public global::System.Data.DataColumn CostTypeColumn => this.columnCostType;

            public global::System.Data.DataColumn CostTypeNameColumn => this.columnCostTypeName;

            public global::System.Data.DataColumn CostTypeTypeColumn => this.columnCostTypeType;

            public global::System.Data.DataColumn DoNotInvoiceColumn => this.columnDoNotInvoice;

            public global::System.Data.DataColumn InvoiceNumberColumn => this.columnInvoiceNumber;

            public global::System.Data.DataColumn InvoiceNameColumn => this.columnInvoiceName;

            public global::System.Data.DataColumn SplittNrColumn => this.columnSplittNr;

            public global::System.Data.DataColumn InvoiceDateColumn => this.columnInvoiceDate;

            public global::System.Data.DataColumn TotalamountColumn => this.columnTotalamount;

            public global::System.Data.DataColumn PeriodColumn => this.columnPeriod;

            public global::System.Data.DataColumn InvoicingCompanyColumn => this.columnInvoicingCompany;

            public global::System.Data.DataColumn InvoicingPersonColumn => this.columnInvoicingPerson;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public FiItemsViewRow this[int index] => (FiItemsViewRow)this.Rows[index];

            public event FiItemsViewRowChangeEventHandler FiItemsViewRowChanging;

            public event FiItemsViewRowChangeEventHandler FiItemsViewRowChanged;

            public event FiItemsViewRowChangeEventHandler FiItemsViewRowDeleting;

            public event FiItemsViewRowChangeEventHandler FiItemsViewRowDeleted;

            public void AddFiItemsViewRow(FiItemsViewRow row)
            {
                this.Rows.Add(row);
            }

            public FiItemsViewRow AddFiItemsViewRow(long ID, global::System.Guid InvoiceID, global::System.Guid ModulID, short Month, int Amount, int CostType, string CostTypeName, byte CostTypeType, bool DoNotInvoice, string InvoiceNumber, string InvoiceName, int SplittNr, global::System.DateTime InvoiceDate, int Totalamount, int Period, string InvoicingCompany, string InvoicingPerson, byte[] Timestamp)
            {
                FiItemsViewRow row = (FiItemsViewRow)this.NewRow();
                row.ItemArray = new object[] { ID, InvoiceID, ModulID, Month, Amount, CostType, CostTypeName, CostTypeType, DoNotInvoice, InvoiceNumber, InvoiceName, SplittNr, InvoiceDate, Totalamount, Period, InvoicingCompany, InvoicingPerson, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public FiItemsViewRow FindByID(long ID)
            {
                return (FiItemsViewRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                FiItemsViewDataTable cln = (FiItemsViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new FiItemsViewDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnInvoiceID = base.Columns["InvoiceID"];
                this.columnModulID = base.Columns["ModulID"];
                this.columnMonth = base.Columns["Month"];
                this.columnAmount = base.Columns["Amount"];
                this.columnCostType = base.Columns["CostType"];
                this.columnCostTypeName = base.Columns["CostTypeName"];
                this.columnCostTypeType = base.Columns["CostTypeType"];
                this.columnDoNotInvoice = base.Columns["DoNotInvoice"];
                this.columnInvoiceNumber = base.Columns["InvoiceNumber"];
                this.columnInvoiceName = base.Columns["InvoiceName"];
                this.columnSplittNr = base.Columns["SplittNr"];
                this.columnInvoiceDate = base.Columns["InvoiceDate"];
                this.columnTotalamount = base.Columns["Totalamount"];
                this.columnPeriod = base.Columns["Period"];
                this.columnInvoicingCompany = base.Columns["InvoicingCompany"];
                this.columnInvoicingPerson = base.Columns["InvoicingPerson"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnInvoiceID = new global::System.Data.DataColumn("InvoiceID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceID);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnMonth = new global::System.Data.DataColumn("Month", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnCostType = new global::System.Data.DataColumn("CostType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostType);
                this.columnCostTypeName = new global::System.Data.DataColumn("CostTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostTypeName);
                this.columnCostTypeType = new global::System.Data.DataColumn("CostTypeType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostTypeType);
                this.columnDoNotInvoice = new global::System.Data.DataColumn("DoNotInvoice", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoNotInvoice);
                this.columnInvoiceNumber = new global::System.Data.DataColumn("InvoiceNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceNumber);
                this.columnInvoiceName = new global::System.Data.DataColumn("InvoiceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceName);
                this.columnSplittNr = new global::System.Data.DataColumn("SplittNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSplittNr);
                this.columnInvoiceDate = new global::System.Data.DataColumn("InvoiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceDate);
                this.columnTotalamount = new global::System.Data.DataColumn("Totalamount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalamount);
                this.columnPeriod = new global::System.Data.DataColumn("Period", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeriod);
                this.columnInvoicingCompany = new global::System.Data.DataColumn("InvoicingCompany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoicingCompany);
                this.columnInvoicingPerson = new global::System.Data.DataColumn("InvoicingPerson", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoicingPerson);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnInvoiceID.AllowDBNull = false;
                this.columnModulID.AllowDBNull = false;
                this.columnMonth.AllowDBNull = false;
                this.columnAmount.AllowDBNull = false;
                this.columnCostType.AllowDBNull = false;
                this.columnDoNotInvoice.AllowDBNull = false;
                this.columnInvoiceNumber.AllowDBNull = false;
                this.columnInvoiceName.AllowDBNull = false;
                this.columnSplittNr.AllowDBNull = false;
                this.columnInvoiceDate.AllowDBNull = false;
                this.columnTotalamount.AllowDBNull = false;
                this.columnPeriod.AllowDBNull = false;
                this.columnInvoicingCompany.AllowDBNull = false;
                this.columnInvoicingPerson.AllowDBNull = false;
                // The items page sorts its module column by the module's (or scope's) name.
                base.Columns.Add("ModulName", typeof(string));
            }

            public FiItemsViewRow NewFiItemsViewRow()
            {
                return (FiItemsViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new FiItemsViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(FiItemsViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.FiItemsViewRowChanged?.Invoke(this, new FiItemsViewRowChangeEvent((FiItemsViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.FiItemsViewRowChanging?.Invoke(this, new FiItemsViewRowChangeEvent((FiItemsViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.FiItemsViewRowDeleted?.Invoke(this, new FiItemsViewRowChangeEvent((FiItemsViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.FiItemsViewRowDeleting?.Invoke(this, new FiItemsViewRowChangeEvent((FiItemsViewRow)e.Row, e.Action));
            }

            public void RemoveFiItemsViewRow(FiItemsViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void FiItemsViewRowChangeEventHandler(object sender, FiItemsViewRowChangeEvent e);

        public class FiItemsViewRowChangeEvent : global::System.EventArgs
        {
            public FiItemsViewRowChangeEvent(FiItemsViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public FiItemsViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of FiItemsView.</summary>
        public partial class FiItemsViewRow : global::System.Data.DataRow
        {
            private FiItemsViewDataTable tableFiItemsView;

            internal FiItemsViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableFiItemsView = (FiItemsViewDataTable)this.Table;
            }

            public long ID
            {
                get { return (long)this[this.tableFiItemsView.IDColumn]; }
                set { this[this.tableFiItemsView.IDColumn] = value; }
            }

            public global::System.Guid InvoiceID
            {
                get { return (global::System.Guid)this[this.tableFiItemsView.InvoiceIDColumn]; }
                set { this[this.tableFiItemsView.InvoiceIDColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableFiItemsView.ModulIDColumn]; }
                set { this[this.tableFiItemsView.ModulIDColumn] = value; }
            }

            public short Month
            {
                get { return (short)this[this.tableFiItemsView.MonthColumn]; }
                set { this[this.tableFiItemsView.MonthColumn] = value; }
            }

            public int Amount
            {
                get { return (int)this[this.tableFiItemsView.AmountColumn]; }
                set { this[this.tableFiItemsView.AmountColumn] = value; }
            }

            public int CostType
            {
                get { return (int)this[this.tableFiItemsView.CostTypeColumn]; }
                set { this[this.tableFiItemsView.CostTypeColumn] = value; }
            }

            public string CostTypeName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFiItemsView.CostTypeNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CostTypeName' in table 'FiItemsView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiItemsView.CostTypeNameColumn] = value; }
            }

            public byte CostTypeType
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableFiItemsView.CostTypeTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CostTypeType' in table 'FiItemsView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiItemsView.CostTypeTypeColumn] = value; }
            }

            public bool DoNotInvoice
            {
                get { return (bool)this[this.tableFiItemsView.DoNotInvoiceColumn]; }
                set { this[this.tableFiItemsView.DoNotInvoiceColumn] = value; }
            }

            public string InvoiceNumber
            {
                get { return (string)this[this.tableFiItemsView.InvoiceNumberColumn]; }
                set { this[this.tableFiItemsView.InvoiceNumberColumn] = value; }
            }

            public string InvoiceName
            {
                get { return (string)this[this.tableFiItemsView.InvoiceNameColumn]; }
                set { this[this.tableFiItemsView.InvoiceNameColumn] = value; }
            }

            public int SplittNr
            {
                get { return (int)this[this.tableFiItemsView.SplittNrColumn]; }
                set { this[this.tableFiItemsView.SplittNrColumn] = value; }
            }

            public global::System.DateTime InvoiceDate
            {
                get { return (global::System.DateTime)this[this.tableFiItemsView.InvoiceDateColumn]; }
                set { this[this.tableFiItemsView.InvoiceDateColumn] = value; }
            }

            public int Totalamount
            {
                get { return (int)this[this.tableFiItemsView.TotalamountColumn]; }
                set { this[this.tableFiItemsView.TotalamountColumn] = value; }
            }

            public int Period
            {
                get { return (int)this[this.tableFiItemsView.PeriodColumn]; }
                set { this[this.tableFiItemsView.PeriodColumn] = value; }
            }

            public string InvoicingCompany
            {
                get { return (string)this[this.tableFiItemsView.InvoicingCompanyColumn]; }
                set { this[this.tableFiItemsView.InvoicingCompanyColumn] = value; }
            }

            public string InvoicingPerson
            {
                get { return (string)this[this.tableFiItemsView.InvoicingPersonColumn]; }
                set { this[this.tableFiItemsView.InvoicingPersonColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableFiItemsView.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'FiItemsView' is DBNull.", e);
                    }
                }
                set { this[this.tableFiItemsView.TimestampColumn] = value; }
            }

            public bool IsCostTypeNameNull()
            {
                return this.IsNull(this.tableFiItemsView.CostTypeNameColumn);
            }

            public void SetCostTypeNameNull()
            {
                this[this.tableFiItemsView.CostTypeNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsCostTypeTypeNull()
            {
                return this.IsNull(this.tableFiItemsView.CostTypeTypeColumn);
            }

            public void SetCostTypeTypeNull()
            {
                this[this.tableFiItemsView.CostTypeTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableFiItemsView.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableFiItemsView.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxModulesStateFinanceView.</summary>
        public partial class DxModulesStateFinanceViewDataTable : global::System.Data.TypedTableBase<DxModulesStateFinanceViewRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnStartMonth;
            private global::System.Data.DataColumn columnDataTill;
            private global::System.Data.DataColumn columnTillMonth;
            private global::System.Data.DataColumn columnLastFiStatLogTimestamp;
            private global::System.Data.DataColumn columnTotalAmount;
            private global::System.Data.DataColumn columnTotalDoNotInvoiceAmount;
            private global::System.Data.DataColumn columnTotalBtr;
            private global::System.Data.DataColumn columnTotalEffBtr;
            private global::System.Data.DataColumn columnTotalAmount1;
            private global::System.Data.DataColumn columnTotalDoNotInvoiceAmount1;
            private global::System.Data.DataColumn columnTotalBtr1;
            private global::System.Data.DataColumn columnTotalEffBtr1;
            private global::System.Data.DataColumn columnTotalAmount2;
            private global::System.Data.DataColumn columnTotalDoNotInvoiceAmound2;
            private global::System.Data.DataColumn columnTotalBtr2;
            private global::System.Data.DataColumn columnTotalEffBtr2;
            private global::System.Data.DataColumn columnLastAmount;
            private global::System.Data.DataColumn columnLastDoNotInvoiceAmount;
            private global::System.Data.DataColumn columnLastBtr;
            private global::System.Data.DataColumn columnLastEffBtr;
            private global::System.Data.DataColumn columnLastAmount1;
            private global::System.Data.DataColumn columnLastDoNotInvoiceAmount1;
            private global::System.Data.DataColumn columnLastBtr1;
            private global::System.Data.DataColumn columnLastEffBtr1;
            private global::System.Data.DataColumn columnTotalAmountBtr;
            private global::System.Data.DataColumn columnTotalAmountEffBtr;
            private global::System.Data.DataColumn columnTotalAmountBtr1;
            private global::System.Data.DataColumn columnTotalAmountEffBtr1;
            private global::System.Data.DataColumn columnTotalAmountBtr2;
            private global::System.Data.DataColumn columnTotalAmountEffBtr2;
            private global::System.Data.DataColumn columnLastAmountBtr;
            private global::System.Data.DataColumn columnLastAmountEffBtr;
            private global::System.Data.DataColumn columnLastAmountBtr1;
            private global::System.Data.DataColumn columnLastAmountEffBtr1;
            private global::System.Data.DataColumn columnFinanceMonthBtrAlarmTime;
            private global::System.Data.DataColumn columnFinanceMonthBtrAlarmState;
            private global::System.Data.DataColumn columnFinanceMonthEffAlarmTime;
            private global::System.Data.DataColumn columnFinanceMonthEffAlarmState;
            private global::System.Data.DataColumn columnFinanceAvgBtrAlarmTime;
            private global::System.Data.DataColumn columnFinanceAvgBtrAlarmState;
            private global::System.Data.DataColumn columnFinanceAvgEffAlarmTime;
            private global::System.Data.DataColumn columnFinanceAvgEffAlarmState;
            private global::System.Data.DataColumn columnAmountPerMonth;
            private global::System.Data.DataColumn columnFinanceMonthAlarmTime;
            private global::System.Data.DataColumn columnFinanceMonthAlarmState;
            private global::System.Data.DataColumn columnFinanceTotalAlarmTime;
            private global::System.Data.DataColumn columnFinanceTotalAlarmState;
            private global::System.Data.DataColumn columnFinanceAvgAlarmTime;
            private global::System.Data.DataColumn columnFinanceAvgAlarmState;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnFinanceProfile;
            private global::System.Data.DataColumn columnAlarmProfileFinanceMonthBtr;
            private global::System.Data.DataColumn columnAlarmProfileFinanceMonthEff;
            private global::System.Data.DataColumn columnAlarmProfileFinanceAvgBtr;
            private global::System.Data.DataColumn columnAlarmProfileFinanceAvgEff;
            private global::System.Data.DataColumn columnAlarmProfileFinanceMonth;
            private global::System.Data.DataColumn columnAlarmProfileFinanceTotal;
            private global::System.Data.DataColumn columnAlarmProfileFinanceAvg;
            private global::System.Data.DataColumn columnModulesTimestamp;
            private global::System.Data.DataColumn columnTimestamp;

            public DxModulesStateFinanceViewDataTable()
            {
                this.TableName = "DxModulesStateFinanceView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn StartMonthColumn => this.columnStartMonth;

            public global::System.Data.DataColumn DataTillColumn => this.columnDataTill;

            public global::System.Data.DataColumn TillMonthColumn => this.columnTillMonth;

            public global::System.Data.DataColumn LastFiStatLogTimestampColumn => this.columnLastFiStatLogTimestamp;

            public global::System.Data.DataColumn TotalAmountColumn => this.columnTotalAmount;

            public global::System.Data.DataColumn TotalDoNotInvoiceAmountColumn => this.columnTotalDoNotInvoiceAmount;

            public global::System.Data.DataColumn TotalBtrColumn => this.columnTotalBtr;

            public global::System.Data.DataColumn TotalEffBtrColumn => this.columnTotalEffBtr;

            public global::System.Data.DataColumn TotalAmount1Column => this.columnTotalAmount1;

            public global::System.Data.DataColumn TotalDoNotInvoiceAmount1Column => this.columnTotalDoNotInvoiceAmount1;

            public global::System.Data.DataColumn TotalBtr1Column => this.columnTotalBtr1;

            public global::System.Data.DataColumn TotalEffBtr1Column => this.columnTotalEffBtr1;

            public global::System.Data.DataColumn TotalAmount2Column => this.columnTotalAmount2;

            public global::System.Data.DataColumn TotalDoNotInvoiceAmound2Column => this.columnTotalDoNotInvoiceAmound2;

            public global::System.Data.DataColumn TotalBtr2Column => this.columnTotalBtr2;

            public global::System.Data.DataColumn TotalEffBtr2Column => this.columnTotalEffBtr2;

            public global::System.Data.DataColumn LastAmountColumn => this.columnLastAmount;

            public global::System.Data.DataColumn LastDoNotInvoiceAmountColumn => this.columnLastDoNotInvoiceAmount;

            public global::System.Data.DataColumn LastBtrColumn => this.columnLastBtr;

            public global::System.Data.DataColumn LastEffBtrColumn => this.columnLastEffBtr;

            public global::System.Data.DataColumn LastAmount1Column => this.columnLastAmount1;

            public global::System.Data.DataColumn LastDoNotInvoiceAmount1Column => this.columnLastDoNotInvoiceAmount1;

            public global::System.Data.DataColumn LastBtr1Column => this.columnLastBtr1;

            public global::System.Data.DataColumn LastEffBtr1Column => this.columnLastEffBtr1;

            public global::System.Data.DataColumn TotalAmountBtrColumn => this.columnTotalAmountBtr;

            public global::System.Data.DataColumn TotalAmountEffBtrColumn => this.columnTotalAmountEffBtr;

            public global::System.Data.DataColumn TotalAmountBtr1Column => this.columnTotalAmountBtr1;

            public global::System.Data.DataColumn TotalAmountEffBtr1Column => this.columnTotalAmountEffBtr1;

            public global::System.Data.DataColumn TotalAmountBtr2Column => this.columnTotalAmountBtr2;

            public global::System.Data.DataColumn TotalAmountEffBtr2Column => this.columnTotalAmountEffBtr2;

            public global::System.Data.DataColumn LastAmountBtrColumn => this.columnLastAmountBtr;

            public global::System.Data.DataColumn LastAmountEffBtrColumn => this.columnLastAmountEffBtr;

            public global::System.Data.DataColumn LastAmountBtr1Column => this.columnLastAmountBtr1;

            public global::System.Data.DataColumn LastAmountEffBtr1Column => this.columnLastAmountEffBtr1;

            public global::System.Data.DataColumn FinanceMonthBtrAlarmTimeColumn => this.columnFinanceMonthBtrAlarmTime;

            public global::System.Data.DataColumn FinanceMonthBtrAlarmStateColumn => this.columnFinanceMonthBtrAlarmState;

            public global::System.Data.DataColumn FinanceMonthEffAlarmTimeColumn => this.columnFinanceMonthEffAlarmTime;

            public global::System.Data.DataColumn FinanceMonthEffAlarmStateColumn => this.columnFinanceMonthEffAlarmState;

            public global::System.Data.DataColumn FinanceAvgBtrAlarmTimeColumn => this.columnFinanceAvgBtrAlarmTime;

            public global::System.Data.DataColumn FinanceAvgBtrAlarmStateColumn => this.columnFinanceAvgBtrAlarmState;

            public global::System.Data.DataColumn FinanceAvgEffAlarmTimeColumn => this.columnFinanceAvgEffAlarmTime;

            public global::System.Data.DataColumn FinanceAvgEffAlarmStateColumn => this.columnFinanceAvgEffAlarmState;

            public global::System.Data.DataColumn AmountPerMonthColumn => this.columnAmountPerMonth;

            public global::System.Data.DataColumn FinanceMonthAlarmTimeColumn => this.columnFinanceMonthAlarmTime;

            public global::System.Data.DataColumn FinanceMonthAlarmStateColumn => this.columnFinanceMonthAlarmState;

            public global::System.Data.DataColumn FinanceTotalAlarmTimeColumn => this.columnFinanceTotalAlarmTime;

            public global::System.Data.DataColumn FinanceTotalAlarmStateColumn => this.columnFinanceTotalAlarmState;

            public global::System.Data.DataColumn FinanceAvgAlarmTimeColumn => this.columnFinanceAvgAlarmTime;

            public global::System.Data.DataColumn FinanceAvgAlarmStateColumn => this.columnFinanceAvgAlarmState;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn FinanceProfileColumn => this.columnFinanceProfile;

            public global::System.Data.DataColumn AlarmProfileFinanceMonthBtrColumn => this.columnAlarmProfileFinanceMonthBtr;

            public global::System.Data.DataColumn AlarmProfileFinanceMonthEffColumn => this.columnAlarmProfileFinanceMonthEff;

            public global::System.Data.DataColumn AlarmProfileFinanceAvgBtrColumn => this.columnAlarmProfileFinanceAvgBtr;

            public global::System.Data.DataColumn AlarmProfileFinanceAvgEffColumn => this.columnAlarmProfileFinanceAvgEff;

            public global::System.Data.DataColumn AlarmProfileFinanceMonthColumn => this.columnAlarmProfileFinanceMonth;

            public global::System.Data.DataColumn AlarmProfileFinanceTotalColumn => this.columnAlarmProfileFinanceTotal;

            public global::System.Data.DataColumn AlarmProfileFinanceAvgColumn => this.columnAlarmProfileFinanceAvg;

            public global::System.Data.DataColumn ModulesTimestampColumn => this.columnModulesTimestamp;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulesStateFinanceViewRow this[int index] => (DxModulesStateFinanceViewRow)this.Rows[index];

            public event DxModulesStateFinanceViewRowChangeEventHandler DxModulesStateFinanceViewRowChanging;

            public event DxModulesStateFinanceViewRowChangeEventHandler DxModulesStateFinanceViewRowChanged;

            public event DxModulesStateFinanceViewRowChangeEventHandler DxModulesStateFinanceViewRowDeleting;

            public event DxModulesStateFinanceViewRowChangeEventHandler DxModulesStateFinanceViewRowDeleted;

            public void AddDxModulesStateFinanceViewRow(DxModulesStateFinanceViewRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulesStateFinanceViewRow AddDxModulesStateFinanceViewRow(global::System.Guid ModulID, int ModulNr, short StartMonth, global::System.DateTime DataTill, short TillMonth, byte[] LastFiStatLogTimestamp, int TotalAmount, int TotalDoNotInvoiceAmount, long TotalBtr, long TotalEffBtr, int TotalAmount1, int TotalDoNotInvoiceAmount1, long TotalBtr1, long TotalEffBtr1, int TotalAmount2, int TotalDoNotInvoiceAmound2, long TotalBtr2, long TotalEffBtr2, int LastAmount, int LastDoNotInvoiceAmount, long LastBtr, long LastEffBtr, int LastAmount1, int LastDoNotInvoiceAmount1, long LastBtr1, long LastEffBtr1, double TotalAmountBtr, double TotalAmountEffBtr, double TotalAmountBtr1, double TotalAmountEffBtr1, double TotalAmountBtr2, double TotalAmountEffBtr2, double LastAmountBtr, double LastAmountEffBtr, double LastAmountBtr1, double LastAmountEffBtr1, global::System.DateTime FinanceMonthBtrAlarmTime, byte FinanceMonthBtrAlarmState, global::System.DateTime FinanceMonthEffAlarmTime, byte FinanceMonthEffAlarmState, global::System.DateTime FinanceAvgBtrAlarmTime, byte FinanceAvgBtrAlarmState, global::System.DateTime FinanceAvgEffAlarmTime, byte FinanceAvgEffAlarmState, int AmountPerMonth, global::System.DateTime FinanceMonthAlarmTime, byte FinanceMonthAlarmState, global::System.DateTime FinanceTotalAlarmTime, byte FinanceTotalAlarmState, global::System.DateTime FinanceAvgAlarmTime, byte FinanceAvgAlarmState, string Name, int ModulType, bool Deleted, bool IsValid, global::System.Guid Icon, global::System.Guid FinanceProfile, global::System.Guid AlarmProfileFinanceMonthBtr, global::System.Guid AlarmProfileFinanceMonthEff, global::System.Guid AlarmProfileFinanceAvgBtr, global::System.Guid AlarmProfileFinanceAvgEff, global::System.Guid AlarmProfileFinanceMonth, global::System.Guid AlarmProfileFinanceTotal, global::System.Guid AlarmProfileFinanceAvg, byte[] ModulesTimestamp, byte[] Timestamp)
            {
                DxModulesStateFinanceViewRow row = (DxModulesStateFinanceViewRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, ModulNr, StartMonth, DataTill, TillMonth, LastFiStatLogTimestamp, TotalAmount, TotalDoNotInvoiceAmount, TotalBtr, TotalEffBtr, TotalAmount1, TotalDoNotInvoiceAmount1, TotalBtr1, TotalEffBtr1, TotalAmount2, TotalDoNotInvoiceAmound2, TotalBtr2, TotalEffBtr2, LastAmount, LastDoNotInvoiceAmount, LastBtr, LastEffBtr, LastAmount1, LastDoNotInvoiceAmount1, LastBtr1, LastEffBtr1, TotalAmountBtr, TotalAmountEffBtr, TotalAmountBtr1, TotalAmountEffBtr1, TotalAmountBtr2, TotalAmountEffBtr2, LastAmountBtr, LastAmountEffBtr, LastAmountBtr1, LastAmountEffBtr1, FinanceMonthBtrAlarmTime, FinanceMonthBtrAlarmState, FinanceMonthEffAlarmTime, FinanceMonthEffAlarmState, FinanceAvgBtrAlarmTime, FinanceAvgBtrAlarmState, FinanceAvgEffAlarmTime, FinanceAvgEffAlarmState, AmountPerMonth, FinanceMonthAlarmTime, FinanceMonthAlarmState, FinanceTotalAlarmTime, FinanceTotalAlarmState, FinanceAvgAlarmTime, FinanceAvgAlarmState, Name, ModulType, Deleted, IsValid, Icon, FinanceProfile, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, ModulesTimestamp, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DxModulesStateFinanceViewRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxModulesStateFinanceViewRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulesStateFinanceViewDataTable cln = (DxModulesStateFinanceViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulesStateFinanceViewDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnStartMonth = base.Columns["StartMonth"];
                this.columnDataTill = base.Columns["DataTill"];
                this.columnTillMonth = base.Columns["TillMonth"];
                this.columnLastFiStatLogTimestamp = base.Columns["LastFiStatLogTimestamp"];
                this.columnTotalAmount = base.Columns["TotalAmount"];
                this.columnTotalDoNotInvoiceAmount = base.Columns["TotalDoNotInvoiceAmount"];
                this.columnTotalBtr = base.Columns["TotalBtr"];
                this.columnTotalEffBtr = base.Columns["TotalEffBtr"];
                this.columnTotalAmount1 = base.Columns["TotalAmount1"];
                this.columnTotalDoNotInvoiceAmount1 = base.Columns["TotalDoNotInvoiceAmount1"];
                this.columnTotalBtr1 = base.Columns["TotalBtr1"];
                this.columnTotalEffBtr1 = base.Columns["TotalEffBtr1"];
                this.columnTotalAmount2 = base.Columns["TotalAmount2"];
                this.columnTotalDoNotInvoiceAmound2 = base.Columns["TotalDoNotInvoiceAmound2"];
                this.columnTotalBtr2 = base.Columns["TotalBtr2"];
                this.columnTotalEffBtr2 = base.Columns["TotalEffBtr2"];
                this.columnLastAmount = base.Columns["LastAmount"];
                this.columnLastDoNotInvoiceAmount = base.Columns["LastDoNotInvoiceAmount"];
                this.columnLastBtr = base.Columns["LastBtr"];
                this.columnLastEffBtr = base.Columns["LastEffBtr"];
                this.columnLastAmount1 = base.Columns["LastAmount1"];
                this.columnLastDoNotInvoiceAmount1 = base.Columns["LastDoNotInvoiceAmount1"];
                this.columnLastBtr1 = base.Columns["LastBtr1"];
                this.columnLastEffBtr1 = base.Columns["LastEffBtr1"];
                this.columnTotalAmountBtr = base.Columns["TotalAmountBtr"];
                this.columnTotalAmountEffBtr = base.Columns["TotalAmountEffBtr"];
                this.columnTotalAmountBtr1 = base.Columns["TotalAmountBtr1"];
                this.columnTotalAmountEffBtr1 = base.Columns["TotalAmountEffBtr1"];
                this.columnTotalAmountBtr2 = base.Columns["TotalAmountBtr2"];
                this.columnTotalAmountEffBtr2 = base.Columns["TotalAmountEffBtr2"];
                this.columnLastAmountBtr = base.Columns["LastAmountBtr"];
                this.columnLastAmountEffBtr = base.Columns["LastAmountEffBtr"];
                this.columnLastAmountBtr1 = base.Columns["LastAmountBtr1"];
                this.columnLastAmountEffBtr1 = base.Columns["LastAmountEffBtr1"];
                this.columnFinanceMonthBtrAlarmTime = base.Columns["FinanceMonthBtrAlarmTime"];
                this.columnFinanceMonthBtrAlarmState = base.Columns["FinanceMonthBtrAlarmState"];
                this.columnFinanceMonthEffAlarmTime = base.Columns["FinanceMonthEffAlarmTime"];
                this.columnFinanceMonthEffAlarmState = base.Columns["FinanceMonthEffAlarmState"];
                this.columnFinanceAvgBtrAlarmTime = base.Columns["FinanceAvgBtrAlarmTime"];
                this.columnFinanceAvgBtrAlarmState = base.Columns["FinanceAvgBtrAlarmState"];
                this.columnFinanceAvgEffAlarmTime = base.Columns["FinanceAvgEffAlarmTime"];
                this.columnFinanceAvgEffAlarmState = base.Columns["FinanceAvgEffAlarmState"];
                this.columnAmountPerMonth = base.Columns["AmountPerMonth"];
                this.columnFinanceMonthAlarmTime = base.Columns["FinanceMonthAlarmTime"];
                this.columnFinanceMonthAlarmState = base.Columns["FinanceMonthAlarmState"];
                this.columnFinanceTotalAlarmTime = base.Columns["FinanceTotalAlarmTime"];
                this.columnFinanceTotalAlarmState = base.Columns["FinanceTotalAlarmState"];
                this.columnFinanceAvgAlarmTime = base.Columns["FinanceAvgAlarmTime"];
                this.columnFinanceAvgAlarmState = base.Columns["FinanceAvgAlarmState"];
                this.columnName = base.Columns["Name"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnIcon = base.Columns["Icon"];
                this.columnFinanceProfile = base.Columns["FinanceProfile"];
                this.columnAlarmProfileFinanceMonthBtr = base.Columns["AlarmProfileFinanceMonthBtr"];
                this.columnAlarmProfileFinanceMonthEff = base.Columns["AlarmProfileFinanceMonthEff"];
                this.columnAlarmProfileFinanceAvgBtr = base.Columns["AlarmProfileFinanceAvgBtr"];
                this.columnAlarmProfileFinanceAvgEff = base.Columns["AlarmProfileFinanceAvgEff"];
                this.columnAlarmProfileFinanceMonth = base.Columns["AlarmProfileFinanceMonth"];
                this.columnAlarmProfileFinanceTotal = base.Columns["AlarmProfileFinanceTotal"];
                this.columnAlarmProfileFinanceAvg = base.Columns["AlarmProfileFinanceAvg"];
                this.columnModulesTimestamp = base.Columns["ModulesTimestamp"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnStartMonth = new global::System.Data.DataColumn("StartMonth", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartMonth);
                this.columnDataTill = new global::System.Data.DataColumn("DataTill", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTill);
                this.columnTillMonth = new global::System.Data.DataColumn("TillMonth", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTillMonth);
                this.columnLastFiStatLogTimestamp = new global::System.Data.DataColumn("LastFiStatLogTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastFiStatLogTimestamp);
                this.columnTotalAmount = new global::System.Data.DataColumn("TotalAmount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmount);
                this.columnTotalDoNotInvoiceAmount = new global::System.Data.DataColumn("TotalDoNotInvoiceAmount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDoNotInvoiceAmount);
                this.columnTotalBtr = new global::System.Data.DataColumn("TotalBtr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalBtr);
                this.columnTotalEffBtr = new global::System.Data.DataColumn("TotalEffBtr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalEffBtr);
                this.columnTotalAmount1 = new global::System.Data.DataColumn("TotalAmount1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmount1);
                this.columnTotalDoNotInvoiceAmount1 = new global::System.Data.DataColumn("TotalDoNotInvoiceAmount1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDoNotInvoiceAmount1);
                this.columnTotalBtr1 = new global::System.Data.DataColumn("TotalBtr1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalBtr1);
                this.columnTotalEffBtr1 = new global::System.Data.DataColumn("TotalEffBtr1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalEffBtr1);
                this.columnTotalAmount2 = new global::System.Data.DataColumn("TotalAmount2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmount2);
                this.columnTotalDoNotInvoiceAmound2 = new global::System.Data.DataColumn("TotalDoNotInvoiceAmound2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDoNotInvoiceAmound2);
                this.columnTotalBtr2 = new global::System.Data.DataColumn("TotalBtr2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalBtr2);
                this.columnTotalEffBtr2 = new global::System.Data.DataColumn("TotalEffBtr2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalEffBtr2);
                this.columnLastAmount = new global::System.Data.DataColumn("LastAmount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastAmount);
                this.columnLastDoNotInvoiceAmount = new global::System.Data.DataColumn("LastDoNotInvoiceAmount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDoNotInvoiceAmount);
                this.columnLastBtr = new global::System.Data.DataColumn("LastBtr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBtr);
                this.columnLastEffBtr = new global::System.Data.DataColumn("LastEffBtr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastEffBtr);
                this.columnLastAmount1 = new global::System.Data.DataColumn("LastAmount1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastAmount1);
                this.columnLastDoNotInvoiceAmount1 = new global::System.Data.DataColumn("LastDoNotInvoiceAmount1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDoNotInvoiceAmount1);
                this.columnLastBtr1 = new global::System.Data.DataColumn("LastBtr1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBtr1);
                this.columnLastEffBtr1 = new global::System.Data.DataColumn("LastEffBtr1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastEffBtr1);
                this.columnTotalAmountBtr = new global::System.Data.DataColumn("TotalAmountBtr", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmountBtr);
                this.columnTotalAmountEffBtr = new global::System.Data.DataColumn("TotalAmountEffBtr", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmountEffBtr);
                this.columnTotalAmountBtr1 = new global::System.Data.DataColumn("TotalAmountBtr1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmountBtr1);
                this.columnTotalAmountEffBtr1 = new global::System.Data.DataColumn("TotalAmountEffBtr1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmountEffBtr1);
                this.columnTotalAmountBtr2 = new global::System.Data.DataColumn("TotalAmountBtr2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmountBtr2);
                this.columnTotalAmountEffBtr2 = new global::System.Data.DataColumn("TotalAmountEffBtr2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmountEffBtr2);
                this.columnLastAmountBtr = new global::System.Data.DataColumn("LastAmountBtr", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastAmountBtr);
                this.columnLastAmountEffBtr = new global::System.Data.DataColumn("LastAmountEffBtr", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastAmountEffBtr);
                this.columnLastAmountBtr1 = new global::System.Data.DataColumn("LastAmountBtr1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastAmountBtr1);
                this.columnLastAmountEffBtr1 = new global::System.Data.DataColumn("LastAmountEffBtr1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastAmountEffBtr1);
                this.columnFinanceMonthBtrAlarmTime = new global::System.Data.DataColumn("FinanceMonthBtrAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceMonthBtrAlarmTime);
                this.columnFinanceMonthBtrAlarmState = new global::System.Data.DataColumn("FinanceMonthBtrAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceMonthBtrAlarmState);
                this.columnFinanceMonthEffAlarmTime = new global::System.Data.DataColumn("FinanceMonthEffAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceMonthEffAlarmTime);
                this.columnFinanceMonthEffAlarmState = new global::System.Data.DataColumn("FinanceMonthEffAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceMonthEffAlarmState);
                this.columnFinanceAvgBtrAlarmTime = new global::System.Data.DataColumn("FinanceAvgBtrAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceAvgBtrAlarmTime);
                this.columnFinanceAvgBtrAlarmState = new global::System.Data.DataColumn("FinanceAvgBtrAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceAvgBtrAlarmState);
                this.columnFinanceAvgEffAlarmTime = new global::System.Data.DataColumn("FinanceAvgEffAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceAvgEffAlarmTime);
                this.columnFinanceAvgEffAlarmState = new global::System.Data.DataColumn("FinanceAvgEffAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceAvgEffAlarmState);
                this.columnAmountPerMonth = new global::System.Data.DataColumn("AmountPerMonth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountPerMonth);
                this.columnFinanceMonthAlarmTime = new global::System.Data.DataColumn("FinanceMonthAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceMonthAlarmTime);
                this.columnFinanceMonthAlarmState = new global::System.Data.DataColumn("FinanceMonthAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceMonthAlarmState);
                this.columnFinanceTotalAlarmTime = new global::System.Data.DataColumn("FinanceTotalAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceTotalAlarmTime);
                this.columnFinanceTotalAlarmState = new global::System.Data.DataColumn("FinanceTotalAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceTotalAlarmState);
                this.columnFinanceAvgAlarmTime = new global::System.Data.DataColumn("FinanceAvgAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceAvgAlarmTime);
                this.columnFinanceAvgAlarmState = new global::System.Data.DataColumn("FinanceAvgAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceAvgAlarmState);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnFinanceProfile = new global::System.Data.DataColumn("FinanceProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceProfile);
                this.columnAlarmProfileFinanceMonthBtr = new global::System.Data.DataColumn("AlarmProfileFinanceMonthBtr", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceMonthBtr);
                this.columnAlarmProfileFinanceMonthEff = new global::System.Data.DataColumn("AlarmProfileFinanceMonthEff", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceMonthEff);
                this.columnAlarmProfileFinanceAvgBtr = new global::System.Data.DataColumn("AlarmProfileFinanceAvgBtr", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceAvgBtr);
                this.columnAlarmProfileFinanceAvgEff = new global::System.Data.DataColumn("AlarmProfileFinanceAvgEff", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceAvgEff);
                this.columnAlarmProfileFinanceMonth = new global::System.Data.DataColumn("AlarmProfileFinanceMonth", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceMonth);
                this.columnAlarmProfileFinanceTotal = new global::System.Data.DataColumn("AlarmProfileFinanceTotal", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceTotal);
                this.columnAlarmProfileFinanceAvg = new global::System.Data.DataColumn("AlarmProfileFinanceAvg", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceAvg);
                this.columnModulesTimestamp = new global::System.Data.DataColumn("ModulesTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulesTimestamp);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                // The state page reads the column of the database under this name.
                base.Columns.Add("TotalDoNotInvoiceAmount2", typeof(int), "TotalDoNotInvoiceAmound2");
            }

            public DxModulesStateFinanceViewRow NewDxModulesStateFinanceViewRow()
            {
                return (DxModulesStateFinanceViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulesStateFinanceViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulesStateFinanceViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulesStateFinanceViewRowChanged?.Invoke(this, new DxModulesStateFinanceViewRowChangeEvent((DxModulesStateFinanceViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulesStateFinanceViewRowChanging?.Invoke(this, new DxModulesStateFinanceViewRowChangeEvent((DxModulesStateFinanceViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulesStateFinanceViewRowDeleted?.Invoke(this, new DxModulesStateFinanceViewRowChangeEvent((DxModulesStateFinanceViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulesStateFinanceViewRowDeleting?.Invoke(this, new DxModulesStateFinanceViewRowChangeEvent((DxModulesStateFinanceViewRow)e.Row, e.Action));
            }

            public void RemoveDxModulesStateFinanceViewRow(DxModulesStateFinanceViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulesStateFinanceViewRowChangeEventHandler(object sender, DxModulesStateFinanceViewRowChangeEvent e);

        public class DxModulesStateFinanceViewRowChangeEvent : global::System.EventArgs
        {
            public DxModulesStateFinanceViewRowChangeEvent(DxModulesStateFinanceViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulesStateFinanceViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulesStateFinanceView.</summary>
        public partial class DxModulesStateFinanceViewRow : global::System.Data.DataRow
        {
            private DxModulesStateFinanceViewDataTable tableDxModulesStateFinanceView;

            internal DxModulesStateFinanceViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulesStateFinanceView = (DxModulesStateFinanceViewDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxModulesStateFinanceView.ModulIDColumn]; }
                set { this[this.tableDxModulesStateFinanceView.ModulIDColumn] = value; }
            }

            public int ModulNr
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.ModulNrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulNr' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.ModulNrColumn] = value; }
            }

            public short StartMonth
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableDxModulesStateFinanceView.StartMonthColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StartMonth' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.StartMonthColumn] = value; }
            }

            public global::System.DateTime DataTill
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateFinanceView.DataTillColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DataTill' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.DataTillColumn] = value; }
            }

            public short TillMonth
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableDxModulesStateFinanceView.TillMonthColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TillMonth' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TillMonthColumn] = value; }
            }

            public byte[] LastFiStatLogTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxModulesStateFinanceView.LastFiStatLogTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastFiStatLogTimestamp' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastFiStatLogTimestampColumn] = value; }
            }

            public int TotalAmount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.TotalAmountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalAmount' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalAmountColumn] = value; }
            }

            public int TotalDoNotInvoiceAmount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.TotalDoNotInvoiceAmountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalDoNotInvoiceAmount' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalDoNotInvoiceAmountColumn] = value; }
            }

            public long TotalBtr
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateFinanceView.TotalBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalBtr' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalBtrColumn] = value; }
            }

            public long TotalEffBtr
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateFinanceView.TotalEffBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalEffBtr' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalEffBtrColumn] = value; }
            }

            public int TotalAmount1
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.TotalAmount1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalAmount1' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalAmount1Column] = value; }
            }

            public int TotalDoNotInvoiceAmount1
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.TotalDoNotInvoiceAmount1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalDoNotInvoiceAmount1' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalDoNotInvoiceAmount1Column] = value; }
            }

            public long TotalBtr1
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateFinanceView.TotalBtr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalBtr1' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalBtr1Column] = value; }
            }

            public long TotalEffBtr1
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateFinanceView.TotalEffBtr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalEffBtr1' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalEffBtr1Column] = value; }
            }

            public int TotalAmount2
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.TotalAmount2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalAmount2' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalAmount2Column] = value; }
            }

            public int TotalDoNotInvoiceAmound2
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.TotalDoNotInvoiceAmound2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalDoNotInvoiceAmound2' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalDoNotInvoiceAmound2Column] = value; }
            }

            public long TotalBtr2
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateFinanceView.TotalBtr2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalBtr2' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalBtr2Column] = value; }
            }

            public long TotalEffBtr2
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateFinanceView.TotalEffBtr2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalEffBtr2' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalEffBtr2Column] = value; }
            }

            public int LastAmount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.LastAmountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastAmount' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastAmountColumn] = value; }
            }

            public int LastDoNotInvoiceAmount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.LastDoNotInvoiceAmountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDoNotInvoiceAmount' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastDoNotInvoiceAmountColumn] = value; }
            }

            public long LastBtr
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateFinanceView.LastBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBtr' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastBtrColumn] = value; }
            }

            public long LastEffBtr
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateFinanceView.LastEffBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastEffBtr' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastEffBtrColumn] = value; }
            }

            public int LastAmount1
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.LastAmount1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastAmount1' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastAmount1Column] = value; }
            }

            public int LastDoNotInvoiceAmount1
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.LastDoNotInvoiceAmount1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDoNotInvoiceAmount1' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastDoNotInvoiceAmount1Column] = value; }
            }

            public long LastBtr1
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateFinanceView.LastBtr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBtr1' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastBtr1Column] = value; }
            }

            public long LastEffBtr1
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateFinanceView.LastEffBtr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastEffBtr1' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastEffBtr1Column] = value; }
            }

            public double TotalAmountBtr
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxModulesStateFinanceView.TotalAmountBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalAmountBtr' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalAmountBtrColumn] = value; }
            }

            public double TotalAmountEffBtr
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxModulesStateFinanceView.TotalAmountEffBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalAmountEffBtr' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalAmountEffBtrColumn] = value; }
            }

            public double TotalAmountBtr1
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxModulesStateFinanceView.TotalAmountBtr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalAmountBtr1' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalAmountBtr1Column] = value; }
            }

            public double TotalAmountEffBtr1
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxModulesStateFinanceView.TotalAmountEffBtr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalAmountEffBtr1' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalAmountEffBtr1Column] = value; }
            }

            public double TotalAmountBtr2
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxModulesStateFinanceView.TotalAmountBtr2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalAmountBtr2' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalAmountBtr2Column] = value; }
            }

            public double TotalAmountEffBtr2
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxModulesStateFinanceView.TotalAmountEffBtr2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalAmountEffBtr2' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TotalAmountEffBtr2Column] = value; }
            }

            public double LastAmountBtr
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxModulesStateFinanceView.LastAmountBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastAmountBtr' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastAmountBtrColumn] = value; }
            }

            public double LastAmountEffBtr
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxModulesStateFinanceView.LastAmountEffBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastAmountEffBtr' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastAmountEffBtrColumn] = value; }
            }

            public double LastAmountBtr1
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxModulesStateFinanceView.LastAmountBtr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastAmountBtr1' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastAmountBtr1Column] = value; }
            }

            public double LastAmountEffBtr1
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxModulesStateFinanceView.LastAmountEffBtr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastAmountEffBtr1' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.LastAmountEffBtr1Column] = value; }
            }

            public global::System.DateTime FinanceMonthBtrAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateFinanceView.FinanceMonthBtrAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceMonthBtrAlarmTime' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceMonthBtrAlarmTimeColumn] = value; }
            }

            public byte FinanceMonthBtrAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesStateFinanceView.FinanceMonthBtrAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceMonthBtrAlarmState' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceMonthBtrAlarmStateColumn] = value; }
            }

            public global::System.DateTime FinanceMonthEffAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateFinanceView.FinanceMonthEffAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceMonthEffAlarmTime' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceMonthEffAlarmTimeColumn] = value; }
            }

            public byte FinanceMonthEffAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesStateFinanceView.FinanceMonthEffAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceMonthEffAlarmState' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceMonthEffAlarmStateColumn] = value; }
            }

            public global::System.DateTime FinanceAvgBtrAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateFinanceView.FinanceAvgBtrAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceAvgBtrAlarmTime' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceAvgBtrAlarmTimeColumn] = value; }
            }

            public byte FinanceAvgBtrAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesStateFinanceView.FinanceAvgBtrAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceAvgBtrAlarmState' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceAvgBtrAlarmStateColumn] = value; }
            }

            public global::System.DateTime FinanceAvgEffAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateFinanceView.FinanceAvgEffAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceAvgEffAlarmTime' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceAvgEffAlarmTimeColumn] = value; }
            }

            public byte FinanceAvgEffAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesStateFinanceView.FinanceAvgEffAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceAvgEffAlarmState' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceAvgEffAlarmStateColumn] = value; }
            }

            public int AmountPerMonth
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.AmountPerMonthColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AmountPerMonth' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.AmountPerMonthColumn] = value; }
            }

            public global::System.DateTime FinanceMonthAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateFinanceView.FinanceMonthAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceMonthAlarmTime' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceMonthAlarmTimeColumn] = value; }
            }

            public byte FinanceMonthAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesStateFinanceView.FinanceMonthAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceMonthAlarmState' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceMonthAlarmStateColumn] = value; }
            }

            public global::System.DateTime FinanceTotalAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateFinanceView.FinanceTotalAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceTotalAlarmTime' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceTotalAlarmTimeColumn] = value; }
            }

            public byte FinanceTotalAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesStateFinanceView.FinanceTotalAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceTotalAlarmState' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceTotalAlarmStateColumn] = value; }
            }

            public global::System.DateTime FinanceAvgAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateFinanceView.FinanceAvgAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceAvgAlarmTime' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceAvgAlarmTimeColumn] = value; }
            }

            public byte FinanceAvgAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesStateFinanceView.FinanceAvgAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceAvgAlarmState' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceAvgAlarmStateColumn] = value; }
            }

            public string Name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesStateFinanceView.NameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.NameColumn] = value; }
            }

            public int ModulType
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateFinanceView.ModulTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulType' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.ModulTypeColumn] = value; }
            }

            public bool Deleted
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxModulesStateFinanceView.DeletedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Deleted' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.DeletedColumn] = value; }
            }

            public bool IsValid
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxModulesStateFinanceView.IsValidColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'IsValid' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.IsValidColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateFinanceView.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.IconColumn] = value; }
            }

            public global::System.Guid FinanceProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateFinanceView.FinanceProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceProfile' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.FinanceProfileColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceMonthBtr
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceMonthBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceMonthBtr' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceMonthBtrColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceMonthEff
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceMonthEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceMonthEff' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceMonthEffColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceAvgBtr
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceAvgBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceAvgBtr' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceAvgBtrColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceAvgEff
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceAvgEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceAvgEff' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceAvgEffColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceMonth
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceMonthColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceMonth' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceMonthColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceTotal
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceTotalColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceTotal' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceTotalColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceAvg
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceAvgColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceAvg' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceAvgColumn] = value; }
            }

            public byte[] ModulesTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxModulesStateFinanceView.ModulesTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesTimestamp' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.ModulesTimestampColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxModulesStateFinanceView.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DxModulesStateFinanceView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceView.TimestampColumn] = value; }
            }

            public bool IsModulNrNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.ModulNrColumn);
            }

            public void SetModulNrNull()
            {
                this[this.tableDxModulesStateFinanceView.ModulNrColumn] = global::System.Convert.DBNull;
            }

            public bool IsStartMonthNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.StartMonthColumn);
            }

            public void SetStartMonthNull()
            {
                this[this.tableDxModulesStateFinanceView.StartMonthColumn] = global::System.Convert.DBNull;
            }

            public bool IsDataTillNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.DataTillColumn);
            }

            public void SetDataTillNull()
            {
                this[this.tableDxModulesStateFinanceView.DataTillColumn] = global::System.Convert.DBNull;
            }

            public bool IsTillMonthNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TillMonthColumn);
            }

            public void SetTillMonthNull()
            {
                this[this.tableDxModulesStateFinanceView.TillMonthColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastFiStatLogTimestampNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastFiStatLogTimestampColumn);
            }

            public void SetLastFiStatLogTimestampNull()
            {
                this[this.tableDxModulesStateFinanceView.LastFiStatLogTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsTotalAmountNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalAmountColumn);
            }

            public void SetTotalAmountNull()
            {
                this[this.tableDxModulesStateFinanceView.TotalAmountColumn] = global::System.Convert.DBNull;
            }

            public bool IsTotalDoNotInvoiceAmountNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalDoNotInvoiceAmountColumn);
            }

            public void SetTotalDoNotInvoiceAmountNull()
            {
                this[this.tableDxModulesStateFinanceView.TotalDoNotInvoiceAmountColumn] = global::System.Convert.DBNull;
            }

            public bool IsTotalBtrNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalBtrColumn);
            }

            public void SetTotalBtrNull()
            {
                this[this.tableDxModulesStateFinanceView.TotalBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsTotalEffBtrNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalEffBtrColumn);
            }

            public void SetTotalEffBtrNull()
            {
                this[this.tableDxModulesStateFinanceView.TotalEffBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsTotalAmount1Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalAmount1Column);
            }

            public void SetTotalAmount1Null()
            {
                this[this.tableDxModulesStateFinanceView.TotalAmount1Column] = global::System.Convert.DBNull;
            }

            public bool IsTotalDoNotInvoiceAmount1Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalDoNotInvoiceAmount1Column);
            }

            public void SetTotalDoNotInvoiceAmount1Null()
            {
                this[this.tableDxModulesStateFinanceView.TotalDoNotInvoiceAmount1Column] = global::System.Convert.DBNull;
            }

            public bool IsTotalBtr1Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalBtr1Column);
            }

            public void SetTotalBtr1Null()
            {
                this[this.tableDxModulesStateFinanceView.TotalBtr1Column] = global::System.Convert.DBNull;
            }

            public bool IsTotalEffBtr1Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalEffBtr1Column);
            }

            public void SetTotalEffBtr1Null()
            {
                this[this.tableDxModulesStateFinanceView.TotalEffBtr1Column] = global::System.Convert.DBNull;
            }

            public bool IsTotalAmount2Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalAmount2Column);
            }

            public void SetTotalAmount2Null()
            {
                this[this.tableDxModulesStateFinanceView.TotalAmount2Column] = global::System.Convert.DBNull;
            }

            public bool IsTotalDoNotInvoiceAmound2Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalDoNotInvoiceAmound2Column);
            }

            public void SetTotalDoNotInvoiceAmound2Null()
            {
                this[this.tableDxModulesStateFinanceView.TotalDoNotInvoiceAmound2Column] = global::System.Convert.DBNull;
            }

            public bool IsTotalBtr2Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalBtr2Column);
            }

            public void SetTotalBtr2Null()
            {
                this[this.tableDxModulesStateFinanceView.TotalBtr2Column] = global::System.Convert.DBNull;
            }

            public bool IsTotalEffBtr2Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalEffBtr2Column);
            }

            public void SetTotalEffBtr2Null()
            {
                this[this.tableDxModulesStateFinanceView.TotalEffBtr2Column] = global::System.Convert.DBNull;
            }

            public bool IsLastAmountNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastAmountColumn);
            }

            public void SetLastAmountNull()
            {
                this[this.tableDxModulesStateFinanceView.LastAmountColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDoNotInvoiceAmountNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastDoNotInvoiceAmountColumn);
            }

            public void SetLastDoNotInvoiceAmountNull()
            {
                this[this.tableDxModulesStateFinanceView.LastDoNotInvoiceAmountColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBtrNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastBtrColumn);
            }

            public void SetLastBtrNull()
            {
                this[this.tableDxModulesStateFinanceView.LastBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastEffBtrNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastEffBtrColumn);
            }

            public void SetLastEffBtrNull()
            {
                this[this.tableDxModulesStateFinanceView.LastEffBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastAmount1Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastAmount1Column);
            }

            public void SetLastAmount1Null()
            {
                this[this.tableDxModulesStateFinanceView.LastAmount1Column] = global::System.Convert.DBNull;
            }

            public bool IsLastDoNotInvoiceAmount1Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastDoNotInvoiceAmount1Column);
            }

            public void SetLastDoNotInvoiceAmount1Null()
            {
                this[this.tableDxModulesStateFinanceView.LastDoNotInvoiceAmount1Column] = global::System.Convert.DBNull;
            }

            public bool IsLastBtr1Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastBtr1Column);
            }

            public void SetLastBtr1Null()
            {
                this[this.tableDxModulesStateFinanceView.LastBtr1Column] = global::System.Convert.DBNull;
            }

            public bool IsLastEffBtr1Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastEffBtr1Column);
            }

            public void SetLastEffBtr1Null()
            {
                this[this.tableDxModulesStateFinanceView.LastEffBtr1Column] = global::System.Convert.DBNull;
            }

            public bool IsTotalAmountBtrNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalAmountBtrColumn);
            }

            public void SetTotalAmountBtrNull()
            {
                this[this.tableDxModulesStateFinanceView.TotalAmountBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsTotalAmountEffBtrNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalAmountEffBtrColumn);
            }

            public void SetTotalAmountEffBtrNull()
            {
                this[this.tableDxModulesStateFinanceView.TotalAmountEffBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsTotalAmountBtr1Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalAmountBtr1Column);
            }

            public void SetTotalAmountBtr1Null()
            {
                this[this.tableDxModulesStateFinanceView.TotalAmountBtr1Column] = global::System.Convert.DBNull;
            }

            public bool IsTotalAmountEffBtr1Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalAmountEffBtr1Column);
            }

            public void SetTotalAmountEffBtr1Null()
            {
                this[this.tableDxModulesStateFinanceView.TotalAmountEffBtr1Column] = global::System.Convert.DBNull;
            }

            public bool IsTotalAmountBtr2Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalAmountBtr2Column);
            }

            public void SetTotalAmountBtr2Null()
            {
                this[this.tableDxModulesStateFinanceView.TotalAmountBtr2Column] = global::System.Convert.DBNull;
            }

            public bool IsTotalAmountEffBtr2Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TotalAmountEffBtr2Column);
            }

            public void SetTotalAmountEffBtr2Null()
            {
                this[this.tableDxModulesStateFinanceView.TotalAmountEffBtr2Column] = global::System.Convert.DBNull;
            }

            public bool IsLastAmountBtrNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastAmountBtrColumn);
            }

            public void SetLastAmountBtrNull()
            {
                this[this.tableDxModulesStateFinanceView.LastAmountBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastAmountEffBtrNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastAmountEffBtrColumn);
            }

            public void SetLastAmountEffBtrNull()
            {
                this[this.tableDxModulesStateFinanceView.LastAmountEffBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastAmountBtr1Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastAmountBtr1Column);
            }

            public void SetLastAmountBtr1Null()
            {
                this[this.tableDxModulesStateFinanceView.LastAmountBtr1Column] = global::System.Convert.DBNull;
            }

            public bool IsLastAmountEffBtr1Null()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.LastAmountEffBtr1Column);
            }

            public void SetLastAmountEffBtr1Null()
            {
                this[this.tableDxModulesStateFinanceView.LastAmountEffBtr1Column] = global::System.Convert.DBNull;
            }

            public bool IsFinanceMonthBtrAlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceMonthBtrAlarmTimeColumn);
            }

            public void SetFinanceMonthBtrAlarmTimeNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceMonthBtrAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceMonthBtrAlarmStateNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceMonthBtrAlarmStateColumn);
            }

            public void SetFinanceMonthBtrAlarmStateNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceMonthBtrAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceMonthEffAlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceMonthEffAlarmTimeColumn);
            }

            public void SetFinanceMonthEffAlarmTimeNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceMonthEffAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceMonthEffAlarmStateNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceMonthEffAlarmStateColumn);
            }

            public void SetFinanceMonthEffAlarmStateNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceMonthEffAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceAvgBtrAlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceAvgBtrAlarmTimeColumn);
            }

            public void SetFinanceAvgBtrAlarmTimeNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceAvgBtrAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceAvgBtrAlarmStateNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceAvgBtrAlarmStateColumn);
            }

            public void SetFinanceAvgBtrAlarmStateNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceAvgBtrAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceAvgEffAlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceAvgEffAlarmTimeColumn);
            }

            public void SetFinanceAvgEffAlarmTimeNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceAvgEffAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceAvgEffAlarmStateNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceAvgEffAlarmStateColumn);
            }

            public void SetFinanceAvgEffAlarmStateNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceAvgEffAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsAmountPerMonthNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.AmountPerMonthColumn);
            }

            public void SetAmountPerMonthNull()
            {
                this[this.tableDxModulesStateFinanceView.AmountPerMonthColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceMonthAlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceMonthAlarmTimeColumn);
            }

            public void SetFinanceMonthAlarmTimeNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceMonthAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceMonthAlarmStateNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceMonthAlarmStateColumn);
            }

            public void SetFinanceMonthAlarmStateNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceMonthAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceTotalAlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceTotalAlarmTimeColumn);
            }

            public void SetFinanceTotalAlarmTimeNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceTotalAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceTotalAlarmStateNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceTotalAlarmStateColumn);
            }

            public void SetFinanceTotalAlarmStateNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceTotalAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceAvgAlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceAvgAlarmTimeColumn);
            }

            public void SetFinanceAvgAlarmTimeNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceAvgAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceAvgAlarmStateNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceAvgAlarmStateColumn);
            }

            public void SetFinanceAvgAlarmStateNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceAvgAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsNameNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.NameColumn);
            }

            public void SetNameNull()
            {
                this[this.tableDxModulesStateFinanceView.NameColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulTypeNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.ModulTypeColumn);
            }

            public void SetModulTypeNull()
            {
                this[this.tableDxModulesStateFinanceView.ModulTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsDeletedNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.DeletedColumn);
            }

            public void SetDeletedNull()
            {
                this[this.tableDxModulesStateFinanceView.DeletedColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsValidNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.IsValidColumn);
            }

            public void SetIsValidNull()
            {
                this[this.tableDxModulesStateFinanceView.IsValidColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableDxModulesStateFinanceView.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceProfileNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.FinanceProfileColumn);
            }

            public void SetFinanceProfileNull()
            {
                this[this.tableDxModulesStateFinanceView.FinanceProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceMonthBtrNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.AlarmProfileFinanceMonthBtrColumn);
            }

            public void SetAlarmProfileFinanceMonthBtrNull()
            {
                this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceMonthBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceMonthEffNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.AlarmProfileFinanceMonthEffColumn);
            }

            public void SetAlarmProfileFinanceMonthEffNull()
            {
                this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceMonthEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceAvgBtrNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.AlarmProfileFinanceAvgBtrColumn);
            }

            public void SetAlarmProfileFinanceAvgBtrNull()
            {
                this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceAvgBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceAvgEffNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.AlarmProfileFinanceAvgEffColumn);
            }

            public void SetAlarmProfileFinanceAvgEffNull()
            {
                this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceAvgEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceMonthNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.AlarmProfileFinanceMonthColumn);
            }

            public void SetAlarmProfileFinanceMonthNull()
            {
                this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceMonthColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceTotalNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.AlarmProfileFinanceTotalColumn);
            }

            public void SetAlarmProfileFinanceTotalNull()
            {
                this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceTotalColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceAvgNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.AlarmProfileFinanceAvgColumn);
            }

            public void SetAlarmProfileFinanceAvgNull()
            {
                this[this.tableDxModulesStateFinanceView.AlarmProfileFinanceAvgColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesTimestampNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.ModulesTimestampColumn);
            }

            public void SetModulesTimestampNull()
            {
                this[this.tableDxModulesStateFinanceView.ModulesTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceView.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDxModulesStateFinanceView.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxModulesStateFinanceTimestamps.</summary>
        public partial class DxModulesStateFinanceTimestampsDataTable : global::System.Data.TypedTableBase<DxModulesStateFinanceTimestampsRow>
        {
            private global::System.Data.DataColumn columnMaxModulesTimestamp;
            private global::System.Data.DataColumn columnMaxDxModulesStateFinanceTimestamp;

            public DxModulesStateFinanceTimestampsDataTable()
            {
                this.TableName = "DxModulesStateFinanceTimestamps";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn MaxModulesTimestampColumn => this.columnMaxModulesTimestamp;

            public global::System.Data.DataColumn MaxDxModulesStateFinanceTimestampColumn => this.columnMaxDxModulesStateFinanceTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulesStateFinanceTimestampsRow this[int index] => (DxModulesStateFinanceTimestampsRow)this.Rows[index];

            public event DxModulesStateFinanceTimestampsRowChangeEventHandler DxModulesStateFinanceTimestampsRowChanging;

            public event DxModulesStateFinanceTimestampsRowChangeEventHandler DxModulesStateFinanceTimestampsRowChanged;

            public event DxModulesStateFinanceTimestampsRowChangeEventHandler DxModulesStateFinanceTimestampsRowDeleting;

            public event DxModulesStateFinanceTimestampsRowChangeEventHandler DxModulesStateFinanceTimestampsRowDeleted;

            public void AddDxModulesStateFinanceTimestampsRow(DxModulesStateFinanceTimestampsRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulesStateFinanceTimestampsRow AddDxModulesStateFinanceTimestampsRow(byte[] MaxModulesTimestamp, byte[] MaxDxModulesStateFinanceTimestamp)
            {
                DxModulesStateFinanceTimestampsRow row = (DxModulesStateFinanceTimestampsRow)this.NewRow();
                row.ItemArray = new object[] { MaxModulesTimestamp, MaxDxModulesStateFinanceTimestamp };
                this.Rows.Add(row);
                return row;
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulesStateFinanceTimestampsDataTable cln = (DxModulesStateFinanceTimestampsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulesStateFinanceTimestampsDataTable();
            }

            internal void InitVars()
            {
                this.columnMaxModulesTimestamp = base.Columns["MaxModulesTimestamp"];
                this.columnMaxDxModulesStateFinanceTimestamp = base.Columns["MaxDxModulesStateFinanceTimestamp"];
            }

            private void InitClass()
            {
                this.columnMaxModulesTimestamp = new global::System.Data.DataColumn("MaxModulesTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxModulesTimestamp);
                this.columnMaxDxModulesStateFinanceTimestamp = new global::System.Data.DataColumn("MaxDxModulesStateFinanceTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDxModulesStateFinanceTimestamp);
            }

            public DxModulesStateFinanceTimestampsRow NewDxModulesStateFinanceTimestampsRow()
            {
                return (DxModulesStateFinanceTimestampsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulesStateFinanceTimestampsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulesStateFinanceTimestampsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulesStateFinanceTimestampsRowChanged?.Invoke(this, new DxModulesStateFinanceTimestampsRowChangeEvent((DxModulesStateFinanceTimestampsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulesStateFinanceTimestampsRowChanging?.Invoke(this, new DxModulesStateFinanceTimestampsRowChangeEvent((DxModulesStateFinanceTimestampsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulesStateFinanceTimestampsRowDeleted?.Invoke(this, new DxModulesStateFinanceTimestampsRowChangeEvent((DxModulesStateFinanceTimestampsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulesStateFinanceTimestampsRowDeleting?.Invoke(this, new DxModulesStateFinanceTimestampsRowChangeEvent((DxModulesStateFinanceTimestampsRow)e.Row, e.Action));
            }

            public void RemoveDxModulesStateFinanceTimestampsRow(DxModulesStateFinanceTimestampsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulesStateFinanceTimestampsRowChangeEventHandler(object sender, DxModulesStateFinanceTimestampsRowChangeEvent e);

        public class DxModulesStateFinanceTimestampsRowChangeEvent : global::System.EventArgs
        {
            public DxModulesStateFinanceTimestampsRowChangeEvent(DxModulesStateFinanceTimestampsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulesStateFinanceTimestampsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulesStateFinanceTimestamps.</summary>
        public partial class DxModulesStateFinanceTimestampsRow : global::System.Data.DataRow
        {
            private DxModulesStateFinanceTimestampsDataTable tableDxModulesStateFinanceTimestamps;

            internal DxModulesStateFinanceTimestampsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulesStateFinanceTimestamps = (DxModulesStateFinanceTimestampsDataTable)this.Table;
            }

            public byte[] MaxModulesTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxModulesStateFinanceTimestamps.MaxModulesTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MaxModulesTimestamp' in table 'DxModulesStateFinanceTimestamps' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceTimestamps.MaxModulesTimestampColumn] = value; }
            }

            public byte[] MaxDxModulesStateFinanceTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxModulesStateFinanceTimestamps.MaxDxModulesStateFinanceTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MaxDxModulesStateFinanceTimestamp' in table 'DxModulesStateFinanceTimestamps' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateFinanceTimestamps.MaxDxModulesStateFinanceTimestampColumn] = value; }
            }

            public bool IsMaxModulesTimestampNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceTimestamps.MaxModulesTimestampColumn);
            }

            public void SetMaxModulesTimestampNull()
            {
                this[this.tableDxModulesStateFinanceTimestamps.MaxModulesTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsMaxDxModulesStateFinanceTimestampNull()
            {
                return this.IsNull(this.tableDxModulesStateFinanceTimestamps.MaxDxModulesStateFinanceTimestampColumn);
            }

            public void SetMaxDxModulesStateFinanceTimestampNull()
            {
                this[this.tableDxModulesStateFinanceTimestamps.MaxDxModulesStateFinanceTimestampColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
