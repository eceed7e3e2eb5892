namespace ValsaRa.DataSetDerrorTableAdapters
{
    /// <summary>Reads and writes the table DerrorErrorLog of DataSetDerror.</summary>
    public partial class DerrorErrorLogTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DerrorErrorLogTableAdapter()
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
            tableMapping.DataSetTable = "DerrorErrorLog";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("ErrorType", "ErrorType");
            tableMapping.ColumnMappings.Add("SourceID", "SourceID");
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Source", "Source");
            tableMapping.ColumnMappings.Add("Company", "Company");
            tableMapping.ColumnMappings.Add("Message", "Message");
            tableMapping.ColumnMappings.Add("Details", "Details");
            tableMapping.ColumnMappings.Add("Hash", "Hash");
            tableMapping.ColumnMappings.Add("Solution", "Solution");
            tableMapping.ColumnMappings.Add("Created", "Created");
            tableMapping.ColumnMappings.Add("Computer", "Computer");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DerrorErrorLog WHERE (ID = @Original_ID) AND (Timestamp = @Original_Timestamp)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DerrorErrorLog (ErrorType, SourceID, ModulID, Source, Company, Message, Details, Hash, Solution, Created) VALUES (@ErrorType, @SourceID, @ModulID, @Source, @Company, @Message, @Details, @Hash, @Solution, @Created); SELECT ID, ErrorType, SourceID, ModulID, Source, Company, Message, Details, Hash, Solution, Created, Computer, Timestamp FROM DerrorErrorLog WHERE (ID = SCOPE_IDENTITY())";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SourceID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SourceID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Source", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Source", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Company", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Company", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Message", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Message", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Details", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Details", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Hash", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Hash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Solution", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Solution", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Created", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Created", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DerrorErrorLog SET ErrorType = @ErrorType, SourceID = @SourceID, ModulID = @ModulID, Source = @Source, Company = @Company, Message = @Message, Details = @Details, Hash = @Hash, Solution = @Solution, Created = @Created WHERE (ID = @Original_ID) AND (Timestamp = @Original_Timestamp); SELECT ID, ErrorType, SourceID, ModulID, Source, Company, Message, Details, Hash, Solution, Created, Computer, Timestamp FROM DerrorErrorLog WHERE (ID = @Original_ID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SourceID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SourceID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Source", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Source", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Company", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Company", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Message", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Message", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Details", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Details", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Hash", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Hash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Solution", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Solution", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Created", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Created", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[11];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, ErrorType, SourceID, ModulID, Source, Company, Message, Details, Hash, Solution, Created, Computer, Timestamp FROM DerrorErrorLog";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT COUNT(*) FROM DerrorErrorLog ;";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM DerrorErrorLog WHERE (ErrorType IN (@ErrorType1, @ErrorType2))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorType1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorType2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT TOP (1000) ID, ErrorType, SourceID, ModulID, Source, Company, Message, Details, Hash, Solution, Created, Computer, Timestamp FROM DerrorErrorLog WHERE (ID < @TopID) ORDER BY ID DESC";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TopID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TopID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT TOP (1000) ID, ErrorType, SourceID, ModulID, Source, Company, Message, Details, Hash, Solution, Created, Computer, Timestamp FROM DerrorErrorLog WHERE (ID < @TopID) AND (ErrorType IN (@ErrorType1, @ErrorType2)) ORDER BY ID DESC";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TopID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TopID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorType1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorType2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT ID, ErrorType, SourceID, ModulID, Source, Company, Message, Details, Hash, Solution, Created, Computer, Timestamp FROM DerrorErrorLog WHERE (Timestamp > @Timestamp)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT ID, ErrorType, SourceID, ModulID, Source, Company, Message, Details, Hash, Solution, Created, Computer, Timestamp FROM DerrorErrorLog WHERE (Timestamp > @Timestamp) AND (ErrorType IN (@ErrorType1, @ErrorType2))";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorType1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorType2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT MAX(Timestamp) FROM DerrorErrorLog ;";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "INSERT INTO DerrorErrorLog (ErrorType, SourceID, ModulID, Source, Company, Message, Details, Hash, Created) VALUES (@ErrorType, @SourceID, @ModulID, @Source, @Company, @Message, @Details, @Hash, GETUTCDATE())";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SourceID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SourceID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Source", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Source", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Company", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Company", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Message", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Message", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Details", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Details", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Hash", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Hash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "DELETE FROM DerrorErrorLog WHERE (Created < @Before)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Before", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Before", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "UPDATE DerrorErrorLog SET Solution = @Solution WHERE (Hash = @Hash)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Solution", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Solution", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Hash", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Hash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDerror.DerrorErrorLogDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDerror.DerrorErrorLogDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDerror.DerrorErrorLogDataTable dataTable = new DataSetDerror.DerrorErrorLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int? CountAll()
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int? CountByErrorType(byte ErrorType1, byte ErrorType2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = ErrorType1;
            cmd.Parameters[1].Value = ErrorType2;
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

        public virtual int FillBy1000(DataSetDerror.DerrorErrorLogDataTable dataTable, int TopID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = TopID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDerror.DerrorErrorLogDataTable GetDataBy1000(int TopID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = TopID;
            DataSetDerror.DerrorErrorLogDataTable dataTable = new DataSetDerror.DerrorErrorLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByErrorType1000(DataSetDerror.DerrorErrorLogDataTable dataTable, int TopID, byte ErrorType1, byte ErrorType2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = TopID;
            cmd.Parameters[1].Value = ErrorType1;
            cmd.Parameters[2].Value = ErrorType2;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDerror.DerrorErrorLogDataTable GetDataByErrorType1000(int TopID, byte ErrorType1, byte ErrorType2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = TopID;
            cmd.Parameters[1].Value = ErrorType1;
            cmd.Parameters[2].Value = ErrorType2;
            DataSetDerror.DerrorErrorLogDataTable dataTable = new DataSetDerror.DerrorErrorLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByTimestamp(DataSetDerror.DerrorErrorLogDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDerror.DerrorErrorLogDataTable GetDataByTimestamp(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetDerror.DerrorErrorLogDataTable dataTable = new DataSetDerror.DerrorErrorLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByErrorTypeTimestamp(DataSetDerror.DerrorErrorLogDataTable dataTable, byte[] Timestamp, byte ErrorType1, byte ErrorType2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ErrorType1;
            cmd.Parameters[2].Value = ErrorType2;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDerror.DerrorErrorLogDataTable GetDataByErrorTypeTimestamp(byte[] Timestamp, byte ErrorType1, byte ErrorType2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ErrorType1;
            cmd.Parameters[2].Value = ErrorType2;
            DataSetDerror.DerrorErrorLogDataTable dataTable = new DataSetDerror.DerrorErrorLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual byte[] GetMaxTimestamp()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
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

        public virtual int InsertLog(byte ErrorType, global::System.Guid SourceID, global::System.Guid ModulID, int Source, byte Company, string Message, string Details, string Hash)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            cmd.Parameters[0].Value = ErrorType;
            cmd.Parameters[1].Value = SourceID;
            cmd.Parameters[2].Value = ModulID;
            cmd.Parameters[3].Value = Source;
            cmd.Parameters[4].Value = Company;
            cmd.Parameters[5].Value = Message != null ? (object)Message : global::System.DBNull.Value;
            cmd.Parameters[6].Value = Details != null ? (object)Details : global::System.DBNull.Value;
            cmd.Parameters[7].Value = Hash != null ? (object)Hash : global::System.DBNull.Value;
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

        public virtual int DeleteOldEntries(global::System.DateTime Before)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            cmd.Parameters[0].Value = Before;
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

        public virtual int SetSolution(string Solution, string Hash)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            cmd.Parameters[0].Value = Solution != null ? (object)Solution : global::System.DBNull.Value;
            cmd.Parameters[1].Value = Hash != null ? (object)Hash : global::System.DBNull.Value;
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

        public virtual int Update(DataSetDerror.DerrorErrorLogDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDerror dataSet)
        {
            return this.Adapter.Update(dataSet, "DerrorErrorLog");
        }

        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

    }

    /// <summary>Reads and writes the table DxErrorStat of DataSetDerror.</summary>
    public partial class DxErrorStatTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxErrorStatTableAdapter()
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
            tableMapping.DataSetTable = "DxErrorStat";
            tableMapping.ColumnMappings.Add("Source", "Source");
            tableMapping.ColumnMappings.Add("ErrorType", "ErrorType");
            tableMapping.ColumnMappings.Add("ErrorCount", "ErrorCount");
            tableMapping.ColumnMappings.Add("LastError", "LastError");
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
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT Source, ErrorType, ErrorCount, LastError, Timestamp FROM DxErrorStat";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT Source, ErrorType, COUNT(*) AS ErrorCount, MAX(Created) AS LastError, MAX(Timestamp) AS Timestamp FROM DerrorErrorLog WHERE (ErrorType >= @MinErrorType) GROUP BY Source, ErrorType";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MinErrorType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MinErrorType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT Source, ErrorType, COUNT(*) AS ErrorCount, MAX(Created) AS LastError, MAX(Timestamp) AS Timestamp FROM DerrorErrorLog WHERE (ErrorType >= @MinErrorType) GROUP BY Source, ErrorType HAVING (MAX(Timestamp) > @Timestamp)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MinErrorType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MinErrorType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MAX(Timestamp) FROM DerrorErrorLog ;";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDerror.DxErrorStatDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDerror.DxErrorStatDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDerror.DxErrorStatDataTable dataTable = new DataSetDerror.DxErrorStatDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(DataSetDerror.DxErrorStatDataTable dataTable, byte MinErrorType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = MinErrorType;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDerror.DxErrorStatDataTable GetData(byte MinErrorType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = MinErrorType;
            DataSetDerror.DxErrorStatDataTable dataTable = new DataSetDerror.DxErrorStatDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByTimestamp(DataSetDerror.DxErrorStatDataTable dataTable, byte[] Timestamp, byte MinErrorType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            cmd.Parameters[1].Value = MinErrorType;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDerror.DxErrorStatDataTable GetDataByTimestamp(byte[] Timestamp, byte MinErrorType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            cmd.Parameters[1].Value = MinErrorType;
            DataSetDerror.DxErrorStatDataTable dataTable = new DataSetDerror.DxErrorStatDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual byte[] GetMaxTimestamp()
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

    /// <summary>Reads and writes the table DxErrorStat2 of DataSetDerror.</summary>
    public partial class DxErrorStat2TableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxErrorStat2TableAdapter()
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
            tableMapping.DataSetTable = "DxErrorStat2";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("ErrorType", "ErrorType");
            tableMapping.ColumnMappings.Add("ErrorCount", "ErrorCount");
            tableMapping.ColumnMappings.Add("LastError", "LastError");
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
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, ErrorType, ErrorCount, LastError, Timestamp FROM DxErrorStat2";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, ErrorType, COUNT(*) AS ErrorCount, MAX(Created) AS LastError, MAX(Timestamp) AS Timestamp FROM DerrorErrorLog WHERE (ErrorType >= @MinErrorType) GROUP BY ModulID, ErrorType";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MinErrorType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MinErrorType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ModulID, ErrorType, COUNT(*) AS ErrorCount, MAX(Created) AS LastError, MAX(Timestamp) AS Timestamp FROM DerrorErrorLog WHERE (ErrorType >= @MinErrorType) GROUP BY ModulID, ErrorType HAVING (MAX(Timestamp) > @Timestamp)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MinErrorType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MinErrorType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MAX(Timestamp) FROM DerrorErrorLog ;";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDerror.DxErrorStat2DataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDerror.DxErrorStat2DataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDerror.DxErrorStat2DataTable dataTable = new DataSetDerror.DxErrorStat2DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(DataSetDerror.DxErrorStat2DataTable dataTable, byte MinErrorType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = MinErrorType;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDerror.DxErrorStat2DataTable GetData(byte MinErrorType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = MinErrorType;
            DataSetDerror.DxErrorStat2DataTable dataTable = new DataSetDerror.DxErrorStat2DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByTimestamp(DataSetDerror.DxErrorStat2DataTable dataTable, byte[] Timestamp, byte MinErrorType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            cmd.Parameters[1].Value = MinErrorType;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDerror.DxErrorStat2DataTable GetDataByTimestamp(byte[] Timestamp, byte MinErrorType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            cmd.Parameters[1].Value = MinErrorType;
            DataSetDerror.DxErrorStat2DataTable dataTable = new DataSetDerror.DxErrorStat2DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual byte[] GetMaxTimestamp()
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
