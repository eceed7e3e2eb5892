namespace RenveTix.DataSetProfilesTableAdapters
{
    /// <summary>Reads and writes the table (SELECT GroupID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Parent, ParentScope, IsScope FROM ProfileGroups UNION ALL SELECT ScopeID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ParentScope, CAST(1 AS bit) FROM Scopes WHERE (IsProfileScope = 1) AND (ScopeID NOT IN (SELECT GroupID FROM ProfileGroups))) AS g of DataSetProfiles.</summary>
    public partial class ProfileGroupsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ProfileGroupsTableAdapter()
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
            tableMapping.DataSetTable = "ProfileGroups";
            tableMapping.ColumnMappings.Add("GroupID", "GroupID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("Parent", "Parent");
            tableMapping.ColumnMappings.Add("ParentScope", "ParentScope");
            tableMapping.ColumnMappings.Add("IsScope", "IsScope");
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
            this._commandCollection[0].CommandText = "SELECT GroupID, Name, Icon, Parent, ParentScope, IsScope FROM (SELECT GroupID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Parent, ParentScope, IsScope FROM ProfileGroups UNION ALL SELECT ScopeID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ParentScope, CAST(1 AS bit) FROM Scopes WHERE (IsProfileScope = 1) AND (ScopeID NOT IN (SELECT GroupID FROM ProfileGroups))) AS g";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetProfiles.ProfileGroupsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.ProfileGroupsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.ProfileGroupsDataTable dataTable = new DataSetProfiles.ProfileGroupsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT ProfileID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, IsValid, ProfileType, ParentGroup, ParentScope FROM Profiles) AS p of DataSetProfiles.</summary>
    public partial class ProfilesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ProfilesTableAdapter()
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
            tableMapping.DataSetTable = "Profiles";
            tableMapping.ColumnMappings.Add("ProfileID", "ProfileID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("IsValid", "IsValid");
            tableMapping.ColumnMappings.Add("ProfileType", "ProfileType");
            tableMapping.ColumnMappings.Add("ParentGroup", "ParentGroup");
            tableMapping.ColumnMappings.Add("ParentScope", "ParentScope");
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
            this._commandCollection[0].CommandText = "SELECT ProfileID, Name, Icon, IsValid, ProfileType, ParentGroup, ParentScope FROM (SELECT ProfileID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, IsValid, ProfileType, ParentGroup, ParentScope FROM Profiles) AS p";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ProfileID, Name, Icon, IsValid, ProfileType, ParentGroup, ParentScope FROM (SELECT ProfileID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, IsValid, ProfileType, ParentGroup, ParentScope FROM Profiles) AS p WHERE (ProfileType = @ProfileType)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ProfileID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, IsValid, ProfileType, ParentGroup, ParentScope FROM KpiProfiles ;";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetProfiles.ProfilesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.ProfilesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.ProfilesDataTable dataTable = new DataSetProfiles.ProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByProfileType(DataSetProfiles.ProfilesDataTable dataTable, int ProfileType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ProfileType;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.ProfilesDataTable GetDataByProfileType(int ProfileType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ProfileType;
            DataSetProfiles.ProfilesDataTable dataTable = new DataSetProfiles.ProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByKpi(DataSetProfiles.ProfilesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.ProfilesDataTable GetDataByKpi()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.ProfilesDataTable dataTable = new DataSetProfiles.ProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT GroupID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ParentScope AS Parent, ParentScope, IsScope FROM UI_AlarmProfileGroups UNION ALL SELECT ScopeID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ParentScope, CAST(1 AS bit) FROM Scopes WHERE (IsAlarmProfileScope = 1) AND (ScopeID NOT IN (SELECT GroupID FROM UI_AlarmProfileGroups))) AS g of DataSetProfiles.</summary>
    public partial class UI_AlarmProfileGroupsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UI_AlarmProfileGroupsTableAdapter()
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
            tableMapping.DataSetTable = "UI_AlarmProfileGroups";
            tableMapping.ColumnMappings.Add("GroupID", "GroupID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("Parent", "Parent");
            tableMapping.ColumnMappings.Add("ParentScope", "ParentScope");
            tableMapping.ColumnMappings.Add("IsScope", "IsScope");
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
            this._commandCollection[0].CommandText = "SELECT GroupID, Name, Icon, Parent, ParentScope, IsScope FROM (SELECT GroupID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ParentScope AS Parent, ParentScope, IsScope FROM UI_AlarmProfileGroups UNION ALL SELECT ScopeID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ParentScope, CAST(1 AS bit) FROM Scopes WHERE (IsAlarmProfileScope = 1) AND (ScopeID NOT IN (SELECT GroupID FROM UI_AlarmProfileGroups))) AS g";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetProfiles.UI_AlarmProfileGroupsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.UI_AlarmProfileGroupsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.UI_AlarmProfileGroupsDataTable dataTable = new DataSetProfiles.UI_AlarmProfileGroupsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table UI_AlarmProfiles of DataSetProfiles.</summary>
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
            tableMapping.ColumnMappings.Add("ParentGroup", "ParentGroup");
            tableMapping.ColumnMappings.Add("ParentScope", "ParentScope");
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
            this._commandCollection[0].CommandText = "SELECT AlarmProfileID, Name, Icon, AlarmSort, ParentGroup, ParentScope FROM UI_AlarmProfiles";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetProfiles.UI_AlarmProfilesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.UI_AlarmProfilesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.UI_AlarmProfilesDataTable dataTable = new DataSetProfiles.UI_AlarmProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT GroupID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Parent, ParentScope, IsScope FROM ProfileGroups UNION ALL SELECT ScopeID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ParentScope, CAST(1 AS bit) FROM Scopes WHERE (IsProfileScope = 1) AND (ScopeID NOT IN (SELECT GroupID FROM ProfileGroups))) AS g of DataSetProfiles.</summary>
    public partial class GroupsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public GroupsTableAdapter()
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
            tableMapping.DataSetTable = "Groups";
            tableMapping.ColumnMappings.Add("GroupID", "GroupID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("Parent", "Parent");
            tableMapping.ColumnMappings.Add("ParentScope", "ParentScope");
            tableMapping.ColumnMappings.Add("IsScope", "IsScope");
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
            this._commandCollection[0].CommandText = "SELECT GroupID, Name, Icon, Parent, ParentScope, IsScope FROM (SELECT GroupID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Parent, ParentScope, IsScope FROM ProfileGroups UNION ALL SELECT ScopeID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ParentScope, CAST(1 AS bit) FROM Scopes WHERE (IsProfileScope = 1) AND (ScopeID NOT IN (SELECT GroupID FROM ProfileGroups))) AS g";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT GroupID, Name, Icon, Parent, ParentScope, IsScope FROM (SELECT GroupID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Parent, ParentScope, IsScope FROM ProfileGroups UNION ALL SELECT ScopeID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ParentScope, CAST(1 AS bit) FROM Scopes WHERE (IsProfileScope = 1) AND (ScopeID NOT IN (SELECT GroupID FROM ProfileGroups))) AS g ;";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT GroupID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ParentScope AS Parent, ParentScope, IsScope FROM UI_AlarmProfileGroups UNION ALL SELECT ScopeID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ISNULL(Parent, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)), ParentScope, CAST(1 AS bit) FROM Scopes WHERE (IsAlarmProfileScope = 1) AND (ScopeID NOT IN (SELECT GroupID FROM UI_AlarmProfileGroups)) ;";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetProfiles.GroupsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.GroupsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.GroupsDataTable dataTable = new DataSetProfiles.GroupsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillProfile(DataSetProfiles.GroupsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.GroupsDataTable GetDataProfile()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.GroupsDataTable dataTable = new DataSetProfiles.GroupsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByAlarmProfile(DataSetProfiles.GroupsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.GroupsDataTable GetDataByAlarmProfile()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.GroupsDataTable dataTable = new DataSetProfiles.GroupsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT CAST(NULL AS uniqueidentifier) AS ID, ProfileID, CAST(NULL AS uniqueidentifier) AS AlarmProfileID, CAST(NULL AS uniqueidentifier) AS SwAdminID, CAST(NULL AS uniqueidentifier) AS RightID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ParentGroup, ParentScope, IsValid FROM Profiles) AS e of DataSetProfiles.</summary>
    public partial class ElementsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ElementsTableAdapter()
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
            tableMapping.DataSetTable = "Elements";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("ProfileID", "ProfileID");
            tableMapping.ColumnMappings.Add("AlarmProfileID", "AlarmProfileID");
            tableMapping.ColumnMappings.Add("SwAdminID", "SwAdminID");
            tableMapping.ColumnMappings.Add("RightID", "RightID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("ParentGroup", "ParentGroup");
            tableMapping.ColumnMappings.Add("ParentScope", "ParentScope");
            tableMapping.ColumnMappings.Add("IsValid", "IsValid");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[8];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, ProfileID, AlarmProfileID, SwAdminID, RightID, Name, Icon, ParentGroup, ParentScope, IsValid FROM (SELECT CAST(NULL AS uniqueidentifier) AS ID, ProfileID, CAST(NULL AS uniqueidentifier) AS AlarmProfileID, CAST(NULL AS uniqueidentifier) AS SwAdminID, CAST(NULL AS uniqueidentifier) AS RightID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ParentGroup, ParentScope, IsValid FROM Profiles) AS e";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ProfileID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ParentGroup, ParentScope, IsValid FROM Profiles WHERE (ProfileType = @ProfileType)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT AlarmProfileID, Name, Icon, ParentGroup, ParentScope, CAST(1 AS bit) AS IsValid FROM UI_AlarmProfiles ;";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT ProfileID AS ID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ParentGroup, ParentScope, IsValid FROM FiProfile ;";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT ID, Name, ISNULL(Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS Icon, ParentGroup, ParentScope, IsValid FROM ShiftModels ;";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT SwAdminID, Name, ISNULL(Icon, @Icon) AS Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS ParentGroup, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS ParentScope, CAST(1 AS bit) AS IsValid FROM DgSwAdmin WHERE (Deleted = 0)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT RightID, Name, @Icon AS Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS ParentGroup, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS ParentScope, CAST(1 AS bit) AS IsValid FROM DgRightsGlobal";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT RightID, Name, @Icon AS Icon, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS ParentGroup, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS ParentScope, CAST(1 AS bit) AS IsValid FROM DgRightsScope";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetProfiles.ElementsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.ElementsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.ElementsDataTable dataTable = new DataSetProfiles.ElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillProfile(DataSetProfiles.ElementsDataTable dataTable, int ProfileType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ProfileType;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.ElementsDataTable GetDataProfile(int ProfileType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ProfileType;
            DataSetProfiles.ElementsDataTable dataTable = new DataSetProfiles.ElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByAlarmProfile(DataSetProfiles.ElementsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.ElementsDataTable GetDataByAlarmProfile()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.ElementsDataTable dataTable = new DataSetProfiles.ElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByFiProfile(DataSetProfiles.ElementsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.ElementsDataTable GetDataByFiProfile()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.ElementsDataTable dataTable = new DataSetProfiles.ElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByShift(DataSetProfiles.ElementsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.ElementsDataTable GetDataByShift()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.ElementsDataTable dataTable = new DataSetProfiles.ElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySwAdmin(DataSetProfiles.ElementsDataTable dataTable, global::System.Guid Icon)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Icon;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.ElementsDataTable GetDataBySwAdmin(global::System.Guid Icon)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Icon;
            DataSetProfiles.ElementsDataTable dataTable = new DataSetProfiles.ElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByGlobalRight(DataSetProfiles.ElementsDataTable dataTable, global::System.Guid Icon)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Icon;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.ElementsDataTable GetDataByGlobalRight(global::System.Guid Icon)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Icon;
            DataSetProfiles.ElementsDataTable dataTable = new DataSetProfiles.ElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByScopeRight(DataSetProfiles.ElementsDataTable dataTable, global::System.Guid Icon)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Icon;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.ElementsDataTable GetDataByScopeRight(global::System.Guid Icon)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Icon;
            DataSetProfiles.ElementsDataTable dataTable = new DataSetProfiles.ElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DtDeletedElements of DataSetProfiles.</summary>
    public partial class DtDeletedElementsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DtDeletedElementsTableAdapter()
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
            tableMapping.DataSetTable = "DtDeletedElements";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("TableNr", "TableNr");
            tableMapping.ColumnMappings.Add("Scope", "Scope");
            tableMapping.ColumnMappings.Add("DelTime", "DelTime");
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
            this._commandCollection[0].CommandText = "SELECT ID, Name, Icon, TableNr, Scope, DelTime FROM DtDeletedElements";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ID, Name, Icon, TableNr, Scope, DelTime FROM DtDeletedElements WHERE (TableNr = @TableNr)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TableNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TableNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ID, Name, Icon, TableNr, Scope, DelTime FROM DtDeletedElements WHERE (TableNr IN (@TableNr1, @TableNr2))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TableNr1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TableNr1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TableNr2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TableNr2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT ID, Name, Icon, TableNr, Scope, DelTime FROM DtDeletedElements WHERE (TableNr IN (@TableNr1, @TableNr2, @TableNr3))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TableNr1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TableNr1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TableNr2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TableNr2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TableNr3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TableNr3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetProfiles.DtDeletedElementsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.DtDeletedElementsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetProfiles.DtDeletedElementsDataTable dataTable = new DataSetProfiles.DtDeletedElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(DataSetProfiles.DtDeletedElementsDataTable dataTable, int TableNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = TableNr;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.DtDeletedElementsDataTable GetData(int TableNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = TableNr;
            DataSetProfiles.DtDeletedElementsDataTable dataTable = new DataSetProfiles.DtDeletedElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByTable2(DataSetProfiles.DtDeletedElementsDataTable dataTable, int TableNr1, int TableNr2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = TableNr1;
            cmd.Parameters[1].Value = TableNr2;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.DtDeletedElementsDataTable GetDataByTable2(int TableNr1, int TableNr2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = TableNr1;
            cmd.Parameters[1].Value = TableNr2;
            DataSetProfiles.DtDeletedElementsDataTable dataTable = new DataSetProfiles.DtDeletedElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByTable3(DataSetProfiles.DtDeletedElementsDataTable dataTable, int TableNr1, int TableNr2, int TableNr3)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = TableNr1;
            cmd.Parameters[1].Value = TableNr2;
            cmd.Parameters[2].Value = TableNr3;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetProfiles.DtDeletedElementsDataTable GetDataByTable3(int TableNr1, int TableNr2, int TableNr3)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = TableNr1;
            cmd.Parameters[1].Value = TableNr2;
            cmd.Parameters[2].Value = TableNr3;
            DataSetProfiles.DtDeletedElementsDataTable dataTable = new DataSetProfiles.DtDeletedElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

}
