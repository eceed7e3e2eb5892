namespace ValsaRa.DataSetDlLogViewTableAdapters
{
    /// <summary>Reads and writes the table (SELECT l.ModulID, l.MemPos, l.LogTime, l.LogNr, l.OrderID, l.LogAction, l.LogSubAction, l.LogValue, l.Consistent, l.LastConsistent, l.CorrectionMode, l.Duration, l.DurationEff, l.EndTime, l.UserID, l.RawData, l.Comment, l.Comment2, l.Position, l.CS3Sensor, l.CS3Mikro, l.CS3Value, l.CS3ValueQV, ISNULL(l.EndTime, l.LogTime) AS CS3Time, l.LogSubAction AS CrashMode, l.GarageMode AS LogRelais, COALESCE(l.BtrAlarmState, l.EffAlarmState, l.UvvAlarmState) AS AlarmState, CAST(CASE WHEN l.Consistent = 0 AND l.LastConsistent = 1 THEN 1 ELSE 0 END AS bit) AS InconsistentRemoved, i.ImageCount, m.ModulGroup, m.Profile, l.Timestamp FROM DxLog l INNER JOIN Modules m ON m.ModulID = l.ModulID LEFT OUTER JOIN DxLogImages i ON i.ModulID = l.ModulID AND i.MemPos = l.MemPos AND i.LogTime = l.LogTime) v of DataSetDlLogView.</summary>
    public partial class DlLogViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DlLogViewTableAdapter()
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
            tableMapping.DataSetTable = "DlLogView";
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
            tableMapping.ColumnMappings.Add("Position", "Position");
            tableMapping.ColumnMappings.Add("CS3Sensor", "CS3Sensor");
            tableMapping.ColumnMappings.Add("CS3Mikro", "CS3Mikro");
            tableMapping.ColumnMappings.Add("CS3Value", "CS3Value");
            tableMapping.ColumnMappings.Add("CS3ValueQV", "CS3ValueQV");
            tableMapping.ColumnMappings.Add("CS3Time", "CS3Time");
            tableMapping.ColumnMappings.Add("CrashMode", "CrashMode");
            tableMapping.ColumnMappings.Add("LogRelais", "LogRelais");
            tableMapping.ColumnMappings.Add("AlarmState", "AlarmState");
            tableMapping.ColumnMappings.Add("InconsistentRemoved", "InconsistentRemoved");
            tableMapping.ColumnMappings.Add("ImageCount", "ImageCount");
            tableMapping.ColumnMappings.Add("ModulGroup", "ModulGroup");
            tableMapping.ColumnMappings.Add("Profile", "Profile");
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
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[7];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, CS3Time, CrashMode, LogRelais, AlarmState, InconsistentRemoved, ImageCount, ModulGroup, Profile, Timestamp FROM (SELECT l.ModulID, l.MemPos, l.LogTime, l.LogNr, l.OrderID, l.LogAction, l.LogSubAction, l.LogValue, l.Consistent, l.LastConsistent, l.CorrectionMode, l.Duration, l.DurationEff, l.EndTime, l.UserID, l.RawData, l.Comment, l.Comment2, l.Position, l.CS3Sensor, l.CS3Mikro, l.CS3Value, l.CS3ValueQV, ISNULL(l.EndTime, l.LogTime) AS CS3Time, l.LogSubAction AS CrashMode, l.GarageMode AS LogRelais, COALESCE(l.BtrAlarmState, l.EffAlarmState, l.UvvAlarmState) AS AlarmState, CAST(CASE WHEN l.Consistent = 0 AND l.LastConsistent = 1 THEN 1 ELSE 0 END AS bit) AS InconsistentRemoved, i.ImageCount, m.ModulGroup, m.Profile, l.Timestamp FROM DxLog l INNER JOIN Modules m ON m.ModulID = l.ModulID LEFT OUTER JOIN DxLogImages i ON i.ModulID = l.ModulID AND i.MemPos = l.MemPos AND i.LogTime = l.LogTime) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, CS3Time, CrashMode, LogRelais, AlarmState, InconsistentRemoved, ImageCount, ModulGroup, Profile, Timestamp FROM (SELECT l.ModulID, l.MemPos, l.LogTime, l.LogNr, l.OrderID, l.LogAction, l.LogSubAction, l.LogValue, l.Consistent, l.LastConsistent, l.CorrectionMode, l.Duration, l.DurationEff, l.EndTime, l.UserID, l.RawData, l.Comment, l.Comment2, l.Position, l.CS3Sensor, l.CS3Mikro, l.CS3Value, l.CS3ValueQV, ISNULL(l.EndTime, l.LogTime) AS CS3Time, l.LogSubAction AS CrashMode, l.GarageMode AS LogRelais, COALESCE(l.BtrAlarmState, l.EffAlarmState, l.UvvAlarmState) AS AlarmState, CAST(CASE WHEN l.Consistent = 0 AND l.LastConsistent = 1 THEN 1 ELSE 0 END AS bit) AS InconsistentRemoved, i.ImageCount, m.ModulGroup, m.Profile, l.Timestamp FROM DxLog l INNER JOIN Modules m ON m.ModulID = l.ModulID LEFT OUTER JOIN DxLogImages i ON i.ModulID = l.ModulID AND i.MemPos = l.MemPos AND i.LogTime = l.LogTime) v WHERE (LogAction >= @FromAction) AND (LogAction <= @ToAction) AND (LogTime >= @FromTime) AND (LogTime <= @ToTime) ORDER BY LogTime";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromAction", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToAction", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, CS3Time, CrashMode, LogRelais, AlarmState, InconsistentRemoved, ImageCount, ModulGroup, Profile, Timestamp FROM (SELECT l.ModulID, l.MemPos, l.LogTime, l.LogNr, l.OrderID, l.LogAction, l.LogSubAction, l.LogValue, l.Consistent, l.LastConsistent, l.CorrectionMode, l.Duration, l.DurationEff, l.EndTime, l.UserID, l.RawData, l.Comment, l.Comment2, l.Position, l.CS3Sensor, l.CS3Mikro, l.CS3Value, l.CS3ValueQV, ISNULL(l.EndTime, l.LogTime) AS CS3Time, l.LogSubAction AS CrashMode, l.GarageMode AS LogRelais, COALESCE(l.BtrAlarmState, l.EffAlarmState, l.UvvAlarmState) AS AlarmState, CAST(CASE WHEN l.Consistent = 0 AND l.LastConsistent = 1 THEN 1 ELSE 0 END AS bit) AS InconsistentRemoved, i.ImageCount, m.ModulGroup, m.Profile, l.Timestamp FROM DxLog l INNER JOIN Modules m ON m.ModulID = l.ModulID LEFT OUTER JOIN DxLogImages i ON i.ModulID = l.ModulID AND i.MemPos = l.MemPos AND i.LogTime = l.LogTime) v WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MAX(l.Timestamp) FROM DxLog l INNER JOIN DxNmSession s ON s.ModulID = l.ModulID WHERE (s.SessionID = @SessionID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DxLog SET Comment = @Comment WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE DxLog SET Consistent = @Consistent WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Consistent", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Consistent", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE DxLog SET Comment2 = @Comment2 WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDlLogView.DlLogViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDlLogView.DlLogViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDlLogView.DlLogViewDataTable dataTable = new DataSetDlLogView.DlLogViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DataSetDlLogView.DlLogViewDataTable GetDataBySearchCrash(byte FromAction, byte ToAction, global::System.DateTime FromTime, global::System.DateTime ToTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = FromAction;
            cmd.Parameters[1].Value = ToAction;
            cmd.Parameters[2].Value = FromTime;
            cmd.Parameters[3].Value = ToTime;
            DataSetDlLogView.DlLogViewDataTable dataTable = new DataSetDlLogView.DlLogViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int ReFillSingleEntry(DataSetDlLogView.DlLogViewDataTable dataTable, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MemPos;
            cmd.Parameters[2].Value = LogTime;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual byte[] GetMaxTimestamp(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(byte[]) : (byte[])returnValue;
        }

        public virtual int SetComment(string Comment, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = Comment != null ? (object)Comment : global::System.DBNull.Value;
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

        public virtual int SetConsistent(bool Consistent, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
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

        public virtual int SetComment2(string Comment2, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = Comment2 != null ? (object)Comment2 : global::System.DBNull.Value;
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

    }

    /// <summary>Reads and writes the table (SELECT t.ModulID, m.Name, t.MinLogTime, t.MaxLogTime, CAST(NULL AS datetime) AS MinMinLogTime, CAST(NULL AS datetime) AS MaxMaxLogTime, t.Timestamp FROM DxLogMinLogTime t INNER JOIN Modules m ON m.ModulID = t.ModulID) v of DataSetDlLogView.</summary>
    public partial class DxLogMinLogTimeTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxLogMinLogTimeTableAdapter()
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
            tableMapping.DataSetTable = "DxLogMinLogTime";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("MinLogTime", "MinLogTime");
            tableMapping.ColumnMappings.Add("MaxLogTime", "MaxLogTime");
            tableMapping.ColumnMappings.Add("MinMinLogTime", "MinMinLogTime");
            tableMapping.ColumnMappings.Add("MaxMaxLogTime", "MaxMaxLogTime");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, Name, MinLogTime, MaxLogTime, MinMinLogTime, MaxMaxLogTime, Timestamp FROM (SELECT t.ModulID, m.Name, t.MinLogTime, t.MaxLogTime, CAST(NULL AS datetime) AS MinMinLogTime, CAST(NULL AS datetime) AS MaxMaxLogTime, t.Timestamp FROM DxLogMinLogTime t INNER JOIN Modules m ON m.ModulID = t.ModulID) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, Name, MinLogTime, MaxLogTime, MinMinLogTime, MaxMaxLogTime, Timestamp FROM (SELECT t.ModulID, m.Name, t.MinLogTime, t.MaxLogTime, CAST(NULL AS datetime) AS MinMinLogTime, CAST(NULL AS datetime) AS MaxMaxLogTime, t.Timestamp FROM DxLogMinLogTime t INNER JOIN Modules m ON m.ModulID = t.ModulID) v WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ModulID, Name, MinLogTime, MaxLogTime, MinMinLogTime, MaxMaxLogTime, Timestamp FROM (SELECT t.ModulID, m.Name, t.MinLogTime, t.MaxLogTime, CAST(NULL AS datetime) AS MinMinLogTime, CAST(NULL AS datetime) AS MaxMaxLogTime, t.Timestamp FROM DxLogMinLogTime t INNER JOIN Modules m ON m.ModulID = t.ModulID) v WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND (Timestamp > @Timestamp)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT t.ModulID, m.Name, t.MinLogTime, t.MaxLogTime, (SELECT MIN(l.LogTime) FROM DxLog l WHERE (l.ModulID = t.ModulID)) AS MinMinLogTime, (SELECT MAX(l.LogTime) FROM DxLog l WHERE (l.ModulID = t.ModulID)) AS MaxMaxLogTime, t.Timestamp FROM DxLogMinLogTime t INNER JOIN Modules m ON m.ModulID = t.ModulID WHERE t.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT t.ModulID, m.Name, t.MinLogTime, t.MaxLogTime, (SELECT MIN(l.LogTime) FROM DxLog l WHERE (l.ModulID = t.ModulID)) AS MinMinLogTime, (SELECT MAX(l.LogTime) FROM DxLog l WHERE (l.ModulID = t.ModulID)) AS MaxMaxLogTime, t.Timestamp FROM DxLogMinLogTime t INNER JOIN Modules m ON m.ModulID = t.ModulID WHERE t.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND (t.Timestamp > @Timestamp)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT MAX(Timestamp) FROM DxLogMinLogTime WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDlLogView.DxLogMinLogTimeDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDlLogView.DxLogMinLogTimeDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDlLogView.DxLogMinLogTimeDataTable dataTable = new DataSetDlLogView.DxLogMinLogTimeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDlLogView.DxLogMinLogTimeDataTable dataTable, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillBySessionAndTimestamp(DataSetDlLogView.DxLogMinLogTimeDataTable dataTable, global::System.Guid SessionID, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillBySessionMinMax(DataSetDlLogView.DxLogMinLogTimeDataTable dataTable, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillBySessionAndTimestampMinMax(DataSetDlLogView.DxLogMinLogTimeDataTable dataTable, global::System.Guid SessionID, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual byte[] GetMaxTimestamp(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(byte[]) : (byte[])returnValue;
        }

    }

}
