namespace SolreVik.DataSetDriverHelperTableAdapters
{
    /// <summary>Reads and writes the table (SELECT d.ModulID, m.Name, m.Deleted, m.ModulType, d.HybridID, d.ActualDbID, d.LastDriverValid, d.HW_State, d.HW_StateD2, d.HW_StateD7, d.LoadSensorBatteryCapacity, d.HW_RepairMode, d.HW_BatteryState, d.HW_BtrAlarmState, d.HW_EffAlarmState, d.HW_UvvState, d.CS_TeachRunning, d.Docked, d.Timestamp AS DxTimestamp, m.Timestamp AS ModulTimestamp FROM DxModulesState d INNER JOIN Modules m ON m.ModulID = d.ModulID) AS s of DataSetDriverHelper.</summary>
    public partial class DxModulesStateTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateTableAdapter()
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
            tableMapping.DataSetTable = "DxModulesState";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("HybridID", "HybridID");
            tableMapping.ColumnMappings.Add("ActualDbID", "ActualDbID");
            tableMapping.ColumnMappings.Add("LastDriverValid", "LastDriverValid");
            tableMapping.ColumnMappings.Add("HW_State", "HW_State");
            tableMapping.ColumnMappings.Add("HW_StateD2", "HW_StateD2");
            tableMapping.ColumnMappings.Add("HW_StateD7", "HW_StateD7");
            tableMapping.ColumnMappings.Add("LoadSensorBatteryCapacity", "LoadSensorBatteryCapacity");
            tableMapping.ColumnMappings.Add("HW_RepairMode", "HW_RepairMode");
            tableMapping.ColumnMappings.Add("HW_BatteryState", "HW_BatteryState");
            tableMapping.ColumnMappings.Add("HW_BtrAlarmState", "HW_BtrAlarmState");
            tableMapping.ColumnMappings.Add("HW_EffAlarmState", "HW_EffAlarmState");
            tableMapping.ColumnMappings.Add("HW_UvvState", "HW_UvvState");
            tableMapping.ColumnMappings.Add("CS_TeachRunning", "CS_TeachRunning");
            tableMapping.ColumnMappings.Add("Docked", "Docked");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, Name, Deleted, ModulType, HybridID, ActualDbID, LastDriverValid, HW_State, HW_StateD2, HW_StateD7, LoadSensorBatteryCapacity, HW_RepairMode, HW_BatteryState, HW_BtrAlarmState, HW_EffAlarmState, HW_UvvState, CS_TeachRunning, Docked FROM (SELECT d.ModulID, m.Name, m.Deleted, m.ModulType, d.HybridID, d.ActualDbID, d.LastDriverValid, d.HW_State, d.HW_StateD2, d.HW_StateD7, d.LoadSensorBatteryCapacity, d.HW_RepairMode, d.HW_BatteryState, d.HW_BtrAlarmState, d.HW_EffAlarmState, d.HW_UvvState, d.CS_TeachRunning, d.Docked, d.Timestamp AS DxTimestamp, m.Timestamp AS ModulTimestamp FROM DxModulesState d INNER JOIN Modules m ON m.ModulID = d.ModulID) AS s";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, Name, Deleted, ModulType, HybridID, ActualDbID, LastDriverValid, HW_State, HW_StateD2, HW_StateD7, LoadSensorBatteryCapacity, HW_RepairMode, HW_BatteryState, HW_BtrAlarmState, HW_EffAlarmState, HW_UvvState, CS_TeachRunning, Docked FROM (SELECT d.ModulID, m.Name, m.Deleted, m.ModulType, d.HybridID, d.ActualDbID, d.LastDriverValid, d.HW_State, d.HW_StateD2, d.HW_StateD7, d.LoadSensorBatteryCapacity, d.HW_RepairMode, d.HW_BatteryState, d.HW_BtrAlarmState, d.HW_EffAlarmState, d.HW_UvvState, d.CS_TeachRunning, d.Docked, d.Timestamp AS DxTimestamp, m.Timestamp AS ModulTimestamp FROM DxModulesState d INNER JOIN Modules m ON m.ModulID = d.ModulID) AS s WHERE (DxTimestamp > @DxTimestamp) OR (ModulTimestamp > @ModulTimestamp)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DxTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DxTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(Timestamp) FROM DxModulesState ;";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MAX(Timestamp) FROM Modules ;";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDriverHelper.DxModulesStateDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDriverHelper.DxModulesStateDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDriverHelper.DxModulesStateDataTable dataTable = new DataSetDriverHelper.DxModulesStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByTimestamps(DataSetDriverHelper.DxModulesStateDataTable dataTable, byte[] DxTimestamp, byte[] ModulTimestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = DxTimestamp != null ? (object)DxTimestamp : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulTimestamp != null ? (object)ModulTimestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDriverHelper.DxModulesStateDataTable GetDataByTimestamps(byte[] DxTimestamp, byte[] ModulTimestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = DxTimestamp != null ? (object)DxTimestamp : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulTimestamp != null ? (object)ModulTimestamp : global::System.DBNull.Value;
            DataSetDriverHelper.DxModulesStateDataTable dataTable = new DataSetDriverHelper.DxModulesStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual byte[] GetMaxDxTimestamp()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(byte[]) : (byte[])returnValue;
        }

        public virtual byte[] GetMaxModulTimestamp()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(byte[]) : (byte[])returnValue;
        }

    }

}
