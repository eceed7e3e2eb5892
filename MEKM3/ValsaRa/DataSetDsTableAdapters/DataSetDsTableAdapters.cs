namespace ValsaRa.DataSetDsTableAdapters
{
    /// <summary>Reads and writes the table DsTasks of DataSetDs.</summary>
    public partial class DsTasksTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DsTasksTableAdapter()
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

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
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
            tableMapping.DataSetTable = "DsTasks";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ActionType", "ActionType");
            tableMapping.ColumnMappings.Add("ActionParam", "ActionParam");
            tableMapping.ColumnMappings.Add("ModulOrGroupID", "ModulOrGroupID");
            tableMapping.ColumnMappings.Add("FirstTrigger", "FirstTrigger");
            tableMapping.ColumnMappings.Add("LastTrigger", "LastTrigger");
            tableMapping.ColumnMappings.Add("NextTrigger", "NextTrigger");
            tableMapping.ColumnMappings.Add("TriggerType", "TriggerType");
            tableMapping.ColumnMappings.Add("TriggerValue", "TriggerValue");
            tableMapping.ColumnMappings.Add("ComputerName", "ComputerName");
            tableMapping.ColumnMappings.Add("LastUpdate", "LastUpdate");
            tableMapping.ColumnMappings.Add("PercentDone", "PercentDone");
            tableMapping.ColumnMappings.Add("TryCount", "TryCount");
            tableMapping.ColumnMappings.Add("Message", "Message");
            tableMapping.ColumnMappings.Add("EmailState", "EmailState");
            tableMapping.ColumnMappings.Add("Key1", "Key1");
            tableMapping.ColumnMappings.Add("EmailAddresses", "EmailAddresses");
            tableMapping.ColumnMappings.Add("SelectedNodes1", "SelectedNodes1");
            tableMapping.ColumnMappings.Add("SelectedNodes2", "SelectedNodes2");
            tableMapping.ColumnMappings.Add("ParamsJson", "ParamsJson");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[6];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, Name, ActionType, ActionParam, ModulOrGroupID, FirstTrigger, LastTrigger, NextTrigger, TriggerType, TriggerValue, ComputerName, LastUpdate, PercentDone, TryCount, Message, EmailState, Key1, EmailAddresses, SelectedNodes1, SelectedNodes2, ParamsJson, Timestamp FROM DsTasks";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "INSERT INTO DsTasks (ID, Name, ActionType, ActionParam, ModulOrGroupID, FirstTrigger, NextTrigger, TriggerType, TriggerValue, ComputerName, TryCount, SelectedNodes1, SelectedNodes2) VALUES (@ID, @Name, @ActionType, @ActionParam, @ModulOrGroupID, @NextTrigger, @NextTrigger, @TriggerType, @TriggerValue, @ComputerName, 0, @SelectedNodes1, @SelectedNodes2)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActionType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActionType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActionParam", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActionParam", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulOrGroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulOrGroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextTrigger", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextTrigger", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TriggerType", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TriggerType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TriggerValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TriggerValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ComputerName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ComputerName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SelectedNodes1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SelectedNodes1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SelectedNodes2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SelectedNodes2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE DsTasks SET Name = @Name, ActionParam = @ActionParam, ModulOrGroupID = @ModulOrGroupID, FirstTrigger = @NextTrigger, NextTrigger = @NextTrigger, TriggerType = @TriggerType, TriggerValue = @TriggerValue, ComputerName = @ComputerName, TryCount = 0, SelectedNodes1 = @SelectedNodes1, SelectedNodes2 = @SelectedNodes2 WHERE (ID = @ID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActionParam", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActionParam", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulOrGroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulOrGroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextTrigger", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextTrigger", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TriggerType", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TriggerType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TriggerValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TriggerValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ComputerName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ComputerName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SelectedNodes1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SelectedNodes1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SelectedNodes2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SelectedNodes2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM DsTasks WHERE (ID = @ID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DsTasks SET PercentDone = -10 - ISNULL(PercentDone, 0) WHERE (ID = @ID) AND ((PercentDone IS NULL) OR (PercentDone >= 0))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT MIN(CASE WHEN NextTrigger <= GETDATE() THEN 0 ELSE DATEDIFF(second, GETDATE(), NextTrigger) END) FROM DsTasks WHERE (NextTrigger IS NOT NULL) AND ((ComputerName IS NULL) OR (ComputerName = '') OR (ComputerName = @ComputerName1) OR (ComputerName = @ComputerName2))";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ComputerName1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ComputerName1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ComputerName2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ComputerName2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDs.DsTasksDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.DsTasksDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDs.DsTasksDataTable dataTable = new DataSetDs.DsTasksDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertTask(global::System.Guid ID, string Name, int ActionType, string ActionParam, global::System.Guid ModulOrGroupID, global::System.DateTime NextTrigger, short TriggerType, long TriggerValue, string ComputerName, string SelectedNodes1, string SelectedNodes2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ID;
            cmd.Parameters[1].Value = Name != null ? (object)Name : global::System.DBNull.Value;
            cmd.Parameters[2].Value = ActionType;
            cmd.Parameters[3].Value = ActionParam != null ? (object)ActionParam : global::System.DBNull.Value;
            cmd.Parameters[4].Value = ModulOrGroupID;
            cmd.Parameters[5].Value = NextTrigger;
            cmd.Parameters[6].Value = TriggerType;
            cmd.Parameters[7].Value = TriggerValue;
            cmd.Parameters[8].Value = ComputerName != null ? (object)ComputerName : global::System.DBNull.Value;
            cmd.Parameters[9].Value = SelectedNodes1 != null ? (object)SelectedNodes1 : global::System.DBNull.Value;
            cmd.Parameters[10].Value = SelectedNodes2 != null ? (object)SelectedNodes2 : global::System.DBNull.Value;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int UpdateTask(string Name, string ActionParam, global::System.Guid ModulOrGroupID, global::System.DateTime NextTrigger, short TriggerType, long TriggerValue, string ComputerName, string SelectedNodes1, string SelectedNodes2, global::System.Guid ID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = Name != null ? (object)Name : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ActionParam != null ? (object)ActionParam : global::System.DBNull.Value;
            cmd.Parameters[2].Value = ModulOrGroupID;
            cmd.Parameters[3].Value = NextTrigger;
            cmd.Parameters[4].Value = TriggerType;
            cmd.Parameters[5].Value = TriggerValue;
            cmd.Parameters[6].Value = ComputerName != null ? (object)ComputerName : global::System.DBNull.Value;
            cmd.Parameters[7].Value = SelectedNodes1 != null ? (object)SelectedNodes1 : global::System.DBNull.Value;
            cmd.Parameters[8].Value = SelectedNodes2 != null ? (object)SelectedNodes2 : global::System.DBNull.Value;
            cmd.Parameters[9].Value = ID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int DeleteTask(global::System.Guid ID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int AbortTask(global::System.Guid ID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = ID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int? GetSecondsToNextTrigger(string ComputerName1, string ComputerName2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = ComputerName1 != null ? (object)ComputerName1 : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ComputerName2 != null ? (object)ComputerName2 : global::System.DBNull.Value;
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

    }

    /// <summary>Reads and writes the table (SELECT ID, Name, ActionType, ActionParam, ModulOrGroupID, FirstTrigger, LastTrigger, NextTrigger, TriggerType, TriggerValue, ComputerName, LastUpdate, DATEDIFF(second, LastUpdate, GETDATE()) AS LastUpdateSecondsAgo, PercentDone, TryCount, Message, EmailState, Key1, EmailAddresses, SelectedNodes1, SelectedNodes2, ParamsJson, Timestamp FROM DsTasks) AS DsTasksView of DataSetDs.</summary>
    public partial class DsTasksViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DsTasksViewTableAdapter()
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

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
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
            tableMapping.DataSetTable = "DsTasksView";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ActionType", "ActionType");
            tableMapping.ColumnMappings.Add("ActionParam", "ActionParam");
            tableMapping.ColumnMappings.Add("ModulOrGroupID", "ModulOrGroupID");
            tableMapping.ColumnMappings.Add("FirstTrigger", "FirstTrigger");
            tableMapping.ColumnMappings.Add("LastTrigger", "LastTrigger");
            tableMapping.ColumnMappings.Add("NextTrigger", "NextTrigger");
            tableMapping.ColumnMappings.Add("TriggerType", "TriggerType");
            tableMapping.ColumnMappings.Add("TriggerValue", "TriggerValue");
            tableMapping.ColumnMappings.Add("ComputerName", "ComputerName");
            tableMapping.ColumnMappings.Add("LastUpdate", "LastUpdate");
            tableMapping.ColumnMappings.Add("LastUpdateSecondsAgo", "LastUpdateSecondsAgo");
            tableMapping.ColumnMappings.Add("PercentDone", "PercentDone");
            tableMapping.ColumnMappings.Add("TryCount", "TryCount");
            tableMapping.ColumnMappings.Add("Message", "Message");
            tableMapping.ColumnMappings.Add("EmailState", "EmailState");
            tableMapping.ColumnMappings.Add("Key1", "Key1");
            tableMapping.ColumnMappings.Add("EmailAddresses", "EmailAddresses");
            tableMapping.ColumnMappings.Add("SelectedNodes1", "SelectedNodes1");
            tableMapping.ColumnMappings.Add("SelectedNodes2", "SelectedNodes2");
            tableMapping.ColumnMappings.Add("ParamsJson", "ParamsJson");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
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
            this._commandCollection[0].CommandText = "SELECT ID, Name, ActionType, ActionParam, ModulOrGroupID, FirstTrigger, LastTrigger, NextTrigger, TriggerType, TriggerValue, ComputerName, LastUpdate, LastUpdateSecondsAgo, PercentDone, TryCount, Message, EmailState, Key1, EmailAddresses, SelectedNodes1, SelectedNodes2, ParamsJson, Timestamp FROM (SELECT ID, Name, ActionType, ActionParam, ModulOrGroupID, FirstTrigger, LastTrigger, NextTrigger, TriggerType, TriggerValue, ComputerName, LastUpdate, DATEDIFF(second, LastUpdate, GETDATE()) AS LastUpdateSecondsAgo, PercentDone, TryCount, Message, EmailState, Key1, EmailAddresses, SelectedNodes1, SelectedNodes2, ParamsJson, Timestamp FROM DsTasks) AS DsTasksView";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDs.DsTasksViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.DsTasksViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDs.DsTasksViewDataTable dataTable = new DataSetDs.DsTasksViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT ID, ComputerName, LastUpdate, PercentDone FROM DsTasks WHERE (LastUpdate IS NOT NULL) AND (PercentDone < 100)) AS DsRunningTasks of DataSetDs.</summary>
    public partial class DsRunningTasksTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DsRunningTasksTableAdapter()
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

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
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
            tableMapping.DataSetTable = "DsRunningTasks";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("ComputerName", "ComputerName");
            tableMapping.ColumnMappings.Add("LastUpdate", "LastUpdate");
            tableMapping.ColumnMappings.Add("PercentDone", "PercentDone");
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
            this._commandCollection[0].CommandText = "SELECT ID, ComputerName, LastUpdate, PercentDone FROM (SELECT ID, ComputerName, LastUpdate, PercentDone FROM DsTasks WHERE (LastUpdate IS NOT NULL) AND (PercentDone < 100)) AS DsRunningTasks";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ReportData FROM DrReports WHERE (ReportID = @ReportID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDs.DsRunningTasksDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.DsRunningTasksDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDs.DsRunningTasksDataTable dataTable = new DataSetDs.DsRunningTasksDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual string GetReportData(global::System.Guid ReportID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ReportID;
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(string) : (string)returnValue;
        }

    }

    /// <summary>Reads and writes the table (SELECT ModulLinkID AS ID, ModulID AS ElementID, ModulGroup AS GroupID, Deleted, Timestamp FROM ModulLinks) AS DsElementsGroupsLinks of DataSetDs.</summary>
    public partial class DsElementsGroupsLinksTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DsElementsGroupsLinksTableAdapter()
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

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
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
            tableMapping.DataSetTable = "DsElementsGroupsLinks";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("ElementID", "ElementID");
            tableMapping.ColumnMappings.Add("GroupID", "GroupID");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, ElementID, GroupID, Deleted, Timestamp FROM (SELECT ModulLinkID AS ID, ModulID AS ElementID, ModulGroup AS GroupID, Deleted, Timestamp FROM ModulLinks) AS DsElementsGroupsLinks";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ID, ElementID, GroupID, Deleted, Timestamp FROM (SELECT ModulLinkID AS ID, ModulID AS ElementID, ModulGroup AS GroupID, Deleted, Timestamp FROM ModulLinks) AS DsElementsGroupsLinks WHERE (Timestamp > @Timestamp)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(Timestamp) FROM ModulLinks ;";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDs.DsElementsGroupsLinksDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.DsElementsGroupsLinksDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDs.DsElementsGroupsLinksDataTable dataTable = new DataSetDs.DsElementsGroupsLinksDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByTimestamp(DataSetDs.DsElementsGroupsLinksDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.DsElementsGroupsLinksDataTable GetDataByTimestamp(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetDs.DsElementsGroupsLinksDataTable dataTable = new DataSetDs.DsElementsGroupsLinksDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual byte[] GetMaxTimestamp()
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

    }

    /// <summary>Reads and writes the table GroupID of DataSetDs.</summary>
    public partial class GroupIDTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public GroupIDTableAdapter()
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

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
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
            tableMapping.DataSetTable = "GroupID";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Nr", "Nr");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[17];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, Nr FROM GroupID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "WITH g AS (SELECT @GroupID AS GroupID UNION ALL SELECT c.GroupID FROM ModulGroups c INNER JOIN g ON c.Parent = g.GroupID) SELECT m.ModulID AS ID, m.ModulNr AS Nr FROM Modules m WHERE (m.Deleted = 0) AND ((m.ModulGroup IN (SELECT GroupID FROM g)) OR (m.ParentScope IN (SELECT GroupID FROM g)) OR (m.ModulID IN (SELECT l.ModulID FROM ModulLinks l WHERE (l.Deleted = 0) AND ((l.ModulGroup IN (SELECT GroupID FROM g)) OR (l.ModulLinkID = @GroupID)))))";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "WITH g AS (SELECT @GroupID AS GroupID UNION ALL SELECT c.GroupID FROM ModulGroups c INNER JOIN g ON c.Parent = g.GroupID) SELECT m.ModulID AS ID, m.ModulNr AS Nr FROM Modules m WHERE (m.Deleted = 0) AND (m.ModulType <> @NoEasyKey) AND ((m.ModulGroup IN (SELECT GroupID FROM g)) OR (m.ParentScope IN (SELECT GroupID FROM g)) OR (m.ModulID IN (SELECT l.ModulID FROM ModulLinks l WHERE (l.Deleted = 0) AND (l.ModulGroup IN (SELECT GroupID FROM g)))))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NoEasyKey", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NoEasyKey", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT ModulNr FROM Modules WHERE (ModulID = @ModulID) AND (Deleted = 0) AND (ModulType <> @NoEasyKey)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NoEasyKey", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NoEasyKey", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "WITH g AS (SELECT GroupID FROM UserGroups WHERE (GroupID = @GroupID) UNION ALL SELECT c.GroupID FROM UserGroups c INNER JOIN g ON c.Parent = g.GroupID) SELECT u.UserID AS ID, u.UserNr AS Nr FROM Users u WHERE (u.IsDeleted = 0) AND (u.UserType = @UserType) AND ((u.UserGroup IN (SELECT GroupID FROM g)) OR (u.ParentScope IN (SELECT GroupID FROM g)))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT ProfileID AS ID, 0 AS Nr FROM Profiles WHERE ((ParentGroup = @GroupID) OR (ParentScope = @GroupID)) AND (ProfileType IN (@ProfileType1, @ProfileType2, @ProfileType3, @ProfileType4))";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileType1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileType2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileType3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileType3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileType4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileType4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT ProfileID AS ID, 0 AS Nr FROM Profiles WHERE ((ParentGroup = @GroupID) OR (ParentScope = @GroupID)) AND (ProfileType IN (@ProfileType1, @ProfileType2))";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileType1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileType2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT ProfileID AS ID, 0 AS Nr FROM KpiProfiles WHERE ((ParentGroup = @GroupID) OR (ParentScope = @GroupID)) AND (ProfileType = @ProfileType)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "SELECT ProfileID AS ID, 0 AS Nr FROM FiProfile WHERE (ParentGroup = @GroupID) OR (ParentScope = @GroupID)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "SELECT AlarmProfileID AS ID, 0 AS Nr FROM UI_AlarmProfiles WHERE (ParentGroup = @GroupID) OR (ParentScope = @GroupID)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "WITH g AS (SELECT GroupID FROM ModulGroups WHERE (GroupID = @GroupID) UNION ALL SELECT c.GroupID FROM ModulGroups c INNER JOIN g ON c.Parent = g.GroupID) SELECT GroupID AS ID, 0 AS Nr FROM g";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "WITH g AS (SELECT GroupID FROM UserGroups WHERE (GroupID = @GroupID) UNION ALL SELECT c.GroupID FROM UserGroups c INNER JOIN g ON c.Parent = g.GroupID) SELECT ug.GroupID AS ID, 0 AS Nr FROM UserGroups ug WHERE (ug.GroupID IN (SELECT GroupID FROM g)) AND (ug.IsBatteryGroup = 0)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "WITH g AS (SELECT GroupID FROM UserGroups WHERE (GroupID = @GroupID) UNION ALL SELECT c.GroupID FROM UserGroups c INNER JOIN g ON c.Parent = g.GroupID) SELECT ug.GroupID AS ID, 0 AS Nr FROM UserGroups ug WHERE (ug.GroupID IN (SELECT GroupID FROM g)) AND (ug.IsBatteryGroup = 1)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = "SELECT ID, 0 AS Nr FROM ShiftModels WHERE (ParentScope = @ScopeID) OR (ParentGroup = @ScopeID)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = "SELECT ID, 0 AS Nr FROM HolidayList WHERE (ParentScope = @ScopeID) OR (ParentGroup = @ScopeID)";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = "SELECT ID, Nr FROM ModulClasses ;";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[16].Connection = this.Connection;
            this._commandCollection[16].CommandText = "SELECT TrainingEventID AS ID, 0 AS Nr FROM TrainingEvents WHERE (Deleted = 0) AND ((ParentScope = @GroupID) OR (UserID IN (SELECT UserID FROM Users WHERE (UserGroup = @GroupID) OR (ParentScope = @GroupID))))";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GroupID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GroupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDs.GroupIDDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillModulesByGroupID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetModulesByGroupID(global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillModulesWithoutNoEasykeyByGroupID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid GroupID, int NoEasyKey)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            cmd.Parameters[1].Value = NoEasyKey;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetModulesWithoutNoEasykeyByGroupID(global::System.Guid GroupID, int NoEasyKey)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            cmd.Parameters[1].Value = NoEasyKey;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int? GetModulNrWithoutNoEasykey(global::System.Guid ModulID, int NoEasyKey)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = NoEasyKey;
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int FillUsersByGroupID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid GroupID, byte UserType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            cmd.Parameters[1].Value = UserType;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetUsersByGroupID(global::System.Guid GroupID, byte UserType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            cmd.Parameters[1].Value = UserType;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillProfilesByGroupID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid GroupID, int ProfileType1, int ProfileType2, int ProfileType3, int ProfileType4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            cmd.Parameters[1].Value = ProfileType1;
            cmd.Parameters[2].Value = ProfileType2;
            cmd.Parameters[3].Value = ProfileType3;
            cmd.Parameters[4].Value = ProfileType4;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetProfilesByGroupID(global::System.Guid GroupID, int ProfileType1, int ProfileType2, int ProfileType3, int ProfileType4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            cmd.Parameters[1].Value = ProfileType1;
            cmd.Parameters[2].Value = ProfileType2;
            cmd.Parameters[3].Value = ProfileType3;
            cmd.Parameters[4].Value = ProfileType4;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillCrashProfilesByGroupID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid GroupID, int ProfileType1, int ProfileType2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            cmd.Parameters[1].Value = ProfileType1;
            cmd.Parameters[2].Value = ProfileType2;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetCrashProfilesByGroupID(global::System.Guid GroupID, int ProfileType1, int ProfileType2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            cmd.Parameters[1].Value = ProfileType1;
            cmd.Parameters[2].Value = ProfileType2;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillKpiProfilesByGroupID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid GroupID, int ProfileType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            cmd.Parameters[1].Value = ProfileType;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetKpiProfilesByGroupID(global::System.Guid GroupID, int ProfileType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            cmd.Parameters[1].Value = ProfileType;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFiProfilesByGroupID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetFiProfilesByGroupID(global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillAlarmProfilesByGroupID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetAlarmProfilesByGroupID(global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillModulGroupsByGroupID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetModulGroupsByGroupID(global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillUserGroupsByGroupID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetUserGroupsByGroupID(global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBatteryGroupsByGroupID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[12];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetBatteryGroupsByGroupID(global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[12];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillShiftModelsByScopeID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid ScopeID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[13];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ScopeID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetShiftModelsByScopeID(global::System.Guid ScopeID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[13];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ScopeID;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillHolidayListsByScopeID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid ScopeID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[14];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ScopeID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetHolidayListsByScopeID(global::System.Guid ScopeID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[14];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ScopeID;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillAllModulClasses(DataSetDs.GroupIDDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[15];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetAllModulClasses()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[15];
            this.Adapter.SelectCommand = cmd;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillTrainingEventsByGroupID(DataSetDs.GroupIDDataTable dataTable, global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[16];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDs.GroupIDDataTable GetTrainingEventsByGroupID(global::System.Guid GroupID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[16];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = GroupID;
            DataSetDs.GroupIDDataTable dataTable = new DataSetDs.GroupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

}
