namespace ValsaRa.DataSetDstatViewTableAdapters
{
    /// <summary>Reads and writes the table (SELECT m.ModulID, m.ModulNr, m.Name AS ModulName, m.ModulType, m.ShiftModel, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.OverdueTime), 0) AS OverdueTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BLSUsedTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.Event1Time), 0) AS Event1Time, ISNULL(SUM(l.Event2Time), 0) AS Event2Time, ISNULL(SUM(l.Event1UsedTime), 0) AS Event1UsedTime, ISNULL(SUM(l.Event2UsedTime), 0) AS Event2UsedTime, ISNULL(SUM(l.ElektrolytLowPowerTime), 0) AS ElektrolytLowPowerTime, ISNULL(SUM(l.ElektrolytLowTime), 0) AS ElektrolytLowTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.DataTime), 0) AS DataTime FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (1 = 0) GROUP BY m.ModulID, m.ModulNr, m.Name, m.ModulType, m.ShiftModel) v of DataSetDstatView.</summary>
    public partial class StatLog24ModulCompareTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24ModulCompareTableAdapter()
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
            tableMapping.DataSetTable = "StatLog24ModulCompare";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("ModulName", "ModulName");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("GarageTime", "GarageTime");
            tableMapping.ColumnMappings.Add("OverdueTime", "OverdueTime");
            tableMapping.ColumnMappings.Add("PowerTime", "PowerTime");
            tableMapping.ColumnMappings.Add("LoginTime", "LoginTime");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
            tableMapping.ColumnMappings.Add("BLSUsedTime", "BLSUsedTime");
            tableMapping.ColumnMappings.Add("CrashRelaisTime", "CrashRelaisTime");
            tableMapping.ColumnMappings.Add("Event1Time", "Event1Time");
            tableMapping.ColumnMappings.Add("Event2Time", "Event2Time");
            tableMapping.ColumnMappings.Add("Event1UsedTime", "Event1UsedTime");
            tableMapping.ColumnMappings.Add("Event2UsedTime", "Event2UsedTime");
            tableMapping.ColumnMappings.Add("ElektrolytLowPowerTime", "ElektrolytLowPowerTime");
            tableMapping.ColumnMappings.Add("ElektrolytLowTime", "ElektrolytLowTime");
            tableMapping.ColumnMappings.Add("TimeCorrection", "TimeCorrection");
            tableMapping.ColumnMappings.Add("TimeError", "TimeError");
            tableMapping.ColumnMappings.Add("DataTime", "DataTime");
            tableMapping.ColumnMappings.Add("PowerOffTime", "PowerOffTime");
            tableMapping.ColumnMappings.Add("TotalShiftTime", "TotalShiftTime");
            tableMapping.ColumnMappings.Add("NoData", "NoData");
            tableMapping.ColumnMappings.Add("GarageTimeP", "GarageTimeP");
            tableMapping.ColumnMappings.Add("OverdueTimeP", "OverdueTimeP");
            tableMapping.ColumnMappings.Add("PowerTimeP", "PowerTimeP");
            tableMapping.ColumnMappings.Add("LoginTimeP", "LoginTimeP");
            tableMapping.ColumnMappings.Add("UsedTimeP", "UsedTimeP");
            tableMapping.ColumnMappings.Add("BLSUsedTimeP", "BLSUsedTimeP");
            tableMapping.ColumnMappings.Add("CrashRelaisTimeP", "CrashRelaisTimeP");
            tableMapping.ColumnMappings.Add("Event1TimeP", "Event1TimeP");
            tableMapping.ColumnMappings.Add("Event2TimeP", "Event2TimeP");
            tableMapping.ColumnMappings.Add("Event1UsedTimeP", "Event1UsedTimeP");
            tableMapping.ColumnMappings.Add("Event2UsedTimeP", "Event2UsedTimeP");
            tableMapping.ColumnMappings.Add("ElektrolytLowPowerTimeP", "ElektrolytLowPowerTimeP");
            tableMapping.ColumnMappings.Add("ElektrolytLowTimeP", "ElektrolytLowTimeP");
            tableMapping.ColumnMappings.Add("TimeCorrectionP", "TimeCorrectionP");
            tableMapping.ColumnMappings.Add("TimeErrorP", "TimeErrorP");
            tableMapping.ColumnMappings.Add("DataTimeP", "DataTimeP");
            tableMapping.ColumnMappings.Add("PowerOffTimeP", "PowerOffTimeP");
            tableMapping.ColumnMappings.Add("TotalShiftTimeP", "TotalShiftTimeP");
            tableMapping.ColumnMappings.Add("NoDataP", "NoDataP");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, ModulNr, ModulName, ModulType, ModulIcon, ModulInvalid, CAST(0 AS tinyint) AS ShiftNr, GarageTime, OverdueTime, PowerTime, LoginTime, UsedTime, BLSUsedTime, CrashRelaisTime, Event1Time, Event2Time, Event1UsedTime, Event2UsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, PowerOffTime, TotalShiftTime, NoData, GarageTimeP, OverdueTimeP, PowerTimeP, LoginTimeP, UsedTimeP, BLSUsedTimeP, CrashRelaisTimeP, Event1TimeP, Event2TimeP, Event1UsedTimeP, Event2UsedTimeP, ElektrolytLowPowerTimeP, ElektrolytLowTimeP, TimeCorrectionP, TimeErrorP, DataTimeP, PowerOffTimeP, TotalShiftTimeP, NoDataP FROM (SELECT m.ModulID, m.ModulNr, m.Name AS ModulName, m.ModulType, m.ShiftModel, m.Icon AS ModulIcon, CAST(1 - m.IsValid AS bit) AS ModulInvalid, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.OverdueTime), 0) AS OverdueTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BLSUsedTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.Event1Time), 0) AS Event1Time, ISNULL(SUM(l.Event2Time), 0) AS Event2Time, ISNULL(SUM(l.Event1UsedTime), 0) AS Event1UsedTime, ISNULL(SUM(l.Event2UsedTime), 0) AS Event2UsedTime, ISNULL(SUM(l.ElektrolytLowPowerTime), 0) AS ElektrolytLowPowerTime, ISNULL(SUM(l.ElektrolytLowTime), 0) AS ElektrolytLowTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.DataTime), 0) AS DataTime FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (1 = 0) GROUP BY m.ModulID, m.ModulNr, m.Name, m.ModulType, m.ShiftModel, m.Icon, m.IsValid) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, ModulNr, ModulName, ModulType, ModulIcon, ModulInvalid, CAST(@ShiftFlags AS tinyint) AS ShiftNr, GarageTime, OverdueTime, PowerTime, LoginTime, UsedTime, BLSUsedTime, CrashRelaisTime, Event1Time, Event2Time, Event1UsedTime, Event2UsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, @TotalTime - PowerTime AS PowerOffTime, @TotalShiftTime AS TotalShiftTime, @TotalTime - DataTime AS NoData, GarageTime * 100.0 / NULLIF(@TotalTime, 0) AS GarageTimeP, OverdueTime * 100.0 / NULLIF(@TotalTime, 0) AS OverdueTimeP, PowerTime * 100.0 / NULLIF(@TotalTime, 0) AS PowerTimeP, LoginTime * 100.0 / NULLIF(@TotalTime, 0) AS LoginTimeP, UsedTime * 100.0 / NULLIF(@TotalTime, 0) AS UsedTimeP, BLSUsedTime * 100.0 / NULLIF(@TotalTime, 0) AS BLSUsedTimeP, CrashRelaisTime * 100.0 / NULLIF(@TotalTime, 0) AS CrashRelaisTimeP, Event1Time * 100.0 / NULLIF(@TotalTime, 0) AS Event1TimeP, Event2Time * 100.0 / NULLIF(@TotalTime, 0) AS Event2TimeP, Event1UsedTime * 100.0 / NULLIF(@TotalTime, 0) AS Event1UsedTimeP, Event2UsedTime * 100.0 / NULLIF(@TotalTime, 0) AS Event2UsedTimeP, ElektrolytLowPowerTime * 100.0 / NULLIF(@TotalTime, 0) AS ElektrolytLowPowerTimeP, ElektrolytLowTime * 100.0 / NULLIF(@TotalTime, 0) AS ElektrolytLowTimeP, TimeCorrection * 100.0 / NULLIF(@TotalTime, 0) AS TimeCorrectionP, TimeError * 100.0 / NULLIF(@TotalTime, 0) AS TimeErrorP, DataTime * 100.0 / NULLIF(@TotalTime, 0) AS DataTimeP, (@TotalTime - PowerTime) * 100.0 / NULLIF(@TotalTime, 0) AS PowerOffTimeP, @TotalShiftTimePercent AS TotalShiftTimeP, (@TotalTime - DataTime) * 100.0 / NULLIF(@TotalTime, 0) AS NoDataP FROM (SELECT m.ModulID, m.ModulNr, m.Name AS ModulName, m.ModulType, m.ShiftModel, m.Icon AS ModulIcon, CAST(1 - m.IsValid AS bit) AS ModulInvalid, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.OverdueTime), 0) AS OverdueTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BLSUsedTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.Event1Time), 0) AS Event1Time, ISNULL(SUM(l.Event2Time), 0) AS Event2Time, ISNULL(SUM(l.Event1UsedTime), 0) AS Event1UsedTime, ISNULL(SUM(l.Event2UsedTime), 0) AS Event2UsedTime, ISNULL(SUM(l.ElektrolytLowPowerTime), 0) AS ElektrolytLowPowerTime, ISNULL(SUM(l.ElektrolytLowTime), 0) AS ElektrolytLowTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.DataTime), 0) AS DataTime FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND ((@ShiftFlags = 0) OR (l.ShiftNr IN (@Shift1, @Shift2, @Shift3, @Shift4))) GROUP BY m.ModulID, m.ModulNr, m.Name, m.ModulType, m.ShiftModel, m.Icon, m.IsValid) v";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftFlags", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftFlags", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalTime", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalShiftTime", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalShiftTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalShiftTimePercent", global::System.Data.SqlDbType.Float, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalShiftTimePercent", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ModulID, ModulNr, ModulName, ModulType, ModulIcon, ModulInvalid, CAST(@ShiftFlags AS tinyint) AS ShiftNr, GarageTime, OverdueTime, PowerTime, LoginTime, UsedTime, BLSUsedTime, CrashRelaisTime, Event1Time, Event2Time, Event1UsedTime, Event2UsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, @TotalTime - PowerTime AS PowerOffTime, @TotalShiftTime AS TotalShiftTime, @TotalTime - DataTime AS NoData, CAST(NULL AS float) AS GarageTimeP, CAST(NULL AS float) AS OverdueTimeP, CAST(NULL AS float) AS PowerTimeP, CAST(NULL AS float) AS LoginTimeP, CAST(NULL AS float) AS UsedTimeP, CAST(NULL AS float) AS BLSUsedTimeP, CAST(NULL AS float) AS CrashRelaisTimeP, CAST(NULL AS float) AS Event1TimeP, CAST(NULL AS float) AS Event2TimeP, CAST(NULL AS float) AS Event1UsedTimeP, CAST(NULL AS float) AS Event2UsedTimeP, CAST(NULL AS float) AS ElektrolytLowPowerTimeP, CAST(NULL AS float) AS ElektrolytLowTimeP, CAST(NULL AS float) AS TimeCorrectionP, CAST(NULL AS float) AS TimeErrorP, CAST(NULL AS float) AS DataTimeP, CAST(NULL AS float) AS PowerOffTimeP, CAST(NULL AS float) AS TotalShiftTimeP, CAST(NULL AS float) AS NoDataP FROM (SELECT m.ModulID, m.ModulNr, m.Name AS ModulName, m.ModulType, m.ShiftModel, m.Icon AS ModulIcon, CAST(1 - m.IsValid AS bit) AS ModulInvalid, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.OverdueTime), 0) AS OverdueTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BLSUsedTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.Event1Time), 0) AS Event1Time, ISNULL(SUM(l.Event2Time), 0) AS Event2Time, ISNULL(SUM(l.Event1UsedTime), 0) AS Event1UsedTime, ISNULL(SUM(l.Event2UsedTime), 0) AS Event2UsedTime, ISNULL(SUM(l.ElektrolytLowPowerTime), 0) AS ElektrolytLowPowerTime, ISNULL(SUM(l.ElektrolytLowTime), 0) AS ElektrolytLowTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.DataTime), 0) AS DataTime FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND ((@ShiftFlags = 0) OR (l.ShiftNr IN (@Shift1, @Shift2, @Shift3, @Shift4))) GROUP BY m.ModulID, m.ModulNr, m.Name, m.ModulType, m.ShiftModel, m.Icon, m.IsValid) v";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftFlags", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftFlags", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalTime", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalShiftTime", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalShiftTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT v.ModulID, v.ModulNr, v.ModulName, v.ModulType, ModulIcon, ModulInvalid, CAST(@ShiftFlags AS tinyint) AS ShiftNr, GarageTime, OverdueTime, PowerTime, LoginTime, UsedTime, BLSUsedTime, CrashRelaisTime, Event1Time, Event2Time, Event1UsedTime, Event2UsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, t.TotalTime - PowerTime AS PowerOffTime, t.TotalShiftTime AS TotalShiftTime, t.TotalTime - DataTime AS NoData, GarageTime * 100.0 / NULLIF(t.TotalTime, 0) AS GarageTimeP, OverdueTime * 100.0 / NULLIF(t.TotalTime, 0) AS OverdueTimeP, PowerTime * 100.0 / NULLIF(t.TotalTime, 0) AS PowerTimeP, LoginTime * 100.0 / NULLIF(t.TotalTime, 0) AS LoginTimeP, UsedTime * 100.0 / NULLIF(t.TotalTime, 0) AS UsedTimeP, BLSUsedTime * 100.0 / NULLIF(t.TotalTime, 0) AS BLSUsedTimeP, CrashRelaisTime * 100.0 / NULLIF(t.TotalTime, 0) AS CrashRelaisTimeP, Event1Time * 100.0 / NULLIF(t.TotalTime, 0) AS Event1TimeP, Event2Time * 100.0 / NULLIF(t.TotalTime, 0) AS Event2TimeP, Event1UsedTime * 100.0 / NULLIF(t.TotalTime, 0) AS Event1UsedTimeP, Event2UsedTime * 100.0 / NULLIF(t.TotalTime, 0) AS Event2UsedTimeP, ElektrolytLowPowerTime * 100.0 / NULLIF(t.TotalTime, 0) AS ElektrolytLowPowerTimeP, ElektrolytLowTime * 100.0 / NULLIF(t.TotalTime, 0) AS ElektrolytLowTimeP, TimeCorrection * 100.0 / NULLIF(t.TotalTime, 0) AS TimeCorrectionP, TimeError * 100.0 / NULLIF(t.TotalTime, 0) AS TimeErrorP, DataTime * 100.0 / NULLIF(t.TotalTime, 0) AS DataTimeP, (t.TotalTime - PowerTime) * 100.0 / NULLIF(t.TotalTime, 0) AS PowerOffTimeP, t.TotalShiftTime / NULLIF(t.TotalShiftTimePercent, 0) AS TotalShiftTimeP, (t.TotalTime - DataTime) * 100.0 / NULLIF(t.TotalTime, 0) AS NoDataP FROM (SELECT m.ModulID, m.ModulNr, m.Name AS ModulName, m.ModulType, m.ShiftModel, m.Icon AS ModulIcon, CAST(1 - m.IsValid AS bit) AS ModulInvalid, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.OverdueTime), 0) AS OverdueTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BLSUsedTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.Event1Time), 0) AS Event1Time, ISNULL(SUM(l.Event2Time), 0) AS Event2Time, ISNULL(SUM(l.Event1UsedTime), 0) AS Event1UsedTime, ISNULL(SUM(l.Event2UsedTime), 0) AS Event2UsedTime, ISNULL(SUM(l.ElektrolytLowPowerTime), 0) AS ElektrolytLowPowerTime, ISNULL(SUM(l.ElektrolytLowTime), 0) AS ElektrolytLowTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.DataTime), 0) AS DataTime FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND ((@ShiftFlags = 0) OR (l.ShiftNr IN (@Shift1, @Shift2, @Shift3, @Shift4))) GROUP BY m.ModulID, m.ModulNr, m.Name, m.ModulType, m.ShiftModel, m.Icon, m.IsValid) v INNER JOIN ShiftModelTempTimes t ON (t.SessionID = @SessionID) AND (t.ShiftModelID = v.ShiftModel)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftFlags", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftFlags", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT MAX(l.Timestamp) FROM StatLog24 l WHERE (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24ModulCompareDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24ModulCompareDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24ModulCompareDataTable dataTable = new DataSetDstatView.StatLog24ModulCompareDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDstatView.StatLog24ModulCompareDataTable dataTable, byte ShiftFlags, int TotalTime, int TotalShiftTime, double TotalShiftTimePercent, global::System.Guid SessionID, int Shift1, int FromDate, int ToDate, int Shift2, int Shift3, int Shift4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ShiftFlags;
            cmd.Parameters[1].Value = TotalTime;
            cmd.Parameters[2].Value = TotalShiftTime;
            cmd.Parameters[3].Value = TotalShiftTimePercent;
            cmd.Parameters[4].Value = SessionID;
            cmd.Parameters[5].Value = Shift1;
            cmd.Parameters[6].Value = FromDate;
            cmd.Parameters[7].Value = ToDate;
            cmd.Parameters[8].Value = Shift2;
            cmd.Parameters[9].Value = Shift3;
            cmd.Parameters[10].Value = Shift4;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillBySessionPercentNull(DataSetDstatView.StatLog24ModulCompareDataTable dataTable, byte ShiftFlags, int TotalTime, int TotalShiftTime, global::System.Guid SessionID, int Shift1, int FromDate, int ToDate, int Shift2, int Shift3, int Shift4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ShiftFlags;
            cmd.Parameters[1].Value = TotalTime;
            cmd.Parameters[2].Value = TotalShiftTime;
            cmd.Parameters[3].Value = SessionID;
            cmd.Parameters[4].Value = Shift1;
            cmd.Parameters[5].Value = FromDate;
            cmd.Parameters[6].Value = ToDate;
            cmd.Parameters[7].Value = Shift2;
            cmd.Parameters[8].Value = Shift3;
            cmd.Parameters[9].Value = Shift4;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillBySessionAndShiftModelTempTimes(DataSetDstatView.StatLog24ModulCompareDataTable dataTable, byte ShiftFlags, global::System.Guid SessionID, int Shift1, int FromDate, int ToDate, int Shift2, int Shift3, int Shift4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ShiftFlags;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = Shift1;
            cmd.Parameters[3].Value = FromDate;
            cmd.Parameters[4].Value = ToDate;
            cmd.Parameters[5].Value = Shift2;
            cmd.Parameters[6].Value = Shift3;
            cmd.Parameters[7].Value = Shift4;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual byte[] GetMaxTimestampBySession(int FromDate, int ToDate, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = FromDate;
            cmd.Parameters[1].Value = ToDate;
            cmd.Parameters[2].Value = SessionID;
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

    /// <summary>Reads and writes the table ShiftModelTempTimes of DataSetDstatView.</summary>
    public partial class ShiftModelTempTimesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ShiftModelTempTimesTableAdapter()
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
            tableMapping.DataSetTable = "ShiftModelTempTimes";
            tableMapping.ColumnMappings.Add("SessionID", "SessionID");
            tableMapping.ColumnMappings.Add("ShiftModelID", "ShiftModelID");
            tableMapping.ColumnMappings.Add("TotalTime", "TotalTime");
            tableMapping.ColumnMappings.Add("TotalShiftTime", "TotalShiftTime");
            tableMapping.ColumnMappings.Add("TotalShiftTimePercent", "TotalShiftTimePercent");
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
            this._commandCollection[0].CommandText = "SELECT SessionID, ShiftModelID, TotalTime, TotalShiftTime, TotalShiftTimePercent FROM ShiftModelTempTimes";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "INSERT INTO ShiftModelTempTimes (SessionID, ShiftModelID, TotalTime, TotalShiftTime, TotalShiftTimePercent) VALUES (@SessionID, @ShiftModelID, @TotalTime, @TotalShiftTime, @TotalShiftTimePercent)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftModelID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftModelID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalTime", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalShiftTime", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalShiftTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalShiftTimePercent", global::System.Data.SqlDbType.Float, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalShiftTimePercent", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM ShiftModelTempTimes WHERE (SessionID = @SessionID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.ShiftModelTempTimesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.ShiftModelTempTimesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.ShiftModelTempTimesDataTable dataTable = new DataSetDstatView.ShiftModelTempTimesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Insert(global::System.Guid SessionID, global::System.Guid ShiftModelID, int TotalTime, int TotalShiftTime, double TotalShiftTimePercent)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = ShiftModelID;
            cmd.Parameters[2].Value = TotalTime;
            cmd.Parameters[3].Value = TotalShiftTime;
            cmd.Parameters[4].Value = TotalShiftTimePercent;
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

        public virtual int DeleteBySession(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = SessionID;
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

    /// <summary>Reads and writes the table (SELECT m.ModulID, m.ModulNr, m.Name AS ModulName, ISNULL(SUM(l.CrashActiveCount), 0) AS CrashActiveCount, ISNULL(SUM(l.CrashActive1Count), 0) AS CrashActive1Count, ISNULL(SUM(l.CrashActive2Count), 0) AS CrashActive2Count, ISNULL(SUM(l.CrashActive3Count), 0) AS CrashActive3Count, ISNULL(SUM(l.CrashPassiveCount), 0) AS CrashPassiveCount, ISNULL(SUM(l.CrashPassive1Count), 0) AS CrashPassive1Count, ISNULL(SUM(l.CrashPassive2Count), 0) AS CrashPassive2Count, ISNULL(SUM(l.CrashPassive3Count), 0) AS CrashPassive3Count, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (1 = 0) GROUP BY m.ModulID, m.ModulNr, m.Name) v of DataSetDstatView.</summary>
    public partial class StatLog24CountTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24CountTableAdapter()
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
            tableMapping.DataSetTable = "StatLog24Count";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("ModulName", "ModulName");
            tableMapping.ColumnMappings.Add("CrashActiveCount", "CrashActiveCount");
            tableMapping.ColumnMappings.Add("CrashActive1Count", "CrashActive1Count");
            tableMapping.ColumnMappings.Add("CrashActive2Count", "CrashActive2Count");
            tableMapping.ColumnMappings.Add("CrashActive3Count", "CrashActive3Count");
            tableMapping.ColumnMappings.Add("CrashPassiveCount", "CrashPassiveCount");
            tableMapping.ColumnMappings.Add("CrashPassive1Count", "CrashPassive1Count");
            tableMapping.ColumnMappings.Add("CrashPassive2Count", "CrashPassive2Count");
            tableMapping.ColumnMappings.Add("CrashPassive3Count", "CrashPassive3Count");
            tableMapping.ColumnMappings.Add("LoginTime", "LoginTime");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, ModulNr, ModulName, ModulIcon, ModulInvalid, ShiftNr, CrashActiveCount, CrashActive1Count, CrashActive2Count, CrashActive3Count, CrashPassiveCount, CrashPassive1Count, CrashPassive2Count, CrashPassive3Count, LoginTime, UsedTime FROM (SELECT m.ModulID, m.ModulNr, m.Name AS ModulName, m.Icon AS ModulIcon, CAST(1 - m.IsValid AS bit) AS ModulInvalid, CAST(0 AS tinyint) AS ShiftNr, ISNULL(SUM(l.CrashActiveCount), 0) AS CrashActiveCount, ISNULL(SUM(l.CrashActive1Count), 0) AS CrashActive1Count, ISNULL(SUM(l.CrashActive2Count), 0) AS CrashActive2Count, ISNULL(SUM(l.CrashActive3Count), 0) AS CrashActive3Count, ISNULL(SUM(l.CrashPassiveCount), 0) AS CrashPassiveCount, ISNULL(SUM(l.CrashPassive1Count), 0) AS CrashPassive1Count, ISNULL(SUM(l.CrashPassive2Count), 0) AS CrashPassive2Count, ISNULL(SUM(l.CrashPassive3Count), 0) AS CrashPassive3Count, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (1 = 0) GROUP BY m.ModulID, m.ModulNr, m.Name, m.Icon, m.IsValid) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT m.ModulID, m.ModulNr, m.Name AS ModulName, m.Icon AS ModulIcon, CAST(1 - m.IsValid AS bit) AS ModulInvalid, CAST(@ShiftFlags AS tinyint) AS ShiftNr, ISNULL(SUM(l.CrashActiveCount), 0) AS CrashActiveCount, ISNULL(SUM(l.CrashActive1Count), 0) AS CrashActive1Count, ISNULL(SUM(l.CrashActive2Count), 0) AS CrashActive2Count, ISNULL(SUM(l.CrashActive3Count), 0) AS CrashActive3Count, ISNULL(SUM(l.CrashPassiveCount), 0) AS CrashPassiveCount, ISNULL(SUM(l.CrashPassive1Count), 0) AS CrashPassive1Count, ISNULL(SUM(l.CrashPassive2Count), 0) AS CrashPassive2Count, ISNULL(SUM(l.CrashPassive3Count), 0) AS CrashPassive3Count, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND ((@ShiftFlags = 0) OR (l.ShiftNr IN (@Shift1, @Shift2, @Shift3, @Shift4))) GROUP BY m.ModulID, m.ModulNr, m.Name, m.Icon, m.IsValid";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftFlags", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftFlags", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift4", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(l.Timestamp) FROM StatLog24 l WHERE (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24CountDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24CountDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24CountDataTable dataTable = new DataSetDstatView.StatLog24CountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDstatView.StatLog24CountDataTable dataTable, int ShiftFlags, global::System.Guid SessionID, byte Shift1, int FromDate, int ToDate, byte Shift2, byte Shift3, byte Shift4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ShiftFlags;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = Shift1;
            cmd.Parameters[3].Value = FromDate;
            cmd.Parameters[4].Value = ToDate;
            cmd.Parameters[5].Value = Shift2;
            cmd.Parameters[6].Value = Shift3;
            cmd.Parameters[7].Value = Shift4;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual byte[] GetMaxTimestampBySession(int FromDate, int ToDate, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = FromDate;
            cmd.Parameters[1].Value = ToDate;
            cmd.Parameters[2].Value = SessionID;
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

    /// <summary>Reads and writes the table (SELECT lo.LocationID, lo.Name, ISNULL(SUM(q.CrashActiveCount), 0) AS CrashActiveCount, ISNULL(SUM(q.CrashActive1Count), 0) AS CrashActive1Count, ISNULL(SUM(q.CrashActive2Count), 0) AS CrashActive2Count, ISNULL(SUM(q.CrashActive3Count), 0) AS CrashActive3Count, ISNULL(SUM(q.CrashPassiveCount), 0) AS CrashPassiveCount, ISNULL(SUM(q.CrashPassive1Count), 0) AS CrashPassive1Count, ISNULL(SUM(q.CrashPassive2Count), 0) AS CrashPassive2Count, ISNULL(SUM(q.CrashPassive3Count), 0) AS CrashPassive3Count FROM StatLogAccessPoint24 a INNER JOIN nmLocationMac lm ON lm.MacNr = a.MacNr INNER JOIN Locations lo ON lo.LocationID = lm.LocationID INNER JOIN StatLog15 q ON q.ModulNr = a.ModulNr AND q.Date = a.Date AND q.Time15 = a.Time15 WHERE (1 = 0) GROUP BY lo.LocationID, lo.Name) v of DataSetDstatView.</summary>
    public partial class StatLogAccessPoint24CountTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLogAccessPoint24CountTableAdapter()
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
            tableMapping.DataSetTable = "StatLogAccessPoint24Count";
            tableMapping.ColumnMappings.Add("LocationID", "LocationID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("CrashActiveCount", "CrashActiveCount");
            tableMapping.ColumnMappings.Add("CrashActive1Count", "CrashActive1Count");
            tableMapping.ColumnMappings.Add("CrashActive2Count", "CrashActive2Count");
            tableMapping.ColumnMappings.Add("CrashActive3Count", "CrashActive3Count");
            tableMapping.ColumnMappings.Add("CrashPassiveCount", "CrashPassiveCount");
            tableMapping.ColumnMappings.Add("CrashPassive1Count", "CrashPassive1Count");
            tableMapping.ColumnMappings.Add("CrashPassive2Count", "CrashPassive2Count");
            tableMapping.ColumnMappings.Add("CrashPassive3Count", "CrashPassive3Count");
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
            this._commandCollection[0].CommandText = "SELECT LocationID, Name, Icon, LocationInvalid, CrashActiveCount, CrashActive1Count, CrashActive2Count, CrashActive3Count, CrashPassiveCount, CrashPassive1Count, CrashPassive2Count, CrashPassive3Count FROM (SELECT lo.LocationID, lo.Name, lo.Icon, CAST(1 - lo.IsValid AS bit) AS LocationInvalid, ISNULL(SUM(q.CrashActiveCount), 0) AS CrashActiveCount, ISNULL(SUM(q.CrashActive1Count), 0) AS CrashActive1Count, ISNULL(SUM(q.CrashActive2Count), 0) AS CrashActive2Count, ISNULL(SUM(q.CrashActive3Count), 0) AS CrashActive3Count, ISNULL(SUM(q.CrashPassiveCount), 0) AS CrashPassiveCount, ISNULL(SUM(q.CrashPassive1Count), 0) AS CrashPassive1Count, ISNULL(SUM(q.CrashPassive2Count), 0) AS CrashPassive2Count, ISNULL(SUM(q.CrashPassive3Count), 0) AS CrashPassive3Count FROM StatLogAccessPoint24 a INNER JOIN nmLocationMac lm ON lm.MacNr = a.MacNr INNER JOIN Locations lo ON lo.LocationID = lm.LocationID INNER JOIN StatLog15 q ON q.ModulNr = a.ModulNr AND q.Date = a.Date AND q.Time15 = a.Time15 WHERE (1 = 0) GROUP BY lo.LocationID, lo.Name, lo.Icon, lo.IsValid) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT lo.LocationID, lo.Name, lo.Icon, CAST(1 - lo.IsValid AS bit) AS LocationInvalid, ISNULL(SUM(q.CrashActiveCount), 0) AS CrashActiveCount, ISNULL(SUM(q.CrashActive1Count), 0) AS CrashActive1Count, ISNULL(SUM(q.CrashActive2Count), 0) AS CrashActive2Count, ISNULL(SUM(q.CrashActive3Count), 0) AS CrashActive3Count, ISNULL(SUM(q.CrashPassiveCount), 0) AS CrashPassiveCount, ISNULL(SUM(q.CrashPassive1Count), 0) AS CrashPassive1Count, ISNULL(SUM(q.CrashPassive2Count), 0) AS CrashPassive2Count, ISNULL(SUM(q.CrashPassive3Count), 0) AS CrashPassive3Count FROM StatLogAccessPoint24 a INNER JOIN nmLocationMac lm ON lm.MacNr = a.MacNr INNER JOIN Locations lo ON lo.LocationID = lm.LocationID INNER JOIN StatLog15 q ON q.ModulNr = a.ModulNr AND q.Date = a.Date AND q.Time15 = a.Time15 WHERE lm.LocationID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND (a.Date >= @FromDate) AND (a.Date <= @ToDate) GROUP BY lo.LocationID, lo.Name, lo.Icon, lo.IsValid";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(a.Date) FROM StatLogAccessPoint24 a INNER JOIN nmLocationMac lm ON lm.MacNr = a.MacNr WHERE lm.LocationID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MIN(a.Date) FROM StatLogAccessPoint24 a INNER JOIN nmLocationMac lm ON lm.MacNr = a.MacNr WHERE lm.LocationID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT MAX(q.Timestamp) FROM StatLogAccessPoint24 a INNER JOIN nmLocationMac lm ON lm.MacNr = a.MacNr INNER JOIN StatLog15 q ON q.ModulNr = a.ModulNr AND q.Date = a.Date AND q.Time15 = a.Time15 WHERE lm.LocationID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT MAX(q.Timestamp) FROM StatLogAccessPoint24 a INNER JOIN nmLocationMac lm ON lm.MacNr = a.MacNr INNER JOIN StatLog15 q ON q.ModulNr = a.ModulNr AND q.Date = a.Date AND q.Time15 = a.Time15 WHERE lm.LocationID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND (a.Date >= @FromDate) AND (a.Date <= @ToDate)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLogAccessPoint24CountDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLogAccessPoint24CountDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLogAccessPoint24CountDataTable dataTable = new DataSetDstatView.StatLogAccessPoint24CountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(DataSetDstatView.StatLogAccessPoint24CountDataTable dataTable, global::System.Guid SessionID, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FromDate;
            cmd.Parameters[2].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual short? GetMaxDate(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual short? GetMinDate(global::System.Guid SessionID)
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual object GetMaxTimestampBySession(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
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

        public virtual object GetMaxTimestampBySessionAndDate(global::System.Guid SessionID, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FromDate;
            cmd.Parameters[2].Value = ToDate;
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

    }

    /// <summary>Reads and writes the table (SELECT l.ModulNr, m.KpiProfile, ISNULL(SUM(l.DataTime), 0) AS DataTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.BlsTime), 0) AS BlsTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BlsUsedTime, CAST(NULL AS bigint) AS Y, CAST(NULL AS float) AS Z FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (1 = 0) GROUP BY l.ModulNr, m.KpiProfile) v of DataSetDstatView.</summary>
    public partial class StatLog24KpiTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24KpiTableAdapter()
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
            tableMapping.DataSetTable = "StatLog24Kpi";
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("KpiProfile", "KpiProfile");
            tableMapping.ColumnMappings.Add("DataTime", "DataTime");
            tableMapping.ColumnMappings.Add("PowerTime", "PowerTime");
            tableMapping.ColumnMappings.Add("LoginTime", "LoginTime");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
            tableMapping.ColumnMappings.Add("BlsTime", "BlsTime");
            tableMapping.ColumnMappings.Add("BlsUsedTime", "BlsUsedTime");
            tableMapping.ColumnMappings.Add("Y", "Y");
            tableMapping.ColumnMappings.Add("Z", "Z");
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
            this._commandCollection[0].CommandText = "SELECT ModulNr, KpiProfile, DataTime, PowerTime, LoginTime, UsedTime, BlsTime, BlsUsedTime, Y, Z FROM (SELECT l.ModulNr, m.KpiProfile, ISNULL(SUM(l.DataTime), 0) AS DataTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.BlsTime), 0) AS BlsTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BlsUsedTime, CAST(NULL AS bigint) AS Y, CAST(NULL AS float) AS Z FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (1 = 0) GROUP BY l.ModulNr, m.KpiProfile) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT l.ModulNr, m.KpiProfile, ISNULL(SUM(l.DataTime), 0) AS DataTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.BlsTime), 0) AS BlsTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BlsUsedTime, CAST(NULL AS bigint) AS Y, CAST(NULL AS float) AS Z FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND (l.ShiftNr IN (@Shift1, @Shift2, @Shift3, @Shift4)) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) GROUP BY l.ModulNr, m.KpiProfile";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT l.ModulNr, m.KpiProfile, ISNULL(SUM(l.DataTime), 0) AS DataTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.BlsTime), 0) AS BlsTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BlsUsedTime, CAST(NULL AS bigint) AS Y, CAST(NULL AS float) AS Z FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) GROUP BY l.ModulNr, m.KpiProfile";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MAX(l.Timestamp) FROM StatLog24 l WHERE (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24KpiDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24KpiDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24KpiDataTable dataTable = new DataSetDstatView.StatLog24KpiDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillWithModul(DataSetDstatView.StatLog24KpiDataTable dataTable, global::System.Guid SessionID, int Shift1, int Shift2, int Shift3, int Shift4, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = Shift1;
            cmd.Parameters[2].Value = Shift2;
            cmd.Parameters[3].Value = Shift3;
            cmd.Parameters[4].Value = Shift4;
            cmd.Parameters[5].Value = FromDate;
            cmd.Parameters[6].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillWithModul_AllShifts(DataSetDstatView.StatLog24KpiDataTable dataTable, global::System.Guid SessionID, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FromDate;
            cmd.Parameters[2].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual byte[] GetMaxTimestampBySession(int FromDate, int ToDate, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = FromDate;
            cmd.Parameters[1].Value = ToDate;
            cmd.Parameters[2].Value = SessionID;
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

    /// <summary>Reads and writes the table (SELECT m.ModulID, m.ModulNr, m.Name AS ModulName, m.ModulType, m.ShiftModel, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.PowerTime), 0) / 3600.0 * ISNULL(m.CO2Factor, 0) / 1000.0 AS CO2, ISNULL(SUM(l.DataTime), 0) * 100.0 / NULLIF((1) * 86400, 0) AS DataTimePercent FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (1 = 0) GROUP BY m.ModulID, m.ModulNr, m.Name, m.ModulType, m.ShiftModel, m.CO2Factor) v of DataSetDstatView.</summary>
    public partial class StatLog24ModulCO2TableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24ModulCO2TableAdapter()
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
            tableMapping.DataSetTable = "StatLog24ModulCO2";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("ModulName", "ModulName");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("ShiftModel", "ShiftModel");
            tableMapping.ColumnMappings.Add("PowerTime", "PowerTime");
            tableMapping.ColumnMappings.Add("CO2", "CO2");
            tableMapping.ColumnMappings.Add("DataTimePercent", "DataTimePercent");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, ModulNr, ModulName, ModulIcon, ModulInvalid, ShiftNr, ModulType, ShiftModel, PowerTime, CO2, DataTimePercent FROM (SELECT m.ModulID, m.ModulNr, m.Name AS ModulName, m.ModulType, m.ShiftModel, m.Icon AS ModulIcon, CAST(1 - m.IsValid AS bit) AS ModulInvalid, CAST(0 AS tinyint) AS ShiftNr, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.PowerTime), 0) / 3600.0 * ISNULL(m.CO2Factor, 0) / 1000.0 AS CO2, ISNULL(SUM(l.DataTime), 0) * 100.0 / NULLIF((1) * 86400, 0) AS DataTimePercent FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (1 = 0) GROUP BY m.ModulID, m.ModulNr, m.Name, m.ModulType, m.ShiftModel, m.CO2Factor, m.Icon, m.IsValid) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT m.ModulID, m.ModulNr, m.Name AS ModulName, m.ModulType, m.ShiftModel, m.Icon AS ModulIcon, CAST(1 - m.IsValid AS bit) AS ModulInvalid, CAST(@Shift AS tinyint) AS ShiftNr, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.PowerTime), 0) / 3600.0 * ISNULL(m.CO2Factor, 0) / 1000.0 AS CO2, ISNULL(SUM(l.DataTime), 0) * 100.0 / NULLIF((@ToDate - @FromDate + 1) * 86400, 0) AS DataTimePercent FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND ((@Shift = 0) OR (l.ShiftNr = @Shift)) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) GROUP BY m.ModulID, m.ModulNr, m.Name, m.ModulType, m.ShiftModel, m.CO2Factor, m.Icon, m.IsValid";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(l.Timestamp) FROM StatLog24 l WHERE (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24ModulCO2DataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24ModulCO2DataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24ModulCO2DataTable dataTable = new DataSetDstatView.StatLog24ModulCO2DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDstatView.StatLog24ModulCO2DataTable dataTable, global::System.Guid SessionID, int Shift, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = Shift;
            cmd.Parameters[2].Value = FromDate;
            cmd.Parameters[3].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual byte[] GetMaxTimestampBySession(int FromDate, int ToDate, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = FromDate;
            cmd.Parameters[1].Value = ToDate;
            cmd.Parameters[2].Value = SessionID;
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

    /// <summary>Reads and writes the table (SELECT BatteryID, Name, UsedTime, PowerTime, GarageTime, BLSUsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, 1 - DataTime AS NoData, UsedTime * 100.0 / NULLIF(1, 0) AS UsedTimeP, PowerTime * 100.0 / NULLIF(1, 0) AS PowerTimeP, GarageTime * 100.0 / NULLIF(1, 0) AS GarageTimeP, BLSUsedTime * 100.0 / NULLIF(1, 0) AS BLSUsedTimeP, ElektrolytLowPowerTime * 100.0 / NULLIF(1, 0) AS ElektrolytLowPowerTimeP, ElektrolytLowTime * 100.0 / NULLIF(1, 0) AS ElektrolytLowTimeP, TimeCorrection * 100.0 / NULLIF(1, 0) AS TimeCorrectionP, TimeError * 100.0 / NULLIF(1, 0) AS TimeErrorP, DataTime * 100.0 / NULLIF(1, 0) AS DataTimeP, (1 - DataTime) * 100.0 / NULLIF(1, 0) AS NoDataP FROM (SELECT u.UserID AS BatteryID, u.Lastname AS Name, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BLSUsedTime, ISNULL(SUM(l.ElektrolytLowPowerTime), 0) AS ElektrolytLowPowerTime, ISNULL(SUM(l.ElektrolytLowTime), 0) AS ElektrolytLowTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.DataTime), 0) AS DataTime FROM StatLog24 l INNER JOIN Users u ON u.UserNr = l.BatteryNr AND u.IsBattery = 1 WHERE (1 = 0) GROUP BY u.UserID, u.Lastname) v) w of DataSetDstatView.</summary>
    public partial class StatLog24BatteryCompareTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24BatteryCompareTableAdapter()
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
            tableMapping.DataSetTable = "StatLog24BatteryCompare";
            tableMapping.ColumnMappings.Add("BatteryID", "BatteryID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
            tableMapping.ColumnMappings.Add("PowerTime", "PowerTime");
            tableMapping.ColumnMappings.Add("GarageTime", "GarageTime");
            tableMapping.ColumnMappings.Add("BLSUsedTime", "BLSUsedTime");
            tableMapping.ColumnMappings.Add("ElektrolytLowPowerTime", "ElektrolytLowPowerTime");
            tableMapping.ColumnMappings.Add("ElektrolytLowTime", "ElektrolytLowTime");
            tableMapping.ColumnMappings.Add("TimeCorrection", "TimeCorrection");
            tableMapping.ColumnMappings.Add("TimeError", "TimeError");
            tableMapping.ColumnMappings.Add("DataTime", "DataTime");
            tableMapping.ColumnMappings.Add("NoData", "NoData");
            tableMapping.ColumnMappings.Add("UsedTimeP", "UsedTimeP");
            tableMapping.ColumnMappings.Add("PowerTimeP", "PowerTimeP");
            tableMapping.ColumnMappings.Add("GarageTimeP", "GarageTimeP");
            tableMapping.ColumnMappings.Add("BLSUsedTimeP", "BLSUsedTimeP");
            tableMapping.ColumnMappings.Add("ElektrolytLowPowerTimeP", "ElektrolytLowPowerTimeP");
            tableMapping.ColumnMappings.Add("ElektrolytLowTimeP", "ElektrolytLowTimeP");
            tableMapping.ColumnMappings.Add("TimeCorrectionP", "TimeCorrectionP");
            tableMapping.ColumnMappings.Add("TimeErrorP", "TimeErrorP");
            tableMapping.ColumnMappings.Add("DataTimeP", "DataTimeP");
            tableMapping.ColumnMappings.Add("NoDataP", "NoDataP");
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
            this._commandCollection[0].CommandText = "SELECT BatteryID, BatteryNr, Name, UsedTime, PowerTime, GarageTime, BLSUsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, NoData, UsedTimeP, PowerTimeP, GarageTimeP, BLSUsedTimeP, ElektrolytLowPowerTimeP, ElektrolytLowTimeP, TimeCorrectionP, TimeErrorP, DataTimeP, NoDataP FROM (SELECT BatteryID, BatteryNr, Name, UsedTime, PowerTime, GarageTime, BLSUsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, 1 - DataTime AS NoData, UsedTime * 100.0 / NULLIF(1, 0) AS UsedTimeP, PowerTime * 100.0 / NULLIF(1, 0) AS PowerTimeP, GarageTime * 100.0 / NULLIF(1, 0) AS GarageTimeP, BLSUsedTime * 100.0 / NULLIF(1, 0) AS BLSUsedTimeP, ElektrolytLowPowerTime * 100.0 / NULLIF(1, 0) AS ElektrolytLowPowerTimeP, ElektrolytLowTime * 100.0 / NULLIF(1, 0) AS ElektrolytLowTimeP, TimeCorrection * 100.0 / NULLIF(1, 0) AS TimeCorrectionP, TimeError * 100.0 / NULLIF(1, 0) AS TimeErrorP, DataTime * 100.0 / NULLIF(1, 0) AS DataTimeP, (1 - DataTime) * 100.0 / NULLIF(1, 0) AS NoDataP FROM (SELECT u.UserID AS BatteryID, u.UserNr AS BatteryNr, u.Lastname AS Name, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BLSUsedTime, ISNULL(SUM(l.ElektrolytLowPowerTime), 0) AS ElektrolytLowPowerTime, ISNULL(SUM(l.ElektrolytLowTime), 0) AS ElektrolytLowTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.DataTime), 0) AS DataTime FROM StatLog24 l INNER JOIN Users u ON u.UserNr = l.BatteryNr AND u.IsBattery = 1 WHERE (1 = 0) GROUP BY u.UserID, u.UserNr, u.Lastname) v) w";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT BatteryID, BatteryNr, Name, UsedTime, PowerTime, GarageTime, BLSUsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, @RangeSeconds - DataTime AS NoData, UsedTime * 100.0 / NULLIF(@RangeSeconds, 0) AS UsedTimeP, PowerTime * 100.0 / NULLIF(@RangeSeconds, 0) AS PowerTimeP, GarageTime * 100.0 / NULLIF(@RangeSeconds, 0) AS GarageTimeP, BLSUsedTime * 100.0 / NULLIF(@RangeSeconds, 0) AS BLSUsedTimeP, ElektrolytLowPowerTime * 100.0 / NULLIF(@RangeSeconds, 0) AS ElektrolytLowPowerTimeP, ElektrolytLowTime * 100.0 / NULLIF(@RangeSeconds, 0) AS ElektrolytLowTimeP, TimeCorrection * 100.0 / NULLIF(@RangeSeconds, 0) AS TimeCorrectionP, TimeError * 100.0 / NULLIF(@RangeSeconds, 0) AS TimeErrorP, DataTime * 100.0 / NULLIF(@RangeSeconds, 0) AS DataTimeP, (@RangeSeconds - DataTime) * 100.0 / NULLIF(@RangeSeconds, 0) AS NoDataP FROM (SELECT u.UserID AS BatteryID, u.UserNr AS BatteryNr, u.Lastname AS Name, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BLSUsedTime, ISNULL(SUM(l.ElektrolytLowPowerTime), 0) AS ElektrolytLowPowerTime, ISNULL(SUM(l.ElektrolytLowTime), 0) AS ElektrolytLowTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.DataTime), 0) AS DataTime FROM StatLog24 l INNER JOIN Users u ON u.UserNr = l.BatteryNr AND u.IsBattery = 1 WHERE (l.BatteryNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.BatteryNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) GROUP BY u.UserID, u.UserNr, u.Lastname) v";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RangeSeconds", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RangeSeconds", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(l.Date) FROM StatLog24 l WHERE (l.BatteryNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.BatteryNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MIN(l.Date) FROM StatLog24 l WHERE (l.BatteryNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.BatteryNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT MAX(l.Timestamp) FROM StatLog24 l WHERE (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND (l.BatteryNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.BatteryNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24BatteryCompareDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24BatteryCompareDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24BatteryCompareDataTable dataTable = new DataSetDstatView.StatLog24BatteryCompareDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDstatView.StatLog24BatteryCompareDataTable dataTable, int RangeSeconds, global::System.Guid SessionID, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = RangeSeconds;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = FromDate;
            cmd.Parameters[3].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual short? GetMaxDate(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual short? GetMinDate(global::System.Guid SessionID)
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual byte[] GetMaxTimestampBySession(int FromDate, int ToDate, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = FromDate;
            cmd.Parameters[1].Value = ToDate;
            cmd.Parameters[2].Value = SessionID;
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

    /// <summary>Reads and writes the table (SELECT ModulID, Name, UsedTime, PowerTime, GarageTime, BLSUsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, 1 * 86400 - DataTime AS NoData, UsedTime * 100.0 / NULLIF((1 * 86400), 0) AS UsedTimeP, PowerTime * 100.0 / NULLIF((1 * 86400), 0) AS PowerTimeP, GarageTime * 100.0 / NULLIF((1 * 86400), 0) AS GarageTimeP, BLSUsedTime * 100.0 / NULLIF((1 * 86400), 0) AS BLSUsedTimeP, ElektrolytLowPowerTime * 100.0 / NULLIF((1 * 86400), 0) AS ElektrolytLowPowerTimeP, ElektrolytLowTime * 100.0 / NULLIF((1 * 86400), 0) AS ElektrolytLowTimeP, TimeCorrection * 100.0 / NULLIF((1 * 86400), 0) AS TimeCorrectionP, TimeError * 100.0 / NULLIF((1 * 86400), 0) AS TimeErrorP, DataTime * 100.0 / NULLIF((1 * 86400), 0) AS DataTimeP, (1 * 86400 - DataTime) * 100.0 / NULLIF(1 * 86400, 0) AS NoDataP FROM (SELECT m.ModulID, m.Name, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BLSUsedTime, ISNULL(SUM(l.ElektrolytLowPowerTime), 0) AS ElektrolytLowPowerTime, ISNULL(SUM(l.ElektrolytLowTime), 0) AS ElektrolytLowTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.DataTime), 0) AS DataTime FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (1 = 0) GROUP BY m.ModulID, m.Name) v) w of DataSetDstatView.</summary>
    public partial class StatLog24Battery_ModulWorkingTimeTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24Battery_ModulWorkingTimeTableAdapter()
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
            tableMapping.DataSetTable = "StatLog24Battery_ModulWorkingTime";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
            tableMapping.ColumnMappings.Add("PowerTime", "PowerTime");
            tableMapping.ColumnMappings.Add("GarageTime", "GarageTime");
            tableMapping.ColumnMappings.Add("BLSUsedTime", "BLSUsedTime");
            tableMapping.ColumnMappings.Add("ElektrolytLowPowerTime", "ElektrolytLowPowerTime");
            tableMapping.ColumnMappings.Add("ElektrolytLowTime", "ElektrolytLowTime");
            tableMapping.ColumnMappings.Add("TimeCorrection", "TimeCorrection");
            tableMapping.ColumnMappings.Add("TimeError", "TimeError");
            tableMapping.ColumnMappings.Add("DataTime", "DataTime");
            tableMapping.ColumnMappings.Add("NoData", "NoData");
            tableMapping.ColumnMappings.Add("UsedTimeP", "UsedTimeP");
            tableMapping.ColumnMappings.Add("PowerTimeP", "PowerTimeP");
            tableMapping.ColumnMappings.Add("GarageTimeP", "GarageTimeP");
            tableMapping.ColumnMappings.Add("BLSUsedTimeP", "BLSUsedTimeP");
            tableMapping.ColumnMappings.Add("ElektrolytLowPowerTimeP", "ElektrolytLowPowerTimeP");
            tableMapping.ColumnMappings.Add("ElektrolytLowTimeP", "ElektrolytLowTimeP");
            tableMapping.ColumnMappings.Add("TimeCorrectionP", "TimeCorrectionP");
            tableMapping.ColumnMappings.Add("TimeErrorP", "TimeErrorP");
            tableMapping.ColumnMappings.Add("DataTimeP", "DataTimeP");
            tableMapping.ColumnMappings.Add("NoDataP", "NoDataP");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, Name, UsedTime, PowerTime, GarageTime, BLSUsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, NoData, UsedTimeP, PowerTimeP, GarageTimeP, BLSUsedTimeP, ElektrolytLowPowerTimeP, ElektrolytLowTimeP, TimeCorrectionP, TimeErrorP, DataTimeP, NoDataP FROM (SELECT ModulID, Name, UsedTime, PowerTime, GarageTime, BLSUsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, 1 * 86400 - DataTime AS NoData, UsedTime * 100.0 / NULLIF((1 * 86400), 0) AS UsedTimeP, PowerTime * 100.0 / NULLIF((1 * 86400), 0) AS PowerTimeP, GarageTime * 100.0 / NULLIF((1 * 86400), 0) AS GarageTimeP, BLSUsedTime * 100.0 / NULLIF((1 * 86400), 0) AS BLSUsedTimeP, ElektrolytLowPowerTime * 100.0 / NULLIF((1 * 86400), 0) AS ElektrolytLowPowerTimeP, ElektrolytLowTime * 100.0 / NULLIF((1 * 86400), 0) AS ElektrolytLowTimeP, TimeCorrection * 100.0 / NULLIF((1 * 86400), 0) AS TimeCorrectionP, TimeError * 100.0 / NULLIF((1 * 86400), 0) AS TimeErrorP, DataTime * 100.0 / NULLIF((1 * 86400), 0) AS DataTimeP, (1 * 86400 - DataTime) * 100.0 / NULLIF(1 * 86400, 0) AS NoDataP FROM (SELECT m.ModulID, m.Name, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BLSUsedTime, ISNULL(SUM(l.ElektrolytLowPowerTime), 0) AS ElektrolytLowPowerTime, ISNULL(SUM(l.ElektrolytLowTime), 0) AS ElektrolytLowTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.DataTime), 0) AS DataTime FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (1 = 0) GROUP BY m.ModulID, m.Name) v) w";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, Name, UsedTime, PowerTime, GarageTime, BLSUsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, @Days * 86400 - DataTime AS NoData, UsedTime * 100.0 / NULLIF((@Days * 86400), 0) AS UsedTimeP, PowerTime * 100.0 / NULLIF((@Days * 86400), 0) AS PowerTimeP, GarageTime * 100.0 / NULLIF((@Days * 86400), 0) AS GarageTimeP, BLSUsedTime * 100.0 / NULLIF((@Days * 86400), 0) AS BLSUsedTimeP, ElektrolytLowPowerTime * 100.0 / NULLIF((@Days * 86400), 0) AS ElektrolytLowPowerTimeP, ElektrolytLowTime * 100.0 / NULLIF((@Days * 86400), 0) AS ElektrolytLowTimeP, TimeCorrection * 100.0 / NULLIF((@Days * 86400), 0) AS TimeCorrectionP, TimeError * 100.0 / NULLIF((@Days * 86400), 0) AS TimeErrorP, DataTime * 100.0 / NULLIF((@Days * 86400), 0) AS DataTimeP, (@Days * 86400 - DataTime) * 100.0 / NULLIF(@Days * 86400, 0) AS NoDataP FROM (SELECT m.ModulID, m.Name, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BLSUsedTime, ISNULL(SUM(l.ElektrolytLowPowerTime), 0) AS ElektrolytLowPowerTime, ISNULL(SUM(l.ElektrolytLowTime), 0) AS ElektrolytLowTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.DataTime), 0) AS DataTime FROM StatLog24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (l.BatteryNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.BatteryNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) GROUP BY m.ModulID, m.Name) v";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Days", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Days", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(l.Date) FROM StatLog24 l WHERE (l.BatteryNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.BatteryNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MIN(l.Date) FROM StatLog24 l WHERE (l.BatteryNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.BatteryNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT MAX(l.Timestamp) FROM StatLog24 l WHERE (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND (l.BatteryNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.BatteryNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24Battery_ModulWorkingTimeDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24Battery_ModulWorkingTimeDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24Battery_ModulWorkingTimeDataTable dataTable = new DataSetDstatView.StatLog24Battery_ModulWorkingTimeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDstatView.StatLog24Battery_ModulWorkingTimeDataTable dataTable, int Days, global::System.Guid SessionID, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Days;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = FromDate;
            cmd.Parameters[3].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual short? GetMaxDate(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual short? GetMinDate(global::System.Guid SessionID)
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual byte[] GetMaxTimestampBySession(int FromDate, int ToDate, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = FromDate;
            cmd.Parameters[1].Value = ToDate;
            cmd.Parameters[2].Value = SessionID;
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

    /// <summary>Reads and writes the table (SELECT u.UserID AS BatteryID, l.BatteryNr, u.Lastname AS Name, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError FROM StatLog24 l INNER JOIN Users u ON u.UserNr = l.BatteryNr AND u.IsBattery = 1 WHERE (1 = 0) GROUP BY u.UserID, l.BatteryNr, u.Lastname) v of DataSetDstatView.</summary>
    public partial class StatLog24Modul_BatteryWorkingTimeTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24Modul_BatteryWorkingTimeTableAdapter()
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
            tableMapping.DataSetTable = "StatLog24Modul_BatteryWorkingTime";
            tableMapping.ColumnMappings.Add("BatteryID", "BatteryID");
            tableMapping.ColumnMappings.Add("BatteryNr", "BatteryNr");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
            tableMapping.ColumnMappings.Add("LoginTime", "LoginTime");
            tableMapping.ColumnMappings.Add("GarageTime", "GarageTime");
            tableMapping.ColumnMappings.Add("CrashRelaisTime", "CrashRelaisTime");
            tableMapping.ColumnMappings.Add("TimeCorrection", "TimeCorrection");
            tableMapping.ColumnMappings.Add("TimeError", "TimeError");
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
            this._commandCollection[0].CommandText = "SELECT BatteryID, BatteryNr, Name, UsedTime, LoginTime, GarageTime, CrashRelaisTime, TimeCorrection, TimeError FROM (SELECT u.UserID AS BatteryID, l.BatteryNr, u.Lastname AS Name, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError FROM StatLog24 l INNER JOIN Users u ON u.UserNr = l.BatteryNr AND u.IsBattery = 1 WHERE (1 = 0) GROUP BY u.UserID, l.BatteryNr, u.Lastname) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT u.UserID AS BatteryID, l.BatteryNr, u.Lastname AS Name, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError FROM StatLog24 l INNER JOIN Users u ON u.UserNr = l.BatteryNr AND u.IsBattery = 1 WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) GROUP BY u.UserID, l.BatteryNr, u.Lastname";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(l.Date) FROM StatLog24 l WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MIN(l.Date) FROM StatLog24 l WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT MAX(l.Timestamp) FROM StatLog24 l WHERE (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24Modul_BatteryWorkingTimeDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24Modul_BatteryWorkingTimeDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24Modul_BatteryWorkingTimeDataTable dataTable = new DataSetDstatView.StatLog24Modul_BatteryWorkingTimeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDstatView.StatLog24Modul_BatteryWorkingTimeDataTable dataTable, global::System.Guid SessionID, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FromDate;
            cmd.Parameters[2].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual short? GetMaxDate(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual short? GetMinDate(global::System.Guid SessionID)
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual byte[] GetMaxTimestampBySession(int FromDate, int ToDate, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = FromDate;
            cmd.Parameters[1].Value = ToDate;
            cmd.Parameters[2].Value = SessionID;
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

    /// <summary>Reads and writes the table (SELECT u.UserID, l.UserNr, LTRIM(RTRIM(u.Lastname + ' ' + u.Firstname)) AS Name, u.Lastname, u.Firstname, u.PkNumber, u.Transponder, u.key1, u.key2, CAST(NULL AS uniqueidentifier) AS BatteryID, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, 0 AS TimeError FROM StatLogUser24 l INNER JOIN Users u ON u.UserNr = l.UserNr WHERE (1 = 0) GROUP BY u.UserID, l.UserNr, u.Lastname, u.Firstname, u.PkNumber, u.Transponder, u.key1, u.key2) v of DataSetDstatView.</summary>
    public partial class StatLog24Modul_UserWorkingTimeTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24Modul_UserWorkingTimeTableAdapter()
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
            tableMapping.DataSetTable = "StatLog24Modul_UserWorkingTime";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("UserNr", "UserNr");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Lastname", "Lastname");
            tableMapping.ColumnMappings.Add("Firstname", "Firstname");
            tableMapping.ColumnMappings.Add("PkNumber", "PkNumber");
            tableMapping.ColumnMappings.Add("Transponder", "Transponder");
            tableMapping.ColumnMappings.Add("key1", "key1");
            tableMapping.ColumnMappings.Add("key2", "key2");
            tableMapping.ColumnMappings.Add("BatteryID", "BatteryID");
            tableMapping.ColumnMappings.Add("LoginTime", "LoginTime");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
            tableMapping.ColumnMappings.Add("GarageTime", "GarageTime");
            tableMapping.ColumnMappings.Add("CrashRelaisTime", "CrashRelaisTime");
            tableMapping.ColumnMappings.Add("TimeCorrection", "TimeCorrection");
            tableMapping.ColumnMappings.Add("TimeError", "TimeError");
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
            this._commandCollection[0].CommandText = "SELECT UserID, UserNr, Name, Lastname, Firstname, PkNumber, Transponder, key1, key2, BatteryID, LoginTime, UsedTime, GarageTime, CrashRelaisTime, TimeCorrection, TimeError FROM (SELECT u.UserID, l.UserNr, LTRIM(RTRIM(u.Lastname + ' ' + u.Firstname)) AS Name, u.Lastname, u.Firstname, u.PkNumber, u.Transponder, u.key1, u.key2, CAST(NULL AS uniqueidentifier) AS BatteryID, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, 0 AS TimeError FROM StatLogUser24 l INNER JOIN Users u ON u.UserNr = l.UserNr WHERE (1 = 0) GROUP BY u.UserID, l.UserNr, u.Lastname, u.Firstname, u.PkNumber, u.Transponder, u.key1, u.key2) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT u.UserID, l.UserNr, LTRIM(RTRIM(u.Lastname + ' ' + u.Firstname)) AS Name, u.Lastname, u.Firstname, u.PkNumber, u.Transponder, u.key1, u.key2, CAST(NULL AS uniqueidentifier) AS BatteryID, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, 0 AS TimeError FROM StatLogUser24 l INNER JOIN Users u ON u.UserNr = l.UserNr WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) GROUP BY u.UserID, l.UserNr, u.Lastname, u.Firstname, u.PkNumber, u.Transponder, u.key1, u.key2";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(l.Date) FROM StatLogUser24 l WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MIN(l.Date) FROM StatLogUser24 l WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT MAX(l.Timestamp) FROM StatLogUser24 l WHERE (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24Modul_UserWorkingTimeDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24Modul_UserWorkingTimeDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24Modul_UserWorkingTimeDataTable dataTable = new DataSetDstatView.StatLog24Modul_UserWorkingTimeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDstatView.StatLog24Modul_UserWorkingTimeDataTable dataTable, global::System.Guid SessionID, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FromDate;
            cmd.Parameters[2].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual short? GetMaxDate(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual short? GetMinDate(global::System.Guid SessionID)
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual byte[] GetMaxTimestampBySession(int FromDate, int ToDate, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = FromDate;
            cmd.Parameters[1].Value = ToDate;
            cmd.Parameters[2].Value = SessionID;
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

    /// <summary>Reads and writes the table (SELECT u.UserID, l.UserNr, LTRIM(RTRIM(u.Lastname + ' ' + u.Firstname)) AS Name, u.Lastname, u.Firstname, u.PkNumber, u.Transponder, u.key1, u.key2, CAST(NULL AS uniqueidentifier) AS BatteryID, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, 0 AS TimeError FROM StatLogUser24 l INNER JOIN Users u ON u.UserNr = l.UserNr WHERE (1 = 0) GROUP BY u.UserID, l.UserNr, u.Lastname, u.Firstname, u.PkNumber, u.Transponder, u.key1, u.key2) v of DataSetDstatView.</summary>
    public partial class StatLog24UserCompareTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24UserCompareTableAdapter()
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
            tableMapping.DataSetTable = "StatLog24UserCompare";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("UserNr", "UserNr");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Lastname", "Lastname");
            tableMapping.ColumnMappings.Add("Firstname", "Firstname");
            tableMapping.ColumnMappings.Add("PkNumber", "PkNumber");
            tableMapping.ColumnMappings.Add("Transponder", "Transponder");
            tableMapping.ColumnMappings.Add("key1", "key1");
            tableMapping.ColumnMappings.Add("key2", "key2");
            tableMapping.ColumnMappings.Add("BatteryID", "BatteryID");
            tableMapping.ColumnMappings.Add("LoginTime", "LoginTime");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
            tableMapping.ColumnMappings.Add("GarageTime", "GarageTime");
            tableMapping.ColumnMappings.Add("CrashRelaisTime", "CrashRelaisTime");
            tableMapping.ColumnMappings.Add("TimeCorrection", "TimeCorrection");
            tableMapping.ColumnMappings.Add("TimeError", "TimeError");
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
            this._commandCollection[0].CommandText = "SELECT UserID, UserNr, Name, Lastname, Firstname, PkNumber, Transponder, key1, key2, BatteryID, LoginTime, UsedTime, GarageTime, CrashRelaisTime, TimeCorrection, TimeError FROM (SELECT u.UserID, l.UserNr, LTRIM(RTRIM(u.Lastname + ' ' + u.Firstname)) AS Name, u.Lastname, u.Firstname, u.PkNumber, u.Transponder, u.key1, u.key2, CAST(NULL AS uniqueidentifier) AS BatteryID, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, 0 AS TimeError FROM StatLogUser24 l INNER JOIN Users u ON u.UserNr = l.UserNr WHERE (1 = 0) GROUP BY u.UserID, l.UserNr, u.Lastname, u.Firstname, u.PkNumber, u.Transponder, u.key1, u.key2) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT u.UserID, l.UserNr, LTRIM(RTRIM(u.Lastname + ' ' + u.Firstname)) AS Name, u.Lastname, u.Firstname, u.PkNumber, u.Transponder, u.key1, u.key2, CAST(NULL AS uniqueidentifier) AS BatteryID, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, 0 AS TimeError FROM StatLogUser24 l INNER JOIN Users u ON u.UserNr = l.UserNr WHERE (l.UserNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.UserNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) GROUP BY u.UserID, l.UserNr, u.Lastname, u.Firstname, u.PkNumber, u.Transponder, u.key1, u.key2";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(l.Date) FROM StatLogUser24 l WHERE (l.UserNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.UserNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MIN(l.Date) FROM StatLogUser24 l WHERE (l.UserNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.UserNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT MAX(l.Timestamp) FROM StatLogUser24 l WHERE (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND (l.UserNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.UserNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24UserCompareDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24UserCompareDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24UserCompareDataTable dataTable = new DataSetDstatView.StatLog24UserCompareDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDstatView.StatLog24UserCompareDataTable dataTable, global::System.Guid SessionID, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FromDate;
            cmd.Parameters[2].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual short? GetMaxDate(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual short? GetMinDate(global::System.Guid SessionID)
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual byte[] GetMaxTimestampBySession(int FromDate, int ToDate, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = FromDate;
            cmd.Parameters[1].Value = ToDate;
            cmd.Parameters[2].Value = SessionID;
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

    /// <summary>Reads and writes the table (SELECT u.UserID, l.UserNr, LTRIM(RTRIM(u.Lastname + ' ' + u.Firstname)) AS Name, u.Lastname, u.Firstname, u.PkNumber, u.key1, u.key2, ISNULL(SUM(l.CrashCount), 0) AS CrashCount, ISNULL(SUM(l.Crash1Count), 0) AS Crash1Count, ISNULL(SUM(l.Crash2Count), 0) AS Crash2Count, ISNULL(SUM(l.Crash3Count), 0) AS Crash3Count, ISNULL(SUM(l.CrashResetCount), 0) AS CrashResetCount FROM StatLogUser24 l INNER JOIN Users u ON u.UserNr = l.UserNr WHERE (1 = 0) GROUP BY u.UserID, l.UserNr, u.Lastname, u.Firstname, u.PkNumber, u.key1, u.key2) v of DataSetDstatView.</summary>
    public partial class StatLog24UserCrashCountCompareTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24UserCrashCountCompareTableAdapter()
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
            tableMapping.DataSetTable = "StatLog24UserCrashCountCompare";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("UserNr", "UserNr");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Lastname", "Lastname");
            tableMapping.ColumnMappings.Add("Firstname", "Firstname");
            tableMapping.ColumnMappings.Add("PkNumber", "PkNumber");
            tableMapping.ColumnMappings.Add("key1", "key1");
            tableMapping.ColumnMappings.Add("key2", "key2");
            tableMapping.ColumnMappings.Add("CrashCount", "CrashCount");
            tableMapping.ColumnMappings.Add("Crash1Count", "Crash1Count");
            tableMapping.ColumnMappings.Add("Crash2Count", "Crash2Count");
            tableMapping.ColumnMappings.Add("Crash3Count", "Crash3Count");
            tableMapping.ColumnMappings.Add("CrashResetCount", "CrashResetCount");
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
            this._commandCollection[0].CommandText = "SELECT UserID, UserNr, Name, Lastname, Firstname, PkNumber, key1, key2, CrashCount, Crash1Count, Crash2Count, Crash3Count, CrashResetCount FROM (SELECT u.UserID, l.UserNr, LTRIM(RTRIM(u.Lastname + ' ' + u.Firstname)) AS Name, u.Lastname, u.Firstname, u.PkNumber, u.key1, u.key2, ISNULL(SUM(l.CrashCount), 0) AS CrashCount, ISNULL(SUM(l.Crash1Count), 0) AS Crash1Count, ISNULL(SUM(l.Crash2Count), 0) AS Crash2Count, ISNULL(SUM(l.Crash3Count), 0) AS Crash3Count, ISNULL(SUM(l.CrashResetCount), 0) AS CrashResetCount FROM StatLogUser24 l INNER JOIN Users u ON u.UserNr = l.UserNr WHERE (1 = 0) GROUP BY u.UserID, l.UserNr, u.Lastname, u.Firstname, u.PkNumber, u.key1, u.key2) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT u.UserID, l.UserNr, LTRIM(RTRIM(u.Lastname + ' ' + u.Firstname)) AS Name, u.Lastname, u.Firstname, u.PkNumber, u.key1, u.key2, ISNULL(SUM(l.CrashCount), 0) AS CrashCount, ISNULL(SUM(l.Crash1Count), 0) AS Crash1Count, ISNULL(SUM(l.Crash2Count), 0) AS Crash2Count, ISNULL(SUM(l.Crash3Count), 0) AS Crash3Count, ISNULL(SUM(l.CrashResetCount), 0) AS CrashResetCount FROM StatLogUser24 l INNER JOIN Users u ON u.UserNr = l.UserNr WHERE (l.UserNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.UserNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) GROUP BY u.UserID, l.UserNr, u.Lastname, u.Firstname, u.PkNumber, u.key1, u.key2";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(l.Timestamp) FROM StatLogUser24 l WHERE (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND (l.UserNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.UserNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24UserCrashCountCompareDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24UserCrashCountCompareDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24UserCrashCountCompareDataTable dataTable = new DataSetDstatView.StatLog24UserCrashCountCompareDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDstatView.StatLog24UserCrashCountCompareDataTable dataTable, global::System.Guid SessionID, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FromDate;
            cmd.Parameters[2].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual byte[] GetMaxTimestampBySession(int FromDate, int ToDate, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = FromDate;
            cmd.Parameters[1].Value = ToDate;
            cmd.Parameters[2].Value = SessionID;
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

    /// <summary>Reads and writes the table (SELECT m.ModulID, m.ModulNr, m.Name, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, 0 AS TimeError FROM StatLogUser24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (1 = 0) GROUP BY m.ModulID, m.ModulNr, m.Name) v of DataSetDstatView.</summary>
    public partial class StatLog24User_ModulWorkingTimeTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24User_ModulWorkingTimeTableAdapter()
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
            tableMapping.DataSetTable = "StatLog24User_ModulWorkingTime";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("LoginTime", "LoginTime");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
            tableMapping.ColumnMappings.Add("GarageTime", "GarageTime");
            tableMapping.ColumnMappings.Add("CrashRelaisTime", "CrashRelaisTime");
            tableMapping.ColumnMappings.Add("TimeCorrection", "TimeCorrection");
            tableMapping.ColumnMappings.Add("TimeError", "TimeError");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, ModulNr, Name, LoginTime, UsedTime, GarageTime, CrashRelaisTime, TimeCorrection, TimeError FROM (SELECT m.ModulID, m.ModulNr, m.Name, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, 0 AS TimeError FROM StatLogUser24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (1 = 0) GROUP BY m.ModulID, m.ModulNr, m.Name) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT m.ModulID, m.ModulNr, m.Name, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, 0 AS TimeError FROM StatLogUser24 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (l.UserNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.UserNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) GROUP BY m.ModulID, m.ModulNr, m.Name";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(l.Date) FROM StatLogUser24 l WHERE (l.UserNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.UserNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MIN(l.Date) FROM StatLogUser24 l WHERE (l.UserNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.UserNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT MAX(l.Timestamp) FROM StatLogUser24 l WHERE (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND (l.UserNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.UserNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24User_ModulWorkingTimeDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24User_ModulWorkingTimeDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24User_ModulWorkingTimeDataTable dataTable = new DataSetDstatView.StatLog24User_ModulWorkingTimeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDstatView.StatLog24User_ModulWorkingTimeDataTable dataTable, global::System.Guid SessionID, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FromDate;
            cmd.Parameters[2].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual short? GetMaxDate(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual short? GetMinDate(global::System.Guid SessionID)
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual byte[] GetMaxTimestampBySession(int FromDate, int ToDate, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = FromDate;
            cmd.Parameters[1].Value = ToDate;
            cmd.Parameters[2].Value = SessionID;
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

    /// <summary>Reads and writes the table (SELECT u.UserID AS BatteryID, u.Lastname AS Name, COUNT(DISTINCT l.Date) AS Days, DATEADD(day, MIN(l.Date), '20000101') AS MinDate, DATEADD(day, MAX(l.Date), '20000101') AS MaxDate, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.UsedTime), 0) * 100.0 / NULLIF(1, 0) AS UsedTimeRel FROM StatLog24 l INNER JOIN Users u ON u.UserNr = l.BatteryNr AND u.IsBattery = 1 WHERE (1 = 0) GROUP BY u.UserID, u.Lastname) v of DataSetDstatView.</summary>
    public partial class StatLog24BatteryBTRTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24BatteryBTRTableAdapter()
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
            tableMapping.DataSetTable = "StatLog24BatteryBTR";
            tableMapping.ColumnMappings.Add("BatteryID", "BatteryID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Days", "Days");
            tableMapping.ColumnMappings.Add("MinDate", "MinDate");
            tableMapping.ColumnMappings.Add("MaxDate", "MaxDate");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
            tableMapping.ColumnMappings.Add("UsedTimeRel", "UsedTimeRel");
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
            this._commandCollection[0].CommandText = "SELECT BatteryID, Name, Days, MinDate, MaxDate, UsedTime, UsedTimeRel FROM (SELECT u.UserID AS BatteryID, u.Lastname AS Name, COUNT(DISTINCT l.Date) AS Days, CAST(MIN(l.Date) AS int) AS MinDate, CAST(MAX(l.Date) AS int) AS MaxDate, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.UsedTime), 0) * 100.0 / NULLIF(1, 0) AS UsedTimeRel FROM StatLog24 l INNER JOIN Users u ON u.UserNr = l.BatteryNr AND u.IsBattery = 1 WHERE (1 = 0) GROUP BY u.UserID, u.Lastname) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT u.UserID AS BatteryID, u.Lastname AS Name, COUNT(DISTINCT l.Date) AS Days, CAST(MIN(l.Date) AS int) AS MinDate, CAST(MAX(l.Date) AS int) AS MaxDate, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.UsedTime), 0) * 100.0 / NULLIF(@TotalSelectedTime, 0) AS UsedTimeRel FROM StatLog24 l INNER JOIN Users u ON u.UserNr = l.BatteryNr AND u.IsBattery = 1 WHERE (l.BatteryNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.BatteryNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date < @ToDate) GROUP BY u.UserID, u.Lastname";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalSelectedTime", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalSelectedTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(l.Date) FROM StatLog24 l WHERE (l.BatteryNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.BatteryNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MIN(l.Date) FROM StatLog24 l WHERE (l.BatteryNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.BatteryNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24BatteryBTRDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24BatteryBTRDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24BatteryBTRDataTable dataTable = new DataSetDstatView.StatLog24BatteryBTRDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDstatView.StatLog24BatteryBTRDataTable dataTable, int TotalSelectedTime, global::System.Guid SessionID, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = TotalSelectedTime;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = FromDate;
            cmd.Parameters[3].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual short? GetMaxDate(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual short? GetMinDate(global::System.Guid SessionID)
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

    }

    /// <summary>Reads and writes the table (SELECT u.UserID AS BatteryID, u.Lastname AS Name, COUNT(DISTINCT l.Date) AS Days, CAST(MIN(l.Date) AS int) AS MinDate, CAST(MAX(l.Date) AS int) AS MaxDate, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.UsedTime), 0) * 100.0 / NULLIF(1, 0) AS UsedTimeRel FROM StatLog24 l INNER JOIN Users u ON u.UserNr = l.BatteryNr AND u.IsBattery = 1 WHERE (1 = 0) GROUP BY u.UserID, u.Lastname) v of DataSetDstatView.</summary>
    public partial class StatLog24BatteryBTRSumTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24BatteryBTRSumTableAdapter()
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
            tableMapping.DataSetTable = "StatLog24BatteryBTRSum";
            tableMapping.ColumnMappings.Add("BatteryID", "BatteryID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Days", "Days");
            tableMapping.ColumnMappings.Add("MinDate", "MinDate");
            tableMapping.ColumnMappings.Add("MaxDate", "MaxDate");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
            tableMapping.ColumnMappings.Add("UsedTimeRel", "UsedTimeRel");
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
            this._commandCollection[0].CommandText = "SELECT BatteryID, Name, Days, MinDate, MaxDate, UsedTime, UsedTimeRel FROM (SELECT u.UserID AS BatteryID, u.Lastname AS Name, COUNT(DISTINCT l.Date) AS Days, DATEADD(day, MIN(l.Date), '20000101') AS MinDate, DATEADD(day, MAX(l.Date), '20000101') AS MaxDate, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.UsedTime), 0) * 100.0 / NULLIF(1, 0) AS UsedTimeRel FROM StatLog24 l INNER JOIN Users u ON u.UserNr = l.BatteryNr AND u.IsBattery = 1 WHERE (1 = 0) GROUP BY u.UserID, u.Lastname) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS BatteryID, @Name AS Name, ISNULL(AVG(Days), 0) AS Days, MIN(MinDate) AS MinDate, MAX(MaxDate) AS MaxDate, ISNULL(AVG(UsedTime), 0) AS UsedTime, AVG(UsedTimeRel) AS UsedTimeRel FROM (SELECT u.UserID AS BatteryID, u.Lastname AS Name, COUNT(DISTINCT l.Date) AS Days, DATEADD(day, MIN(l.Date), '20000101') AS MinDate, DATEADD(day, MAX(l.Date), '20000101') AS MaxDate, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.UsedTime), 0) * 100.0 / NULLIF(@TotalSelectedTime, 0) AS UsedTimeRel FROM StatLog24 l INNER JOIN Users u ON u.UserNr = l.BatteryNr AND u.IsBattery = 1 WHERE (l.BatteryNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.BatteryNr IN (SELECT uu.UserNr FROM Users uu INNER JOIN DxNmSession ns ON ns.ModulID = uu.UserID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date < @ToDate) GROUP BY u.UserID, u.Lastname) v";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalSelectedTime", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalSelectedTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog24BatteryBTRSumDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog24BatteryBTRSumDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog24BatteryBTRSumDataTable dataTable = new DataSetDstatView.StatLog24BatteryBTRSumDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDstatView.StatLog24BatteryBTRSumDataTable dataTable, string Name, int TotalSelectedTime, global::System.Guid SessionID, int FromDate, int ToDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Name != null ? (object)Name : global::System.DBNull.Value;
            cmd.Parameters[1].Value = TotalSelectedTime;
            cmd.Parameters[2].Value = SessionID;
            cmd.Parameters[3].Value = FromDate;
            cmd.Parameters[4].Value = ToDate;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

    }

    /// <summary>Reads and writes the table (SELECT m.ModulID, m.ModulNr, m.Name, 0 AS PowerTime, 0 AS LoginTime, 0 AS UsedTime FROM Modules m WHERE (1 = 0)) v of DataSetDstatView.</summary>
    public partial class StatLog15ModulListTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog15ModulListTableAdapter()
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
            tableMapping.DataSetTable = "StatLog15ModulList";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("PowerTime", "PowerTime");
            tableMapping.ColumnMappings.Add("LoginTime", "LoginTime");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, ModulNr, Name, PowerTime, LoginTime, UsedTime, BLSUsedTime, CrashTime, CrashFlashTime, GarageTime, OverdueTime, DataTime, TimeCorrection, Overflow, TimeError, ElektrolytLowPowerTime, Event1Time, Event1UsedTime, Event2Time, Event2UsedTime, Event1And2Time, Event1And2UsedTime FROM (SELECT m.ModulID, m.ModulNr, m.Name, 0 AS PowerTime, 0 AS LoginTime, 0 AS UsedTime, 0 AS BLSUsedTime, 0 AS CrashTime, 0 AS CrashFlashTime, 0 AS GarageTime, 0 AS OverdueTime, 0 AS DataTime, 0 AS TimeCorrection, 0 AS Overflow, 0 AS TimeError, 0 AS ElektrolytLowPowerTime, 0 AS Event1Time, 0 AS Event1UsedTime, 0 AS Event2Time, 0 AS Event2UsedTime, 0 AS Event1And2Time, 0 AS Event1And2UsedTime FROM Modules m WHERE (1 = 0)) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT m.ModulID, m.ModulNr, m.Name, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BLSUsedTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashTime, ISNULL(SUM(l.CrashFlashTime), 0) AS CrashFlashTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.OverdueTime), 0) AS OverdueTime, ISNULL(SUM(l.DataTime), 0) AS DataTime, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.Overflow), 0) AS Overflow, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.ElektrolytLowPowerTime), 0) AS ElektrolytLowPowerTime, ISNULL(SUM(l.Event1Time), 0) AS Event1Time, ISNULL(SUM(l.Event1UsedTime), 0) AS Event1UsedTime, ISNULL(SUM(l.Event2Time), 0) AS Event2Time, ISNULL(SUM(l.Event2UsedTime), 0) AS Event2UsedTime, ISNULL(SUM(l.Event1And2Time), 0) AS Event1And2Time, ISNULL(SUM(l.Event1And2UsedTime), 0) AS Event1And2UsedTime FROM StatLog15 l INNER JOIN Modules m ON m.ModulNr = l.ModulNr WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND ((l.Date * 96 + l.Time15) = @DateTime15) GROUP BY m.ModulID, m.ModulNr, m.Name";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DateTime15", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DateTime15", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog15ModulListDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog15ModulListDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog15ModulListDataTable dataTable = new DataSetDstatView.StatLog15ModulListDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(DataSetDstatView.StatLog15ModulListDataTable dataTable, global::System.Guid SessionID, int DateTime15)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = DateTime15;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

    }

    /// <summary>Reads and writes the table (SELECT 0 AS DateTime15, 0 AS ModulCount, 0 AS PowerTime, 0 AS LoginTime, 0 AS UsedTime WHERE (1 = 0)) v of DataSetDstatView.</summary>
    public partial class StatLog15Overview24TableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog15Overview24TableAdapter()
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
            tableMapping.DataSetTable = "StatLog15Overview24";
            tableMapping.ColumnMappings.Add("DateTime15", "DateTime15");
            tableMapping.ColumnMappings.Add("ModulCount", "ModulCount");
            tableMapping.ColumnMappings.Add("PowerTime", "PowerTime");
            tableMapping.ColumnMappings.Add("LoginTime", "LoginTime");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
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
            this._commandCollection[0].CommandText = "SELECT DateTime15, ModulCount, PowerTime, LoginTime, UsedTime FROM (SELECT 0 AS DateTime15, 0 AS ModulCount, 0 AS PowerTime, 0 AS LoginTime, 0 AS UsedTime WHERE (1 = 0)) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT (l.Date * 96 + l.Time15) AS DateTime15, COUNT(DISTINCT l.ModulNr) AS ModulCount, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime FROM StatLog15 l WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND ((l.Date * 96 + l.Time15) >= @FromDq) AND ((l.Date * 96 + l.Time15) < @ToDq) GROUP BY (l.Date * 96 + l.Time15)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDq", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDq", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDq", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDq", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLog15Overview24DataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLog15Overview24DataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLog15Overview24DataTable dataTable = new DataSetDstatView.StatLog15Overview24DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(DataSetDstatView.StatLog15Overview24DataTable dataTable, global::System.Guid SessionID, int FromDq, int ToDq)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FromDq;
            cmd.Parameters[2].Value = ToDq;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

    }

    /// <summary>Reads and writes the table (SELECT 0 AS ModulNr, 0 AS DataTime, 0 AS PowerTime, 0 AS LoginTime, 0 AS UsedTime, 0 AS GarageTime, 0 AS OverdueTime, 0 AS CrashRelaisTime, 0 AS BlsUsedTime, 0 AS Event1Time, 0 AS Event2Time, 0 AS TimeCorrection, 0 AS TimeError, 0 AS TotalTime, 0 AS NoData WHERE (1 = 0)) v of DataSetDstatView.</summary>
    public partial class StatLogSingleModuleSumTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLogSingleModuleSumTableAdapter()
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
            tableMapping.DataSetTable = "StatLogSingleModuleSum";
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("DataTime", "DataTime");
            tableMapping.ColumnMappings.Add("PowerTime", "PowerTime");
            tableMapping.ColumnMappings.Add("LoginTime", "LoginTime");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
            tableMapping.ColumnMappings.Add("GarageTime", "GarageTime");
            tableMapping.ColumnMappings.Add("OverdueTime", "OverdueTime");
            tableMapping.ColumnMappings.Add("CrashRelaisTime", "CrashRelaisTime");
            tableMapping.ColumnMappings.Add("BlsUsedTime", "BlsUsedTime");
            tableMapping.ColumnMappings.Add("Event1Time", "Event1Time");
            tableMapping.ColumnMappings.Add("Event2Time", "Event2Time");
            tableMapping.ColumnMappings.Add("TimeCorrection", "TimeCorrection");
            tableMapping.ColumnMappings.Add("TimeError", "TimeError");
            tableMapping.ColumnMappings.Add("TotalTime", "TotalTime");
            tableMapping.ColumnMappings.Add("NoData", "NoData");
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
            this._commandCollection[0].CommandText = "SELECT ModulNr, DataTime, PowerTime, LoginTime, UsedTime, GarageTime, OverdueTime, CrashRelaisTime, BlsUsedTime, Event1Time, Event2Time, TimeCorrection, TimeError, TotalTime, NoData FROM (SELECT 0 AS ModulNr, 0 AS DataTime, 0 AS PowerTime, 0 AS LoginTime, 0 AS UsedTime, 0 AS GarageTime, 0 AS OverdueTime, 0 AS CrashRelaisTime, 0 AS BlsUsedTime, 0 AS Event1Time, 0 AS Event2Time, 0 AS TimeCorrection, 0 AS TimeError, 0 AS TotalTime, 0 AS NoData WHERE (1 = 0)) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT 0 AS ModulNr, ISNULL(SUM(l.DataTime), 0) AS DataTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.OverdueTime), 0) AS OverdueTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BlsUsedTime, ISNULL(SUM(l.Event1Time), 0) AS Event1Time, ISNULL(SUM(l.Event2Time), 0) AS Event2Time, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, @TotalTime AS TotalTime, @TotalTime - ISNULL(SUM(l.DataTime), 0) AS NoData FROM StatLog15 l WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date <= @ToDate) AND ((l.Date * 96 + l.Time15) >= DATEDIFF(minute, '20000101', @FromUtc) / 15) AND ((l.Date * 96 + l.Time15) < DATEDIFF(minute, '20000101', @ToUtc) / 15)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalTime", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromUtc", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromUtc", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToUtc", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToUtc", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT 0 AS ModulNr, ISNULL(SUM(l.DataTime), 0) AS DataTime, ISNULL(SUM(l.PowerTime), 0) AS PowerTime, ISNULL(SUM(l.LoginTime), 0) AS LoginTime, ISNULL(SUM(l.UsedTime), 0) AS UsedTime, ISNULL(SUM(l.GarageTime), 0) AS GarageTime, ISNULL(SUM(l.OverdueTime), 0) AS OverdueTime, ISNULL(SUM(l.CrashRelaisTime), 0) AS CrashRelaisTime, ISNULL(SUM(l.BlsUsedTime), 0) AS BlsUsedTime, ISNULL(SUM(l.Event1Time), 0) AS Event1Time, ISNULL(SUM(l.Event2Time), 0) AS Event2Time, ISNULL(SUM(l.TimeCorrection), 0) AS TimeCorrection, ISNULL(SUM(l.TimeError), 0) AS TimeError, ISNULL(SUM(l.ShiftTime), 0) AS TotalTime, ISNULL(SUM(l.ShiftTime), 0) - ISNULL(SUM(l.DataTime), 0) AS NoData FROM StatLog24 l WHERE (l.ModulNr IN (SELECT Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID)) OR l.ModulNr IN (SELECT mm.ModulNr FROM Modules mm INNER JOIN DxNmSession ns ON ns.ModulID = mm.ModulID WHERE (ns.SessionID = @SessionID))) AND (l.Date >= @FromDate) AND (l.Date < @ToDate) AND (l.ShiftNr = @ShiftNr) AND (l.ShiftStart * 900 >= 0) AND (DATEADD(day, l.Date, '20000101') < @ToUtc) AND (DATEADD(day, l.Date + 1, '20000101') > @FromUtc)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromUtc", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromUtc", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToUtc", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToUtc", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDstatView.StatLogSingleModuleSumDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDstatView.StatLogSingleModuleSumDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDstatView.StatLogSingleModuleSumDataTable dataTable = new DataSetDstatView.StatLogSingleModuleSumDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(DataSetDstatView.StatLogSingleModuleSumDataTable dataTable, int TotalTime, global::System.Guid SessionID, int FromDate, int ToDate, global::System.DateTime FromUtc, global::System.DateTime ToUtc)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = TotalTime;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = FromDate;
            cmd.Parameters[3].Value = ToDate;
            cmd.Parameters[4].Value = FromUtc;
            cmd.Parameters[5].Value = ToUtc;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillByShiftNr(DataSetDstatView.StatLogSingleModuleSumDataTable dataTable, global::System.Guid SessionID, int FromDate, int ToDate, int ShiftNr, global::System.DateTime FromUtc, global::System.DateTime ToUtc)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = FromDate;
            cmd.Parameters[2].Value = ToDate;
            cmd.Parameters[3].Value = ShiftNr;
            cmd.Parameters[4].Value = FromUtc;
            cmd.Parameters[5].Value = ToUtc;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

    }

}
