namespace MEKM3.DataSetExportMekm3ModulesTableAdapters
{
    /// <summary>Reads and writes the table Modules of DataSetExportMekm3Modules.</summary>
    public partial class ModulesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ModulesTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Modules";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("IsValid", "IsValid");
            tableMapping.ColumnMappings.Add("CreationTime", "CreationTime");
            tableMapping.ColumnMappings.Add("LastChangeTime", "LastChangeTime");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Address", "Address");
            tableMapping.ColumnMappings.Add("Type", "Type");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("ModulGroup", "ModulGroup");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("OptionalConnector", "OptionalConnector");
            tableMapping.ColumnMappings.Add("Profile", "Profile");
            tableMapping.ColumnMappings.Add("Notes", "Notes");
            tableMapping.ColumnMappings.Add("M0", "M0");
            tableMapping.ColumnMappings.Add("M1", "M1");
            tableMapping.ColumnMappings.Add("M2", "M2");
            tableMapping.ColumnMappings.Add("M3", "M3");
            tableMapping.ColumnMappings.Add("M4", "M4");
            tableMapping.ColumnMappings.Add("M5", "M5");
            tableMapping.ColumnMappings.Add("M6", "M6");
            tableMapping.ColumnMappings.Add("M7", "M7");
            tableMapping.ColumnMappings.Add("M8", "M8");
            tableMapping.ColumnMappings.Add("M9", "M9");
            tableMapping.ColumnMappings.Add("M10", "M10");
            tableMapping.ColumnMappings.Add("M11", "M11");
            tableMapping.ColumnMappings.Add("M12", "M12");
            tableMapping.ColumnMappings.Add("M13", "M13");
            tableMapping.ColumnMappings.Add("M14", "M14");
            tableMapping.ColumnMappings.Add("AlarmProfileCrash", "AlarmProfileCrash");
            tableMapping.ColumnMappings.Add("AlarmProfileEvent1", "AlarmProfileEvent1");
            tableMapping.ColumnMappings.Add("AlarmProfileEvent2", "AlarmProfileEvent2");
            tableMapping.ColumnMappings.Add("AlarmProfileRelBtr", "AlarmProfileRelBtr");
            tableMapping.ColumnMappings.Add("AlarmProfileRelEff", "AlarmProfileRelEff");
            tableMapping.ColumnMappings.Add("AlarmProfileHwClock", "AlarmProfileHwClock");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv1", "AlarmProfileUvv1");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv2", "AlarmProfileUvv2");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv3", "AlarmProfileUvv3");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv4", "AlarmProfileUvv4");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv5", "AlarmProfileUvv5");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv6", "AlarmProfileUvv6");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv7", "AlarmProfileUvv7");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv8", "AlarmProfileUvv8");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv9", "AlarmProfileUvv9");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv10", "AlarmProfileUvv10");
            tableMapping.ColumnMappings.Add("Locked", "Locked");
            tableMapping.ColumnMappings.Add("M15", "M15");
            tableMapping.ColumnMappings.Add("M16", "M16");
            tableMapping.ColumnMappings.Add("M17", "M17");
            tableMapping.ColumnMappings.Add("M18", "M18");
            tableMapping.ColumnMappings.Add("M19", "M19");
            tableMapping.ColumnMappings.Add("M20", "M20");
            tableMapping.ColumnMappings.Add("M21", "M21");
            tableMapping.ColumnMappings.Add("M22", "M22");
            tableMapping.ColumnMappings.Add("M23", "M23");
            tableMapping.ColumnMappings.Add("M24", "M24");
            tableMapping.ColumnMappings.Add("M25", "M25");
            tableMapping.ColumnMappings.Add("M26", "M26");
            tableMapping.ColumnMappings.Add("M27", "M27");
            tableMapping.ColumnMappings.Add("M28", "M28");
            tableMapping.ColumnMappings.Add("M29", "M29");
            tableMapping.ColumnMappings.Add("Manufacturer", "Manufacturer");
            tableMapping.ColumnMappings.Add("Model", "Model");
            tableMapping.ColumnMappings.Add("InternalNumber", "InternalNumber");
            tableMapping.ColumnMappings.Add("SerialNumber", "SerialNumber");
            tableMapping.ColumnMappings.Add("LiftPole", "LiftPole");
            tableMapping.ColumnMappings.Add("ForkRake", "ForkRake");
            tableMapping.ColumnMappings.Add("AccessoryEquipment", "AccessoryEquipment");
            tableMapping.ColumnMappings.Add("TireFront", "TireFront");
            tableMapping.ColumnMappings.Add("TireRear", "TireRear");
            tableMapping.ColumnMappings.Add("DriveType", "DriveType");
            tableMapping.ColumnMappings.Add("ShiftModel", "ShiftModel");
            tableMapping.ColumnMappings.Add("ModulClass", "ModulClass");
            tableMapping.ColumnMappings.Add("AlarmProfileGarage", "AlarmProfileGarage");
            tableMapping.ColumnMappings.Add("AlarmProfileBatLoad", "AlarmProfileBatLoad");
            tableMapping.ColumnMappings.Add("AlarmProfileBatChange", "AlarmProfileBatChange");
            tableMapping.ColumnMappings.Add("AlarmProfileWorkloadPower", "AlarmProfileWorkloadPower");
            tableMapping.ColumnMappings.Add("AlarmProfileWorkloadLogin", "AlarmProfileWorkloadLogin");
            tableMapping.ColumnMappings.Add("AlarmProfileWorkloadEff", "AlarmProfileWorkloadEff");
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("SmartLockV2Snr", "SmartLockV2Snr");
            tableMapping.ColumnMappings.Add("FinanceProfile", "FinanceProfile");
            tableMapping.ColumnMappings.Add("ParentScope", "ParentScope");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr1", "AlarmProfileBtr1");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr2", "AlarmProfileBtr2");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr3", "AlarmProfileBtr3");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr4", "AlarmProfileBtr4");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr5", "AlarmProfileBtr5");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr6", "AlarmProfileBtr6");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr7", "AlarmProfileBtr7");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr8", "AlarmProfileBtr8");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr9", "AlarmProfileBtr9");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr10", "AlarmProfileBtr10");
            tableMapping.ColumnMappings.Add("AlarmProfileGPS", "AlarmProfileGPS");
            tableMapping.ColumnMappings.Add("AlarmProfileState", "AlarmProfileState");
            tableMapping.ColumnMappings.Add("AlarmProfileLongPower", "AlarmProfileLongPower");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceMonthBtr", "AlarmProfileFinanceMonthBtr");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceMonthEff", "AlarmProfileFinanceMonthEff");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceAvgBtr", "AlarmProfileFinanceAvgBtr");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceAvgEff", "AlarmProfileFinanceAvgEff");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceMonth", "AlarmProfileFinanceMonth");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceTotal", "AlarmProfileFinanceTotal");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceAvg", "AlarmProfileFinanceAvg");
            tableMapping.ColumnMappings.Add("DepartureControlList", "DepartureControlList");
            tableMapping.ColumnMappings.Add("CrashProfile", "CrashProfile");
            tableMapping.ColumnMappings.Add("CrashValue1", "CrashValue1");
            tableMapping.ColumnMappings.Add("CrashValue2", "CrashValue2");
            tableMapping.ColumnMappings.Add("CrashValue3", "CrashValue3");
            tableMapping.ColumnMappings.Add("CrashMicValue1", "CrashMicValue1");
            tableMapping.ColumnMappings.Add("CrashMicValue2", "CrashMicValue2");
            tableMapping.ColumnMappings.Add("CrashMicValue3", "CrashMicValue3");
            tableMapping.ColumnMappings.Add("VDIMode", "VDIMode");
            tableMapping.ColumnMappings.Add("Battery1", "Battery1");
            tableMapping.ColumnMappings.Add("Battery2", "Battery2");
            tableMapping.ColumnMappings.Add("Battery3", "Battery3");
            tableMapping.ColumnMappings.Add("LoadSensor", "LoadSensor");
            tableMapping.ColumnMappings.Add("LoadSensorThreshold", "LoadSensorThreshold");
            tableMapping.ColumnMappings.Add("Disconnected", "Disconnected");
            tableMapping.ColumnMappings.Add("ServicePartner", "ServicePartner");
            tableMapping.ColumnMappings.Add("M30", "M30");
            tableMapping.ColumnMappings.Add("M31", "M31");
            tableMapping.ColumnMappings.Add("M32", "M32");
            tableMapping.ColumnMappings.Add("M33", "M33");
            tableMapping.ColumnMappings.Add("M34", "M34");
            tableMapping.ColumnMappings.Add("M35", "M35");
            tableMapping.ColumnMappings.Add("M36", "M36");
            tableMapping.ColumnMappings.Add("M37", "M37");
            tableMapping.ColumnMappings.Add("M38", "M38");
            tableMapping.ColumnMappings.Add("M39", "M39");
            tableMapping.ColumnMappings.Add("M40", "M40");
            tableMapping.ColumnMappings.Add("M41", "M41");
            tableMapping.ColumnMappings.Add("M42", "M42");
            tableMapping.ColumnMappings.Add("M43", "M43");
            tableMapping.ColumnMappings.Add("M44", "M44");
            tableMapping.ColumnMappings.Add("M45", "M45");
            tableMapping.ColumnMappings.Add("M46", "M46");
            tableMapping.ColumnMappings.Add("M47", "M47");
            tableMapping.ColumnMappings.Add("M48", "M48");
            tableMapping.ColumnMappings.Add("M49", "M49");
            tableMapping.ColumnMappings.Add("M50", "M50");
            tableMapping.ColumnMappings.Add("M51", "M51");
            tableMapping.ColumnMappings.Add("M52", "M52");
            tableMapping.ColumnMappings.Add("M53", "M53");
            tableMapping.ColumnMappings.Add("M54", "M54");
            tableMapping.ColumnMappings.Add("M55", "M55");
            tableMapping.ColumnMappings.Add("M56", "M56");
            tableMapping.ColumnMappings.Add("M57", "M57");
            tableMapping.ColumnMappings.Add("M58", "M58");
            tableMapping.ColumnMappings.Add("M59", "M59");
            tableMapping.ColumnMappings.Add("KpiProfile", "KpiProfile");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv11", "AlarmProfileUvv11");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv12", "AlarmProfileUvv12");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv13", "AlarmProfileUvv13");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv14", "AlarmProfileUvv14");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv15", "AlarmProfileUvv15");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv16", "AlarmProfileUvv16");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv17", "AlarmProfileUvv17");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv18", "AlarmProfileUvv18");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv19", "AlarmProfileUvv19");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv20", "AlarmProfileUvv20");
            tableMapping.ColumnMappings.Add("KpiLoadType", "KpiLoadType");
            tableMapping.ColumnMappings.Add("KpiLoginType", "KpiLoginType");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiPower", "AlarmProfileKpiPower");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiLogin", "AlarmProfileKpiLogin");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiUsed", "AlarmProfileKpiUsed");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiBls", "AlarmProfileKpiBls");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiTotal", "AlarmProfileKpiTotal");
            tableMapping.ColumnMappings.Add("AlarmProfileLongLogin", "AlarmProfileLongLogin");
            tableMapping.ColumnMappings.Add("CO2Factor", "CO2Factor");
            tableMapping.ColumnMappings.Add("NewUnconfigured", "NewUnconfigured");
            tableMapping.ColumnMappings.Add("BuiltYear", "BuiltYear");
            tableMapping.ColumnMappings.Add("AlarmProfileCrashCountI", "AlarmProfileCrashCountI");
            tableMapping.ColumnMappings.Add("AlarmProfileCrashCountII", "AlarmProfileCrashCountII");
            tableMapping.ColumnMappings.Add("AlarmProfileCrashCountIII", "AlarmProfileCrashCountIII");
            tableMapping.ColumnMappings.Add("AlarmProfileRelCrashCountI", "AlarmProfileRelCrashCountI");
            tableMapping.ColumnMappings.Add("AlarmProfileRelCrashCountII", "AlarmProfileRelCrashCountII");
            tableMapping.ColumnMappings.Add("AlarmProfileRelCrashCountIII", "AlarmProfileRelCrashCountIII");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, Timestamp, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, ModulNr, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII FROM Modules";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT m.* FROM Modules m INNER JOIN DxNmSession s ON s.ModulID = m.ModulID WHERE (s.SessionID = @SessionID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetExportMekm3Modules.ModulesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetExportMekm3Modules.ModulesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetExportMekm3Modules.ModulesDataTable dataTable = new DataSetExportMekm3Modules.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetExportMekm3Modules.ModulesDataTable dataTable, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetExportMekm3Modules.ModulesDataTable GetDataBySession(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            DataSetExportMekm3Modules.ModulesDataTable dataTable = new DataSetExportMekm3Modules.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DsysConfig of DataSetExportMekm3Modules.</summary>
    public partial class DsysConfigTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DsysConfigTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DsysConfig";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("ParamValue", "ParamValue");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, ParamValue FROM DsysConfig";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetExportMekm3Modules.DsysConfigDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetExportMekm3Modules.DsysConfigDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetExportMekm3Modules.DsysConfigDataTable dataTable = new DataSetExportMekm3Modules.DsysConfigDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

}
