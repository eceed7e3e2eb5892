namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDsys: its tables and typed rows.</summary>
    public partial class DataSetDsys : global::System.Data.DataSet
    {
        private DsysConfigDataTable tableDsysConfig;
        private DsysLicenseDataTable tableDsysLicense;
        private DsysConstParamDataTable tableDsysConstParam;
        private ModulClassesDataTable tableModulClasses;
        private FiImportFiltersDataTable tableFiImportFilters;
        private FiCostTypesDataTable tableFiCostTypes;
        private DsysServicePartnerDataTable tableDsysServicePartner;
        private DsysDepartureControlTextDataTable tableDsysDepartureControlText;
        private DsysDepartureControlTextSettingsDataTable tableDsysDepartureControlTextSettings;
        private DsysDepartureControlListDataTable tableDsysDepartureControlList;
        private DsysDepartureControlNmDataTable tableDsysDepartureControlNm;
        private DsysDepartureControlNmTextnumbersDataTable tableDsysDepartureControlNmTextnumbers;
        private DsysLogPasswordUserDataTable tableDsysLogPasswordUser;
        private DsysAccessPointsDataTable tableDsysAccessPoints;
        private KpiLoadTypesDataTable tableKpiLoadTypes;
        private KpiLoginTypesDataTable tableKpiLoginTypes;

        public DataSetDsys()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DsysConfigDataTable DsysConfig => this.tableDsysConfig;

        [global::System.ComponentModel.Browsable(false)]
        public DsysLicenseDataTable DsysLicense => this.tableDsysLicense;

        [global::System.ComponentModel.Browsable(false)]
        public DsysConstParamDataTable DsysConstParam => this.tableDsysConstParam;

        [global::System.ComponentModel.Browsable(false)]
        public ModulClassesDataTable ModulClasses => this.tableModulClasses;

        [global::System.ComponentModel.Browsable(false)]
        public FiImportFiltersDataTable FiImportFilters => this.tableFiImportFilters;

        [global::System.ComponentModel.Browsable(false)]
        public FiCostTypesDataTable FiCostTypes => this.tableFiCostTypes;

        [global::System.ComponentModel.Browsable(false)]
        public DsysServicePartnerDataTable DsysServicePartner => this.tableDsysServicePartner;

        [global::System.ComponentModel.Browsable(false)]
        public DsysDepartureControlTextDataTable DsysDepartureControlText => this.tableDsysDepartureControlText;

        [global::System.ComponentModel.Browsable(false)]
        public DsysDepartureControlTextSettingsDataTable DsysDepartureControlTextSettings => this.tableDsysDepartureControlTextSettings;

        [global::System.ComponentModel.Browsable(false)]
        public DsysDepartureControlListDataTable DsysDepartureControlList => this.tableDsysDepartureControlList;

        [global::System.ComponentModel.Browsable(false)]
        public DsysDepartureControlNmDataTable DsysDepartureControlNm => this.tableDsysDepartureControlNm;

        [global::System.ComponentModel.Browsable(false)]
        public DsysDepartureControlNmTextnumbersDataTable DsysDepartureControlNmTextnumbers => this.tableDsysDepartureControlNmTextnumbers;

        [global::System.ComponentModel.Browsable(false)]
        public DsysLogPasswordUserDataTable DsysLogPasswordUser => this.tableDsysLogPasswordUser;

        [global::System.ComponentModel.Browsable(false)]
        public DsysAccessPointsDataTable DsysAccessPoints => this.tableDsysAccessPoints;

        [global::System.ComponentModel.Browsable(false)]
        public KpiLoadTypesDataTable KpiLoadTypes => this.tableKpiLoadTypes;

        [global::System.ComponentModel.Browsable(false)]
        public KpiLoginTypesDataTable KpiLoginTypes => this.tableKpiLoginTypes;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDsys cln = (DataSetDsys)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDsysConfig = (DsysConfigDataTable)base.Tables["DsysConfig"];
            if (this.tableDsysConfig != null) this.tableDsysConfig.InitVars();
            this.tableDsysLicense = (DsysLicenseDataTable)base.Tables["DsysLicense"];
            if (this.tableDsysLicense != null) this.tableDsysLicense.InitVars();
            this.tableDsysConstParam = (DsysConstParamDataTable)base.Tables["DsysConstParam"];
            if (this.tableDsysConstParam != null) this.tableDsysConstParam.InitVars();
            this.tableModulClasses = (ModulClassesDataTable)base.Tables["ModulClasses"];
            if (this.tableModulClasses != null) this.tableModulClasses.InitVars();
            this.tableFiImportFilters = (FiImportFiltersDataTable)base.Tables["FiImportFilters"];
            if (this.tableFiImportFilters != null) this.tableFiImportFilters.InitVars();
            this.tableFiCostTypes = (FiCostTypesDataTable)base.Tables["FiCostTypes"];
            if (this.tableFiCostTypes != null) this.tableFiCostTypes.InitVars();
            this.tableDsysServicePartner = (DsysServicePartnerDataTable)base.Tables["DsysServicePartner"];
            if (this.tableDsysServicePartner != null) this.tableDsysServicePartner.InitVars();
            this.tableDsysDepartureControlText = (DsysDepartureControlTextDataTable)base.Tables["DsysDepartureControlText"];
            if (this.tableDsysDepartureControlText != null) this.tableDsysDepartureControlText.InitVars();
            this.tableDsysDepartureControlTextSettings = (DsysDepartureControlTextSettingsDataTable)base.Tables["DsysDepartureControlTextSettings"];
            if (this.tableDsysDepartureControlTextSettings != null) this.tableDsysDepartureControlTextSettings.InitVars();
            this.tableDsysDepartureControlList = (DsysDepartureControlListDataTable)base.Tables["DsysDepartureControlList"];
            if (this.tableDsysDepartureControlList != null) this.tableDsysDepartureControlList.InitVars();
            this.tableDsysDepartureControlNm = (DsysDepartureControlNmDataTable)base.Tables["DsysDepartureControlNm"];
            if (this.tableDsysDepartureControlNm != null) this.tableDsysDepartureControlNm.InitVars();
            this.tableDsysDepartureControlNmTextnumbers = (DsysDepartureControlNmTextnumbersDataTable)base.Tables["DsysDepartureControlNmTextnumbers"];
            if (this.tableDsysDepartureControlNmTextnumbers != null) this.tableDsysDepartureControlNmTextnumbers.InitVars();
            this.tableDsysLogPasswordUser = (DsysLogPasswordUserDataTable)base.Tables["DsysLogPasswordUser"];
            if (this.tableDsysLogPasswordUser != null) this.tableDsysLogPasswordUser.InitVars();
            this.tableDsysAccessPoints = (DsysAccessPointsDataTable)base.Tables["DsysAccessPoints"];
            if (this.tableDsysAccessPoints != null) this.tableDsysAccessPoints.InitVars();
            this.tableKpiLoadTypes = (KpiLoadTypesDataTable)base.Tables["KpiLoadTypes"];
            if (this.tableKpiLoadTypes != null) this.tableKpiLoadTypes.InitVars();
            this.tableKpiLoginTypes = (KpiLoginTypesDataTable)base.Tables["KpiLoginTypes"];
            if (this.tableKpiLoginTypes != null) this.tableKpiLoginTypes.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDsys";
            this.EnforceConstraints = true;
            this.tableDsysConfig = new DsysConfigDataTable();
            base.Tables.Add(this.tableDsysConfig);
            this.tableDsysLicense = new DsysLicenseDataTable();
            base.Tables.Add(this.tableDsysLicense);
            this.tableDsysConstParam = new DsysConstParamDataTable();
            base.Tables.Add(this.tableDsysConstParam);
            this.tableModulClasses = new ModulClassesDataTable();
            base.Tables.Add(this.tableModulClasses);
            this.tableFiImportFilters = new FiImportFiltersDataTable();
            base.Tables.Add(this.tableFiImportFilters);
            this.tableFiCostTypes = new FiCostTypesDataTable();
            base.Tables.Add(this.tableFiCostTypes);
            this.tableDsysServicePartner = new DsysServicePartnerDataTable();
            base.Tables.Add(this.tableDsysServicePartner);
            this.tableDsysDepartureControlText = new DsysDepartureControlTextDataTable();
            base.Tables.Add(this.tableDsysDepartureControlText);
            this.tableDsysDepartureControlTextSettings = new DsysDepartureControlTextSettingsDataTable();
            base.Tables.Add(this.tableDsysDepartureControlTextSettings);
            this.tableDsysDepartureControlList = new DsysDepartureControlListDataTable();
            base.Tables.Add(this.tableDsysDepartureControlList);
            this.tableDsysDepartureControlNm = new DsysDepartureControlNmDataTable();
            base.Tables.Add(this.tableDsysDepartureControlNm);
            this.tableDsysDepartureControlNmTextnumbers = new DsysDepartureControlNmTextnumbersDataTable();
            base.Tables.Add(this.tableDsysDepartureControlNmTextnumbers);
            this.tableDsysLogPasswordUser = new DsysLogPasswordUserDataTable();
            base.Tables.Add(this.tableDsysLogPasswordUser);
            this.tableDsysAccessPoints = new DsysAccessPointsDataTable();
            base.Tables.Add(this.tableDsysAccessPoints);
            this.tableKpiLoadTypes = new KpiLoadTypesDataTable();
            base.Tables.Add(this.tableKpiLoadTypes);
            this.tableKpiLoginTypes = new KpiLoginTypesDataTable();
            base.Tables.Add(this.tableKpiLoginTypes);
        }

        /// <summary>The table DsysConfig.</summary>
        public partial class DsysConfigDataTable : global::System.Data.TypedTableBase<DsysConfigRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnParamValue;
            private global::System.Data.DataColumn columnTimestamp;

            public DsysConfigDataTable()
            {
                this.TableName = "DsysConfig";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn ParamValueColumn => this.columnParamValue;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysConfigRow this[int index] => (DsysConfigRow)this.Rows[index];

            public event DsysConfigRowChangeEventHandler DsysConfigRowChanging;

            public event DsysConfigRowChangeEventHandler DsysConfigRowChanged;

            public event DsysConfigRowChangeEventHandler DsysConfigRowDeleting;

            public event DsysConfigRowChangeEventHandler DsysConfigRowDeleted;

            public void AddDsysConfigRow(DsysConfigRow row)
            {
                this.Rows.Add(row);
            }

            public DsysConfigRow AddDsysConfigRow(string ID, string ParamValue, byte[] Timestamp)
            {
                DsysConfigRow row = (DsysConfigRow)this.NewRow();
                row.ItemArray = new object[] { ID, ParamValue, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DsysConfigRow FindByID(string ID)
            {
                return (DsysConfigRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysConfigDataTable cln = (DsysConfigDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysConfigDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnParamValue = base.Columns["ParamValue"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnParamValue = new global::System.Data.DataColumn("ParamValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParamValue);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnParamValue.AllowDBNull = false;
            }

            public DsysConfigRow NewDsysConfigRow()
            {
                return (DsysConfigRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysConfigRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysConfigRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysConfigRowChanged?.Invoke(this, new DsysConfigRowChangeEvent((DsysConfigRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysConfigRowChanging?.Invoke(this, new DsysConfigRowChangeEvent((DsysConfigRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysConfigRowDeleted?.Invoke(this, new DsysConfigRowChangeEvent((DsysConfigRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysConfigRowDeleting?.Invoke(this, new DsysConfigRowChangeEvent((DsysConfigRow)e.Row, e.Action));
            }

            public void RemoveDsysConfigRow(DsysConfigRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysConfigRowChangeEventHandler(object sender, DsysConfigRowChangeEvent e);

        public class DsysConfigRowChangeEvent : global::System.EventArgs
        {
            public DsysConfigRowChangeEvent(DsysConfigRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysConfigRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysConfig.</summary>
        public partial class DsysConfigRow : global::System.Data.DataRow
        {
            private DsysConfigDataTable tableDsysConfig;

            internal DsysConfigRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysConfig = (DsysConfigDataTable)this.Table;
            }

            public string ID
            {
                get { return (string)this[this.tableDsysConfig.IDColumn]; }
                set { this[this.tableDsysConfig.IDColumn] = value; }
            }

            public string ParamValue
            {
                get { return (string)this[this.tableDsysConfig.ParamValueColumn]; }
                set { this[this.tableDsysConfig.ParamValueColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsysConfig.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DsysConfig' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysConfig.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDsysConfig.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDsysConfig.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DsysLicense.</summary>
        public partial class DsysLicenseDataTable : global::System.Data.TypedTableBase<DsysLicenseRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnLicenseText;
            private global::System.Data.DataColumn columnLicenseCode;
            private global::System.Data.DataColumn columnActivationCode;
            private global::System.Data.DataColumn columnTillDate;
            private global::System.Data.DataColumn columnAdded;

            public DsysLicenseDataTable()
            {
                this.TableName = "DsysLicense";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn LicenseTextColumn => this.columnLicenseText;

            public global::System.Data.DataColumn LicenseCodeColumn => this.columnLicenseCode;

            public global::System.Data.DataColumn ActivationCodeColumn => this.columnActivationCode;

            public global::System.Data.DataColumn TillDateColumn => this.columnTillDate;

            public global::System.Data.DataColumn AddedColumn => this.columnAdded;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysLicenseRow this[int index] => (DsysLicenseRow)this.Rows[index];

            public event DsysLicenseRowChangeEventHandler DsysLicenseRowChanging;

            public event DsysLicenseRowChangeEventHandler DsysLicenseRowChanged;

            public event DsysLicenseRowChangeEventHandler DsysLicenseRowDeleting;

            public event DsysLicenseRowChangeEventHandler DsysLicenseRowDeleted;

            public void AddDsysLicenseRow(DsysLicenseRow row)
            {
                this.Rows.Add(row);
            }

            public DsysLicenseRow AddDsysLicenseRow(string LicenseText, string LicenseCode, string ActivationCode, global::System.DateTime TillDate, global::System.DateTime Added)
            {
                DsysLicenseRow row = (DsysLicenseRow)this.NewRow();
                row.ItemArray = new object[] { null, LicenseText, LicenseCode, ActivationCode, TillDate, Added };
                this.Rows.Add(row);
                return row;
            }

            public DsysLicenseRow FindByID(int ID)
            {
                return (DsysLicenseRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysLicenseDataTable cln = (DsysLicenseDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysLicenseDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnLicenseText = base.Columns["LicenseText"];
                this.columnLicenseCode = base.Columns["LicenseCode"];
                this.columnActivationCode = base.Columns["ActivationCode"];
                this.columnTillDate = base.Columns["TillDate"];
                this.columnAdded = base.Columns["Added"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnLicenseText = new global::System.Data.DataColumn("LicenseText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicenseText);
                this.columnLicenseCode = new global::System.Data.DataColumn("LicenseCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicenseCode);
                this.columnActivationCode = new global::System.Data.DataColumn("ActivationCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivationCode);
                this.columnTillDate = new global::System.Data.DataColumn("TillDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTillDate);
                this.columnAdded = new global::System.Data.DataColumn("Added", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdded);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnLicenseText.AllowDBNull = false;
                this.columnLicenseCode.AllowDBNull = false;
                this.columnActivationCode.AllowDBNull = false;
                this.columnAdded.AllowDBNull = false;
            }

            public DsysLicenseRow NewDsysLicenseRow()
            {
                return (DsysLicenseRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysLicenseRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysLicenseRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysLicenseRowChanged?.Invoke(this, new DsysLicenseRowChangeEvent((DsysLicenseRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysLicenseRowChanging?.Invoke(this, new DsysLicenseRowChangeEvent((DsysLicenseRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysLicenseRowDeleted?.Invoke(this, new DsysLicenseRowChangeEvent((DsysLicenseRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysLicenseRowDeleting?.Invoke(this, new DsysLicenseRowChangeEvent((DsysLicenseRow)e.Row, e.Action));
            }

            public void RemoveDsysLicenseRow(DsysLicenseRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysLicenseRowChangeEventHandler(object sender, DsysLicenseRowChangeEvent e);

        public class DsysLicenseRowChangeEvent : global::System.EventArgs
        {
            public DsysLicenseRowChangeEvent(DsysLicenseRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysLicenseRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysLicense.</summary>
        public partial class DsysLicenseRow : global::System.Data.DataRow
        {
            private DsysLicenseDataTable tableDsysLicense;

            internal DsysLicenseRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysLicense = (DsysLicenseDataTable)this.Table;
            }

            public int ID
            {
                get { return (int)this[this.tableDsysLicense.IDColumn]; }
                set { this[this.tableDsysLicense.IDColumn] = value; }
            }

            public string LicenseText
            {
                get { return (string)this[this.tableDsysLicense.LicenseTextColumn]; }
                set { this[this.tableDsysLicense.LicenseTextColumn] = value; }
            }

            public string LicenseCode
            {
                get { return (string)this[this.tableDsysLicense.LicenseCodeColumn]; }
                set { this[this.tableDsysLicense.LicenseCodeColumn] = value; }
            }

            public string ActivationCode
            {
                get { return (string)this[this.tableDsysLicense.ActivationCodeColumn]; }
                set { this[this.tableDsysLicense.ActivationCodeColumn] = value; }
            }

            public global::System.DateTime TillDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDsysLicense.TillDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TillDate' in table 'DsysLicense' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysLicense.TillDateColumn] = value; }
            }

            public global::System.DateTime Added
            {
                get { return (global::System.DateTime)this[this.tableDsysLicense.AddedColumn]; }
                set { this[this.tableDsysLicense.AddedColumn] = value; }
            }

            public bool IsTillDateNull()
            {
                return this.IsNull(this.tableDsysLicense.TillDateColumn);
            }

            public void SetTillDateNull()
            {
                this[this.tableDsysLicense.TillDateColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DsysConstParam.</summary>
        public partial class DsysConstParamDataTable : global::System.Data.TypedTableBase<DsysConstParamRow>
        {
            private global::System.Data.DataColumn columnDBID;
            private global::System.Data.DataColumn columnDbVersion;
            private global::System.Data.DataColumn columnMaxMasterCount;

            public DsysConstParamDataTable()
            {
                this.TableName = "DsysConstParam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DBIDColumn => this.columnDBID;

            public global::System.Data.DataColumn DbVersionColumn => this.columnDbVersion;

            public global::System.Data.DataColumn MaxMasterCountColumn => this.columnMaxMasterCount;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysConstParamRow this[int index] => (DsysConstParamRow)this.Rows[index];

            public event DsysConstParamRowChangeEventHandler DsysConstParamRowChanging;

            public event DsysConstParamRowChangeEventHandler DsysConstParamRowChanged;

            public event DsysConstParamRowChangeEventHandler DsysConstParamRowDeleting;

            public event DsysConstParamRowChangeEventHandler DsysConstParamRowDeleted;

            public void AddDsysConstParamRow(DsysConstParamRow row)
            {
                this.Rows.Add(row);
            }

            public DsysConstParamRow AddDsysConstParamRow(int DBID, int DbVersion, int MaxMasterCount)
            {
                DsysConstParamRow row = (DsysConstParamRow)this.NewRow();
                row.ItemArray = new object[] { DBID, DbVersion, MaxMasterCount };
                this.Rows.Add(row);
                return row;
            }

            public DsysConstParamRow FindByDBID(int DBID)
            {
                return (DsysConstParamRow)this.Rows.Find(new object[] { DBID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysConstParamDataTable cln = (DsysConstParamDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysConstParamDataTable();
            }

            internal void InitVars()
            {
                this.columnDBID = base.Columns["DBID"];
                this.columnDbVersion = base.Columns["DbVersion"];
                this.columnMaxMasterCount = base.Columns["MaxMasterCount"];
            }

            private void InitClass()
            {
                this.columnDBID = new global::System.Data.DataColumn("DBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBID);
                this.columnDbVersion = new global::System.Data.DataColumn("DbVersion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDbVersion);
                this.columnMaxMasterCount = new global::System.Data.DataColumn("MaxMasterCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxMasterCount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnDBID }, true));
                this.columnDBID.AllowDBNull = false;
                this.columnDbVersion.AllowDBNull = false;
                this.columnMaxMasterCount.AllowDBNull = false;
            }

            public DsysConstParamRow NewDsysConstParamRow()
            {
                return (DsysConstParamRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysConstParamRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysConstParamRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysConstParamRowChanged?.Invoke(this, new DsysConstParamRowChangeEvent((DsysConstParamRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysConstParamRowChanging?.Invoke(this, new DsysConstParamRowChangeEvent((DsysConstParamRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysConstParamRowDeleted?.Invoke(this, new DsysConstParamRowChangeEvent((DsysConstParamRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysConstParamRowDeleting?.Invoke(this, new DsysConstParamRowChangeEvent((DsysConstParamRow)e.Row, e.Action));
            }

            public void RemoveDsysConstParamRow(DsysConstParamRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysConstParamRowChangeEventHandler(object sender, DsysConstParamRowChangeEvent e);

        public class DsysConstParamRowChangeEvent : global::System.EventArgs
        {
            public DsysConstParamRowChangeEvent(DsysConstParamRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysConstParamRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysConstParam.</summary>
        public partial class DsysConstParamRow : global::System.Data.DataRow
        {
            private DsysConstParamDataTable tableDsysConstParam;

            internal DsysConstParamRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysConstParam = (DsysConstParamDataTable)this.Table;
            }

            public int DBID
            {
                get { return (int)this[this.tableDsysConstParam.DBIDColumn]; }
                set { this[this.tableDsysConstParam.DBIDColumn] = value; }
            }

            public int DbVersion
            {
                get { return (int)this[this.tableDsysConstParam.DbVersionColumn]; }
                set { this[this.tableDsysConstParam.DbVersionColumn] = value; }
            }

            public int MaxMasterCount
            {
                get { return (int)this[this.tableDsysConstParam.MaxMasterCountColumn]; }
                set { this[this.tableDsysConstParam.MaxMasterCountColumn] = value; }
            }
        }

        /// <summary>The table ModulClasses.</summary>
        public partial class ModulClassesDataTable : global::System.Data.TypedTableBase<ModulClassesRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnNr;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnDefaultDate;
            private global::System.Data.DataColumn columnTimestamp;

            public ModulClassesDataTable()
            {
                this.TableName = "ModulClasses";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NrColumn => this.columnNr;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn DefaultDateColumn => this.columnDefaultDate;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ModulClassesRow this[int index] => (ModulClassesRow)this.Rows[index];

            public event ModulClassesRowChangeEventHandler ModulClassesRowChanging;

            public event ModulClassesRowChangeEventHandler ModulClassesRowChanged;

            public event ModulClassesRowChangeEventHandler ModulClassesRowDeleting;

            public event ModulClassesRowChangeEventHandler ModulClassesRowDeleted;

            public void AddModulClassesRow(ModulClassesRow row)
            {
                this.Rows.Add(row);
            }

            public ModulClassesRow AddModulClassesRow(global::System.Guid ID, int Nr, string Name, global::System.Guid Icon, string Description, int DefaultDate, byte[] Timestamp)
            {
                ModulClassesRow row = (ModulClassesRow)this.NewRow();
                row.ItemArray = new object[] { ID, Nr, Name, Icon, Description, DefaultDate, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public ModulClassesRow FindByID(global::System.Guid ID)
            {
                return (ModulClassesRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ModulClassesDataTable cln = (ModulClassesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ModulClassesDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnNr = base.Columns["Nr"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnDescription = base.Columns["Description"];
                this.columnDefaultDate = base.Columns["DefaultDate"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNr = new global::System.Data.DataColumn("Nr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnDefaultDate = new global::System.Data.DataColumn("DefaultDate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultDate);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnNr.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnDefaultDate.AllowDBNull = false;
            }

            public ModulClassesRow NewModulClassesRow()
            {
                return (ModulClassesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ModulClassesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ModulClassesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ModulClassesRowChanged?.Invoke(this, new ModulClassesRowChangeEvent((ModulClassesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ModulClassesRowChanging?.Invoke(this, new ModulClassesRowChangeEvent((ModulClassesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ModulClassesRowDeleted?.Invoke(this, new ModulClassesRowChangeEvent((ModulClassesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ModulClassesRowDeleting?.Invoke(this, new ModulClassesRowChangeEvent((ModulClassesRow)e.Row, e.Action));
            }

            public void RemoveModulClassesRow(ModulClassesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ModulClassesRowChangeEventHandler(object sender, ModulClassesRowChangeEvent e);

        public class ModulClassesRowChangeEvent : global::System.EventArgs
        {
            public ModulClassesRowChangeEvent(ModulClassesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ModulClassesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ModulClasses.</summary>
        public partial class ModulClassesRow : global::System.Data.DataRow
        {
            private ModulClassesDataTable tableModulClasses;

            internal ModulClassesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableModulClasses = (ModulClassesDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableModulClasses.IDColumn]; }
                set { this[this.tableModulClasses.IDColumn] = value; }
            }

            public int Nr
            {
                get { return (int)this[this.tableModulClasses.NrColumn]; }
                set { this[this.tableModulClasses.NrColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableModulClasses.NameColumn]; }
                set { this[this.tableModulClasses.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableModulClasses.IconColumn]; }
                set { this[this.tableModulClasses.IconColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableModulClasses.DescriptionColumn]; }
                set { this[this.tableModulClasses.DescriptionColumn] = value; }
            }

            public int DefaultDate
            {
                get { return (int)this[this.tableModulClasses.DefaultDateColumn]; }
                set { this[this.tableModulClasses.DefaultDateColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableModulClasses.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'ModulClasses' is DBNull.", e);
                    }
                }
                set { this[this.tableModulClasses.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableModulClasses.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableModulClasses.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table FiImportFilters.</summary>
        public partial class FiImportFiltersDataTable : global::System.Data.TypedTableBase<FiImportFiltersRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnAllowManualRange;
            private global::System.Data.DataColumn columnAllowManualRangesAll;
            private global::System.Data.DataColumn columnAllowManualImport;
            private global::System.Data.DataColumn columnAllowAutoImport;
            private global::System.Data.DataColumn columnActualRead;
            private global::System.Data.DataColumn columnSeparator;
            private global::System.Data.DataColumn columnQuotes;
            private global::System.Data.DataColumn columnDecimalSeparator;
            private global::System.Data.DataColumn columnUseColumnNames;
            private global::System.Data.DataColumn columnColumnsList;
            private global::System.Data.DataColumn columnCodePage;
            private global::System.Data.DataColumn columnPrecompiler;
            private global::System.Data.DataColumn columnFileFilter;
            private global::System.Data.DataColumn columnIdCaseSensitive;
            private global::System.Data.DataColumn columnMekmIdField;
            private global::System.Data.DataColumn columnImportIdField;
            private global::System.Data.DataColumn columnUnknownIdUseFixedScope;
            private global::System.Data.DataColumn columnUnknownIdFixedScope;
            private global::System.Data.DataColumn columnUnknownIdImportField;
            private global::System.Data.DataColumn columnInvoiceDateFormat;
            private global::System.Data.DataColumn columnImportInvoiceNameField;
            private global::System.Data.DataColumn columnFixedInvoiceName;
            private global::System.Data.DataColumn columnImportInvoiceNrField;
            private global::System.Data.DataColumn columnImportInvoiceDateField;
            private global::System.Data.DataColumn columnImportAmountFiled;
            private global::System.Data.DataColumn columnImportFactorField;
            private global::System.Data.DataColumn columnFixedFactor;
            private global::System.Data.DataColumn columnImportSupplyAmountField;
            private global::System.Data.DataColumn columnImportSupplyTypeField;
            private global::System.Data.DataColumn columnFixedSupplyType;
            private global::System.Data.DataColumn columnSupplyMapping;
            private global::System.Data.DataColumn columnImportCostTypeField;
            private global::System.Data.DataColumn columnFixedCostType;
            private global::System.Data.DataColumn columnCostTypeMapping;
            private global::System.Data.DataColumn columnImportDescriptionField;
            private global::System.Data.DataColumn columnFixedDescription;
            private global::System.Data.DataColumn columnImportCompanyField;
            private global::System.Data.DataColumn columnFixedCompany;
            private global::System.Data.DataColumn columnImportPersonNameField;
            private global::System.Data.DataColumn columnFixedPersonName;
            private global::System.Data.DataColumn columnImportDoNotInvoiceField;
            private global::System.Data.DataColumn columnFixedDoNotInvoice;
            private global::System.Data.DataColumn columnDoNotInvoiceMapping;
            private global::System.Data.DataColumn columnTimestamp;

            public FiImportFiltersDataTable()
            {
                this.TableName = "FiImportFilters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn AllowManualRangeColumn => this.columnAllowManualRange;

            public global::System.Data.DataColumn AllowManualRangesAllColumn => this.columnAllowManualRangesAll;

            public global::System.Data.DataColumn AllowManualImportColumn => this.columnAllowManualImport;

            public global::System.Data.DataColumn AllowAutoImportColumn => this.columnAllowAutoImport;

            public global::System.Data.DataColumn ActualReadColumn => this.columnActualRead;

            public global::System.Data.DataColumn SeparatorColumn => this.columnSeparator;

            public global::System.Data.DataColumn QuotesColumn => this.columnQuotes;

            public global::System.Data.DataColumn DecimalSeparatorColumn => this.columnDecimalSeparator;

            public global::System.Data.DataColumn UseColumnNamesColumn => this.columnUseColumnNames;

            public global::System.Data.DataColumn ColumnsListColumn => this.columnColumnsList;

            public global::System.Data.DataColumn CodePageColumn => this.columnCodePage;

            public global::System.Data.DataColumn PrecompilerColumn => this.columnPrecompiler;

            public global::System.Data.DataColumn FileFilterColumn => this.columnFileFilter;

            public global::System.Data.DataColumn IdCaseSensitiveColumn => this.columnIdCaseSensitive;

            public global::System.Data.DataColumn MekmIdFieldColumn => this.columnMekmIdField;

            public global::System.Data.DataColumn ImportIdFieldColumn => this.columnImportIdField;

            public global::System.Data.DataColumn UnknownIdUseFixedScopeColumn => this.columnUnknownIdUseFixedScope;

            public global::System.Data.DataColumn UnknownIdFixedScopeColumn => this.columnUnknownIdFixedScope;

            public global::System.Data.DataColumn UnknownIdImportFieldColumn => this.columnUnknownIdImportField;

            public global::System.Data.DataColumn InvoiceDateFormatColumn => this.columnInvoiceDateFormat;

            public global::System.Data.DataColumn ImportInvoiceNameFieldColumn => this.columnImportInvoiceNameField;

            public global::System.Data.DataColumn FixedInvoiceNameColumn => this.columnFixedInvoiceName;

            public global::System.Data.DataColumn ImportInvoiceNrFieldColumn => this.columnImportInvoiceNrField;

            public global::System.Data.DataColumn ImportInvoiceDateFieldColumn => this.columnImportInvoiceDateField;

            public global::System.Data.DataColumn ImportAmountFiledColumn => this.columnImportAmountFiled;

            public global::System.Data.DataColumn ImportFactorFieldColumn => this.columnImportFactorField;

            public global::System.Data.DataColumn FixedFactorColumn => this.columnFixedFactor;

            public global::System.Data.DataColumn ImportSupplyAmountFieldColumn => this.columnImportSupplyAmountField;

            public global::System.Data.DataColumn ImportSupplyTypeFieldColumn => this.columnImportSupplyTypeField;

            public global::System.Data.DataColumn FixedSupplyTypeColumn => this.columnFixedSupplyType;

            public global::System.Data.DataColumn SupplyMappingColumn => this.columnSupplyMapping;

            public global::System.Data.DataColumn ImportCostTypeFieldColumn => this.columnImportCostTypeField;

            public global::System.Data.DataColumn FixedCostTypeColumn => this.columnFixedCostType;

            public global::System.Data.DataColumn CostTypeMappingColumn => this.columnCostTypeMapping;

            public global::System.Data.DataColumn ImportDescriptionFieldColumn => this.columnImportDescriptionField;

            public global::System.Data.DataColumn FixedDescriptionColumn => this.columnFixedDescription;

            public global::System.Data.DataColumn ImportCompanyFieldColumn => this.columnImportCompanyField;

            public global::System.Data.DataColumn FixedCompanyColumn => this.columnFixedCompany;

            public global::System.Data.DataColumn ImportPersonNameFieldColumn => this.columnImportPersonNameField;

            public global::System.Data.DataColumn FixedPersonNameColumn => this.columnFixedPersonName;

            public global::System.Data.DataColumn ImportDoNotInvoiceFieldColumn => this.columnImportDoNotInvoiceField;

            public global::System.Data.DataColumn FixedDoNotInvoiceColumn => this.columnFixedDoNotInvoice;

            public global::System.Data.DataColumn DoNotInvoiceMappingColumn => this.columnDoNotInvoiceMapping;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public FiImportFiltersRow this[int index] => (FiImportFiltersRow)this.Rows[index];

            public event FiImportFiltersRowChangeEventHandler FiImportFiltersRowChanging;

            public event FiImportFiltersRowChangeEventHandler FiImportFiltersRowChanged;

            public event FiImportFiltersRowChangeEventHandler FiImportFiltersRowDeleting;

            public event FiImportFiltersRowChangeEventHandler FiImportFiltersRowDeleted;

            public void AddFiImportFiltersRow(FiImportFiltersRow row)
            {
                this.Rows.Add(row);
            }

            public FiImportFiltersRow AddFiImportFiltersRow(global::System.Guid ID, string Name, global::System.Guid Icon, string Description, bool IsValid, global::System.Guid AllowManualRange, bool AllowManualRangesAll, bool AllowManualImport, bool AllowAutoImport, global::System.DateTime ActualRead, string Separator, string Quotes, string DecimalSeparator, bool UseColumnNames, string ColumnsList, int CodePage, string Precompiler, string FileFilter, bool IdCaseSensitive, string MekmIdField, string ImportIdField, bool UnknownIdUseFixedScope, global::System.Guid UnknownIdFixedScope, string UnknownIdImportField, int InvoiceDateFormat, string ImportInvoiceNameField, string FixedInvoiceName, string ImportInvoiceNrField, string ImportInvoiceDateField, string ImportAmountFiled, string ImportFactorField, int FixedFactor, string ImportSupplyAmountField, string ImportSupplyTypeField, int FixedSupplyType, string SupplyMapping, string ImportCostTypeField, int FixedCostType, string CostTypeMapping, string ImportDescriptionField, string FixedDescription, string ImportCompanyField, string FixedCompany, string ImportPersonNameField, string FixedPersonName, string ImportDoNotInvoiceField, bool FixedDoNotInvoice, string DoNotInvoiceMapping, byte[] Timestamp)
            {
                FiImportFiltersRow row = (FiImportFiltersRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Icon, Description, IsValid, AllowManualRange, AllowManualRangesAll, AllowManualImport, AllowAutoImport, ActualRead, Separator, Quotes, DecimalSeparator, UseColumnNames, ColumnsList, CodePage, Precompiler, FileFilter, IdCaseSensitive, MekmIdField, ImportIdField, UnknownIdUseFixedScope, UnknownIdFixedScope, UnknownIdImportField, InvoiceDateFormat, ImportInvoiceNameField, FixedInvoiceName, ImportInvoiceNrField, ImportInvoiceDateField, ImportAmountFiled, ImportFactorField, FixedFactor, ImportSupplyAmountField, ImportSupplyTypeField, FixedSupplyType, SupplyMapping, ImportCostTypeField, FixedCostType, CostTypeMapping, ImportDescriptionField, FixedDescription, ImportCompanyField, FixedCompany, ImportPersonNameField, FixedPersonName, ImportDoNotInvoiceField, FixedDoNotInvoice, DoNotInvoiceMapping, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public FiImportFiltersRow FindByID(global::System.Guid ID)
            {
                return (FiImportFiltersRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                FiImportFiltersDataTable cln = (FiImportFiltersDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new FiImportFiltersDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnAllowManualRange = base.Columns["AllowManualRange"];
                this.columnAllowManualRangesAll = base.Columns["AllowManualRangesAll"];
                this.columnAllowManualImport = base.Columns["AllowManualImport"];
                this.columnAllowAutoImport = base.Columns["AllowAutoImport"];
                this.columnActualRead = base.Columns["ActualRead"];
                this.columnSeparator = base.Columns["Separator"];
                this.columnQuotes = base.Columns["Quotes"];
                this.columnDecimalSeparator = base.Columns["DecimalSeparator"];
                this.columnUseColumnNames = base.Columns["UseColumnNames"];
                this.columnColumnsList = base.Columns["ColumnsList"];
                this.columnCodePage = base.Columns["CodePage"];
                this.columnPrecompiler = base.Columns["Precompiler"];
                this.columnFileFilter = base.Columns["FileFilter"];
                this.columnIdCaseSensitive = base.Columns["IdCaseSensitive"];
                this.columnMekmIdField = base.Columns["MekmIdField"];
                this.columnImportIdField = base.Columns["ImportIdField"];
                this.columnUnknownIdUseFixedScope = base.Columns["UnknownIdUseFixedScope"];
                this.columnUnknownIdFixedScope = base.Columns["UnknownIdFixedScope"];
                this.columnUnknownIdImportField = base.Columns["UnknownIdImportField"];
                this.columnInvoiceDateFormat = base.Columns["InvoiceDateFormat"];
                this.columnImportInvoiceNameField = base.Columns["ImportInvoiceNameField"];
                this.columnFixedInvoiceName = base.Columns["FixedInvoiceName"];
                this.columnImportInvoiceNrField = base.Columns["ImportInvoiceNrField"];
                this.columnImportInvoiceDateField = base.Columns["ImportInvoiceDateField"];
                this.columnImportAmountFiled = base.Columns["ImportAmountFiled"];
                this.columnImportFactorField = base.Columns["ImportFactorField"];
                this.columnFixedFactor = base.Columns["FixedFactor"];
                this.columnImportSupplyAmountField = base.Columns["ImportSupplyAmountField"];
                this.columnImportSupplyTypeField = base.Columns["ImportSupplyTypeField"];
                this.columnFixedSupplyType = base.Columns["FixedSupplyType"];
                this.columnSupplyMapping = base.Columns["SupplyMapping"];
                this.columnImportCostTypeField = base.Columns["ImportCostTypeField"];
                this.columnFixedCostType = base.Columns["FixedCostType"];
                this.columnCostTypeMapping = base.Columns["CostTypeMapping"];
                this.columnImportDescriptionField = base.Columns["ImportDescriptionField"];
                this.columnFixedDescription = base.Columns["FixedDescription"];
                this.columnImportCompanyField = base.Columns["ImportCompanyField"];
                this.columnFixedCompany = base.Columns["FixedCompany"];
                this.columnImportPersonNameField = base.Columns["ImportPersonNameField"];
                this.columnFixedPersonName = base.Columns["FixedPersonName"];
                this.columnImportDoNotInvoiceField = base.Columns["ImportDoNotInvoiceField"];
                this.columnFixedDoNotInvoice = base.Columns["FixedDoNotInvoice"];
                this.columnDoNotInvoiceMapping = base.Columns["DoNotInvoiceMapping"];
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
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnAllowManualRange = new global::System.Data.DataColumn("AllowManualRange", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowManualRange);
                this.columnAllowManualRangesAll = new global::System.Data.DataColumn("AllowManualRangesAll", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowManualRangesAll);
                this.columnAllowManualImport = new global::System.Data.DataColumn("AllowManualImport", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowManualImport);
                this.columnAllowAutoImport = new global::System.Data.DataColumn("AllowAutoImport", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowAutoImport);
                this.columnActualRead = new global::System.Data.DataColumn("ActualRead", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActualRead);
                this.columnSeparator = new global::System.Data.DataColumn("Separator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeparator);
                this.columnQuotes = new global::System.Data.DataColumn("Quotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuotes);
                this.columnDecimalSeparator = new global::System.Data.DataColumn("DecimalSeparator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecimalSeparator);
                this.columnUseColumnNames = new global::System.Data.DataColumn("UseColumnNames", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseColumnNames);
                this.columnColumnsList = new global::System.Data.DataColumn("ColumnsList", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnsList);
                this.columnCodePage = new global::System.Data.DataColumn("CodePage", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodePage);
                this.columnPrecompiler = new global::System.Data.DataColumn("Precompiler", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecompiler);
                this.columnFileFilter = new global::System.Data.DataColumn("FileFilter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileFilter);
                this.columnIdCaseSensitive = new global::System.Data.DataColumn("IdCaseSensitive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdCaseSensitive);
                this.columnMekmIdField = new global::System.Data.DataColumn("MekmIdField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMekmIdField);
                this.columnImportIdField = new global::System.Data.DataColumn("ImportIdField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportIdField);
                this.columnUnknownIdUseFixedScope = new global::System.Data.DataColumn("UnknownIdUseFixedScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnknownIdUseFixedScope);
                this.columnUnknownIdFixedScope = new global::System.Data.DataColumn("UnknownIdFixedScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnknownIdFixedScope);
                this.columnUnknownIdImportField = new global::System.Data.DataColumn("UnknownIdImportField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnknownIdImportField);
                this.columnInvoiceDateFormat = new global::System.Data.DataColumn("InvoiceDateFormat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceDateFormat);
                this.columnImportInvoiceNameField = new global::System.Data.DataColumn("ImportInvoiceNameField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportInvoiceNameField);
                this.columnFixedInvoiceName = new global::System.Data.DataColumn("FixedInvoiceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedInvoiceName);
                this.columnImportInvoiceNrField = new global::System.Data.DataColumn("ImportInvoiceNrField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportInvoiceNrField);
                this.columnImportInvoiceDateField = new global::System.Data.DataColumn("ImportInvoiceDateField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportInvoiceDateField);
                this.columnImportAmountFiled = new global::System.Data.DataColumn("ImportAmountFiled", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportAmountFiled);
                this.columnImportFactorField = new global::System.Data.DataColumn("ImportFactorField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportFactorField);
                this.columnFixedFactor = new global::System.Data.DataColumn("FixedFactor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedFactor);
                this.columnImportSupplyAmountField = new global::System.Data.DataColumn("ImportSupplyAmountField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportSupplyAmountField);
                this.columnImportSupplyTypeField = new global::System.Data.DataColumn("ImportSupplyTypeField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportSupplyTypeField);
                this.columnFixedSupplyType = new global::System.Data.DataColumn("FixedSupplyType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedSupplyType);
                this.columnSupplyMapping = new global::System.Data.DataColumn("SupplyMapping", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplyMapping);
                this.columnImportCostTypeField = new global::System.Data.DataColumn("ImportCostTypeField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportCostTypeField);
                this.columnFixedCostType = new global::System.Data.DataColumn("FixedCostType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedCostType);
                this.columnCostTypeMapping = new global::System.Data.DataColumn("CostTypeMapping", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostTypeMapping);
                this.columnImportDescriptionField = new global::System.Data.DataColumn("ImportDescriptionField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportDescriptionField);
                this.columnFixedDescription = new global::System.Data.DataColumn("FixedDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedDescription);
                this.columnImportCompanyField = new global::System.Data.DataColumn("ImportCompanyField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportCompanyField);
                this.columnFixedCompany = new global::System.Data.DataColumn("FixedCompany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedCompany);
                this.columnImportPersonNameField = new global::System.Data.DataColumn("ImportPersonNameField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportPersonNameField);
                this.columnFixedPersonName = new global::System.Data.DataColumn("FixedPersonName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedPersonName);
                this.columnImportDoNotInvoiceField = new global::System.Data.DataColumn("ImportDoNotInvoiceField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportDoNotInvoiceField);
                this.columnFixedDoNotInvoice = new global::System.Data.DataColumn("FixedDoNotInvoice", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedDoNotInvoice);
                this.columnDoNotInvoiceMapping = new global::System.Data.DataColumn("DoNotInvoiceMapping", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoNotInvoiceMapping);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
                this.columnAllowManualRange.AllowDBNull = false;
                this.columnAllowManualRangesAll.AllowDBNull = false;
                this.columnAllowManualImport.AllowDBNull = false;
                this.columnAllowAutoImport.AllowDBNull = false;
                this.columnSeparator.AllowDBNull = false;
                this.columnQuotes.AllowDBNull = false;
                this.columnUseColumnNames.AllowDBNull = false;
                this.columnColumnsList.AllowDBNull = false;
                this.columnCodePage.AllowDBNull = false;
                this.columnPrecompiler.AllowDBNull = false;
                this.columnFileFilter.AllowDBNull = false;
                this.columnIdCaseSensitive.AllowDBNull = false;
                this.columnMekmIdField.AllowDBNull = false;
                this.columnImportIdField.AllowDBNull = false;
                this.columnUnknownIdUseFixedScope.AllowDBNull = false;
                this.columnUnknownIdFixedScope.AllowDBNull = false;
                this.columnUnknownIdImportField.AllowDBNull = false;
                this.columnInvoiceDateFormat.AllowDBNull = false;
                this.columnImportInvoiceNameField.AllowDBNull = false;
                this.columnFixedInvoiceName.AllowDBNull = false;
                this.columnImportInvoiceNrField.AllowDBNull = false;
                this.columnImportInvoiceDateField.AllowDBNull = false;
                this.columnImportAmountFiled.AllowDBNull = false;
                this.columnImportFactorField.AllowDBNull = false;
                this.columnFixedFactor.AllowDBNull = false;
                this.columnImportSupplyAmountField.AllowDBNull = false;
                this.columnImportSupplyTypeField.AllowDBNull = false;
                this.columnFixedSupplyType.AllowDBNull = false;
                this.columnSupplyMapping.AllowDBNull = false;
                this.columnImportCostTypeField.AllowDBNull = false;
                this.columnFixedCostType.AllowDBNull = false;
                this.columnCostTypeMapping.AllowDBNull = false;
                this.columnImportDescriptionField.AllowDBNull = false;
                this.columnFixedDescription.AllowDBNull = false;
                this.columnImportCompanyField.AllowDBNull = false;
                this.columnFixedCompany.AllowDBNull = false;
                this.columnImportPersonNameField.AllowDBNull = false;
                this.columnFixedPersonName.AllowDBNull = false;
                this.columnImportDoNotInvoiceField.AllowDBNull = false;
                this.columnFixedDoNotInvoice.AllowDBNull = false;
                this.columnDoNotInvoiceMapping.AllowDBNull = false;
            }

            public FiImportFiltersRow NewFiImportFiltersRow()
            {
                return (FiImportFiltersRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new FiImportFiltersRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(FiImportFiltersRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.FiImportFiltersRowChanged?.Invoke(this, new FiImportFiltersRowChangeEvent((FiImportFiltersRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.FiImportFiltersRowChanging?.Invoke(this, new FiImportFiltersRowChangeEvent((FiImportFiltersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.FiImportFiltersRowDeleted?.Invoke(this, new FiImportFiltersRowChangeEvent((FiImportFiltersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.FiImportFiltersRowDeleting?.Invoke(this, new FiImportFiltersRowChangeEvent((FiImportFiltersRow)e.Row, e.Action));
            }

            public void RemoveFiImportFiltersRow(FiImportFiltersRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void FiImportFiltersRowChangeEventHandler(object sender, FiImportFiltersRowChangeEvent e);

        public class FiImportFiltersRowChangeEvent : global::System.EventArgs
        {
            public FiImportFiltersRowChangeEvent(FiImportFiltersRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public FiImportFiltersRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of FiImportFilters.</summary>
        public partial class FiImportFiltersRow : global::System.Data.DataRow
        {
            private FiImportFiltersDataTable tableFiImportFilters;

            internal FiImportFiltersRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableFiImportFilters = (FiImportFiltersDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableFiImportFilters.IDColumn]; }
                set { this[this.tableFiImportFilters.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableFiImportFilters.NameColumn]; }
                set { this[this.tableFiImportFilters.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableFiImportFilters.IconColumn]; }
                set { this[this.tableFiImportFilters.IconColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableFiImportFilters.DescriptionColumn]; }
                set { this[this.tableFiImportFilters.DescriptionColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableFiImportFilters.IsValidColumn]; }
                set { this[this.tableFiImportFilters.IsValidColumn] = value; }
            }

            public global::System.Guid AllowManualRange
            {
                get { return (global::System.Guid)this[this.tableFiImportFilters.AllowManualRangeColumn]; }
                set { this[this.tableFiImportFilters.AllowManualRangeColumn] = value; }
            }

            public bool AllowManualRangesAll
            {
                get { return (bool)this[this.tableFiImportFilters.AllowManualRangesAllColumn]; }
                set { this[this.tableFiImportFilters.AllowManualRangesAllColumn] = value; }
            }

            public bool AllowManualImport
            {
                get { return (bool)this[this.tableFiImportFilters.AllowManualImportColumn]; }
                set { this[this.tableFiImportFilters.AllowManualImportColumn] = value; }
            }

            public bool AllowAutoImport
            {
                get { return (bool)this[this.tableFiImportFilters.AllowAutoImportColumn]; }
                set { this[this.tableFiImportFilters.AllowAutoImportColumn] = value; }
            }

            public global::System.DateTime ActualRead
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableFiImportFilters.ActualReadColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActualRead' in table 'FiImportFilters' is DBNull.", e);
                    }
                }
                set { this[this.tableFiImportFilters.ActualReadColumn] = value; }
            }

            public string Separator
            {
                get { return (string)this[this.tableFiImportFilters.SeparatorColumn]; }
                set { this[this.tableFiImportFilters.SeparatorColumn] = value; }
            }

            public string Quotes
            {
                get { return (string)this[this.tableFiImportFilters.QuotesColumn]; }
                set { this[this.tableFiImportFilters.QuotesColumn] = value; }
            }

            public string DecimalSeparator
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFiImportFilters.DecimalSeparatorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DecimalSeparator' in table 'FiImportFilters' is DBNull.", e);
                    }
                }
                set { this[this.tableFiImportFilters.DecimalSeparatorColumn] = value; }
            }

            public bool UseColumnNames
            {
                get { return (bool)this[this.tableFiImportFilters.UseColumnNamesColumn]; }
                set { this[this.tableFiImportFilters.UseColumnNamesColumn] = value; }
            }

            public string ColumnsList
            {
                get { return (string)this[this.tableFiImportFilters.ColumnsListColumn]; }
                set { this[this.tableFiImportFilters.ColumnsListColumn] = value; }
            }

            public int CodePage
            {
                get { return (int)this[this.tableFiImportFilters.CodePageColumn]; }
                set { this[this.tableFiImportFilters.CodePageColumn] = value; }
            }

            public string Precompiler
            {
                get { return (string)this[this.tableFiImportFilters.PrecompilerColumn]; }
                set { this[this.tableFiImportFilters.PrecompilerColumn] = value; }
            }

            public string FileFilter
            {
                get { return (string)this[this.tableFiImportFilters.FileFilterColumn]; }
                set { this[this.tableFiImportFilters.FileFilterColumn] = value; }
            }

            public bool IdCaseSensitive
            {
                get { return (bool)this[this.tableFiImportFilters.IdCaseSensitiveColumn]; }
                set { this[this.tableFiImportFilters.IdCaseSensitiveColumn] = value; }
            }

            public string MekmIdField
            {
                get { return (string)this[this.tableFiImportFilters.MekmIdFieldColumn]; }
                set { this[this.tableFiImportFilters.MekmIdFieldColumn] = value; }
            }

            public string ImportIdField
            {
                get { return (string)this[this.tableFiImportFilters.ImportIdFieldColumn]; }
                set { this[this.tableFiImportFilters.ImportIdFieldColumn] = value; }
            }

            public bool UnknownIdUseFixedScope
            {
                get { return (bool)this[this.tableFiImportFilters.UnknownIdUseFixedScopeColumn]; }
                set { this[this.tableFiImportFilters.UnknownIdUseFixedScopeColumn] = value; }
            }

            public global::System.Guid UnknownIdFixedScope
            {
                get { return (global::System.Guid)this[this.tableFiImportFilters.UnknownIdFixedScopeColumn]; }
                set { this[this.tableFiImportFilters.UnknownIdFixedScopeColumn] = value; }
            }

            public string UnknownIdImportField
            {
                get { return (string)this[this.tableFiImportFilters.UnknownIdImportFieldColumn]; }
                set { this[this.tableFiImportFilters.UnknownIdImportFieldColumn] = value; }
            }

            public int InvoiceDateFormat
            {
                get { return (int)this[this.tableFiImportFilters.InvoiceDateFormatColumn]; }
                set { this[this.tableFiImportFilters.InvoiceDateFormatColumn] = value; }
            }

            public string ImportInvoiceNameField
            {
                get { return (string)this[this.tableFiImportFilters.ImportInvoiceNameFieldColumn]; }
                set { this[this.tableFiImportFilters.ImportInvoiceNameFieldColumn] = value; }
            }

            public string FixedInvoiceName
            {
                get { return (string)this[this.tableFiImportFilters.FixedInvoiceNameColumn]; }
                set { this[this.tableFiImportFilters.FixedInvoiceNameColumn] = value; }
            }

            public string ImportInvoiceNrField
            {
                get { return (string)this[this.tableFiImportFilters.ImportInvoiceNrFieldColumn]; }
                set { this[this.tableFiImportFilters.ImportInvoiceNrFieldColumn] = value; }
            }

            public string ImportInvoiceDateField
            {
                get { return (string)this[this.tableFiImportFilters.ImportInvoiceDateFieldColumn]; }
                set { this[this.tableFiImportFilters.ImportInvoiceDateFieldColumn] = value; }
            }

            public string ImportAmountFiled
            {
                get { return (string)this[this.tableFiImportFilters.ImportAmountFiledColumn]; }
                set { this[this.tableFiImportFilters.ImportAmountFiledColumn] = value; }
            }

            public string ImportFactorField
            {
                get { return (string)this[this.tableFiImportFilters.ImportFactorFieldColumn]; }
                set { this[this.tableFiImportFilters.ImportFactorFieldColumn] = value; }
            }

            public int FixedFactor
            {
                get { return (int)this[this.tableFiImportFilters.FixedFactorColumn]; }
                set { this[this.tableFiImportFilters.FixedFactorColumn] = value; }
            }

            public string ImportSupplyAmountField
            {
                get { return (string)this[this.tableFiImportFilters.ImportSupplyAmountFieldColumn]; }
                set { this[this.tableFiImportFilters.ImportSupplyAmountFieldColumn] = value; }
            }

            public string ImportSupplyTypeField
            {
                get { return (string)this[this.tableFiImportFilters.ImportSupplyTypeFieldColumn]; }
                set { this[this.tableFiImportFilters.ImportSupplyTypeFieldColumn] = value; }
            }

            public int FixedSupplyType
            {
                get { return (int)this[this.tableFiImportFilters.FixedSupplyTypeColumn]; }
                set { this[this.tableFiImportFilters.FixedSupplyTypeColumn] = value; }
            }

            public string SupplyMapping
            {
                get { return (string)this[this.tableFiImportFilters.SupplyMappingColumn]; }
                set { this[this.tableFiImportFilters.SupplyMappingColumn] = value; }
            }

            public string ImportCostTypeField
            {
                get { return (string)this[this.tableFiImportFilters.ImportCostTypeFieldColumn]; }
                set { this[this.tableFiImportFilters.ImportCostTypeFieldColumn] = value; }
            }

            public int FixedCostType
            {
                get { return (int)this[this.tableFiImportFilters.FixedCostTypeColumn]; }
                set { this[this.tableFiImportFilters.FixedCostTypeColumn] = value; }
            }

            public string CostTypeMapping
            {
                get { return (string)this[this.tableFiImportFilters.CostTypeMappingColumn]; }
                set { this[this.tableFiImportFilters.CostTypeMappingColumn] = value; }
            }

            public string ImportDescriptionField
            {
                get { return (string)this[this.tableFiImportFilters.ImportDescriptionFieldColumn]; }
                set { this[this.tableFiImportFilters.ImportDescriptionFieldColumn] = value; }
            }

            public string FixedDescription
            {
                get { return (string)this[this.tableFiImportFilters.FixedDescriptionColumn]; }
                set { this[this.tableFiImportFilters.FixedDescriptionColumn] = value; }
            }

            public string ImportCompanyField
            {
                get { return (string)this[this.tableFiImportFilters.ImportCompanyFieldColumn]; }
                set { this[this.tableFiImportFilters.ImportCompanyFieldColumn] = value; }
            }

            public string FixedCompany
            {
                get { return (string)this[this.tableFiImportFilters.FixedCompanyColumn]; }
                set { this[this.tableFiImportFilters.FixedCompanyColumn] = value; }
            }

            public string ImportPersonNameField
            {
                get { return (string)this[this.tableFiImportFilters.ImportPersonNameFieldColumn]; }
                set { this[this.tableFiImportFilters.ImportPersonNameFieldColumn] = value; }
            }

            public string FixedPersonName
            {
                get { return (string)this[this.tableFiImportFilters.FixedPersonNameColumn]; }
                set { this[this.tableFiImportFilters.FixedPersonNameColumn] = value; }
            }

            public string ImportDoNotInvoiceField
            {
                get { return (string)this[this.tableFiImportFilters.ImportDoNotInvoiceFieldColumn]; }
                set { this[this.tableFiImportFilters.ImportDoNotInvoiceFieldColumn] = value; }
            }

            public bool FixedDoNotInvoice
            {
                get { return (bool)this[this.tableFiImportFilters.FixedDoNotInvoiceColumn]; }
                set { this[this.tableFiImportFilters.FixedDoNotInvoiceColumn] = value; }
            }

            public string DoNotInvoiceMapping
            {
                get { return (string)this[this.tableFiImportFilters.DoNotInvoiceMappingColumn]; }
                set { this[this.tableFiImportFilters.DoNotInvoiceMappingColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableFiImportFilters.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'FiImportFilters' is DBNull.", e);
                    }
                }
                set { this[this.tableFiImportFilters.TimestampColumn] = value; }
            }

            public bool IsActualReadNull()
            {
                return this.IsNull(this.tableFiImportFilters.ActualReadColumn);
            }

            public void SetActualReadNull()
            {
                this[this.tableFiImportFilters.ActualReadColumn] = global::System.Convert.DBNull;
            }

            public bool IsDecimalSeparatorNull()
            {
                return this.IsNull(this.tableFiImportFilters.DecimalSeparatorColumn);
            }

            public void SetDecimalSeparatorNull()
            {
                this[this.tableFiImportFilters.DecimalSeparatorColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableFiImportFilters.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableFiImportFilters.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table FiCostTypes.</summary>
        public partial class FiCostTypesDataTable : global::System.Data.TypedTableBase<FiCostTypesRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnTimestamp;

            public FiCostTypesDataTable()
            {
                this.TableName = "FiCostTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TypeColumn => this.columnType;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public FiCostTypesRow this[int index] => (FiCostTypesRow)this.Rows[index];

            public event FiCostTypesRowChangeEventHandler FiCostTypesRowChanging;

            public event FiCostTypesRowChangeEventHandler FiCostTypesRowChanged;

            public event FiCostTypesRowChangeEventHandler FiCostTypesRowDeleting;

            public event FiCostTypesRowChangeEventHandler FiCostTypesRowDeleted;

            public void AddFiCostTypesRow(FiCostTypesRow row)
            {
                this.Rows.Add(row);
            }

            public FiCostTypesRow AddFiCostTypesRow(int ID, string Name, byte Type, byte[] Timestamp)
            {
                FiCostTypesRow row = (FiCostTypesRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Type, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public FiCostTypesRow FindByID(int ID)
            {
                return (FiCostTypesRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                FiCostTypesDataTable cln = (FiCostTypesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new FiCostTypesDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
            }

            public FiCostTypesRow NewFiCostTypesRow()
            {
                return (FiCostTypesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new FiCostTypesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(FiCostTypesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.FiCostTypesRowChanged?.Invoke(this, new FiCostTypesRowChangeEvent((FiCostTypesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.FiCostTypesRowChanging?.Invoke(this, new FiCostTypesRowChangeEvent((FiCostTypesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.FiCostTypesRowDeleted?.Invoke(this, new FiCostTypesRowChangeEvent((FiCostTypesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.FiCostTypesRowDeleting?.Invoke(this, new FiCostTypesRowChangeEvent((FiCostTypesRow)e.Row, e.Action));
            }

            public void RemoveFiCostTypesRow(FiCostTypesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void FiCostTypesRowChangeEventHandler(object sender, FiCostTypesRowChangeEvent e);

        public class FiCostTypesRowChangeEvent : global::System.EventArgs
        {
            public FiCostTypesRowChangeEvent(FiCostTypesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public FiCostTypesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of FiCostTypes.</summary>
        public partial class FiCostTypesRow : global::System.Data.DataRow
        {
            private FiCostTypesDataTable tableFiCostTypes;

            internal FiCostTypesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableFiCostTypes = (FiCostTypesDataTable)this.Table;
            }

            public int ID
            {
                get { return (int)this[this.tableFiCostTypes.IDColumn]; }
                set { this[this.tableFiCostTypes.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableFiCostTypes.NameColumn]; }
                set { this[this.tableFiCostTypes.NameColumn] = value; }
            }

            public byte Type
            {
                get { return (byte)this[this.tableFiCostTypes.TypeColumn]; }
                set { this[this.tableFiCostTypes.TypeColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableFiCostTypes.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'FiCostTypes' is DBNull.", e);
                    }
                }
                set { this[this.tableFiCostTypes.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableFiCostTypes.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableFiCostTypes.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DsysServicePartner.</summary>
        public partial class DsysServicePartnerDataTable : global::System.Data.TypedTableBase<DsysServicePartnerRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnPhone;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnkey1;
            private global::System.Data.DataColumn columnkey2;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnDeletedDate;
            private global::System.Data.DataColumn columnTimestamp;

            public DsysServicePartnerDataTable()
            {
                this.TableName = "DsysServicePartner";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn EmailColumn => this.columnEmail;

            public global::System.Data.DataColumn AddressColumn => this.columnAddress;

            public global::System.Data.DataColumn PhoneColumn => this.columnPhone;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn key1Column => this.columnkey1;

            public global::System.Data.DataColumn key2Column => this.columnkey2;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn DeletedDateColumn => this.columnDeletedDate;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysServicePartnerRow this[int index] => (DsysServicePartnerRow)this.Rows[index];

            public event DsysServicePartnerRowChangeEventHandler DsysServicePartnerRowChanging;

            public event DsysServicePartnerRowChangeEventHandler DsysServicePartnerRowChanged;

            public event DsysServicePartnerRowChangeEventHandler DsysServicePartnerRowDeleting;

            public event DsysServicePartnerRowChangeEventHandler DsysServicePartnerRowDeleted;

            public void AddDsysServicePartnerRow(DsysServicePartnerRow row)
            {
                this.Rows.Add(row);
            }

            public DsysServicePartnerRow AddDsysServicePartnerRow(global::System.Guid ID, global::System.Guid Icon, string Name, string Email, string Address, string Phone, string Description, byte[] key1, byte[] key2, bool Deleted, global::System.DateTime DeletedDate, byte[] Timestamp)
            {
                DsysServicePartnerRow row = (DsysServicePartnerRow)this.NewRow();
                row.ItemArray = new object[] { ID, Icon, Name, Email, Address, Phone, Description, key1, key2, Deleted, DeletedDate, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DsysServicePartnerRow FindByID(global::System.Guid ID)
            {
                return (DsysServicePartnerRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysServicePartnerDataTable cln = (DsysServicePartnerDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysServicePartnerDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnIcon = base.Columns["Icon"];
                this.columnName = base.Columns["Name"];
                this.columnEmail = base.Columns["Email"];
                this.columnAddress = base.Columns["Address"];
                this.columnPhone = base.Columns["Phone"];
                this.columnDescription = base.Columns["Description"];
                this.columnkey1 = base.Columns["key1"];
                this.columnkey2 = base.Columns["key2"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnDeletedDate = base.Columns["DeletedDate"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnkey1 = new global::System.Data.DataColumn("key1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey1);
                this.columnkey2 = new global::System.Data.DataColumn("key2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey2);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnDeletedDate = new global::System.Data.DataColumn("DeletedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeletedDate);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
            }

            public DsysServicePartnerRow NewDsysServicePartnerRow()
            {
                return (DsysServicePartnerRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysServicePartnerRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysServicePartnerRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysServicePartnerRowChanged?.Invoke(this, new DsysServicePartnerRowChangeEvent((DsysServicePartnerRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysServicePartnerRowChanging?.Invoke(this, new DsysServicePartnerRowChangeEvent((DsysServicePartnerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysServicePartnerRowDeleted?.Invoke(this, new DsysServicePartnerRowChangeEvent((DsysServicePartnerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysServicePartnerRowDeleting?.Invoke(this, new DsysServicePartnerRowChangeEvent((DsysServicePartnerRow)e.Row, e.Action));
            }

            public void RemoveDsysServicePartnerRow(DsysServicePartnerRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysServicePartnerRowChangeEventHandler(object sender, DsysServicePartnerRowChangeEvent e);

        public class DsysServicePartnerRowChangeEvent : global::System.EventArgs
        {
            public DsysServicePartnerRowChangeEvent(DsysServicePartnerRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysServicePartnerRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysServicePartner.</summary>
        public partial class DsysServicePartnerRow : global::System.Data.DataRow
        {
            private DsysServicePartnerDataTable tableDsysServicePartner;

            internal DsysServicePartnerRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysServicePartner = (DsysServicePartnerDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDsysServicePartner.IDColumn]; }
                set { this[this.tableDsysServicePartner.IDColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableDsysServicePartner.IconColumn]; }
                set { this[this.tableDsysServicePartner.IconColumn] = value; }
            }

            public string Name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysServicePartner.NameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'DsysServicePartner' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysServicePartner.NameColumn] = value; }
            }

            public string Email
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysServicePartner.EmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Email' in table 'DsysServicePartner' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysServicePartner.EmailColumn] = value; }
            }

            public string Address
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysServicePartner.AddressColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Address' in table 'DsysServicePartner' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysServicePartner.AddressColumn] = value; }
            }

            public string Phone
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysServicePartner.PhoneColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Phone' in table 'DsysServicePartner' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysServicePartner.PhoneColumn] = value; }
            }

            public string Description
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysServicePartner.DescriptionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'DsysServicePartner' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysServicePartner.DescriptionColumn] = value; }
            }

            public byte[] key1
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsysServicePartner.key1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key1' in table 'DsysServicePartner' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysServicePartner.key1Column] = value; }
            }

            public byte[] key2
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsysServicePartner.key2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key2' in table 'DsysServicePartner' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysServicePartner.key2Column] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDsysServicePartner.DeletedColumn]; }
                set { this[this.tableDsysServicePartner.DeletedColumn] = value; }
            }

            public global::System.DateTime DeletedDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDsysServicePartner.DeletedDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeletedDate' in table 'DsysServicePartner' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysServicePartner.DeletedDateColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsysServicePartner.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DsysServicePartner' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysServicePartner.TimestampColumn] = value; }
            }

            public bool IsNameNull()
            {
                return this.IsNull(this.tableDsysServicePartner.NameColumn);
            }

            public void SetNameNull()
            {
                this[this.tableDsysServicePartner.NameColumn] = global::System.Convert.DBNull;
            }

            public bool IsEmailNull()
            {
                return this.IsNull(this.tableDsysServicePartner.EmailColumn);
            }

            public void SetEmailNull()
            {
                this[this.tableDsysServicePartner.EmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsAddressNull()
            {
                return this.IsNull(this.tableDsysServicePartner.AddressColumn);
            }

            public void SetAddressNull()
            {
                this[this.tableDsysServicePartner.AddressColumn] = global::System.Convert.DBNull;
            }

            public bool IsPhoneNull()
            {
                return this.IsNull(this.tableDsysServicePartner.PhoneColumn);
            }

            public void SetPhoneNull()
            {
                this[this.tableDsysServicePartner.PhoneColumn] = global::System.Convert.DBNull;
            }

            public bool IsDescriptionNull()
            {
                return this.IsNull(this.tableDsysServicePartner.DescriptionColumn);
            }

            public void SetDescriptionNull()
            {
                this[this.tableDsysServicePartner.DescriptionColumn] = global::System.Convert.DBNull;
            }

            public bool Iskey1Null()
            {
                return this.IsNull(this.tableDsysServicePartner.key1Column);
            }

            public void Setkey1Null()
            {
                this[this.tableDsysServicePartner.key1Column] = global::System.Convert.DBNull;
            }

            public bool Iskey2Null()
            {
                return this.IsNull(this.tableDsysServicePartner.key2Column);
            }

            public void Setkey2Null()
            {
                this[this.tableDsysServicePartner.key2Column] = global::System.Convert.DBNull;
            }

            public bool IsDeletedDateNull()
            {
                return this.IsNull(this.tableDsysServicePartner.DeletedDateColumn);
            }

            public void SetDeletedDateNull()
            {
                this[this.tableDsysServicePartner.DeletedDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDsysServicePartner.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDsysServicePartner.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DsysDepartureControlText.</summary>
        public partial class DsysDepartureControlTextDataTable : global::System.Data.TypedTableBase<DsysDepartureControlTextRow>
        {
            private global::System.Data.DataColumn columnTextNr;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnVital;
            private global::System.Data.DataColumn columnText1;
            private global::System.Data.DataColumn columnText2;
            private global::System.Data.DataColumn columnText3;
            private global::System.Data.DataColumn columnText4;
            private global::System.Data.DataColumn columnPositiv1;
            private global::System.Data.DataColumn columnPositiv2;
            private global::System.Data.DataColumn columnPositiv3;
            private global::System.Data.DataColumn columnPositiv4;
            private global::System.Data.DataColumn columnNegativ1;
            private global::System.Data.DataColumn columnNegativ2;
            private global::System.Data.DataColumn columnNegativ3;
            private global::System.Data.DataColumn columnNegativ4;
            private global::System.Data.DataColumn columnFormattedText1;
            private global::System.Data.DataColumn columnFormattedText2;
            private global::System.Data.DataColumn columnFormattedText3;
            private global::System.Data.DataColumn columnFormattedText4;
            private global::System.Data.DataColumn columnFormattedPositiv1;
            private global::System.Data.DataColumn columnFormattedPositiv2;
            private global::System.Data.DataColumn columnFormattedPositiv3;
            private global::System.Data.DataColumn columnFormattedPositiv4;
            private global::System.Data.DataColumn columnFormattedNegativ1;
            private global::System.Data.DataColumn columnFormattedNegativ2;
            private global::System.Data.DataColumn columnFormattedNegativ3;
            private global::System.Data.DataColumn columnFormattedNegativ4;
            private global::System.Data.DataColumn columnButtonOrder;
            private global::System.Data.DataColumn columnTimestamp;

            public DsysDepartureControlTextDataTable()
            {
                this.TableName = "DsysDepartureControlText";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn TextNrColumn => this.columnTextNr;

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn VitalColumn => this.columnVital;

            public global::System.Data.DataColumn Text1Column => this.columnText1;

            public global::System.Data.DataColumn Text2Column => this.columnText2;

            public global::System.Data.DataColumn Text3Column => this.columnText3;

            public global::System.Data.DataColumn Text4Column => this.columnText4;

            public global::System.Data.DataColumn Positiv1Column => this.columnPositiv1;

            public global::System.Data.DataColumn Positiv2Column => this.columnPositiv2;

            public global::System.Data.DataColumn Positiv3Column => this.columnPositiv3;

            public global::System.Data.DataColumn Positiv4Column => this.columnPositiv4;

            public global::System.Data.DataColumn Negativ1Column => this.columnNegativ1;

            public global::System.Data.DataColumn Negativ2Column => this.columnNegativ2;

            public global::System.Data.DataColumn Negativ3Column => this.columnNegativ3;

            public global::System.Data.DataColumn Negativ4Column => this.columnNegativ4;

            public global::System.Data.DataColumn FormattedText1Column => this.columnFormattedText1;

            public global::System.Data.DataColumn FormattedText2Column => this.columnFormattedText2;

            public global::System.Data.DataColumn FormattedText3Column => this.columnFormattedText3;

            public global::System.Data.DataColumn FormattedText4Column => this.columnFormattedText4;

            public global::System.Data.DataColumn FormattedPositiv1Column => this.columnFormattedPositiv1;

            public global::System.Data.DataColumn FormattedPositiv2Column => this.columnFormattedPositiv2;

            public global::System.Data.DataColumn FormattedPositiv3Column => this.columnFormattedPositiv3;

            public global::System.Data.DataColumn FormattedPositiv4Column => this.columnFormattedPositiv4;

            public global::System.Data.DataColumn FormattedNegativ1Column => this.columnFormattedNegativ1;

            public global::System.Data.DataColumn FormattedNegativ2Column => this.columnFormattedNegativ2;

            public global::System.Data.DataColumn FormattedNegativ3Column => this.columnFormattedNegativ3;

            public global::System.Data.DataColumn FormattedNegativ4Column => this.columnFormattedNegativ4;

            public global::System.Data.DataColumn ButtonOrderColumn => this.columnButtonOrder;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysDepartureControlTextRow this[int index] => (DsysDepartureControlTextRow)this.Rows[index];

            public event DsysDepartureControlTextRowChangeEventHandler DsysDepartureControlTextRowChanging;

            public event DsysDepartureControlTextRowChangeEventHandler DsysDepartureControlTextRowChanged;

            public event DsysDepartureControlTextRowChangeEventHandler DsysDepartureControlTextRowDeleting;

            public event DsysDepartureControlTextRowChangeEventHandler DsysDepartureControlTextRowDeleted;

            public void AddDsysDepartureControlTextRow(DsysDepartureControlTextRow row)
            {
                this.Rows.Add(row);
            }

            public DsysDepartureControlTextRow AddDsysDepartureControlTextRow(global::System.Guid ID, string Name, bool Deleted, bool Vital, string Text1, string Text2, string Text3, string Text4, string Positiv1, string Positiv2, string Positiv3, string Positiv4, string Negativ1, string Negativ2, string Negativ3, string Negativ4, string FormattedText1, string FormattedText2, string FormattedText3, string FormattedText4, string FormattedPositiv1, string FormattedPositiv2, string FormattedPositiv3, string FormattedPositiv4, string FormattedNegativ1, string FormattedNegativ2, string FormattedNegativ3, string FormattedNegativ4, byte ButtonOrder, byte[] Timestamp)
            {
                DsysDepartureControlTextRow row = (DsysDepartureControlTextRow)this.NewRow();
                row.ItemArray = new object[] { null, ID, Name, Deleted, Vital, Text1, Text2, Text3, Text4, Positiv1, Positiv2, Positiv3, Positiv4, Negativ1, Negativ2, Negativ3, Negativ4, FormattedText1, FormattedText2, FormattedText3, FormattedText4, FormattedPositiv1, FormattedPositiv2, FormattedPositiv3, FormattedPositiv4, FormattedNegativ1, FormattedNegativ2, FormattedNegativ3, FormattedNegativ4, ButtonOrder, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DsysDepartureControlTextRow FindByID(global::System.Guid ID)
            {
                return (DsysDepartureControlTextRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysDepartureControlTextDataTable cln = (DsysDepartureControlTextDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysDepartureControlTextDataTable();
            }

            internal void InitVars()
            {
                this.columnTextNr = base.Columns["TextNr"];
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnVital = base.Columns["Vital"];
                this.columnText1 = base.Columns["Text1"];
                this.columnText2 = base.Columns["Text2"];
                this.columnText3 = base.Columns["Text3"];
                this.columnText4 = base.Columns["Text4"];
                this.columnPositiv1 = base.Columns["Positiv1"];
                this.columnPositiv2 = base.Columns["Positiv2"];
                this.columnPositiv3 = base.Columns["Positiv3"];
                this.columnPositiv4 = base.Columns["Positiv4"];
                this.columnNegativ1 = base.Columns["Negativ1"];
                this.columnNegativ2 = base.Columns["Negativ2"];
                this.columnNegativ3 = base.Columns["Negativ3"];
                this.columnNegativ4 = base.Columns["Negativ4"];
                this.columnFormattedText1 = base.Columns["FormattedText1"];
                this.columnFormattedText2 = base.Columns["FormattedText2"];
                this.columnFormattedText3 = base.Columns["FormattedText3"];
                this.columnFormattedText4 = base.Columns["FormattedText4"];
                this.columnFormattedPositiv1 = base.Columns["FormattedPositiv1"];
                this.columnFormattedPositiv2 = base.Columns["FormattedPositiv2"];
                this.columnFormattedPositiv3 = base.Columns["FormattedPositiv3"];
                this.columnFormattedPositiv4 = base.Columns["FormattedPositiv4"];
                this.columnFormattedNegativ1 = base.Columns["FormattedNegativ1"];
                this.columnFormattedNegativ2 = base.Columns["FormattedNegativ2"];
                this.columnFormattedNegativ3 = base.Columns["FormattedNegativ3"];
                this.columnFormattedNegativ4 = base.Columns["FormattedNegativ4"];
                this.columnButtonOrder = base.Columns["ButtonOrder"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnTextNr = new global::System.Data.DataColumn("TextNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextNr);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnVital = new global::System.Data.DataColumn("Vital", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVital);
                this.columnText1 = new global::System.Data.DataColumn("Text1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText1);
                this.columnText2 = new global::System.Data.DataColumn("Text2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText2);
                this.columnText3 = new global::System.Data.DataColumn("Text3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText3);
                this.columnText4 = new global::System.Data.DataColumn("Text4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText4);
                this.columnPositiv1 = new global::System.Data.DataColumn("Positiv1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositiv1);
                this.columnPositiv2 = new global::System.Data.DataColumn("Positiv2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositiv2);
                this.columnPositiv3 = new global::System.Data.DataColumn("Positiv3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositiv3);
                this.columnPositiv4 = new global::System.Data.DataColumn("Positiv4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositiv4);
                this.columnNegativ1 = new global::System.Data.DataColumn("Negativ1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNegativ1);
                this.columnNegativ2 = new global::System.Data.DataColumn("Negativ2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNegativ2);
                this.columnNegativ3 = new global::System.Data.DataColumn("Negativ3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNegativ3);
                this.columnNegativ4 = new global::System.Data.DataColumn("Negativ4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNegativ4);
                this.columnFormattedText1 = new global::System.Data.DataColumn("FormattedText1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormattedText1);
                this.columnFormattedText2 = new global::System.Data.DataColumn("FormattedText2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormattedText2);
                this.columnFormattedText3 = new global::System.Data.DataColumn("FormattedText3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormattedText3);
                this.columnFormattedText4 = new global::System.Data.DataColumn("FormattedText4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormattedText4);
                this.columnFormattedPositiv1 = new global::System.Data.DataColumn("FormattedPositiv1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormattedPositiv1);
                this.columnFormattedPositiv2 = new global::System.Data.DataColumn("FormattedPositiv2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormattedPositiv2);
                this.columnFormattedPositiv3 = new global::System.Data.DataColumn("FormattedPositiv3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormattedPositiv3);
                this.columnFormattedPositiv4 = new global::System.Data.DataColumn("FormattedPositiv4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormattedPositiv4);
                this.columnFormattedNegativ1 = new global::System.Data.DataColumn("FormattedNegativ1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormattedNegativ1);
                this.columnFormattedNegativ2 = new global::System.Data.DataColumn("FormattedNegativ2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormattedNegativ2);
                this.columnFormattedNegativ3 = new global::System.Data.DataColumn("FormattedNegativ3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormattedNegativ3);
                this.columnFormattedNegativ4 = new global::System.Data.DataColumn("FormattedNegativ4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormattedNegativ4);
                this.columnButtonOrder = new global::System.Data.DataColumn("ButtonOrder", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnButtonOrder);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnTextNr.AllowDBNull = false;
                this.columnTextNr.AutoIncrement = true;
                this.columnTextNr.AutoIncrementSeed = -1;
                this.columnTextNr.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnVital.AllowDBNull = false;
                this.columnText1.AllowDBNull = false;
                this.columnPositiv1.AllowDBNull = false;
                this.columnNegativ1.AllowDBNull = false;
                this.columnButtonOrder.AllowDBNull = false;
            }

            public DsysDepartureControlTextRow NewDsysDepartureControlTextRow()
            {
                return (DsysDepartureControlTextRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysDepartureControlTextRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysDepartureControlTextRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysDepartureControlTextRowChanged?.Invoke(this, new DsysDepartureControlTextRowChangeEvent((DsysDepartureControlTextRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysDepartureControlTextRowChanging?.Invoke(this, new DsysDepartureControlTextRowChangeEvent((DsysDepartureControlTextRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysDepartureControlTextRowDeleted?.Invoke(this, new DsysDepartureControlTextRowChangeEvent((DsysDepartureControlTextRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysDepartureControlTextRowDeleting?.Invoke(this, new DsysDepartureControlTextRowChangeEvent((DsysDepartureControlTextRow)e.Row, e.Action));
            }

            public void RemoveDsysDepartureControlTextRow(DsysDepartureControlTextRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysDepartureControlTextRowChangeEventHandler(object sender, DsysDepartureControlTextRowChangeEvent e);

        public class DsysDepartureControlTextRowChangeEvent : global::System.EventArgs
        {
            public DsysDepartureControlTextRowChangeEvent(DsysDepartureControlTextRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysDepartureControlTextRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysDepartureControlText.</summary>
        public partial class DsysDepartureControlTextRow : global::System.Data.DataRow
        {
            private DsysDepartureControlTextDataTable tableDsysDepartureControlText;

            internal DsysDepartureControlTextRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysDepartureControlText = (DsysDepartureControlTextDataTable)this.Table;
            }

            public int TextNr
            {
                get { return (int)this[this.tableDsysDepartureControlText.TextNrColumn]; }
                set { this[this.tableDsysDepartureControlText.TextNrColumn] = value; }
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDsysDepartureControlText.IDColumn]; }
                set { this[this.tableDsysDepartureControlText.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDsysDepartureControlText.NameColumn]; }
                set { this[this.tableDsysDepartureControlText.NameColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDsysDepartureControlText.DeletedColumn]; }
                set { this[this.tableDsysDepartureControlText.DeletedColumn] = value; }
            }

            public bool Vital
            {
                get { return (bool)this[this.tableDsysDepartureControlText.VitalColumn]; }
                set { this[this.tableDsysDepartureControlText.VitalColumn] = value; }
            }

            public string Text1
            {
                get { return (string)this[this.tableDsysDepartureControlText.Text1Column]; }
                set { this[this.tableDsysDepartureControlText.Text1Column] = value; }
            }

            public string Text2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.Text2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Text2' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.Text2Column] = value; }
            }

            public string Text3
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.Text3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Text3' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.Text3Column] = value; }
            }

            public string Text4
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.Text4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Text4' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.Text4Column] = value; }
            }

            public string Positiv1
            {
                get { return (string)this[this.tableDsysDepartureControlText.Positiv1Column]; }
                set { this[this.tableDsysDepartureControlText.Positiv1Column] = value; }
            }

            public string Positiv2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.Positiv2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Positiv2' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.Positiv2Column] = value; }
            }

            public string Positiv3
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.Positiv3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Positiv3' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.Positiv3Column] = value; }
            }

            public string Positiv4
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.Positiv4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Positiv4' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.Positiv4Column] = value; }
            }

            public string Negativ1
            {
                get { return (string)this[this.tableDsysDepartureControlText.Negativ1Column]; }
                set { this[this.tableDsysDepartureControlText.Negativ1Column] = value; }
            }

            public string Negativ2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.Negativ2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Negativ2' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.Negativ2Column] = value; }
            }

            public string Negativ3
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.Negativ3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Negativ3' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.Negativ3Column] = value; }
            }

            public string Negativ4
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.Negativ4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Negativ4' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.Negativ4Column] = value; }
            }

            public string FormattedText1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.FormattedText1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FormattedText1' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.FormattedText1Column] = value; }
            }

            public string FormattedText2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.FormattedText2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FormattedText2' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.FormattedText2Column] = value; }
            }

            public string FormattedText3
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.FormattedText3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FormattedText3' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.FormattedText3Column] = value; }
            }

            public string FormattedText4
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.FormattedText4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FormattedText4' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.FormattedText4Column] = value; }
            }

            public string FormattedPositiv1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.FormattedPositiv1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FormattedPositiv1' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.FormattedPositiv1Column] = value; }
            }

            public string FormattedPositiv2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.FormattedPositiv2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FormattedPositiv2' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.FormattedPositiv2Column] = value; }
            }

            public string FormattedPositiv3
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.FormattedPositiv3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FormattedPositiv3' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.FormattedPositiv3Column] = value; }
            }

            public string FormattedPositiv4
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.FormattedPositiv4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FormattedPositiv4' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.FormattedPositiv4Column] = value; }
            }

            public string FormattedNegativ1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.FormattedNegativ1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FormattedNegativ1' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.FormattedNegativ1Column] = value; }
            }

            public string FormattedNegativ2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.FormattedNegativ2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FormattedNegativ2' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.FormattedNegativ2Column] = value; }
            }

            public string FormattedNegativ3
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.FormattedNegativ3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FormattedNegativ3' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.FormattedNegativ3Column] = value; }
            }

            public string FormattedNegativ4
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysDepartureControlText.FormattedNegativ4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FormattedNegativ4' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.FormattedNegativ4Column] = value; }
            }

            public byte ButtonOrder
            {
                get { return (byte)this[this.tableDsysDepartureControlText.ButtonOrderColumn]; }
                set { this[this.tableDsysDepartureControlText.ButtonOrderColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsysDepartureControlText.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DsysDepartureControlText' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlText.TimestampColumn] = value; }
            }

            public bool IsText2Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.Text2Column);
            }

            public void SetText2Null()
            {
                this[this.tableDsysDepartureControlText.Text2Column] = global::System.Convert.DBNull;
            }

            public bool IsText3Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.Text3Column);
            }

            public void SetText3Null()
            {
                this[this.tableDsysDepartureControlText.Text3Column] = global::System.Convert.DBNull;
            }

            public bool IsText4Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.Text4Column);
            }

            public void SetText4Null()
            {
                this[this.tableDsysDepartureControlText.Text4Column] = global::System.Convert.DBNull;
            }

            public bool IsPositiv2Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.Positiv2Column);
            }

            public void SetPositiv2Null()
            {
                this[this.tableDsysDepartureControlText.Positiv2Column] = global::System.Convert.DBNull;
            }

            public bool IsPositiv3Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.Positiv3Column);
            }

            public void SetPositiv3Null()
            {
                this[this.tableDsysDepartureControlText.Positiv3Column] = global::System.Convert.DBNull;
            }

            public bool IsPositiv4Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.Positiv4Column);
            }

            public void SetPositiv4Null()
            {
                this[this.tableDsysDepartureControlText.Positiv4Column] = global::System.Convert.DBNull;
            }

            public bool IsNegativ2Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.Negativ2Column);
            }

            public void SetNegativ2Null()
            {
                this[this.tableDsysDepartureControlText.Negativ2Column] = global::System.Convert.DBNull;
            }

            public bool IsNegativ3Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.Negativ3Column);
            }

            public void SetNegativ3Null()
            {
                this[this.tableDsysDepartureControlText.Negativ3Column] = global::System.Convert.DBNull;
            }

            public bool IsNegativ4Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.Negativ4Column);
            }

            public void SetNegativ4Null()
            {
                this[this.tableDsysDepartureControlText.Negativ4Column] = global::System.Convert.DBNull;
            }

            public bool IsFormattedText1Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.FormattedText1Column);
            }

            public void SetFormattedText1Null()
            {
                this[this.tableDsysDepartureControlText.FormattedText1Column] = global::System.Convert.DBNull;
            }

            public bool IsFormattedText2Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.FormattedText2Column);
            }

            public void SetFormattedText2Null()
            {
                this[this.tableDsysDepartureControlText.FormattedText2Column] = global::System.Convert.DBNull;
            }

            public bool IsFormattedText3Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.FormattedText3Column);
            }

            public void SetFormattedText3Null()
            {
                this[this.tableDsysDepartureControlText.FormattedText3Column] = global::System.Convert.DBNull;
            }

            public bool IsFormattedText4Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.FormattedText4Column);
            }

            public void SetFormattedText4Null()
            {
                this[this.tableDsysDepartureControlText.FormattedText4Column] = global::System.Convert.DBNull;
            }

            public bool IsFormattedPositiv1Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.FormattedPositiv1Column);
            }

            public void SetFormattedPositiv1Null()
            {
                this[this.tableDsysDepartureControlText.FormattedPositiv1Column] = global::System.Convert.DBNull;
            }

            public bool IsFormattedPositiv2Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.FormattedPositiv2Column);
            }

            public void SetFormattedPositiv2Null()
            {
                this[this.tableDsysDepartureControlText.FormattedPositiv2Column] = global::System.Convert.DBNull;
            }

            public bool IsFormattedPositiv3Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.FormattedPositiv3Column);
            }

            public void SetFormattedPositiv3Null()
            {
                this[this.tableDsysDepartureControlText.FormattedPositiv3Column] = global::System.Convert.DBNull;
            }

            public bool IsFormattedPositiv4Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.FormattedPositiv4Column);
            }

            public void SetFormattedPositiv4Null()
            {
                this[this.tableDsysDepartureControlText.FormattedPositiv4Column] = global::System.Convert.DBNull;
            }

            public bool IsFormattedNegativ1Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.FormattedNegativ1Column);
            }

            public void SetFormattedNegativ1Null()
            {
                this[this.tableDsysDepartureControlText.FormattedNegativ1Column] = global::System.Convert.DBNull;
            }

            public bool IsFormattedNegativ2Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.FormattedNegativ2Column);
            }

            public void SetFormattedNegativ2Null()
            {
                this[this.tableDsysDepartureControlText.FormattedNegativ2Column] = global::System.Convert.DBNull;
            }

            public bool IsFormattedNegativ3Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.FormattedNegativ3Column);
            }

            public void SetFormattedNegativ3Null()
            {
                this[this.tableDsysDepartureControlText.FormattedNegativ3Column] = global::System.Convert.DBNull;
            }

            public bool IsFormattedNegativ4Null()
            {
                return this.IsNull(this.tableDsysDepartureControlText.FormattedNegativ4Column);
            }

            public void SetFormattedNegativ4Null()
            {
                this[this.tableDsysDepartureControlText.FormattedNegativ4Column] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDsysDepartureControlText.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDsysDepartureControlText.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DsysDepartureControlTextSettings.</summary>
        public partial class DsysDepartureControlTextSettingsDataTable : global::System.Data.TypedTableBase<DsysDepartureControlTextSettingsRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnLogin;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnTimestamp;

            public DsysDepartureControlTextSettingsDataTable()
            {
                this.TableName = "DsysDepartureControlTextSettings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn LoginColumn => this.columnLogin;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysDepartureControlTextSettingsRow this[int index] => (DsysDepartureControlTextSettingsRow)this.Rows[index];

            public event DsysDepartureControlTextSettingsRowChangeEventHandler DsysDepartureControlTextSettingsRowChanging;

            public event DsysDepartureControlTextSettingsRowChangeEventHandler DsysDepartureControlTextSettingsRowChanged;

            public event DsysDepartureControlTextSettingsRowChangeEventHandler DsysDepartureControlTextSettingsRowDeleting;

            public event DsysDepartureControlTextSettingsRowChangeEventHandler DsysDepartureControlTextSettingsRowDeleted;

            public void AddDsysDepartureControlTextSettingsRow(DsysDepartureControlTextSettingsRow row)
            {
                this.Rows.Add(row);
            }

            public DsysDepartureControlTextSettingsRow AddDsysDepartureControlTextSettingsRow(global::System.Guid ID, bool Login, int LoginTime, byte[] Timestamp)
            {
                DsysDepartureControlTextSettingsRow row = (DsysDepartureControlTextSettingsRow)this.NewRow();
                row.ItemArray = new object[] { ID, Login, LoginTime, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DsysDepartureControlTextSettingsRow FindByID(global::System.Guid ID)
            {
                return (DsysDepartureControlTextSettingsRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysDepartureControlTextSettingsDataTable cln = (DsysDepartureControlTextSettingsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysDepartureControlTextSettingsDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnLogin = base.Columns["Login"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnLogin = new global::System.Data.DataColumn("Login", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogin);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnLogin.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
            }

            public DsysDepartureControlTextSettingsRow NewDsysDepartureControlTextSettingsRow()
            {
                return (DsysDepartureControlTextSettingsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysDepartureControlTextSettingsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysDepartureControlTextSettingsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysDepartureControlTextSettingsRowChanged?.Invoke(this, new DsysDepartureControlTextSettingsRowChangeEvent((DsysDepartureControlTextSettingsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysDepartureControlTextSettingsRowChanging?.Invoke(this, new DsysDepartureControlTextSettingsRowChangeEvent((DsysDepartureControlTextSettingsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysDepartureControlTextSettingsRowDeleted?.Invoke(this, new DsysDepartureControlTextSettingsRowChangeEvent((DsysDepartureControlTextSettingsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysDepartureControlTextSettingsRowDeleting?.Invoke(this, new DsysDepartureControlTextSettingsRowChangeEvent((DsysDepartureControlTextSettingsRow)e.Row, e.Action));
            }

            public void RemoveDsysDepartureControlTextSettingsRow(DsysDepartureControlTextSettingsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysDepartureControlTextSettingsRowChangeEventHandler(object sender, DsysDepartureControlTextSettingsRowChangeEvent e);

        public class DsysDepartureControlTextSettingsRowChangeEvent : global::System.EventArgs
        {
            public DsysDepartureControlTextSettingsRowChangeEvent(DsysDepartureControlTextSettingsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysDepartureControlTextSettingsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysDepartureControlTextSettings.</summary>
        public partial class DsysDepartureControlTextSettingsRow : global::System.Data.DataRow
        {
            private DsysDepartureControlTextSettingsDataTable tableDsysDepartureControlTextSettings;

            internal DsysDepartureControlTextSettingsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysDepartureControlTextSettings = (DsysDepartureControlTextSettingsDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDsysDepartureControlTextSettings.IDColumn]; }
                set { this[this.tableDsysDepartureControlTextSettings.IDColumn] = value; }
            }

            public bool Login
            {
                get { return (bool)this[this.tableDsysDepartureControlTextSettings.LoginColumn]; }
                set { this[this.tableDsysDepartureControlTextSettings.LoginColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableDsysDepartureControlTextSettings.LoginTimeColumn]; }
                set { this[this.tableDsysDepartureControlTextSettings.LoginTimeColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsysDepartureControlTextSettings.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DsysDepartureControlTextSettings' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlTextSettings.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDsysDepartureControlTextSettings.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDsysDepartureControlTextSettings.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DsysDepartureControlList.</summary>
        public partial class DsysDepartureControlListDataTable : global::System.Data.TypedTableBase<DsysDepartureControlListRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnQuestionsPerDepartureControl;
            private global::System.Data.DataColumn columnTextList;
            private global::System.Data.DataColumn columnDM_T10;
            private global::System.Data.DataColumn columnMEK_KonfigByte1;
            private global::System.Data.DataColumn columnDesiredQuestionsPerDepartureControl;
            private global::System.Data.DataColumn columnTimestamp;

            public DsysDepartureControlListDataTable()
            {
                this.TableName = "DsysDepartureControlList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn QuestionsPerDepartureControlColumn => this.columnQuestionsPerDepartureControl;

            public global::System.Data.DataColumn TextListColumn => this.columnTextList;

            public global::System.Data.DataColumn DM_T10Column => this.columnDM_T10;

            public global::System.Data.DataColumn MEK_KonfigByte1Column => this.columnMEK_KonfigByte1;

            public global::System.Data.DataColumn DesiredQuestionsPerDepartureControlColumn => this.columnDesiredQuestionsPerDepartureControl;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysDepartureControlListRow this[int index] => (DsysDepartureControlListRow)this.Rows[index];

            public event DsysDepartureControlListRowChangeEventHandler DsysDepartureControlListRowChanging;

            public event DsysDepartureControlListRowChangeEventHandler DsysDepartureControlListRowChanged;

            public event DsysDepartureControlListRowChangeEventHandler DsysDepartureControlListRowDeleting;

            public event DsysDepartureControlListRowChangeEventHandler DsysDepartureControlListRowDeleted;

            public void AddDsysDepartureControlListRow(DsysDepartureControlListRow row)
            {
                this.Rows.Add(row);
            }

            public DsysDepartureControlListRow AddDsysDepartureControlListRow(global::System.Guid ID, string Name, global::System.Guid Icon, string Description, byte QuestionsPerDepartureControl, string TextList, int DM_T10, byte MEK_KonfigByte1, byte DesiredQuestionsPerDepartureControl, byte[] Timestamp)
            {
                DsysDepartureControlListRow row = (DsysDepartureControlListRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Icon, Description, QuestionsPerDepartureControl, TextList, DM_T10, MEK_KonfigByte1, DesiredQuestionsPerDepartureControl, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DsysDepartureControlListRow FindByID(global::System.Guid ID)
            {
                return (DsysDepartureControlListRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysDepartureControlListDataTable cln = (DsysDepartureControlListDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysDepartureControlListDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnDescription = base.Columns["Description"];
                this.columnQuestionsPerDepartureControl = base.Columns["QuestionsPerDepartureControl"];
                this.columnTextList = base.Columns["TextList"];
                this.columnDM_T10 = base.Columns["DM_T10"];
                this.columnMEK_KonfigByte1 = base.Columns["MEK_KonfigByte1"];
                this.columnDesiredQuestionsPerDepartureControl = base.Columns["DesiredQuestionsPerDepartureControl"];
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
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnQuestionsPerDepartureControl = new global::System.Data.DataColumn("QuestionsPerDepartureControl", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestionsPerDepartureControl);
                this.columnTextList = new global::System.Data.DataColumn("TextList", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextList);
                this.columnDM_T10 = new global::System.Data.DataColumn("DM_T10", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T10);
                this.columnMEK_KonfigByte1 = new global::System.Data.DataColumn("MEK_KonfigByte1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEK_KonfigByte1);
                this.columnDesiredQuestionsPerDepartureControl = new global::System.Data.DataColumn("DesiredQuestionsPerDepartureControl", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesiredQuestionsPerDepartureControl);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnQuestionsPerDepartureControl.AllowDBNull = false;
                this.columnTextList.AllowDBNull = false;
                this.columnDM_T10.AllowDBNull = false;
                this.columnMEK_KonfigByte1.AllowDBNull = false;
                this.columnDesiredQuestionsPerDepartureControl.AllowDBNull = false;
            }

            public DsysDepartureControlListRow NewDsysDepartureControlListRow()
            {
                return (DsysDepartureControlListRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysDepartureControlListRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysDepartureControlListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysDepartureControlListRowChanged?.Invoke(this, new DsysDepartureControlListRowChangeEvent((DsysDepartureControlListRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysDepartureControlListRowChanging?.Invoke(this, new DsysDepartureControlListRowChangeEvent((DsysDepartureControlListRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysDepartureControlListRowDeleted?.Invoke(this, new DsysDepartureControlListRowChangeEvent((DsysDepartureControlListRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysDepartureControlListRowDeleting?.Invoke(this, new DsysDepartureControlListRowChangeEvent((DsysDepartureControlListRow)e.Row, e.Action));
            }

            public void RemoveDsysDepartureControlListRow(DsysDepartureControlListRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysDepartureControlListRowChangeEventHandler(object sender, DsysDepartureControlListRowChangeEvent e);

        public class DsysDepartureControlListRowChangeEvent : global::System.EventArgs
        {
            public DsysDepartureControlListRowChangeEvent(DsysDepartureControlListRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysDepartureControlListRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysDepartureControlList.</summary>
        public partial class DsysDepartureControlListRow : global::System.Data.DataRow
        {
            private DsysDepartureControlListDataTable tableDsysDepartureControlList;

            internal DsysDepartureControlListRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysDepartureControlList = (DsysDepartureControlListDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDsysDepartureControlList.IDColumn]; }
                set { this[this.tableDsysDepartureControlList.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDsysDepartureControlList.NameColumn]; }
                set { this[this.tableDsysDepartureControlList.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableDsysDepartureControlList.IconColumn]; }
                set { this[this.tableDsysDepartureControlList.IconColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableDsysDepartureControlList.DescriptionColumn]; }
                set { this[this.tableDsysDepartureControlList.DescriptionColumn] = value; }
            }

            public byte QuestionsPerDepartureControl
            {
                get { return (byte)this[this.tableDsysDepartureControlList.QuestionsPerDepartureControlColumn]; }
                set { this[this.tableDsysDepartureControlList.QuestionsPerDepartureControlColumn] = value; }
            }

            public string TextList
            {
                get { return (string)this[this.tableDsysDepartureControlList.TextListColumn]; }
                set { this[this.tableDsysDepartureControlList.TextListColumn] = value; }
            }

            public int DM_T10
            {
                get { return (int)this[this.tableDsysDepartureControlList.DM_T10Column]; }
                set { this[this.tableDsysDepartureControlList.DM_T10Column] = value; }
            }

            public byte MEK_KonfigByte1
            {
                get { return (byte)this[this.tableDsysDepartureControlList.MEK_KonfigByte1Column]; }
                set { this[this.tableDsysDepartureControlList.MEK_KonfigByte1Column] = value; }
            }

            public byte DesiredQuestionsPerDepartureControl
            {
                get { return (byte)this[this.tableDsysDepartureControlList.DesiredQuestionsPerDepartureControlColumn]; }
                set { this[this.tableDsysDepartureControlList.DesiredQuestionsPerDepartureControlColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsysDepartureControlList.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DsysDepartureControlList' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysDepartureControlList.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDsysDepartureControlList.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDsysDepartureControlList.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DsysDepartureControlNm.</summary>
        public partial class DsysDepartureControlNmDataTable : global::System.Data.TypedTableBase<DsysDepartureControlNmRow>
        {
            private global::System.Data.DataColumn columnListID;
            private global::System.Data.DataColumn columnTextID;

            public DsysDepartureControlNmDataTable()
            {
                this.TableName = "DsysDepartureControlNm";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ListIDColumn => this.columnListID;

            public global::System.Data.DataColumn TextIDColumn => this.columnTextID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysDepartureControlNmRow this[int index] => (DsysDepartureControlNmRow)this.Rows[index];

            public event DsysDepartureControlNmRowChangeEventHandler DsysDepartureControlNmRowChanging;

            public event DsysDepartureControlNmRowChangeEventHandler DsysDepartureControlNmRowChanged;

            public event DsysDepartureControlNmRowChangeEventHandler DsysDepartureControlNmRowDeleting;

            public event DsysDepartureControlNmRowChangeEventHandler DsysDepartureControlNmRowDeleted;

            public void AddDsysDepartureControlNmRow(DsysDepartureControlNmRow row)
            {
                this.Rows.Add(row);
            }

            public DsysDepartureControlNmRow AddDsysDepartureControlNmRow(global::System.Guid ListID, global::System.Guid TextID)
            {
                DsysDepartureControlNmRow row = (DsysDepartureControlNmRow)this.NewRow();
                row.ItemArray = new object[] { ListID, TextID };
                this.Rows.Add(row);
                return row;
            }

            public DsysDepartureControlNmRow FindByListIDTextID(global::System.Guid ListID, global::System.Guid TextID)
            {
                return (DsysDepartureControlNmRow)this.Rows.Find(new object[] { ListID, TextID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysDepartureControlNmDataTable cln = (DsysDepartureControlNmDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysDepartureControlNmDataTable();
            }

            internal void InitVars()
            {
                this.columnListID = base.Columns["ListID"];
                this.columnTextID = base.Columns["TextID"];
            }

            private void InitClass()
            {
                this.columnListID = new global::System.Data.DataColumn("ListID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListID);
                this.columnTextID = new global::System.Data.DataColumn("TextID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnListID, this.columnTextID }, true));
                this.columnListID.AllowDBNull = false;
                this.columnTextID.AllowDBNull = false;
            }

            public DsysDepartureControlNmRow NewDsysDepartureControlNmRow()
            {
                return (DsysDepartureControlNmRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysDepartureControlNmRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysDepartureControlNmRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysDepartureControlNmRowChanged?.Invoke(this, new DsysDepartureControlNmRowChangeEvent((DsysDepartureControlNmRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysDepartureControlNmRowChanging?.Invoke(this, new DsysDepartureControlNmRowChangeEvent((DsysDepartureControlNmRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysDepartureControlNmRowDeleted?.Invoke(this, new DsysDepartureControlNmRowChangeEvent((DsysDepartureControlNmRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysDepartureControlNmRowDeleting?.Invoke(this, new DsysDepartureControlNmRowChangeEvent((DsysDepartureControlNmRow)e.Row, e.Action));
            }

            public void RemoveDsysDepartureControlNmRow(DsysDepartureControlNmRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysDepartureControlNmRowChangeEventHandler(object sender, DsysDepartureControlNmRowChangeEvent e);

        public class DsysDepartureControlNmRowChangeEvent : global::System.EventArgs
        {
            public DsysDepartureControlNmRowChangeEvent(DsysDepartureControlNmRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysDepartureControlNmRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysDepartureControlNm.</summary>
        public partial class DsysDepartureControlNmRow : global::System.Data.DataRow
        {
            private DsysDepartureControlNmDataTable tableDsysDepartureControlNm;

            internal DsysDepartureControlNmRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysDepartureControlNm = (DsysDepartureControlNmDataTable)this.Table;
            }

            public global::System.Guid ListID
            {
                get { return (global::System.Guid)this[this.tableDsysDepartureControlNm.ListIDColumn]; }
                set { this[this.tableDsysDepartureControlNm.ListIDColumn] = value; }
            }

            public global::System.Guid TextID
            {
                get { return (global::System.Guid)this[this.tableDsysDepartureControlNm.TextIDColumn]; }
                set { this[this.tableDsysDepartureControlNm.TextIDColumn] = value; }
            }
        }

        /// <summary>The table DsysDepartureControlNmTextnumbers.</summary>
        public partial class DsysDepartureControlNmTextnumbersDataTable : global::System.Data.TypedTableBase<DsysDepartureControlNmTextnumbersRow>
        {
            private global::System.Data.DataColumn columnListID;
            private global::System.Data.DataColumn columnTextID;
            private global::System.Data.DataColumn columnTextNr;

            public DsysDepartureControlNmTextnumbersDataTable()
            {
                this.TableName = "DsysDepartureControlNmTextnumbers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ListIDColumn => this.columnListID;

            public global::System.Data.DataColumn TextIDColumn => this.columnTextID;

            public global::System.Data.DataColumn TextNrColumn => this.columnTextNr;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysDepartureControlNmTextnumbersRow this[int index] => (DsysDepartureControlNmTextnumbersRow)this.Rows[index];

            public event DsysDepartureControlNmTextnumbersRowChangeEventHandler DsysDepartureControlNmTextnumbersRowChanging;

            public event DsysDepartureControlNmTextnumbersRowChangeEventHandler DsysDepartureControlNmTextnumbersRowChanged;

            public event DsysDepartureControlNmTextnumbersRowChangeEventHandler DsysDepartureControlNmTextnumbersRowDeleting;

            public event DsysDepartureControlNmTextnumbersRowChangeEventHandler DsysDepartureControlNmTextnumbersRowDeleted;

            public void AddDsysDepartureControlNmTextnumbersRow(DsysDepartureControlNmTextnumbersRow row)
            {
                this.Rows.Add(row);
            }

            public DsysDepartureControlNmTextnumbersRow AddDsysDepartureControlNmTextnumbersRow(global::System.Guid ListID, global::System.Guid TextID, int TextNr)
            {
                DsysDepartureControlNmTextnumbersRow row = (DsysDepartureControlNmTextnumbersRow)this.NewRow();
                row.ItemArray = new object[] { ListID, TextID, TextNr };
                this.Rows.Add(row);
                return row;
            }

            public DsysDepartureControlNmTextnumbersRow FindByListIDTextID(global::System.Guid ListID, global::System.Guid TextID)
            {
                return (DsysDepartureControlNmTextnumbersRow)this.Rows.Find(new object[] { ListID, TextID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysDepartureControlNmTextnumbersDataTable cln = (DsysDepartureControlNmTextnumbersDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysDepartureControlNmTextnumbersDataTable();
            }

            internal void InitVars()
            {
                this.columnListID = base.Columns["ListID"];
                this.columnTextID = base.Columns["TextID"];
                this.columnTextNr = base.Columns["TextNr"];
            }

            private void InitClass()
            {
                this.columnListID = new global::System.Data.DataColumn("ListID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListID);
                this.columnTextID = new global::System.Data.DataColumn("TextID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextID);
                this.columnTextNr = new global::System.Data.DataColumn("TextNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextNr);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnListID, this.columnTextID }, true));
                this.columnListID.AllowDBNull = false;
                this.columnTextID.AllowDBNull = false;
                this.columnTextNr.AllowDBNull = false;
            }

            public DsysDepartureControlNmTextnumbersRow NewDsysDepartureControlNmTextnumbersRow()
            {
                return (DsysDepartureControlNmTextnumbersRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysDepartureControlNmTextnumbersRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysDepartureControlNmTextnumbersRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysDepartureControlNmTextnumbersRowChanged?.Invoke(this, new DsysDepartureControlNmTextnumbersRowChangeEvent((DsysDepartureControlNmTextnumbersRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysDepartureControlNmTextnumbersRowChanging?.Invoke(this, new DsysDepartureControlNmTextnumbersRowChangeEvent((DsysDepartureControlNmTextnumbersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysDepartureControlNmTextnumbersRowDeleted?.Invoke(this, new DsysDepartureControlNmTextnumbersRowChangeEvent((DsysDepartureControlNmTextnumbersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysDepartureControlNmTextnumbersRowDeleting?.Invoke(this, new DsysDepartureControlNmTextnumbersRowChangeEvent((DsysDepartureControlNmTextnumbersRow)e.Row, e.Action));
            }

            public void RemoveDsysDepartureControlNmTextnumbersRow(DsysDepartureControlNmTextnumbersRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysDepartureControlNmTextnumbersRowChangeEventHandler(object sender, DsysDepartureControlNmTextnumbersRowChangeEvent e);

        public class DsysDepartureControlNmTextnumbersRowChangeEvent : global::System.EventArgs
        {
            public DsysDepartureControlNmTextnumbersRowChangeEvent(DsysDepartureControlNmTextnumbersRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysDepartureControlNmTextnumbersRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysDepartureControlNmTextnumbers.</summary>
        public partial class DsysDepartureControlNmTextnumbersRow : global::System.Data.DataRow
        {
            private DsysDepartureControlNmTextnumbersDataTable tableDsysDepartureControlNmTextnumbers;

            internal DsysDepartureControlNmTextnumbersRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysDepartureControlNmTextnumbers = (DsysDepartureControlNmTextnumbersDataTable)this.Table;
            }

            public global::System.Guid ListID
            {
                get { return (global::System.Guid)this[this.tableDsysDepartureControlNmTextnumbers.ListIDColumn]; }
                set { this[this.tableDsysDepartureControlNmTextnumbers.ListIDColumn] = value; }
            }

            public global::System.Guid TextID
            {
                get { return (global::System.Guid)this[this.tableDsysDepartureControlNmTextnumbers.TextIDColumn]; }
                set { this[this.tableDsysDepartureControlNmTextnumbers.TextIDColumn] = value; }
            }

            public int TextNr
            {
                get { return (int)this[this.tableDsysDepartureControlNmTextnumbers.TextNrColumn]; }
                set { this[this.tableDsysDepartureControlNmTextnumbers.TextNrColumn] = value; }
            }
        }

        /// <summary>The table DsysLogPasswordUser.</summary>
        public partial class DsysLogPasswordUserDataTable : global::System.Data.TypedTableBase<DsysLogPasswordUserRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnID1;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnkey1;
            private global::System.Data.DataColumn columnkey2;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnTimestamp;

            public DsysLogPasswordUserDataTable()
            {
                this.TableName = "DsysLogPasswordUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn ID1Column => this.columnID1;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn key1Column => this.columnkey1;

            public global::System.Data.DataColumn key2Column => this.columnkey2;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysLogPasswordUserRow this[int index] => (DsysLogPasswordUserRow)this.Rows[index];

            public event DsysLogPasswordUserRowChangeEventHandler DsysLogPasswordUserRowChanging;

            public event DsysLogPasswordUserRowChangeEventHandler DsysLogPasswordUserRowChanged;

            public event DsysLogPasswordUserRowChangeEventHandler DsysLogPasswordUserRowDeleting;

            public event DsysLogPasswordUserRowChangeEventHandler DsysLogPasswordUserRowDeleted;

            public void AddDsysLogPasswordUserRow(DsysLogPasswordUserRow row)
            {
                this.Rows.Add(row);
            }

            public DsysLogPasswordUserRow AddDsysLogPasswordUserRow(global::System.Guid ID, global::System.Guid ID1, string Name, byte[] key1, byte[] key2, bool Deleted, byte[] Timestamp)
            {
                DsysLogPasswordUserRow row = (DsysLogPasswordUserRow)this.NewRow();
                row.ItemArray = new object[] { ID, ID1, Name, key1, key2, Deleted, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DsysLogPasswordUserRow FindByID(global::System.Guid ID)
            {
                return (DsysLogPasswordUserRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysLogPasswordUserDataTable cln = (DsysLogPasswordUserDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysLogPasswordUserDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnID1 = base.Columns["ID1"];
                this.columnName = base.Columns["Name"];
                this.columnkey1 = base.Columns["key1"];
                this.columnkey2 = base.Columns["key2"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnID1 = new global::System.Data.DataColumn("ID1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID1);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnkey1 = new global::System.Data.DataColumn("key1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey1);
                this.columnkey2 = new global::System.Data.DataColumn("key2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey2);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnID1.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
            }

            public DsysLogPasswordUserRow NewDsysLogPasswordUserRow()
            {
                return (DsysLogPasswordUserRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysLogPasswordUserRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysLogPasswordUserRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysLogPasswordUserRowChanged?.Invoke(this, new DsysLogPasswordUserRowChangeEvent((DsysLogPasswordUserRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysLogPasswordUserRowChanging?.Invoke(this, new DsysLogPasswordUserRowChangeEvent((DsysLogPasswordUserRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysLogPasswordUserRowDeleted?.Invoke(this, new DsysLogPasswordUserRowChangeEvent((DsysLogPasswordUserRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysLogPasswordUserRowDeleting?.Invoke(this, new DsysLogPasswordUserRowChangeEvent((DsysLogPasswordUserRow)e.Row, e.Action));
            }

            public void RemoveDsysLogPasswordUserRow(DsysLogPasswordUserRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysLogPasswordUserRowChangeEventHandler(object sender, DsysLogPasswordUserRowChangeEvent e);

        public class DsysLogPasswordUserRowChangeEvent : global::System.EventArgs
        {
            public DsysLogPasswordUserRowChangeEvent(DsysLogPasswordUserRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysLogPasswordUserRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysLogPasswordUser.</summary>
        public partial class DsysLogPasswordUserRow : global::System.Data.DataRow
        {
            private DsysLogPasswordUserDataTable tableDsysLogPasswordUser;

            internal DsysLogPasswordUserRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysLogPasswordUser = (DsysLogPasswordUserDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDsysLogPasswordUser.IDColumn]; }
                set { this[this.tableDsysLogPasswordUser.IDColumn] = value; }
            }

            public global::System.Guid ID1
            {
                get { return (global::System.Guid)this[this.tableDsysLogPasswordUser.ID1Column]; }
                set { this[this.tableDsysLogPasswordUser.ID1Column] = value; }
            }

            public string Name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysLogPasswordUser.NameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'DsysLogPasswordUser' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysLogPasswordUser.NameColumn] = value; }
            }

            public byte[] key1
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsysLogPasswordUser.key1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key1' in table 'DsysLogPasswordUser' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysLogPasswordUser.key1Column] = value; }
            }

            public byte[] key2
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsysLogPasswordUser.key2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key2' in table 'DsysLogPasswordUser' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysLogPasswordUser.key2Column] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDsysLogPasswordUser.DeletedColumn]; }
                set { this[this.tableDsysLogPasswordUser.DeletedColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsysLogPasswordUser.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DsysLogPasswordUser' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysLogPasswordUser.TimestampColumn] = value; }
            }

            public bool IsNameNull()
            {
                return this.IsNull(this.tableDsysLogPasswordUser.NameColumn);
            }

            public void SetNameNull()
            {
                this[this.tableDsysLogPasswordUser.NameColumn] = global::System.Convert.DBNull;
            }

            public bool Iskey1Null()
            {
                return this.IsNull(this.tableDsysLogPasswordUser.key1Column);
            }

            public void Setkey1Null()
            {
                this[this.tableDsysLogPasswordUser.key1Column] = global::System.Convert.DBNull;
            }

            public bool Iskey2Null()
            {
                return this.IsNull(this.tableDsysLogPasswordUser.key2Column);
            }

            public void Setkey2Null()
            {
                this[this.tableDsysLogPasswordUser.key2Column] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDsysLogPasswordUser.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDsysLogPasswordUser.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DsysAccessPoints.</summary>
        public partial class DsysAccessPointsDataTable : global::System.Data.TypedTableBase<DsysAccessPointsRow>
        {
            private global::System.Data.DataColumn columnMacNr;
            private global::System.Data.DataColumn columnMac;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnTimestamp;

            public DsysAccessPointsDataTable()
            {
                this.TableName = "DsysAccessPoints";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn MacNrColumn => this.columnMacNr;

            public global::System.Data.DataColumn MacColumn => this.columnMac;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysAccessPointsRow this[int index] => (DsysAccessPointsRow)this.Rows[index];

            public event DsysAccessPointsRowChangeEventHandler DsysAccessPointsRowChanging;

            public event DsysAccessPointsRowChangeEventHandler DsysAccessPointsRowChanged;

            public event DsysAccessPointsRowChangeEventHandler DsysAccessPointsRowDeleting;

            public event DsysAccessPointsRowChangeEventHandler DsysAccessPointsRowDeleted;

            public void AddDsysAccessPointsRow(DsysAccessPointsRow row)
            {
                this.Rows.Add(row);
            }

            public DsysAccessPointsRow AddDsysAccessPointsRow(long Mac, string Name, byte[] Timestamp)
            {
                DsysAccessPointsRow row = (DsysAccessPointsRow)this.NewRow();
                row.ItemArray = new object[] { null, Mac, Name, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DsysAccessPointsRow FindByMacNr(int MacNr)
            {
                return (DsysAccessPointsRow)this.Rows.Find(new object[] { MacNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysAccessPointsDataTable cln = (DsysAccessPointsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysAccessPointsDataTable();
            }

            internal void InitVars()
            {
                this.columnMacNr = base.Columns["MacNr"];
                this.columnMac = base.Columns["Mac"];
                this.columnName = base.Columns["Name"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnMacNr = new global::System.Data.DataColumn("MacNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMacNr);
                this.columnMac = new global::System.Data.DataColumn("Mac", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMac);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnMacNr }, true));
                this.columnMacNr.AllowDBNull = false;
                this.columnMacNr.AutoIncrement = true;
                this.columnMacNr.AutoIncrementSeed = -1;
                this.columnMacNr.AutoIncrementStep = -1;
                this.columnMac.AllowDBNull = false;
            }

            public DsysAccessPointsRow NewDsysAccessPointsRow()
            {
                return (DsysAccessPointsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysAccessPointsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysAccessPointsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysAccessPointsRowChanged?.Invoke(this, new DsysAccessPointsRowChangeEvent((DsysAccessPointsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysAccessPointsRowChanging?.Invoke(this, new DsysAccessPointsRowChangeEvent((DsysAccessPointsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysAccessPointsRowDeleted?.Invoke(this, new DsysAccessPointsRowChangeEvent((DsysAccessPointsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysAccessPointsRowDeleting?.Invoke(this, new DsysAccessPointsRowChangeEvent((DsysAccessPointsRow)e.Row, e.Action));
            }

            public void RemoveDsysAccessPointsRow(DsysAccessPointsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysAccessPointsRowChangeEventHandler(object sender, DsysAccessPointsRowChangeEvent e);

        public class DsysAccessPointsRowChangeEvent : global::System.EventArgs
        {
            public DsysAccessPointsRowChangeEvent(DsysAccessPointsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysAccessPointsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysAccessPoints.</summary>
        public partial class DsysAccessPointsRow : global::System.Data.DataRow
        {
            private DsysAccessPointsDataTable tableDsysAccessPoints;

            internal DsysAccessPointsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysAccessPoints = (DsysAccessPointsDataTable)this.Table;
            }

            public int MacNr
            {
                get { return (int)this[this.tableDsysAccessPoints.MacNrColumn]; }
                set { this[this.tableDsysAccessPoints.MacNrColumn] = value; }
            }

            public long Mac
            {
                get { return (long)this[this.tableDsysAccessPoints.MacColumn]; }
                set { this[this.tableDsysAccessPoints.MacColumn] = value; }
            }

            public string Name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsysAccessPoints.NameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'DsysAccessPoints' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysAccessPoints.NameColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsysAccessPoints.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DsysAccessPoints' is DBNull.", e);
                    }
                }
                set { this[this.tableDsysAccessPoints.TimestampColumn] = value; }
            }

            public bool IsNameNull()
            {
                return this.IsNull(this.tableDsysAccessPoints.NameColumn);
            }

            public void SetNameNull()
            {
                this[this.tableDsysAccessPoints.NameColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDsysAccessPoints.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDsysAccessPoints.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table KpiLoadTypes.</summary>
        public partial class KpiLoadTypesDataTable : global::System.Data.TypedTableBase<KpiLoadTypesRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnZ;

            public KpiLoadTypesDataTable()
            {
                this.TableName = "KpiLoadTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn ZColumn => this.columnZ;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public KpiLoadTypesRow this[int index] => (KpiLoadTypesRow)this.Rows[index];

            public event KpiLoadTypesRowChangeEventHandler KpiLoadTypesRowChanging;

            public event KpiLoadTypesRowChangeEventHandler KpiLoadTypesRowChanged;

            public event KpiLoadTypesRowChangeEventHandler KpiLoadTypesRowDeleting;

            public event KpiLoadTypesRowChangeEventHandler KpiLoadTypesRowDeleted;

            public void AddKpiLoadTypesRow(KpiLoadTypesRow row)
            {
                this.Rows.Add(row);
            }

            public KpiLoadTypesRow AddKpiLoadTypesRow(global::System.Guid ID, string Name, global::System.Guid Icon, double Z)
            {
                KpiLoadTypesRow row = (KpiLoadTypesRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Icon, Z };
                this.Rows.Add(row);
                return row;
            }

            public KpiLoadTypesRow FindByID(global::System.Guid ID)
            {
                return (KpiLoadTypesRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                KpiLoadTypesDataTable cln = (KpiLoadTypesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new KpiLoadTypesDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnZ = base.Columns["Z"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnZ = new global::System.Data.DataColumn("Z", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZ);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnZ.AllowDBNull = false;
            }

            public KpiLoadTypesRow NewKpiLoadTypesRow()
            {
                return (KpiLoadTypesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new KpiLoadTypesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(KpiLoadTypesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.KpiLoadTypesRowChanged?.Invoke(this, new KpiLoadTypesRowChangeEvent((KpiLoadTypesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.KpiLoadTypesRowChanging?.Invoke(this, new KpiLoadTypesRowChangeEvent((KpiLoadTypesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.KpiLoadTypesRowDeleted?.Invoke(this, new KpiLoadTypesRowChangeEvent((KpiLoadTypesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.KpiLoadTypesRowDeleting?.Invoke(this, new KpiLoadTypesRowChangeEvent((KpiLoadTypesRow)e.Row, e.Action));
            }

            public void RemoveKpiLoadTypesRow(KpiLoadTypesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void KpiLoadTypesRowChangeEventHandler(object sender, KpiLoadTypesRowChangeEvent e);

        public class KpiLoadTypesRowChangeEvent : global::System.EventArgs
        {
            public KpiLoadTypesRowChangeEvent(KpiLoadTypesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public KpiLoadTypesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of KpiLoadTypes.</summary>
        public partial class KpiLoadTypesRow : global::System.Data.DataRow
        {
            private KpiLoadTypesDataTable tableKpiLoadTypes;

            internal KpiLoadTypesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableKpiLoadTypes = (KpiLoadTypesDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableKpiLoadTypes.IDColumn]; }
                set { this[this.tableKpiLoadTypes.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableKpiLoadTypes.NameColumn]; }
                set { this[this.tableKpiLoadTypes.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableKpiLoadTypes.IconColumn]; }
                set { this[this.tableKpiLoadTypes.IconColumn] = value; }
            }

            public double Z
            {
                get { return (double)this[this.tableKpiLoadTypes.ZColumn]; }
                set { this[this.tableKpiLoadTypes.ZColumn] = value; }
            }
        }

        /// <summary>The table KpiLoginTypes.</summary>
        public partial class KpiLoginTypesDataTable : global::System.Data.TypedTableBase<KpiLoginTypesRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnY;

            public KpiLoginTypesDataTable()
            {
                this.TableName = "KpiLoginTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn YColumn => this.columnY;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public KpiLoginTypesRow this[int index] => (KpiLoginTypesRow)this.Rows[index];

            public event KpiLoginTypesRowChangeEventHandler KpiLoginTypesRowChanging;

            public event KpiLoginTypesRowChangeEventHandler KpiLoginTypesRowChanged;

            public event KpiLoginTypesRowChangeEventHandler KpiLoginTypesRowDeleting;

            public event KpiLoginTypesRowChangeEventHandler KpiLoginTypesRowDeleted;

            public void AddKpiLoginTypesRow(KpiLoginTypesRow row)
            {
                this.Rows.Add(row);
            }

            public KpiLoginTypesRow AddKpiLoginTypesRow(global::System.Guid ID, string Name, global::System.Guid Icon, int Y)
            {
                KpiLoginTypesRow row = (KpiLoginTypesRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Icon, Y };
                this.Rows.Add(row);
                return row;
            }

            public KpiLoginTypesRow FindByID(global::System.Guid ID)
            {
                return (KpiLoginTypesRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                KpiLoginTypesDataTable cln = (KpiLoginTypesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new KpiLoginTypesDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnY = base.Columns["Y"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnY = new global::System.Data.DataColumn("Y", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnY);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnY.AllowDBNull = false;
            }

            public KpiLoginTypesRow NewKpiLoginTypesRow()
            {
                return (KpiLoginTypesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new KpiLoginTypesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(KpiLoginTypesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.KpiLoginTypesRowChanged?.Invoke(this, new KpiLoginTypesRowChangeEvent((KpiLoginTypesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.KpiLoginTypesRowChanging?.Invoke(this, new KpiLoginTypesRowChangeEvent((KpiLoginTypesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.KpiLoginTypesRowDeleted?.Invoke(this, new KpiLoginTypesRowChangeEvent((KpiLoginTypesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.KpiLoginTypesRowDeleting?.Invoke(this, new KpiLoginTypesRowChangeEvent((KpiLoginTypesRow)e.Row, e.Action));
            }

            public void RemoveKpiLoginTypesRow(KpiLoginTypesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void KpiLoginTypesRowChangeEventHandler(object sender, KpiLoginTypesRowChangeEvent e);

        public class KpiLoginTypesRowChangeEvent : global::System.EventArgs
        {
            public KpiLoginTypesRowChangeEvent(KpiLoginTypesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public KpiLoginTypesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of KpiLoginTypes.</summary>
        public partial class KpiLoginTypesRow : global::System.Data.DataRow
        {
            private KpiLoginTypesDataTable tableKpiLoginTypes;

            internal KpiLoginTypesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableKpiLoginTypes = (KpiLoginTypesDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableKpiLoginTypes.IDColumn]; }
                set { this[this.tableKpiLoginTypes.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableKpiLoginTypes.NameColumn]; }
                set { this[this.tableKpiLoginTypes.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableKpiLoginTypes.IconColumn]; }
                set { this[this.tableKpiLoginTypes.IconColumn] = value; }
            }

            public int Y
            {
                get { return (int)this[this.tableKpiLoginTypes.YColumn]; }
                set { this[this.tableKpiLoginTypes.YColumn] = value; }
            }
        }

    }
}
