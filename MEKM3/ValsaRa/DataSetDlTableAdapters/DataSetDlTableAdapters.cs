namespace ValsaRa.DataSetDlTableAdapters
{
    /// <summary>Reads and writes the table (SELECT b.ModulID, m.Name, m.ModulType, m.Deleted, b.OrderID, b.Type AS Stat, b.BtrTime, b.RuntimeCounter, b.EffectiveCounter, b.Timestamp FROM DxBtr b INNER JOIN Modules m ON m.ModulID = b.ModulID) v of DataSetDl.</summary>
    public partial class DlBtrViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DlBtrViewTableAdapter()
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
            tableMapping.DataSetTable = "DlBtrView";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("Stat", "Stat");
            tableMapping.ColumnMappings.Add("BtrTime", "BtrTime");
            tableMapping.ColumnMappings.Add("RuntimeCounter", "RuntimeCounter");
            tableMapping.ColumnMappings.Add("EffectiveCounter", "EffectiveCounter");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, Name, ModulType, Deleted, OrderID, Stat, BtrTime, RuntimeCounter, EffectiveCounter, Timestamp, Btr1, Eff1, Btr2, Eff2, Btr3, Eff3, Btr4, Eff4, Btr5, Eff5 FROM (SELECT b.ModulID, m.Name, m.ModulType, m.Deleted, b.OrderID, b.Type AS Stat, b.BtrTime, b.RuntimeCounter, b.EffectiveCounter, b.Timestamp, b.Btr1, b.Eff1, b.Btr2, b.Eff2, b.Btr3, b.Eff3, b.Btr4, b.Eff4, b.Btr5, b.Eff5 FROM DxBtr b INNER JOIN Modules m ON m.ModulID = b.ModulID) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT TOP (@Top) * FROM (SELECT b.ModulID, m.Name, m.ModulType, m.Deleted, b.OrderID, b.Type AS Stat, b.BtrTime, b.RuntimeCounter, b.EffectiveCounter, b.Timestamp, b.Btr1, b.Eff1, b.Btr2, b.Eff2, b.Btr3, b.Eff3, b.Btr4, b.Eff4, b.Btr5, b.Eff5 FROM DxBtr b INNER JOIN Modules m ON m.ModulID = b.ModulID) v WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND (ModulID = @ModulID) AND (BtrTime >= @FilterStart) AND (BtrTime < @FilterEnd) ORDER BY BtrTime DESC";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Top", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Top", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT TOP (@Top) * FROM (SELECT b.ModulID, m.Name, m.ModulType, m.Deleted, b.OrderID, b.Type AS Stat, b.BtrTime, b.RuntimeCounter, b.EffectiveCounter, b.Timestamp, b.Btr1, b.Eff1, b.Btr2, b.Eff2, b.Btr3, b.Eff3, b.Btr4, b.Eff4, b.Btr5, b.Eff5 FROM DxBtr b INNER JOIN Modules m ON m.ModulID = b.ModulID) v WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND (BtrTime >= @FilterStart) AND (BtrTime < @FilterEnd) ORDER BY BtrTime DESC";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Top", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Top", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT ModulID, Name, ModulType, Deleted, OrderID, Stat, BtrTime, RuntimeCounter, EffectiveCounter, Timestamp, Btr1, Eff1, Btr2, Eff2, Btr3, Eff3, Btr4, Eff4, Btr5, Eff5 FROM (SELECT b.ModulID, m.Name, m.ModulType, m.Deleted, b.OrderID, b.Type AS Stat, b.BtrTime, b.RuntimeCounter, b.EffectiveCounter, b.Timestamp, b.Btr1, b.Eff1, b.Btr2, b.Eff2, b.Btr3, b.Eff3, b.Btr4, b.Eff4, b.Btr5, b.Eff5 FROM DxBtr b INNER JOIN Modules m ON m.ModulID = b.ModulID) v WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND (BtrTime >= @FilterStart) AND (BtrTime < @FilterEnd) AND (Timestamp > @Timestamp)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT COUNT(*) FROM DxBtr WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND (BtrTime >= @FilterStart) AND (BtrTime < @FilterEnd)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT COUNT_BIG(*) FROM DxBtr WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND (BtrTime < @Before)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Before", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Before", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT COUNT(DISTINCT ModulID) FROM DxBtr WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND (BtrTime < @Before)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Before", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Before", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT MIN(BtrTime) FROM DxBtr WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "DELETE FROM DxBtr WHERE (ModulID = @ModulID) AND (BtrTime < @Before)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Before", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Before", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "DELETE FROM DxBtr WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND (BtrTime < @Before)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Before", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Before", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "DELETE FROM DxBtr WHERE (ModulID = @ModulID) AND (ISNULL(OrderID, 0) = @OrderID) AND (Type = @Stat) AND (BtrTime = @BtrTime)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDl.DlBtrViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDl.DlBtrViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDl.DlBtrViewDataTable dataTable = new DataSetDl.DlBtrViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulIDAndFilterTop(DataSetDl.DlBtrViewDataTable dataTable, int Top, global::System.Guid SessionID, global::System.Guid ModulID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Top;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = ModulID;
            cmd.Parameters[3].Value = FilterStart;
            cmd.Parameters[4].Value = FilterEnd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillBySessionAndFilterTop(DataSetDl.DlBtrViewDataTable dataTable, int Top, global::System.Guid SessionID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Top;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = FilterStart;
            cmd.Parameters[3].Value = FilterEnd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillBySessionAndFilterAndTimestamp(DataSetDl.DlBtrViewDataTable dataTable, global::System.Guid SessionID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FilterStart;
            cmd.Parameters[2].Value = FilterEnd;
            cmd.Parameters[3].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int? CountBySessionAndFilter(global::System.Guid SessionID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd)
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

        public virtual long? CountFromSession(global::System.Guid SessionID, global::System.DateTime Before)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = Before;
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(long?) : (long?)returnValue;
        }

        public virtual int? CountModulesInSessionWithBtrEntriesBefore(global::System.Guid SessionID, global::System.DateTime Before)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = Before;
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

        public virtual object GetOldestBtrTimeFromSession(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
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
            return returnValue;
        }

        public virtual int DeleteFromModul(global::System.Guid ModulID, global::System.DateTime Before)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = Before;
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

        public virtual int DeleteFromSession(global::System.Guid SessionID, global::System.DateTime Before)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = Before;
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

        public virtual int DeleteSingleEntry(global::System.Guid ModulID, int OrderID, byte Stat, global::System.DateTime BtrTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderID;
            cmd.Parameters[2].Value = Stat;
            cmd.Parameters[3].Value = BtrTime;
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

    }

    /// <summary>Reads and writes the table (SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, b.OrderID, b.Type AS Stat, b.BtrTime, b.RuntimeCounter, b.EffectiveCounter FROM Modules m CROSS APPLY (SELECT TOP 1 OrderID, Type, BtrTime, RuntimeCounter, EffectiveCounter FROM DxBtr WHERE (ModulID = m.ModulID) AND (BtrTime < '99991231') AND (1 = 1) ORDER BY BtrTime DESC) b) v of DataSetDl.</summary>
    public partial class DlBtrMaxTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DlBtrMaxTableAdapter()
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
            tableMapping.DataSetTable = "DlBtrMax";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("Stat", "Stat");
            tableMapping.ColumnMappings.Add("BtrTime", "BtrTime");
            tableMapping.ColumnMappings.Add("RuntimeCounter", "RuntimeCounter");
            tableMapping.ColumnMappings.Add("EffectiveCounter", "EffectiveCounter");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, Name, ModulType, Deleted, OrderID, Stat, BtrTime, RuntimeCounter, EffectiveCounter, Btr1, Eff1, Btr2, Eff2, Btr3, Eff3, Btr4, Eff4, Btr5, Eff5 FROM (SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, b.OrderID, b.Type AS Stat, b.BtrTime, b.RuntimeCounter, b.EffectiveCounter, b.Btr1, b.Eff1, b.Btr2, b.Eff2, b.Btr3, b.Eff3, b.Btr4, b.Eff4, b.Btr5, b.Eff5 FROM Modules m CROSS APPLY (SELECT TOP 1 OrderID, Type, BtrTime, RuntimeCounter, EffectiveCounter, Btr1, Eff1, Btr2, Eff2, Btr3, Eff3, Btr4, Eff4, Btr5, Eff5 FROM DxBtr WHERE (ModulID = m.ModulID) AND (BtrTime < '99991231') AND (1 = 1) ORDER BY BtrTime DESC) b) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, b.OrderID, b.Type AS Stat, b.BtrTime, b.RuntimeCounter, b.EffectiveCounter, b.Btr1, b.Eff1, b.Btr2, b.Eff2, b.Btr3, b.Eff3, b.Btr4, b.Eff4, b.Btr5, b.Eff5 FROM Modules m CROSS APPLY (SELECT TOP 1 OrderID, Type, BtrTime, RuntimeCounter, EffectiveCounter, Btr1, Eff1, Btr2, Eff2, Btr3, Eff3, Btr4, Eff4, Btr5, Eff5 FROM DxBtr WHERE (ModulID = m.ModulID) AND (BtrTime < @MaxDate) AND (Type <> @ExcludeStat) ORDER BY BtrTime DESC) b WHERE m.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDl.DlBtrMaxDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDl.DlBtrMaxDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDl.DlBtrMaxDataTable dataTable = new DataSetDl.DlBtrMaxDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySessionAndMaxValues(DataSetDl.DlBtrMaxDataTable dataTable, global::System.Guid SessionID, global::System.DateTime MaxDate, byte ExcludeStat)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = MaxDate;
            cmd.Parameters[2].Value = ExcludeStat;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

    }

    /// <summary>Reads and writes the table (SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, CAST(NULL AS int) AS ModulCount, CAST(NULL AS datetime) AS MinBtrTime, CAST(NULL AS datetime) AS MaxBtrTime, CAST(NULL AS float) AS TimespanInDays, CAST(NULL AS bigint) AS RuntimeCounter, CAST(NULL AS bigint) AS EffectiveCounter, CAST(NULL AS float) AS RuntimePerDay, CAST(NULL AS float) AS EffectivePerDay FROM Modules m) v of DataSetDl.</summary>
    public partial class DlBtrMinMaxViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DlBtrMinMaxViewTableAdapter()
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
            tableMapping.DataSetTable = "DlBtrMinMaxView";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("ModulCount", "ModulCount");
            tableMapping.ColumnMappings.Add("MinBtrTime", "MinBtrTime");
            tableMapping.ColumnMappings.Add("MaxBtrTime", "MaxBtrTime");
            tableMapping.ColumnMappings.Add("TimespanInDays", "TimespanInDays");
            tableMapping.ColumnMappings.Add("RuntimeCounter", "RuntimeCounter");
            tableMapping.ColumnMappings.Add("EffectiveCounter", "EffectiveCounter");
            tableMapping.ColumnMappings.Add("RuntimePerDay", "RuntimePerDay");
            tableMapping.ColumnMappings.Add("EffectivePerDay", "EffectivePerDay");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, Name, ModulType, Deleted, ModulCount, MinBtrTime, MaxBtrTime, TimespanInDays, RuntimeCounter, EffectiveCounter, Btr1, Eff1, Btr2, Eff2, Btr3, Eff3, Btr4, Eff4, Btr5, Eff5, RuntimePerDay, EffectivePerDay FROM (SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, CAST(NULL AS int) AS ModulCount, CAST(NULL AS datetime) AS MinBtrTime, CAST(NULL AS datetime) AS MaxBtrTime, CAST(NULL AS float) AS TimespanInDays, CAST(NULL AS bigint) AS RuntimeCounter, CAST(NULL AS bigint) AS EffectiveCounter, CAST(NULL AS bigint) AS Btr1, CAST(NULL AS bigint) AS Eff1, CAST(NULL AS bigint) AS Btr2, CAST(NULL AS bigint) AS Eff2, CAST(NULL AS bigint) AS Btr3, CAST(NULL AS bigint) AS Eff3, CAST(NULL AS bigint) AS Btr4, CAST(NULL AS bigint) AS Eff4, CAST(NULL AS bigint) AS Btr5, CAST(NULL AS bigint) AS Eff5, CAST(NULL AS float) AS RuntimePerDay, CAST(NULL AS float) AS EffectivePerDay FROM Modules m) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, Name, ModulType, Deleted, ModulCount, MinBtrTime, MaxBtrTime, TimespanInDays, RuntimeCounter, EffectiveCounter, Btr1, Eff1, Btr2, Eff2, Btr3, Eff3, Btr4, Eff4, Btr5, Eff5, CASE WHEN DATEDIFF(second, MinBtrTime, MaxBtrTime) > 0 THEN RuntimeCounter * 86400.0 / DATEDIFF(second, MinBtrTime, MaxBtrTime) END AS RuntimePerDay, CASE WHEN DATEDIFF(second, MinBtrTime, MaxBtrTime) > 0 THEN EffectiveCounter * 86400.0 / DATEDIFF(second, MinBtrTime, MaxBtrTime) END AS EffectivePerDay FROM (SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, 1 AS ModulCount, x.MinBtrTime, x.MaxBtrTime, DATEDIFF(second, x.MinBtrTime, x.MaxBtrTime) / 86400.0 AS TimespanInDays, (SELECT TOP 1 b2.RuntimeCounter FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.RuntimeCounter FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS RuntimeCounter, (SELECT TOP 1 b2.EffectiveCounter FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.EffectiveCounter FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS EffectiveCounter, (SELECT TOP 1 b2.Btr1 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Btr1 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Btr1, (SELECT TOP 1 b2.Eff1 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Eff1 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Eff1, (SELECT TOP 1 b2.Btr2 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Btr2 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Btr2, (SELECT TOP 1 b2.Eff2 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Eff2 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Eff2, (SELECT TOP 1 b2.Btr3 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Btr3 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Btr3, (SELECT TOP 1 b2.Eff3 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Eff3 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Eff3, (SELECT TOP 1 b2.Btr4 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Btr4 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Btr4, (SELECT TOP 1 b2.Eff4 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Eff4 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Eff4, (SELECT TOP 1 b2.Btr5 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Btr5 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Btr5, (SELECT TOP 1 b2.Eff5 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Eff5 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Eff5 FROM Modules m INNER JOIN (SELECT b.ModulID, MIN(b.BtrTime) AS MinBtrTime, MAX(b.BtrTime) AS MaxBtrTime FROM DxBtr b WHERE (b.BtrTime >= @FilterStart) AND (b.BtrTime < @FilterEnd) AND (b.Type NOT IN (@ExcludeStat1, @ExcludeStat2, @ExcludeStat3)) GROUP BY b.ModulID) x ON x.ModulID = m.ModulID WHERE m.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))) p";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS ModulID, @Name AS Name, 0 AS ModulType, CAST(0 AS bit) AS Deleted, COUNT(*) AS ModulCount, MIN(MinBtrTime) AS MinBtrTime, MAX(MaxBtrTime) AS MaxBtrTime, AVG(TimespanInDays) AS TimespanInDays, CAST(AVG(RuntimeCounter) AS bigint) AS RuntimeCounter, CAST(AVG(EffectiveCounter) AS bigint) AS EffectiveCounter, CAST(AVG(Btr1) AS bigint) AS Btr1, CAST(AVG(Eff1) AS bigint) AS Eff1, CAST(AVG(Btr2) AS bigint) AS Btr2, CAST(AVG(Eff2) AS bigint) AS Eff2, CAST(AVG(Btr3) AS bigint) AS Btr3, CAST(AVG(Eff3) AS bigint) AS Eff3, CAST(AVG(Btr4) AS bigint) AS Btr4, CAST(AVG(Eff4) AS bigint) AS Eff4, CAST(AVG(Btr5) AS bigint) AS Btr5, CAST(AVG(Eff5) AS bigint) AS Eff5, AVG(RuntimePerDay) AS RuntimePerDay, AVG(EffectivePerDay) AS EffectivePerDay FROM (SELECT ModulID, Name, ModulType, Deleted, ModulCount, MinBtrTime, MaxBtrTime, TimespanInDays, RuntimeCounter, EffectiveCounter, Btr1, Eff1, Btr2, Eff2, Btr3, Eff3, Btr4, Eff4, Btr5, Eff5, CASE WHEN DATEDIFF(second, MinBtrTime, MaxBtrTime) > 0 THEN RuntimeCounter * 86400.0 / DATEDIFF(second, MinBtrTime, MaxBtrTime) END AS RuntimePerDay, CASE WHEN DATEDIFF(second, MinBtrTime, MaxBtrTime) > 0 THEN EffectiveCounter * 86400.0 / DATEDIFF(second, MinBtrTime, MaxBtrTime) END AS EffectivePerDay FROM (SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, 1 AS ModulCount, x.MinBtrTime, x.MaxBtrTime, DATEDIFF(second, x.MinBtrTime, x.MaxBtrTime) / 86400.0 AS TimespanInDays, (SELECT TOP 1 b2.RuntimeCounter FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.RuntimeCounter FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS RuntimeCounter, (SELECT TOP 1 b2.EffectiveCounter FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.EffectiveCounter FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS EffectiveCounter, (SELECT TOP 1 b2.Btr1 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Btr1 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Btr1, (SELECT TOP 1 b2.Eff1 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Eff1 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Eff1, (SELECT TOP 1 b2.Btr2 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Btr2 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Btr2, (SELECT TOP 1 b2.Eff2 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Eff2 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Eff2, (SELECT TOP 1 b2.Btr3 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Btr3 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Btr3, (SELECT TOP 1 b2.Eff3 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Eff3 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Eff3, (SELECT TOP 1 b2.Btr4 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Btr4 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Btr4, (SELECT TOP 1 b2.Eff4 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Eff4 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Eff4, (SELECT TOP 1 b2.Btr5 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Btr5 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Btr5, (SELECT TOP 1 b2.Eff5 FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.Eff5 FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS Eff5 FROM Modules m INNER JOIN (SELECT b.ModulID, MIN(b.BtrTime) AS MinBtrTime, MAX(b.BtrTime) AS MaxBtrTime FROM DxBtr b WHERE (b.BtrTime >= @FilterStart) AND (b.BtrTime < @FilterEnd) AND (b.Type NOT IN (@ExcludeStat1, @ExcludeStat2, @ExcludeStat3)) GROUP BY b.ModulID) x ON x.ModulID = m.ModulID WHERE m.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))) p) a";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDl.DlBtrMinMaxViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDl.DlBtrMinMaxViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDl.DlBtrMinMaxViewDataTable dataTable = new DataSetDl.DlBtrMinMaxViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySessionAndFilterMinMax(DataSetDl.DlBtrMinMaxViewDataTable dataTable, global::System.Guid SessionID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd, byte ExcludeStat1, byte ExcludeStat2, byte ExcludeStat3)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FilterStart;
            cmd.Parameters[2].Value = FilterEnd;
            cmd.Parameters[3].Value = ExcludeStat1;
            cmd.Parameters[4].Value = ExcludeStat2;
            cmd.Parameters[5].Value = ExcludeStat3;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillByAvg(DataSetDl.DlBtrMinMaxViewDataTable dataTable, global::System.Guid SessionID, string Name, global::System.DateTime FilterStart, global::System.DateTime FilterEnd, byte ExcludeStat1, byte ExcludeStat2, byte ExcludeStat3)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = Name != null ? (object)Name : global::System.DBNull.Value;
            cmd.Parameters[2].Value = FilterStart;
            cmd.Parameters[3].Value = FilterEnd;
            cmd.Parameters[4].Value = ExcludeStat1;
            cmd.Parameters[5].Value = ExcludeStat2;
            cmd.Parameters[6].Value = ExcludeStat3;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

    }

    /// <summary>Reads and writes the table (SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, b.OrderID, b.Type AS Stat, b.BtrTime, b.RuntimeCounter, b.EffectiveCounter, CAST(m.CO2Factor AS float) AS CO2Factor, b.RuntimeCounter / 3600.0 * m.CO2Factor / 1000.0 AS CO2 FROM Modules m CROSS APPLY (SELECT TOP 1 OrderID, Type, BtrTime, RuntimeCounter, EffectiveCounter FROM DxBtr WHERE (ModulID = m.ModulID) AND (BtrTime < '99991231') AND (1 = 1) ORDER BY BtrTime DESC) b) v of DataSetDl.</summary>
    public partial class DlCO2GetMaxValuesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DlCO2GetMaxValuesTableAdapter()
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
            tableMapping.DataSetTable = "DlCO2GetMaxValues";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("Stat", "Stat");
            tableMapping.ColumnMappings.Add("BtrTime", "BtrTime");
            tableMapping.ColumnMappings.Add("RuntimeCounter", "RuntimeCounter");
            tableMapping.ColumnMappings.Add("EffectiveCounter", "EffectiveCounter");
            tableMapping.ColumnMappings.Add("CO2Factor", "CO2Factor");
            tableMapping.ColumnMappings.Add("CO2", "CO2");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, Name, ModulType, Deleted, OrderID, Stat, BtrTime, RuntimeCounter, EffectiveCounter, CO2Factor, CO2 FROM (SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, b.OrderID, b.Type AS Stat, b.BtrTime, b.RuntimeCounter, b.EffectiveCounter, CAST(m.CO2Factor AS float) AS CO2Factor, b.RuntimeCounter / 3600.0 * m.CO2Factor / 1000.0 AS CO2 FROM Modules m CROSS APPLY (SELECT TOP 1 OrderID, Type, BtrTime, RuntimeCounter, EffectiveCounter FROM DxBtr WHERE (ModulID = m.ModulID) AND (BtrTime < '99991231') AND (1 = 1) ORDER BY BtrTime DESC) b) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, b.OrderID, b.Type AS Stat, b.BtrTime, b.RuntimeCounter, b.EffectiveCounter, CAST(m.CO2Factor AS float) AS CO2Factor, b.RuntimeCounter / 3600.0 * m.CO2Factor / 1000.0 AS CO2 FROM Modules m CROSS APPLY (SELECT TOP 1 OrderID, Type, BtrTime, RuntimeCounter, EffectiveCounter FROM DxBtr WHERE (ModulID = m.ModulID) AND (BtrTime < @MaxDate) AND (Type <> @ExcludeStat) ORDER BY BtrTime DESC) b WHERE m.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDl.DlCO2GetMaxValuesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDl.DlCO2GetMaxValuesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDl.DlCO2GetMaxValuesDataTable dataTable = new DataSetDl.DlCO2GetMaxValuesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(DataSetDl.DlCO2GetMaxValuesDataTable dataTable, global::System.Guid SessionID, global::System.DateTime MaxDate, byte ExcludeStat)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = MaxDate;
            cmd.Parameters[2].Value = ExcludeStat;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

    }

    /// <summary>Reads and writes the table (SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, CAST(NULL AS int) AS ModulCount, CAST(NULL AS datetime) AS MinBtrTime, CAST(NULL AS datetime) AS MaxBtrTime, CAST(NULL AS float) AS TimespanInDays, CAST(NULL AS bigint) AS RuntimeCounter, CAST(NULL AS bigint) AS EffectiveCounter, CAST(m.CO2Factor AS float) AS CO2Factor, CAST(NULL AS float) AS CO2, CAST(NULL AS float) AS CO2PerDay FROM Modules m) v of DataSetDl.</summary>
    public partial class DlCO2GetMinMaxValuesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DlCO2GetMinMaxValuesTableAdapter()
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
            tableMapping.DataSetTable = "DlCO2GetMinMaxValues";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("ModulCount", "ModulCount");
            tableMapping.ColumnMappings.Add("MinBtrTime", "MinBtrTime");
            tableMapping.ColumnMappings.Add("MaxBtrTime", "MaxBtrTime");
            tableMapping.ColumnMappings.Add("TimespanInDays", "TimespanInDays");
            tableMapping.ColumnMappings.Add("RuntimeCounter", "RuntimeCounter");
            tableMapping.ColumnMappings.Add("EffectiveCounter", "EffectiveCounter");
            tableMapping.ColumnMappings.Add("CO2Factor", "CO2Factor");
            tableMapping.ColumnMappings.Add("CO2", "CO2");
            tableMapping.ColumnMappings.Add("CO2PerDay", "CO2PerDay");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, Name, ModulType, Deleted, ModulCount, MinBtrTime, MaxBtrTime, TimespanInDays, RuntimeCounter, EffectiveCounter, CO2Factor, CO2, CO2PerDay FROM (SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, CAST(NULL AS int) AS ModulCount, CAST(NULL AS datetime) AS MinBtrTime, CAST(NULL AS datetime) AS MaxBtrTime, CAST(NULL AS float) AS TimespanInDays, CAST(NULL AS bigint) AS RuntimeCounter, CAST(NULL AS bigint) AS EffectiveCounter, CAST(m.CO2Factor AS float) AS CO2Factor, CAST(NULL AS float) AS CO2, CAST(NULL AS float) AS CO2PerDay FROM Modules m) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT p.ModulID, p.Name, p.ModulType, p.Deleted, p.ModulCount, p.MinBtrTime, p.MaxBtrTime, p.TimespanInDays, p.RuntimeCounter, p.EffectiveCounter, CAST(p.CO2Factor AS float) AS CO2Factor, p.RuntimeCounter / 3600.0 * p.CO2Factor / 1000.0 AS CO2, CASE WHEN p.TimespanInDays > 0 THEN p.RuntimeCounter / 3600.0 * p.CO2Factor / 1000.0 / p.TimespanInDays END AS CO2PerDay FROM (SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, 1 AS ModulCount, x.MinBtrTime, x.MaxBtrTime, DATEDIFF(second, x.MinBtrTime, x.MaxBtrTime) / 86400.0 AS TimespanInDays, (SELECT TOP 1 b2.RuntimeCounter FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.RuntimeCounter FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS RuntimeCounter, (SELECT TOP 1 b2.EffectiveCounter FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.EffectiveCounter FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS EffectiveCounter, m.CO2Factor FROM Modules m INNER JOIN (SELECT b.ModulID, MIN(b.BtrTime) AS MinBtrTime, MAX(b.BtrTime) AS MaxBtrTime FROM DxBtr b WHERE (b.BtrTime >= @FilterStart) AND (b.BtrTime < @FilterEnd) AND (b.Type NOT IN (@ExcludeStat1, @ExcludeStat2, @ExcludeStat3)) GROUP BY b.ModulID) x ON x.ModulID = m.ModulID WHERE m.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))) p";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS ModulID, @Name AS Name, 0 AS ModulType, CAST(0 AS bit) AS Deleted, COUNT(*) AS ModulCount, MIN(MinBtrTime) AS MinBtrTime, MAX(MaxBtrTime) AS MaxBtrTime, MAX(TimespanInDays) AS TimespanInDays, SUM(RuntimeCounter) AS RuntimeCounter, SUM(EffectiveCounter) AS EffectiveCounter, AVG(CO2Factor) AS CO2Factor, SUM(CO2) AS CO2, SUM(CO2PerDay) AS CO2PerDay FROM (SELECT p.ModulID, p.Name, p.ModulType, p.Deleted, p.ModulCount, p.MinBtrTime, p.MaxBtrTime, p.TimespanInDays, p.RuntimeCounter, p.EffectiveCounter, CAST(p.CO2Factor AS float) AS CO2Factor, p.RuntimeCounter / 3600.0 * p.CO2Factor / 1000.0 AS CO2, CASE WHEN p.TimespanInDays > 0 THEN p.RuntimeCounter / 3600.0 * p.CO2Factor / 1000.0 / p.TimespanInDays END AS CO2PerDay FROM (SELECT m.ModulID, m.Name, m.ModulType, m.Deleted, 1 AS ModulCount, x.MinBtrTime, x.MaxBtrTime, DATEDIFF(second, x.MinBtrTime, x.MaxBtrTime) / 86400.0 AS TimespanInDays, (SELECT TOP 1 b2.RuntimeCounter FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.RuntimeCounter FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS RuntimeCounter, (SELECT TOP 1 b2.EffectiveCounter FROM DxBtr b2 WHERE (b2.ModulID = m.ModulID) AND (b2.BtrTime = x.MaxBtrTime)) - (SELECT TOP 1 b1.EffectiveCounter FROM DxBtr b1 WHERE (b1.ModulID = m.ModulID) AND (b1.BtrTime = x.MinBtrTime)) AS EffectiveCounter, m.CO2Factor FROM Modules m INNER JOIN (SELECT b.ModulID, MIN(b.BtrTime) AS MinBtrTime, MAX(b.BtrTime) AS MaxBtrTime FROM DxBtr b WHERE (b.BtrTime >= @FilterStart) AND (b.BtrTime < @FilterEnd) AND (b.Type NOT IN (@ExcludeStat1, @ExcludeStat2, @ExcludeStat3)) GROUP BY b.ModulID) x ON x.ModulID = m.ModulID WHERE m.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))) p) s";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludeStat3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludeStat3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDl.DlCO2GetMinMaxValuesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDl.DlCO2GetMinMaxValuesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDl.DlCO2GetMinMaxValuesDataTable dataTable = new DataSetDl.DlCO2GetMinMaxValuesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(DataSetDl.DlCO2GetMinMaxValuesDataTable dataTable, global::System.Guid SessionID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd, byte ExcludeStat1, byte ExcludeStat2, byte ExcludeStat3)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FilterStart;
            cmd.Parameters[2].Value = FilterEnd;
            cmd.Parameters[3].Value = ExcludeStat1;
            cmd.Parameters[4].Value = ExcludeStat2;
            cmd.Parameters[5].Value = ExcludeStat3;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillBySum(DataSetDl.DlCO2GetMinMaxValuesDataTable dataTable, global::System.Guid SessionID, string Name, global::System.DateTime FilterStart, global::System.DateTime FilterEnd, byte ExcludeStat1, byte ExcludeStat2, byte ExcludeStat3)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = Name != null ? (object)Name : global::System.DBNull.Value;
            cmd.Parameters[2].Value = FilterStart;
            cmd.Parameters[3].Value = FilterEnd;
            cmd.Parameters[4].Value = ExcludeStat1;
            cmd.Parameters[5].Value = ExcludeStat2;
            cmd.Parameters[6].Value = ExcludeStat3;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

    }

    /// <summary>Reads and writes the table DxLog of DataSetDl.</summary>
    public partial class DxLogTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxLogTableAdapter()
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
            tableMapping.DataSetTable = "DxLog";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("MemPos", "MemPos");
            tableMapping.ColumnMappings.Add("LogTime", "LogTime");
            tableMapping.ColumnMappings.Add("LogNr", "LogNr");
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("LogAction", "LogAction");
            tableMapping.ColumnMappings.Add("LogSubAction", "LogSubAction");
            tableMapping.ColumnMappings.Add("LogValue", "LogValue");
            tableMapping.ColumnMappings.Add("Consistent", "Consistent");
            tableMapping.ColumnMappings.Add("LastConsistent", "LastConsistent");
            tableMapping.ColumnMappings.Add("CorrectionMode", "CorrectionMode");
            tableMapping.ColumnMappings.Add("Duration", "Duration");
            tableMapping.ColumnMappings.Add("DurationEff", "DurationEff");
            tableMapping.ColumnMappings.Add("EndTime", "EndTime");
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("RawData", "RawData");
            tableMapping.ColumnMappings.Add("Comment", "Comment");
            tableMapping.ColumnMappings.Add("Comment2", "Comment2");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2 FROM DxLog";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT MAX(LogNr) FROM (SELECT TOP 1000 LogNr FROM DxLog WHERE (ModulID = @ModulID) ORDER BY LogNr) x";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(LogTime) FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr <= @LogNr)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2 FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr <= @LogNr) ORDER BY LogNr";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT TOP 1 ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2 FROM DxLog WHERE (ModulID = @ModulID) ORDER BY LogNr";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "DELETE FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr <= @LogNr)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE DxLog SET Consistent = @Consistent WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Consistent", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Consistent", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "DELETE FROM DxLogMinLogTime WHERE (ModulID = @ModulID); INSERT INTO DxLogMinLogTime (ModulID, MinLogTime, MaxLogTime) SELECT ModulID, MIN(LogTime), MAX(LogTime) FROM DxLog WHERE (ModulID = @ModulID) GROUP BY ModulID";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDl.DxLogDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDl.DxLogDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDl.DxLogDataTable dataTable = new DataSetDl.DxLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual long? GetLogNr1000(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ModulID;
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(long?) : (long?)returnValue;
        }

        public virtual object GetMaxDateBeforeLogNr(global::System.Guid ModulID, long LogNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogNr;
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
            return returnValue;
        }

        public virtual DataSetDl.DxLogDataTable GetDataBeforeLogNr(global::System.Guid ModulID, long LogNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogNr;
            DataSetDl.DxLogDataTable dataTable = new DataSetDl.DxLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DataSetDl.DxLogDataTable GetDataByOldestLogEntry(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDl.DxLogDataTable dataTable = new DataSetDl.DxLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteAllBeforeLogNr(global::System.Guid ModulID, long LogNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogNr;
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

        public virtual int SetConsistent(bool Consistent, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = Consistent;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = MemPos;
            cmd.Parameters[3].Value = LogTime;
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

        public virtual int ReCreateMinLogTimeByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            cmd.Parameters[0].Value = ModulID;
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

    }

}
