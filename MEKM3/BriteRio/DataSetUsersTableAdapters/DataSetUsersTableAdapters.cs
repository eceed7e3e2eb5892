namespace BriteRio.DataSetUsersTableAdapters
{
    /// <summary>Reads and writes the table UserGroups of DataSetUsers.</summary>
    public partial class UserGroupsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UserGroupsTableAdapter()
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
            tableMapping.DataSetTable = "UserGroups";
            tableMapping.ColumnMappings.Add("GroupID", "GroupID");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("Parent", "Parent");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            tableMapping.ColumnMappings.Add("IsScope", "IsScope");
            tableMapping.ColumnMappings.Add("IsBatteryGroup", "IsBatteryGroup");
            tableMapping.ColumnMappings.Add("IsUserGroup", "IsUserGroup");
            tableMapping.ColumnMappings.Add("ParentScope", "ParentScope");
            tableMapping.ColumnMappings.Add("IsSwUserGroup", "IsSwUserGroup");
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
            this._commandCollection[0].CommandText = "SELECT GroupID, Icon, Name, Description, Parent, Timestamp, IsScope, IsBatteryGroup, IsUserGroup, ParentScope, IsSwUserGroup FROM UserGroups";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT MAX(Timestamp) FROM UserGroups ;";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM UserGroups ;";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT GroupID, Icon, Name, Description, Parent, Timestamp, IsScope, IsBatteryGroup, IsUserGroup, ParentScope, IsSwUserGroup FROM UserGroups WHERE (Timestamp > @Timestamp)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetUsers.UserGroupsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetUsers.UserGroupsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetUsers.UserGroupsDataTable dataTable = new DataSetUsers.UserGroupsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual byte[] GetMaxTimestamp()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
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

        public virtual int? GetCount()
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int FillByTimestamp(DataSetUsers.UserGroupsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetUsers.UserGroupsDataTable GetDataByTimestamp(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetUsers.UserGroupsDataTable dataTable = new DataSetUsers.UserGroupsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table Users of DataSetUsers.</summary>
    public partial class UsersIDsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UsersIDsTableAdapter()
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
            tableMapping.DataSetTable = "UsersIDs";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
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
            this._commandCollection[0].CommandText = "SELECT UserID FROM Users";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT DISTINCT n.UserID FROM nmUserClass n INNER JOIN ModulClasses c ON c.ID = n.ModulClassID WHERE (c.Name LIKE @Filter)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Filter", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Filter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetUsers.UsersIDsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetUsers.UsersIDsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetUsers.UsersIDsDataTable dataTable = new DataSetUsers.UsersIDsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByFilter(DataSetUsers.UsersIDsDataTable dataTable, string Filter)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Filter != null ? (object)Filter : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetUsers.UsersIDsDataTable GetDataByFilter(string Filter)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Filter != null ? (object)Filter : global::System.DBNull.Value;
            DataSetUsers.UsersIDsDataTable dataTable = new DataSetUsers.UsersIDsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

}
