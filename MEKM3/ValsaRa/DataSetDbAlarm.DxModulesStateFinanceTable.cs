namespace ValsaRa {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSetDbAlarm")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DataSetDbAlarm : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DxModulesStateFinanceDataTable : global::System.Data.TypedTableBase<DxModulesStateFinanceRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn FinanceAvgEffAlarmTimeColumn {
                get {
                    return this.columnFinanceAvgEffAlarmTime;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn FinanceAvgEffAlarmStateColumn {
                get {
                    return this.columnFinanceAvgEffAlarmState;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AmountPerMonthColumn {
                get {
                    return this.columnAmountPerMonth;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn FinanceMonthAlarmTimeColumn {
                get {
                    return this.columnFinanceMonthAlarmTime;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn FinanceMonthAlarmStateColumn {
                get {
                    return this.columnFinanceMonthAlarmState;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn FinanceTotalAlarmTimeColumn {
                get {
                    return this.columnFinanceTotalAlarmTime;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn FinanceTotalAlarmStateColumn {
                get {
                    return this.columnFinanceTotalAlarmState;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn FinanceAvgAlarmTimeColumn {
                get {
                    return this.columnFinanceAvgAlarmTime;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn FinanceAvgAlarmStateColumn {
                get {
                    return this.columnFinanceAvgAlarmState;
                }
            }
            
            /// <summary>
            ///Gets the number of rows in the DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            ///Gets the DxModulesStateFinanceRow object at the specified index in the current table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DxModulesStateFinanceRow this[int index] {
                get {
                    return ((DxModulesStateFinanceRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event DxModulesStateFinanceRowChangeEventHandler DxModulesStateFinanceRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event DxModulesStateFinanceRowChangeEventHandler DxModulesStateFinanceRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event DxModulesStateFinanceRowChangeEventHandler DxModulesStateFinanceRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event DxModulesStateFinanceRowChangeEventHandler DxModulesStateFinanceRowDeleted;
            
            /// <summary>
            ///Adds a DxModulesStateFinanceRow object to the DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddDxModulesStateFinanceRow(DxModulesStateFinanceRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            ///Adds a new DxModulesStateFinanceRow object to the DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DxModulesStateFinanceRow AddDxModulesStateFinanceRow(System.Guid ModulID, int ModulNr, byte[] Timestamp, short StartMonth, System.DateTime DataTill, short TillMonth, byte[] LastFiStatLogTimestamp, int TotalAmount, int TotalDoNotInvoiceAmount, long TotalBtr, long TotalEffBtr, int TotalAmount1, int TotalDoNotInvoiceAmount1, long TotalBtr1, long TotalEffBtr1, int TotalAmount2, int TotalDoNotInvoiceAmound2, long TotalBtr2, long TotalEffBtr2, int LastAmount, int LastDoNotInvoiceAmount, long LastBtr, long LastEffBtr, int LastAmount1, int LastDoNotInvoiceAmount1, long LastBtr1, long LastEffBtr1, double TotalAmountBtr, double TotalAmountEffBtr, double TotalAmountBtr1, double TotalAmountEffBtr1, double TotalAmountBtr2, double TotalAmountEffBtr2, double LastAmountBtr, double LastAmountEffBtr, double LastAmountBtr1, double LastAmountEffBtr1, System.DateTime FinanceMonthBtrAlarmTime, byte FinanceMonthBtrAlarmState, System.DateTime FinanceMonthEffAlarmTime, byte FinanceMonthEffAlarmState, System.DateTime FinanceAvgBtrAlarmTime, byte FinanceAvgBtrAlarmState, System.DateTime FinanceAvgEffAlarmTime, byte FinanceAvgEffAlarmState, int AmountPerMonth, System.DateTime FinanceMonthAlarmTime, byte FinanceMonthAlarmState, System.DateTime FinanceTotalAlarmTime, byte FinanceTotalAlarmState, System.DateTime FinanceAvgAlarmTime, byte FinanceAvgAlarmState) {
                DxModulesStateFinanceRow row0 = ((DxModulesStateFinanceRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ModulID,
                        ModulNr,
                        Timestamp,
                        StartMonth,
                        DataTill,
                        TillMonth,
                        LastFiStatLogTimestamp,
                        TotalAmount,
                        TotalDoNotInvoiceAmount,
                        TotalBtr,
                        TotalEffBtr,
                        TotalAmount1,
                        TotalDoNotInvoiceAmount1,
                        TotalBtr1,
                        TotalEffBtr1,
                        TotalAmount2,
                        TotalDoNotInvoiceAmound2,
                        TotalBtr2,
                        TotalEffBtr2,
                        LastAmount,
                        LastDoNotInvoiceAmount,
                        LastBtr,
                        LastEffBtr,
                        LastAmount1,
                        LastDoNotInvoiceAmount1,
                        LastBtr1,
                        LastEffBtr1,
                        TotalAmountBtr,
                        TotalAmountEffBtr,
                        TotalAmountBtr1,
                        TotalAmountEffBtr1,
                        TotalAmountBtr2,
                        TotalAmountEffBtr2,
                        LastAmountBtr,
                        LastAmountEffBtr,
                        LastAmountBtr1,
                        LastAmountEffBtr1,
                        FinanceMonthBtrAlarmTime,
                        FinanceMonthBtrAlarmState,
                        FinanceMonthEffAlarmTime,
                        FinanceMonthEffAlarmState,
                        FinanceAvgBtrAlarmTime,
                        FinanceAvgBtrAlarmState,
                        FinanceAvgEffAlarmTime,
                        FinanceAvgEffAlarmState,
                        AmountPerMonth,
                        FinanceMonthAlarmTime,
                        FinanceMonthAlarmState,
                        FinanceTotalAlarmTime,
                        FinanceTotalAlarmState,
                        FinanceAvgAlarmTime,
                        FinanceAvgAlarmState};
                row0.ItemArray = columnValuesArray;
                this.Rows.Add(row0);
                return row0;
            }
            
            /// <summary>
            ///Finds and returns a DxModulesStateFinanceRow object by ID.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DxModulesStateFinanceRow FindByModulID(System.Guid ModulID) {
                return ((DxModulesStateFinanceRow)(this.Rows.Find(new object[] {
                            ModulID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                DxModulesStateFinanceDataTable cln = ((DxModulesStateFinanceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DxModulesStateFinanceDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnTimestamp = base.Columns["Timestamp"];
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
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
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
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnModulID}, true));
                this.columnModulID.AllowDBNull = false;
                this.columnModulID.Unique = true;
                this.columnModulNr.AllowDBNull = false;
                this.columnTimestamp.ReadOnly = true;
                this.columnStartMonth.AllowDBNull = false;
                this.columnTotalAmount.AllowDBNull = false;
                this.columnTotalDoNotInvoiceAmount.AllowDBNull = false;
                this.columnTotalBtr.AllowDBNull = false;
                this.columnTotalEffBtr.AllowDBNull = false;
                this.columnTotalAmount1.AllowDBNull = false;
                this.columnTotalDoNotInvoiceAmount1.AllowDBNull = false;
                this.columnTotalBtr1.AllowDBNull = false;
                this.columnTotalEffBtr1.AllowDBNull = false;
                this.columnTotalAmount2.AllowDBNull = false;
                this.columnTotalDoNotInvoiceAmound2.AllowDBNull = false;
                this.columnTotalBtr2.AllowDBNull = false;
                this.columnTotalEffBtr2.AllowDBNull = false;
                this.columnLastAmount.AllowDBNull = false;
                this.columnLastDoNotInvoiceAmount.AllowDBNull = false;
                this.columnLastBtr.AllowDBNull = false;
                this.columnLastEffBtr.AllowDBNull = false;
                this.columnLastAmount1.AllowDBNull = false;
                this.columnLastDoNotInvoiceAmount1.AllowDBNull = false;
                this.columnLastBtr1.AllowDBNull = false;
                this.columnLastEffBtr1.AllowDBNull = false;
                this.columnTotalAmountBtr.ReadOnly = true;
                this.columnTotalAmountEffBtr.ReadOnly = true;
                this.columnTotalAmountBtr1.ReadOnly = true;
                this.columnTotalAmountEffBtr1.ReadOnly = true;
                this.columnTotalAmountBtr2.ReadOnly = true;
                this.columnTotalAmountEffBtr2.ReadOnly = true;
                this.columnLastAmountBtr.ReadOnly = true;
                this.columnLastAmountEffBtr.ReadOnly = true;
                this.columnLastAmountBtr1.ReadOnly = true;
                this.columnLastAmountEffBtr1.ReadOnly = true;
                this.columnFinanceMonthBtrAlarmTime.AllowDBNull = false;
                this.columnFinanceMonthBtrAlarmState.AllowDBNull = false;
                this.columnFinanceMonthEffAlarmTime.AllowDBNull = false;
                this.columnFinanceMonthEffAlarmState.AllowDBNull = false;
                this.columnFinanceAvgBtrAlarmTime.AllowDBNull = false;
                this.columnFinanceAvgBtrAlarmState.AllowDBNull = false;
                this.columnFinanceAvgEffAlarmTime.AllowDBNull = false;
                this.columnFinanceAvgEffAlarmState.AllowDBNull = false;
                this.columnAmountPerMonth.ReadOnly = true;
                this.columnFinanceMonthAlarmTime.AllowDBNull = false;
                this.columnFinanceMonthAlarmState.AllowDBNull = false;
                this.columnFinanceTotalAlarmTime.AllowDBNull = false;
                this.columnFinanceTotalAlarmState.AllowDBNull = false;
                this.columnFinanceAvgAlarmTime.AllowDBNull = false;
                this.columnFinanceAvgAlarmState.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DxModulesStateFinanceRow NewDxModulesStateFinanceRow() {
                return ((DxModulesStateFinanceRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DxModulesStateFinanceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(DxModulesStateFinanceRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DxModulesStateFinanceRowChanged != null)) {
                    this.DxModulesStateFinanceRowChanged(this, new DxModulesStateFinanceRowChangeEvent(((DxModulesStateFinanceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DxModulesStateFinanceRowChanging != null)) {
                    this.DxModulesStateFinanceRowChanging(this, new DxModulesStateFinanceRowChangeEvent(((DxModulesStateFinanceRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
