namespace ValsaRa.DataSetDxServiceCallTableAdapters
{
    /// <summary>Reads and writes the table DxServiceCallView of DataSetDxServiceCall.</summary>
    public partial class DxServiceCallViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxServiceCallViewTableAdapter()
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
            tableMapping.DataSetTable = "DxServiceCallView";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Nr", "Nr");
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("ModulName", "ModulName");
            tableMapping.ColumnMappings.Add("Manufacturer", "Manufacturer");
            tableMapping.ColumnMappings.Add("SerialNumber", "SerialNumber");
            tableMapping.ColumnMappings.Add("ServiceCallType", "ServiceCallType");
            tableMapping.ColumnMappings.Add("ServiceCallState", "ServiceCallState");
            tableMapping.ColumnMappings.Add("Priority", "Priority");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("DateCreated", "DateCreated");
            tableMapping.ColumnMappings.Add("DateCompleted", "DateCompleted");
            tableMapping.ColumnMappings.Add("DateCanceled", "DateCanceled");
            tableMapping.ColumnMappings.Add("CompletedBy", "CompletedBy");
            tableMapping.ColumnMappings.Add("CanceledBy", "CanceledBy");
            tableMapping.ColumnMappings.Add("WorkStartBy", "WorkStartBy");
            tableMapping.ColumnMappings.Add("WorkEndBy", "WorkEndBy");
            tableMapping.ColumnMappings.Add("SwUserID", "SwUserID");
            tableMapping.ColumnMappings.Add("ServicePartnerID", "ServicePartnerID");
            tableMapping.ColumnMappings.Add("HasPdf", "HasPdf");
            tableMapping.ColumnMappings.Add("EffBtr", "EffBtr");
            tableMapping.ColumnMappings.Add("EffBtrDate", "EffBtrDate");
            tableMapping.ColumnMappings.Add("Location", "Location");
            tableMapping.ColumnMappings.Add("LocationDate", "LocationDate");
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
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[11];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, Nr, ModulID, ModulName, Manufacturer, SerialNumber, ServiceCallType, ServiceCallState, Priority, Description, DateCreated, DateCompleted, DateCanceled, CompletedBy, CanceledBy, WorkStartBy, WorkEndBy, SwUserID, ServicePartnerID, HasPdf, EffBtr, EffBtrDate, Location, LocationDate, Timestamp FROM DxServiceCallView";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT TOP (@Top) v.* FROM DxServiceCallView v INNER JOIN DxNmSession s ON s.ModulID = v.ModulID WHERE (s.SessionID = @SessionID) AND (v.ServiceCallState <> @ExcludedState) AND (v.Nr < @LastNr) ORDER BY v.Nr DESC";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Top", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Top", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludedState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludedState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT TOP (@Top) v.* FROM DxServiceCallView v INNER JOIN DxNmSession s ON s.ModulID = v.ModulID WHERE (s.SessionID = @SessionID) AND (v.DateCreated >= @FilterStart) AND (v.DateCreated < @FilterEnd) AND (v.Nr < @LastNr) ORDER BY v.Nr DESC";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Top", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Top", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT COUNT(*) FROM DxServiceCallView v INNER JOIN DxNmSession s ON s.ModulID = v.ModulID WHERE (s.SessionID = @SessionID) AND (v.ServiceCallState <> @ExcludedState)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludedState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludedState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT COUNT(*) FROM DxServiceCallView v INNER JOIN DxNmSession s ON s.ModulID = v.ModulID WHERE (s.SessionID = @SessionID) AND (v.DateCreated >= @FilterStart) AND (v.DateCreated < @FilterEnd)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT v.* FROM DxServiceCallView v INNER JOIN DxNmSession s ON s.ModulID = v.ModulID INNER JOIN Modules m ON m.ModulID = v.ModulID WHERE (s.SessionID = @SessionID) AND (v.ServiceCallState <> @ExcludedState) AND ((v.Timestamp > @ServiceCallTimestamp) OR (m.Timestamp > @ModulsTimestamp))";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludedState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludedState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulsTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulsTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT v.* FROM DxServiceCallView v INNER JOIN DxNmSession s ON s.ModulID = v.ModulID INNER JOIN Modules m ON m.ModulID = v.ModulID WHERE (s.SessionID = @SessionID) AND (v.DateCreated >= @FilterStart) AND (v.DateCreated < @FilterEnd) AND ((v.Timestamp > @ServiceCallTimestamp) OR (m.Timestamp > @ModulsTimestamp))";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulsTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulsTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT ID, Nr, ModulID, ModulName, Manufacturer, SerialNumber, ServiceCallType, ServiceCallState, Priority, Description, DateCreated, DateCompleted, DateCanceled, CompletedBy, CanceledBy, WorkStartBy, WorkEndBy, SwUserID, ServicePartnerID, HasPdf, EffBtr, EffBtrDate, Location, LocationDate, Timestamp FROM DxServiceCallView WHERE (ID = @ID)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "SELECT MAX(Timestamp) FROM Modules ;";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "SELECT MAX(Timestamp) FROM DxServiceCall ;";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "SELECT MIN(v.DateCreated) FROM DxServiceCallView v INNER JOIN DxNmSession s ON s.ModulID = v.ModulID WHERE (s.SessionID = @SessionID)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDxServiceCall.DxServiceCallViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxServiceCall.DxServiceCallViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDxServiceCall.DxServiceCallViewDataTable dataTable = new DataSetDxServiceCall.DxServiceCallViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int AppendBySession(DataSetDxServiceCall.DxServiceCallViewDataTable dataTable, int Top, global::System.Guid SessionID, byte ExcludedState, int LastNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Top;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = ExcludedState;
            cmd.Parameters[3].Value = LastNr;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxServiceCall.DxServiceCallViewDataTable GetDataAppendBySession(int Top, global::System.Guid SessionID, byte ExcludedState, int LastNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Top;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = ExcludedState;
            cmd.Parameters[3].Value = LastNr;
            DataSetDxServiceCall.DxServiceCallViewDataTable dataTable = new DataSetDxServiceCall.DxServiceCallViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int AppendBySessionWithHist(DataSetDxServiceCall.DxServiceCallViewDataTable dataTable, int Top, global::System.Guid SessionID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd, int LastNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Top;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = FilterStart;
            cmd.Parameters[3].Value = FilterEnd;
            cmd.Parameters[4].Value = LastNr;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxServiceCall.DxServiceCallViewDataTable GetDataAppendBySessionWithHist(int Top, global::System.Guid SessionID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd, int LastNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Top;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = FilterStart;
            cmd.Parameters[3].Value = FilterEnd;
            cmd.Parameters[4].Value = LastNr;
            DataSetDxServiceCall.DxServiceCallViewDataTable dataTable = new DataSetDxServiceCall.DxServiceCallViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int? Count(global::System.Guid SessionID, byte ExcludedState)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = ExcludedState;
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

        public virtual int? CountWithHist(global::System.Guid SessionID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FilterStart;
            cmd.Parameters[2].Value = FilterEnd;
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

        public virtual int FillByTimestamp(DataSetDxServiceCall.DxServiceCallViewDataTable dataTable, global::System.Guid SessionID, byte ExcludedState, byte[] ServiceCallTimestamp, byte[] ModulsTimestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = ExcludedState;
            cmd.Parameters[2].Value = ServiceCallTimestamp != null ? (object)ServiceCallTimestamp : global::System.DBNull.Value;
            cmd.Parameters[3].Value = ModulsTimestamp != null ? (object)ModulsTimestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxServiceCall.DxServiceCallViewDataTable GetDataByTimestamp(global::System.Guid SessionID, byte ExcludedState, byte[] ServiceCallTimestamp, byte[] ModulsTimestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = ExcludedState;
            cmd.Parameters[2].Value = ServiceCallTimestamp != null ? (object)ServiceCallTimestamp : global::System.DBNull.Value;
            cmd.Parameters[3].Value = ModulsTimestamp != null ? (object)ModulsTimestamp : global::System.DBNull.Value;
            DataSetDxServiceCall.DxServiceCallViewDataTable dataTable = new DataSetDxServiceCall.DxServiceCallViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByTimestampWithHist(DataSetDxServiceCall.DxServiceCallViewDataTable dataTable, global::System.Guid SessionID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd, byte[] ServiceCallTimestamp, byte[] ModulsTimestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FilterStart;
            cmd.Parameters[2].Value = FilterEnd;
            cmd.Parameters[3].Value = ServiceCallTimestamp != null ? (object)ServiceCallTimestamp : global::System.DBNull.Value;
            cmd.Parameters[4].Value = ModulsTimestamp != null ? (object)ModulsTimestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxServiceCall.DxServiceCallViewDataTable GetDataByTimestampWithHist(global::System.Guid SessionID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd, byte[] ServiceCallTimestamp, byte[] ModulsTimestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FilterStart;
            cmd.Parameters[2].Value = FilterEnd;
            cmd.Parameters[3].Value = ServiceCallTimestamp != null ? (object)ServiceCallTimestamp : global::System.DBNull.Value;
            cmd.Parameters[4].Value = ModulsTimestamp != null ? (object)ModulsTimestamp : global::System.DBNull.Value;
            DataSetDxServiceCall.DxServiceCallViewDataTable dataTable = new DataSetDxServiceCall.DxServiceCallViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByID(DataSetDxServiceCall.DxServiceCallViewDataTable dataTable, global::System.Guid ID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxServiceCall.DxServiceCallViewDataTable GetDataByID(global::System.Guid ID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ID;
            DataSetDxServiceCall.DxServiceCallViewDataTable dataTable = new DataSetDxServiceCall.DxServiceCallViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual byte[] GetMaxModulesTimestamp()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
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

        public virtual byte[] GetMaxServiceCallTimestamp()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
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

        public virtual global::System.DateTime? GetOldestCreateDateBySession(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            cmd.Parameters[0].Value = SessionID;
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(global::System.DateTime?) : (global::System.DateTime?)returnValue;
        }

    }

    /// <summary>Reads and writes the table DxServiceCall of DataSetDxServiceCall.</summary>
    public partial class DxServiceCallDataTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxServiceCallDataTableAdapter()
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
            tableMapping.DataSetTable = "DxServiceCallData";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Pdf", "Pdf");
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
            this._commandCollection[0].CommandText = "SELECT ID, Pdf FROM DxServiceCall";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ID, Pdf FROM DxServiceCall WHERE (ID = @ID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDxServiceCall.DxServiceCallDataDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxServiceCall.DxServiceCallDataDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDxServiceCall.DxServiceCallDataDataTable dataTable = new DataSetDxServiceCall.DxServiceCallDataDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByID(DataSetDxServiceCall.DxServiceCallDataDataTable dataTable, global::System.Guid ID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxServiceCall.DxServiceCallDataDataTable GetDataByID(global::System.Guid ID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ID;
            DataSetDxServiceCall.DxServiceCallDataDataTable dataTable = new DataSetDxServiceCall.DxServiceCallDataDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

}
