namespace SolreVik.DataSetEvroLinTableAdapters
{
    /// <summary>Reads and writes the table (SELECT m.ModulID, m.Name, m.ModulType, d.LastIPAddress, d.LastFriendlyName, m.ParentScope AS Scope FROM Modules m LEFT OUTER JOIN DxModulesState d ON d.ModulID = m.ModulID WHERE (m.Deleted = 0)) AS s of DataSetEvroLin.</summary>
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
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("LastIPAddress", "LastIPAddress");
            tableMapping.ColumnMappings.Add("LastFriendlyName", "LastFriendlyName");
            tableMapping.ColumnMappings.Add("Scope", "Scope");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[5];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, Name, ModulType, LastIPAddress, LastFriendlyName, Scope FROM (SELECT m.ModulID, m.Name, m.ModulType, d.LastIPAddress, d.LastFriendlyName, m.ParentScope AS Scope FROM Modules m LEFT OUTER JOIN DxModulesState d ON d.ModulID = m.ModulID WHERE (m.Deleted = 0)) AS s";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT m.ModulID, m.Name, m.ModulType, d.LastIPAddress, d.LastFriendlyName, m.ParentScope AS Scope FROM Modules m INNER JOIN DxModulesState d ON d.ModulID = m.ModulID WHERE (m.Deleted = 0) AND (d.ActualDbID = @DbID) AND (d.HybridID = @HybridID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DbID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DbID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT m.ModulID, m.Name, m.ModulType, d.LastIPAddress, d.LastFriendlyName, m.ParentScope AS Scope FROM Modules m LEFT OUTER JOIN DxModulesState d ON d.ModulID = m.ModulID WHERE (m.Deleted = 0) ;";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT m.ModulID, m.Name, m.ModulType, d.LastIPAddress, d.LastFriendlyName, m.ParentScope AS Scope FROM Modules m LEFT OUTER JOIN DxModulesState d ON d.ModulID = m.ModulID WHERE (m.Deleted = 0) UNION ALL SELECT m.ModulID, m.Name, m.ModulType, d.LastIPAddress, d.LastFriendlyName, l.ParentScope AS Scope FROM ModulLinks l INNER JOIN Modules m ON m.ModulID = l.ModulID LEFT OUTER JOIN DxModulesState d ON d.ModulID = m.ModulID WHERE (m.Deleted = 0) AND (l.Deleted = 0) ;";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT m.ModulID, m.Name, m.ModulType, d.LastIPAddress, d.LastFriendlyName, m.ParentScope AS Scope FROM Modules m INNER JOIN DxModulesState d ON d.ModulID = m.ModulID WHERE (m.Deleted = 0) AND (d.LastIPAddress IS NOT NULL) AND (d.LastIPAddress <> '') ;";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetEvroLin.ModulesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.ModulesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetEvroLin.ModulesDataTable dataTable = new DataSetEvroLin.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByDbIDAndHybridID(DataSetEvroLin.ModulesDataTable dataTable, int DbID, int HybridID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = DbID;
            cmd.Parameters[1].Value = HybridID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.ModulesDataTable GetDataByDbIDAndHybridID(int DbID, int HybridID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = DbID;
            cmd.Parameters[1].Value = HybridID;
            DataSetEvroLin.ModulesDataTable dataTable = new DataSetEvroLin.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillWithParentScope(DataSetEvroLin.ModulesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.ModulesDataTable GetDataWithParentScope()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            DataSetEvroLin.ModulesDataTable dataTable = new DataSetEvroLin.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillWithLinkScope(DataSetEvroLin.ModulesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.ModulesDataTable GetDataWithLinkScope()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            DataSetEvroLin.ModulesDataTable dataTable = new DataSetEvroLin.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillWithBluetoothAddress(DataSetEvroLin.ModulesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.ModulesDataTable GetDataWithBluetoothAddress()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            DataSetEvroLin.ModulesDataTable dataTable = new DataSetEvroLin.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT b.ModulID, m.AlarmProfileBtr1, b.NextBtr1Alarm, b.Btr1AlarmState, m.AlarmProfileBtr2, b.NextBtr2Alarm, b.Btr2AlarmState, m.AlarmProfileBtr3, b.NextBtr3Alarm, b.Btr3AlarmState, m.AlarmProfileBtr4, b.NextBtr4Alarm, b.Btr4AlarmState, m.AlarmProfileBtr5, b.NextBtr5Alarm, b.Btr5AlarmState, m.AlarmProfileBtr6, b.NextBtr6Alarm, b.Btr6AlarmState, m.AlarmProfileBtr7, b.NextBtr7Alarm, b.Btr7AlarmState, m.AlarmProfileBtr8, b.NextBtr8Alarm, b.Btr8AlarmState, m.AlarmProfileBtr9, b.NextBtr9Alarm, b.Btr9AlarmState, m.AlarmProfileBtr10, b.NextBtr10Alarm, b.Btr10AlarmState FROM DxModulesStateBtr b INNER JOIN Modules m ON m.ModulID = b.ModulID) AS s of DataSetEvroLin.</summary>
    public partial class DxModulesStateBtrTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateBtrTableAdapter()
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
            tableMapping.DataSetTable = "DxModulesStateBtr";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr1", "AlarmProfileBtr1");
            tableMapping.ColumnMappings.Add("NextBtr1Alarm", "NextBtr1Alarm");
            tableMapping.ColumnMappings.Add("Btr1AlarmState", "Btr1AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr2", "AlarmProfileBtr2");
            tableMapping.ColumnMappings.Add("NextBtr2Alarm", "NextBtr2Alarm");
            tableMapping.ColumnMappings.Add("Btr2AlarmState", "Btr2AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr3", "AlarmProfileBtr3");
            tableMapping.ColumnMappings.Add("NextBtr3Alarm", "NextBtr3Alarm");
            tableMapping.ColumnMappings.Add("Btr3AlarmState", "Btr3AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr4", "AlarmProfileBtr4");
            tableMapping.ColumnMappings.Add("NextBtr4Alarm", "NextBtr4Alarm");
            tableMapping.ColumnMappings.Add("Btr4AlarmState", "Btr4AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr5", "AlarmProfileBtr5");
            tableMapping.ColumnMappings.Add("NextBtr5Alarm", "NextBtr5Alarm");
            tableMapping.ColumnMappings.Add("Btr5AlarmState", "Btr5AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr6", "AlarmProfileBtr6");
            tableMapping.ColumnMappings.Add("NextBtr6Alarm", "NextBtr6Alarm");
            tableMapping.ColumnMappings.Add("Btr6AlarmState", "Btr6AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr7", "AlarmProfileBtr7");
            tableMapping.ColumnMappings.Add("NextBtr7Alarm", "NextBtr7Alarm");
            tableMapping.ColumnMappings.Add("Btr7AlarmState", "Btr7AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr8", "AlarmProfileBtr8");
            tableMapping.ColumnMappings.Add("NextBtr8Alarm", "NextBtr8Alarm");
            tableMapping.ColumnMappings.Add("Btr8AlarmState", "Btr8AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr9", "AlarmProfileBtr9");
            tableMapping.ColumnMappings.Add("NextBtr9Alarm", "NextBtr9Alarm");
            tableMapping.ColumnMappings.Add("Btr9AlarmState", "Btr9AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr10", "AlarmProfileBtr10");
            tableMapping.ColumnMappings.Add("NextBtr10Alarm", "NextBtr10Alarm");
            tableMapping.ColumnMappings.Add("Btr10AlarmState", "Btr10AlarmState");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, AlarmProfileBtr1, NextBtr1Alarm, Btr1AlarmState, AlarmProfileBtr2, NextBtr2Alarm, Btr2AlarmState, AlarmProfileBtr3, NextBtr3Alarm, Btr3AlarmState, AlarmProfileBtr4, NextBtr4Alarm, Btr4AlarmState, AlarmProfileBtr5, NextBtr5Alarm, Btr5AlarmState, AlarmProfileBtr6, NextBtr6Alarm, Btr6AlarmState, AlarmProfileBtr7, NextBtr7Alarm, Btr7AlarmState, AlarmProfileBtr8, NextBtr8Alarm, Btr8AlarmState, AlarmProfileBtr9, NextBtr9Alarm, Btr9AlarmState, AlarmProfileBtr10, NextBtr10Alarm, Btr10AlarmState FROM (SELECT b.ModulID, m.AlarmProfileBtr1, b.NextBtr1Alarm, b.Btr1AlarmState, m.AlarmProfileBtr2, b.NextBtr2Alarm, b.Btr2AlarmState, m.AlarmProfileBtr3, b.NextBtr3Alarm, b.Btr3AlarmState, m.AlarmProfileBtr4, b.NextBtr4Alarm, b.Btr4AlarmState, m.AlarmProfileBtr5, b.NextBtr5Alarm, b.Btr5AlarmState, m.AlarmProfileBtr6, b.NextBtr6Alarm, b.Btr6AlarmState, m.AlarmProfileBtr7, b.NextBtr7Alarm, b.Btr7AlarmState, m.AlarmProfileBtr8, b.NextBtr8Alarm, b.Btr8AlarmState, m.AlarmProfileBtr9, b.NextBtr9Alarm, b.Btr9AlarmState, m.AlarmProfileBtr10, b.NextBtr10Alarm, b.Btr10AlarmState FROM DxModulesStateBtr b INNER JOIN Modules m ON m.ModulID = b.ModulID) AS s";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, AlarmProfileBtr1, NextBtr1Alarm, Btr1AlarmState, AlarmProfileBtr2, NextBtr2Alarm, Btr2AlarmState, AlarmProfileBtr3, NextBtr3Alarm, Btr3AlarmState, AlarmProfileBtr4, NextBtr4Alarm, Btr4AlarmState, AlarmProfileBtr5, NextBtr5Alarm, Btr5AlarmState, AlarmProfileBtr6, NextBtr6Alarm, Btr6AlarmState, AlarmProfileBtr7, NextBtr7Alarm, Btr7AlarmState, AlarmProfileBtr8, NextBtr8Alarm, Btr8AlarmState, AlarmProfileBtr9, NextBtr9Alarm, Btr9AlarmState, AlarmProfileBtr10, NextBtr10Alarm, Btr10AlarmState FROM (SELECT b.ModulID, m.AlarmProfileBtr1, b.NextBtr1Alarm, b.Btr1AlarmState, m.AlarmProfileBtr2, b.NextBtr2Alarm, b.Btr2AlarmState, m.AlarmProfileBtr3, b.NextBtr3Alarm, b.Btr3AlarmState, m.AlarmProfileBtr4, b.NextBtr4Alarm, b.Btr4AlarmState, m.AlarmProfileBtr5, b.NextBtr5Alarm, b.Btr5AlarmState, m.AlarmProfileBtr6, b.NextBtr6Alarm, b.Btr6AlarmState, m.AlarmProfileBtr7, b.NextBtr7Alarm, b.Btr7AlarmState, m.AlarmProfileBtr8, b.NextBtr8Alarm, b.Btr8AlarmState, m.AlarmProfileBtr9, b.NextBtr9Alarm, b.Btr9AlarmState, m.AlarmProfileBtr10, b.NextBtr10Alarm, b.Btr10AlarmState FROM DxModulesStateBtr b INNER JOIN Modules m ON m.ModulID = b.ModulID) AS s WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetEvroLin.DxModulesStateBtrDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.DxModulesStateBtrDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetEvroLin.DxModulesStateBtrDataTable dataTable = new DataSetEvroLin.DxModulesStateBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetEvroLin.DxModulesStateBtrDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.DxModulesStateBtrDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetEvroLin.DxModulesStateBtrDataTable dataTable = new DataSetEvroLin.DxModulesStateBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT u.ModulID, m.AlarmProfileUvv1, u.NextUvv1Alarm, u.Uvv1AlarmState, m.AlarmProfileUvv2, u.NextUvv2Alarm, u.Uvv2AlarmState, m.AlarmProfileUvv3, u.NextUvv3Alarm, u.Uvv3AlarmState, m.AlarmProfileUvv4, u.NextUvv4Alarm, u.Uvv4AlarmState, m.AlarmProfileUvv5, u.NextUvv5Alarm, u.Uvv5AlarmState, m.AlarmProfileUvv6, u.NextUvv6Alarm, u.Uvv6AlarmState, m.AlarmProfileUvv7, u.NextUvv7Alarm, u.Uvv7AlarmState, m.AlarmProfileUvv8, u.NextUvv8Alarm, u.Uvv8AlarmState, m.AlarmProfileUvv9, u.NextUvv9Alarm, u.Uvv9AlarmState, m.AlarmProfileUvv10, u.NextUvv10Alarm, u.Uvv10AlarmState, m.AlarmProfileUvv11, u.NextUvv11Alarm, u.Uvv11AlarmState, m.AlarmProfileUvv12, u.NextUvv12Alarm, u.Uvv12AlarmState, m.AlarmProfileUvv13, u.NextUvv13Alarm, u.Uvv13AlarmState, m.AlarmProfileUvv14, u.NextUvv14Alarm, u.Uvv14AlarmState, m.AlarmProfileUvv15, u.NextUvv15Alarm, u.Uvv15AlarmState, m.AlarmProfileUvv16, u.NextUvv16Alarm, u.Uvv16AlarmState, m.AlarmProfileUvv17, u.NextUvv17Alarm, u.Uvv17AlarmState, m.AlarmProfileUvv18, u.NextUvv18Alarm, u.Uvv18AlarmState, m.AlarmProfileUvv19, u.NextUvv19Alarm, u.Uvv19AlarmState, m.AlarmProfileUvv20, u.NextUvv20Alarm, u.Uvv20AlarmState FROM DxModulesStateUvv u INNER JOIN Modules m ON m.ModulID = u.ModulID) AS s of DataSetEvroLin.</summary>
    public partial class DxModulesStateUvvTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateUvvTableAdapter()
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
            tableMapping.DataSetTable = "DxModulesStateUvv";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv1", "AlarmProfileUvv1");
            tableMapping.ColumnMappings.Add("NextUvv1Alarm", "NextUvv1Alarm");
            tableMapping.ColumnMappings.Add("Uvv1AlarmState", "Uvv1AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv2", "AlarmProfileUvv2");
            tableMapping.ColumnMappings.Add("NextUvv2Alarm", "NextUvv2Alarm");
            tableMapping.ColumnMappings.Add("Uvv2AlarmState", "Uvv2AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv3", "AlarmProfileUvv3");
            tableMapping.ColumnMappings.Add("NextUvv3Alarm", "NextUvv3Alarm");
            tableMapping.ColumnMappings.Add("Uvv3AlarmState", "Uvv3AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv4", "AlarmProfileUvv4");
            tableMapping.ColumnMappings.Add("NextUvv4Alarm", "NextUvv4Alarm");
            tableMapping.ColumnMappings.Add("Uvv4AlarmState", "Uvv4AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv5", "AlarmProfileUvv5");
            tableMapping.ColumnMappings.Add("NextUvv5Alarm", "NextUvv5Alarm");
            tableMapping.ColumnMappings.Add("Uvv5AlarmState", "Uvv5AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv6", "AlarmProfileUvv6");
            tableMapping.ColumnMappings.Add("NextUvv6Alarm", "NextUvv6Alarm");
            tableMapping.ColumnMappings.Add("Uvv6AlarmState", "Uvv6AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv7", "AlarmProfileUvv7");
            tableMapping.ColumnMappings.Add("NextUvv7Alarm", "NextUvv7Alarm");
            tableMapping.ColumnMappings.Add("Uvv7AlarmState", "Uvv7AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv8", "AlarmProfileUvv8");
            tableMapping.ColumnMappings.Add("NextUvv8Alarm", "NextUvv8Alarm");
            tableMapping.ColumnMappings.Add("Uvv8AlarmState", "Uvv8AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv9", "AlarmProfileUvv9");
            tableMapping.ColumnMappings.Add("NextUvv9Alarm", "NextUvv9Alarm");
            tableMapping.ColumnMappings.Add("Uvv9AlarmState", "Uvv9AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv10", "AlarmProfileUvv10");
            tableMapping.ColumnMappings.Add("NextUvv10Alarm", "NextUvv10Alarm");
            tableMapping.ColumnMappings.Add("Uvv10AlarmState", "Uvv10AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv11", "AlarmProfileUvv11");
            tableMapping.ColumnMappings.Add("NextUvv11Alarm", "NextUvv11Alarm");
            tableMapping.ColumnMappings.Add("Uvv11AlarmState", "Uvv11AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv12", "AlarmProfileUvv12");
            tableMapping.ColumnMappings.Add("NextUvv12Alarm", "NextUvv12Alarm");
            tableMapping.ColumnMappings.Add("Uvv12AlarmState", "Uvv12AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv13", "AlarmProfileUvv13");
            tableMapping.ColumnMappings.Add("NextUvv13Alarm", "NextUvv13Alarm");
            tableMapping.ColumnMappings.Add("Uvv13AlarmState", "Uvv13AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv14", "AlarmProfileUvv14");
            tableMapping.ColumnMappings.Add("NextUvv14Alarm", "NextUvv14Alarm");
            tableMapping.ColumnMappings.Add("Uvv14AlarmState", "Uvv14AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv15", "AlarmProfileUvv15");
            tableMapping.ColumnMappings.Add("NextUvv15Alarm", "NextUvv15Alarm");
            tableMapping.ColumnMappings.Add("Uvv15AlarmState", "Uvv15AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv16", "AlarmProfileUvv16");
            tableMapping.ColumnMappings.Add("NextUvv16Alarm", "NextUvv16Alarm");
            tableMapping.ColumnMappings.Add("Uvv16AlarmState", "Uvv16AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv17", "AlarmProfileUvv17");
            tableMapping.ColumnMappings.Add("NextUvv17Alarm", "NextUvv17Alarm");
            tableMapping.ColumnMappings.Add("Uvv17AlarmState", "Uvv17AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv18", "AlarmProfileUvv18");
            tableMapping.ColumnMappings.Add("NextUvv18Alarm", "NextUvv18Alarm");
            tableMapping.ColumnMappings.Add("Uvv18AlarmState", "Uvv18AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv19", "AlarmProfileUvv19");
            tableMapping.ColumnMappings.Add("NextUvv19Alarm", "NextUvv19Alarm");
            tableMapping.ColumnMappings.Add("Uvv19AlarmState", "Uvv19AlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv20", "AlarmProfileUvv20");
            tableMapping.ColumnMappings.Add("NextUvv20Alarm", "NextUvv20Alarm");
            tableMapping.ColumnMappings.Add("Uvv20AlarmState", "Uvv20AlarmState");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, AlarmProfileUvv1, NextUvv1Alarm, Uvv1AlarmState, AlarmProfileUvv2, NextUvv2Alarm, Uvv2AlarmState, AlarmProfileUvv3, NextUvv3Alarm, Uvv3AlarmState, AlarmProfileUvv4, NextUvv4Alarm, Uvv4AlarmState, AlarmProfileUvv5, NextUvv5Alarm, Uvv5AlarmState, AlarmProfileUvv6, NextUvv6Alarm, Uvv6AlarmState, AlarmProfileUvv7, NextUvv7Alarm, Uvv7AlarmState, AlarmProfileUvv8, NextUvv8Alarm, Uvv8AlarmState, AlarmProfileUvv9, NextUvv9Alarm, Uvv9AlarmState, AlarmProfileUvv10, NextUvv10Alarm, Uvv10AlarmState, AlarmProfileUvv11, NextUvv11Alarm, Uvv11AlarmState, AlarmProfileUvv12, NextUvv12Alarm, Uvv12AlarmState, AlarmProfileUvv13, NextUvv13Alarm, Uvv13AlarmState, AlarmProfileUvv14, NextUvv14Alarm, Uvv14AlarmState, AlarmProfileUvv15, NextUvv15Alarm, Uvv15AlarmState, AlarmProfileUvv16, NextUvv16Alarm, Uvv16AlarmState, AlarmProfileUvv17, NextUvv17Alarm, Uvv17AlarmState, AlarmProfileUvv18, NextUvv18Alarm, Uvv18AlarmState, AlarmProfileUvv19, NextUvv19Alarm, Uvv19AlarmState, AlarmProfileUvv20, NextUvv20Alarm, Uvv20AlarmState FROM (SELECT u.ModulID, m.AlarmProfileUvv1, u.NextUvv1Alarm, u.Uvv1AlarmState, m.AlarmProfileUvv2, u.NextUvv2Alarm, u.Uvv2AlarmState, m.AlarmProfileUvv3, u.NextUvv3Alarm, u.Uvv3AlarmState, m.AlarmProfileUvv4, u.NextUvv4Alarm, u.Uvv4AlarmState, m.AlarmProfileUvv5, u.NextUvv5Alarm, u.Uvv5AlarmState, m.AlarmProfileUvv6, u.NextUvv6Alarm, u.Uvv6AlarmState, m.AlarmProfileUvv7, u.NextUvv7Alarm, u.Uvv7AlarmState, m.AlarmProfileUvv8, u.NextUvv8Alarm, u.Uvv8AlarmState, m.AlarmProfileUvv9, u.NextUvv9Alarm, u.Uvv9AlarmState, m.AlarmProfileUvv10, u.NextUvv10Alarm, u.Uvv10AlarmState, m.AlarmProfileUvv11, u.NextUvv11Alarm, u.Uvv11AlarmState, m.AlarmProfileUvv12, u.NextUvv12Alarm, u.Uvv12AlarmState, m.AlarmProfileUvv13, u.NextUvv13Alarm, u.Uvv13AlarmState, m.AlarmProfileUvv14, u.NextUvv14Alarm, u.Uvv14AlarmState, m.AlarmProfileUvv15, u.NextUvv15Alarm, u.Uvv15AlarmState, m.AlarmProfileUvv16, u.NextUvv16Alarm, u.Uvv16AlarmState, m.AlarmProfileUvv17, u.NextUvv17Alarm, u.Uvv17AlarmState, m.AlarmProfileUvv18, u.NextUvv18Alarm, u.Uvv18AlarmState, m.AlarmProfileUvv19, u.NextUvv19Alarm, u.Uvv19AlarmState, m.AlarmProfileUvv20, u.NextUvv20Alarm, u.Uvv20AlarmState FROM DxModulesStateUvv u INNER JOIN Modules m ON m.ModulID = u.ModulID) AS s";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, AlarmProfileUvv1, NextUvv1Alarm, Uvv1AlarmState, AlarmProfileUvv2, NextUvv2Alarm, Uvv2AlarmState, AlarmProfileUvv3, NextUvv3Alarm, Uvv3AlarmState, AlarmProfileUvv4, NextUvv4Alarm, Uvv4AlarmState, AlarmProfileUvv5, NextUvv5Alarm, Uvv5AlarmState, AlarmProfileUvv6, NextUvv6Alarm, Uvv6AlarmState, AlarmProfileUvv7, NextUvv7Alarm, Uvv7AlarmState, AlarmProfileUvv8, NextUvv8Alarm, Uvv8AlarmState, AlarmProfileUvv9, NextUvv9Alarm, Uvv9AlarmState, AlarmProfileUvv10, NextUvv10Alarm, Uvv10AlarmState, AlarmProfileUvv11, NextUvv11Alarm, Uvv11AlarmState, AlarmProfileUvv12, NextUvv12Alarm, Uvv12AlarmState, AlarmProfileUvv13, NextUvv13Alarm, Uvv13AlarmState, AlarmProfileUvv14, NextUvv14Alarm, Uvv14AlarmState, AlarmProfileUvv15, NextUvv15Alarm, Uvv15AlarmState, AlarmProfileUvv16, NextUvv16Alarm, Uvv16AlarmState, AlarmProfileUvv17, NextUvv17Alarm, Uvv17AlarmState, AlarmProfileUvv18, NextUvv18Alarm, Uvv18AlarmState, AlarmProfileUvv19, NextUvv19Alarm, Uvv19AlarmState, AlarmProfileUvv20, NextUvv20Alarm, Uvv20AlarmState FROM (SELECT u.ModulID, m.AlarmProfileUvv1, u.NextUvv1Alarm, u.Uvv1AlarmState, m.AlarmProfileUvv2, u.NextUvv2Alarm, u.Uvv2AlarmState, m.AlarmProfileUvv3, u.NextUvv3Alarm, u.Uvv3AlarmState, m.AlarmProfileUvv4, u.NextUvv4Alarm, u.Uvv4AlarmState, m.AlarmProfileUvv5, u.NextUvv5Alarm, u.Uvv5AlarmState, m.AlarmProfileUvv6, u.NextUvv6Alarm, u.Uvv6AlarmState, m.AlarmProfileUvv7, u.NextUvv7Alarm, u.Uvv7AlarmState, m.AlarmProfileUvv8, u.NextUvv8Alarm, u.Uvv8AlarmState, m.AlarmProfileUvv9, u.NextUvv9Alarm, u.Uvv9AlarmState, m.AlarmProfileUvv10, u.NextUvv10Alarm, u.Uvv10AlarmState, m.AlarmProfileUvv11, u.NextUvv11Alarm, u.Uvv11AlarmState, m.AlarmProfileUvv12, u.NextUvv12Alarm, u.Uvv12AlarmState, m.AlarmProfileUvv13, u.NextUvv13Alarm, u.Uvv13AlarmState, m.AlarmProfileUvv14, u.NextUvv14Alarm, u.Uvv14AlarmState, m.AlarmProfileUvv15, u.NextUvv15Alarm, u.Uvv15AlarmState, m.AlarmProfileUvv16, u.NextUvv16Alarm, u.Uvv16AlarmState, m.AlarmProfileUvv17, u.NextUvv17Alarm, u.Uvv17AlarmState, m.AlarmProfileUvv18, u.NextUvv18Alarm, u.Uvv18AlarmState, m.AlarmProfileUvv19, u.NextUvv19Alarm, u.Uvv19AlarmState, m.AlarmProfileUvv20, u.NextUvv20Alarm, u.Uvv20AlarmState FROM DxModulesStateUvv u INNER JOIN Modules m ON m.ModulID = u.ModulID) AS s WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetEvroLin.DxModulesStateUvvDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.DxModulesStateUvvDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetEvroLin.DxModulesStateUvvDataTable dataTable = new DataSetEvroLin.DxModulesStateUvvDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetEvroLin.DxModulesStateUvvDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.DxModulesStateUvvDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetEvroLin.DxModulesStateUvvDataTable dataTable = new DataSetEvroLin.DxModulesStateUvvDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table UI_AlarmProfiles of DataSetEvroLin.</summary>
    public partial class UI_AlarmProfilesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UI_AlarmProfilesTableAdapter()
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
            tableMapping.DataSetTable = "UI_AlarmProfiles";
            tableMapping.ColumnMappings.Add("AlarmProfileID", "AlarmProfileID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("AlarmSort", "AlarmSort");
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
            this._commandCollection[0].CommandText = "SELECT AlarmProfileID, Name, Icon, AlarmSort FROM UI_AlarmProfiles";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT AlarmProfileID, Name, Icon, AlarmSort FROM UI_AlarmProfiles WHERE (AlarmProfileID = @AlarmProfileID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetEvroLin.UI_AlarmProfilesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.UI_AlarmProfilesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetEvroLin.UI_AlarmProfilesDataTable dataTable = new DataSetEvroLin.UI_AlarmProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByAlarmProfileID(DataSetEvroLin.UI_AlarmProfilesDataTable dataTable, global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.UI_AlarmProfilesDataTable GetDataByAlarmProfileID(global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            DataSetEvroLin.UI_AlarmProfilesDataTable dataTable = new DataSetEvroLin.UI_AlarmProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DaOrders of DataSetEvroLin.</summary>
    public partial class DaOrdersTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaOrdersTableAdapter()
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
            tableMapping.DataSetTable = "DaOrders";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("OrderType", "OrderType");
            tableMapping.ColumnMappings.Add("OrderState", "OrderState");
            tableMapping.ColumnMappings.Add("Progress", "Progress");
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
            this._commandCollection[0].CommandText = "SELECT OrderID, ModulID, OrderType, OrderState, Progress FROM DaOrders";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, ModulID, OrderType, OrderState, Progress FROM DaOrders WHERE (ModulID = @ModulID) AND ((OrderState IN (@State1, @State2, @State3, @State4, @State5, @State6, @State7, @State8)) OR (ExecutionFinishTime > @ExecutionFinishTime)) ORDER BY OrderID";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State7", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State8", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State8", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExecutionFinishTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExecutionFinishTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetEvroLin.DaOrdersDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.DaOrdersDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetEvroLin.DaOrdersDataTable dataTable = new DataSetEvroLin.DaOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModuleAndOrderState(DataSetEvroLin.DaOrdersDataTable dataTable, global::System.Guid ModulID, int State1, int State2, int State3, int State4, int State5, int State6, int State7, int State8, global::System.DateTime ExecutionFinishTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = State1;
            cmd.Parameters[2].Value = State2;
            cmd.Parameters[3].Value = State3;
            cmd.Parameters[4].Value = State4;
            cmd.Parameters[5].Value = State5;
            cmd.Parameters[6].Value = State6;
            cmd.Parameters[7].Value = State7;
            cmd.Parameters[8].Value = State8;
            cmd.Parameters[9].Value = ExecutionFinishTime;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetEvroLin.DaOrdersDataTable GetDataByModuleAndOrderState(global::System.Guid ModulID, int State1, int State2, int State3, int State4, int State5, int State6, int State7, int State8, global::System.DateTime ExecutionFinishTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = State1;
            cmd.Parameters[2].Value = State2;
            cmd.Parameters[3].Value = State3;
            cmd.Parameters[4].Value = State4;
            cmd.Parameters[5].Value = State5;
            cmd.Parameters[6].Value = State6;
            cmd.Parameters[7].Value = State7;
            cmd.Parameters[8].Value = State8;
            cmd.Parameters[9].Value = ExecutionFinishTime;
            DataSetEvroLin.DaOrdersDataTable dataTable = new DataSetEvroLin.DaOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

}
