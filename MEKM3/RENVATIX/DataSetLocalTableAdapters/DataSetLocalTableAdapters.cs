namespace RENVATIX.DataSetLocalTableAdapters
{
    /// <summary>Reads and writes the table DiAllElements of DataSetLocal.</summary>
    public partial class DiAllElementsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DiAllElementsTableAdapter()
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
            tableMapping.DataSetTable = "DiAllElements";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[31];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, Name, Icon, Deleted FROM DiAllElements";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT LogEntryID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM LogEntries WHERE (Timestamp > @Timestamp)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ModulID AS ID, Name AS Name, Icon AS Icon, CAST(Deleted AS bit) AS Deleted FROM Modules WHERE (Timestamp > @Timestamp)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT GroupID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM ModulGroups WHERE (Timestamp > @Timestamp)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT LocationID AS ID, Name AS Name, Icon AS Icon, CAST(Deleted AS bit) AS Deleted FROM Locations WHERE (Timestamp > @Timestamp)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT GroupID AS ID, Name AS Name, Icon AS Icon, CAST(Deleted AS bit) AS Deleted FROM LocationGroups WHERE (Timestamp > @Timestamp)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT DocumentID AS ID, Name AS Name, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS Icon, CAST(Deleted AS bit) AS Deleted FROM Documents WHERE (Timestamp > @Timestamp)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT ProfileID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM KpiProfiles WHERE (Timestamp > @Timestamp)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "SELECT ProfileID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM Profiles WHERE (Timestamp > @Timestamp)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "SELECT GroupID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM ProfileGroups WHERE (Timestamp > @Timestamp)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "SELECT ProfileID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM FiProfile WHERE (Timestamp > @Timestamp)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "SELECT GroupID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM FiProfileGroups WHERE (Timestamp > @Timestamp)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "SELECT ID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM HolidayList WHERE (Timestamp > @Timestamp)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = "SELECT ID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM ShiftModels WHERE (Timestamp > @Timestamp)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = "SELECT ID AS ID, Description AS Name, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS Icon, CAST(0 AS bit) AS Deleted FROM SmsActions WHERE (Timestamp > @Timestamp)";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = "SELECT AlarmProfileID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM UI_AlarmProfiles WHERE (Timestamp > @Timestamp)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[16].Connection = this.Connection;
            this._commandCollection[16].CommandText = "SELECT GroupID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM UI_AlarmProfileGroups WHERE (Timestamp > @Timestamp)";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[17].Connection = this.Connection;
            this._commandCollection[17].CommandText = "SELECT GroupID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM UserGroups WHERE (Timestamp > @Timestamp)";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[18].Connection = this.Connection;
            this._commandCollection[18].CommandText = "SELECT ID AS ID, Name AS Name, Icon AS Icon, CAST(0 AS bit) AS Deleted FROM ModulClasses WHERE (Timestamp > @Timestamp)";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[19].Connection = this.Connection;
            this._commandCollection[19].CommandText = "SELECT RightID AS ID, Name AS Name, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS Icon, CAST(0 AS bit) AS Deleted FROM DgRightsGlobal WHERE (Timestamp > @Timestamp)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[20].Connection = this.Connection;
            this._commandCollection[20].CommandText = "SELECT RightID AS ID, Name AS Name, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS Icon, CAST(0 AS bit) AS Deleted FROM DgRightsScope WHERE (Timestamp > @Timestamp)";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[21].Connection = this.Connection;
            this._commandCollection[21].CommandText = "SELECT PdfFormID AS ID, Name AS Name, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS Icon, CAST(0 AS bit) AS Deleted FROM TrainingEventPdfForms WHERE (Timestamp > @Timestamp)";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[22].Connection = this.Connection;
            this._commandCollection[22].CommandText = "SELECT ID AS ID, Name AS Name, Icon AS Icon, CAST(1 AS bit) AS Deleted FROM DtDeletedElements WHERE (Timestamp > @Timestamp)";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[23].Connection = this.Connection;
            this._commandCollection[23].CommandText = "SELECT TrainingEventID AS ID, Name, @Icon AS Icon, Deleted FROM TrainingEvents WHERE (Timestamp > @Timestamp)";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[24].Connection = this.Connection;
            this._commandCollection[24].CommandText = "SELECT ID, Name, @Icon AS Icon, Deleted FROM DsysDepartureControlText";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[25].Connection = this.Connection;
            this._commandCollection[25].CommandText = "SELECT ID, Name, Icon, CAST(0 AS bit) AS Deleted FROM DsysDepartureControlList ;";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[26] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[26].Connection = this.Connection;
            this._commandCollection[26].CommandText = "SELECT ID, ISNULL(Name, '') AS Name, Icon, Deleted FROM DsysServicePartner ;";
            this._commandCollection[26].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[27] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[27].Connection = this.Connection;
            this._commandCollection[27].CommandText = "SELECT ID, Name, Icon, CAST(0 AS bit) AS Deleted FROM KpiLoadTypes ;";
            this._commandCollection[27].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[28] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[28].Connection = this.Connection;
            this._commandCollection[28].CommandText = "SELECT ID, Name, Icon, CAST(0 AS bit) AS Deleted FROM KpiLoginTypes ;";
            this._commandCollection[28].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[29].Connection = this.Connection;
            this._commandCollection[29].CommandText = "SELECT IconID AS ID, ISNULL(Name, N'') AS Name, IconID AS Icon, CAST(0 AS bit) AS Deleted FROM Icons WHERE (Category IN (@Category1, @Category2)) AND (Timestamp > @Timestamp)";
            this._commandCollection[29].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Category1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Category1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Category2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Category2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[30].Connection = this.Connection;
            this._commandCollection[30].CommandText = "SELECT IconID AS ID, ISNULL(Name, N'') AS Name, IconID AS Icon, CAST(0 AS bit) AS Deleted FROM IconsX WHERE (Category IN (@Category1, @Category2)) AND (Timestamp > @Timestamp)";
            this._commandCollection[30].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Category1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Category1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Category2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Category2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetLocal.DiAllElementsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromLogEntries(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromLogEntries(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromModules(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromModules(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromModulGroups(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromModulGroups(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromLocations(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromLocations(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromLocationGroups(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromLocationGroups(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromDocuments(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromDocuments(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromKpiProfiles(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromKpiProfiles(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromProfiles(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromProfiles(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromProfileGroups(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromProfileGroups(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromFiProfile(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromFiProfile(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromFiProfileGroups(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromFiProfileGroups(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromHolidayList(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[12];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromHolidayList(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[12];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromShiftModels(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[13];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromShiftModels(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[13];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromSmsActions(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[14];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromSmsActions(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[14];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromUI_AlarmProfiles(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[15];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromUI_AlarmProfiles(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[15];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromUI_AlarmProfileGroups(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[16];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromUI_AlarmProfileGroups(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[16];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromUserGroups(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[17];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromUserGroups(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[17];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromModulClasses(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[18];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromModulClasses(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[18];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromDgRightsGlobal(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[19];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromDgRightsGlobal(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[19];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromDgRightsScope(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[20];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromDgRightsScope(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[20];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromTrainingEventPdfForms(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[21];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromTrainingEventPdfForms(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[21];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromDeletedElements(DataSetLocal.DiAllElementsDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[22];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromDeletedElements(byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[22];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromTrainingEvents(DataSetLocal.DiAllElementsDataTable dataTable, global::System.Guid Icon, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[23];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Icon;
            cmd.Parameters[1].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromTrainingEvents(global::System.Guid Icon, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[23];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Icon;
            cmd.Parameters[1].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromDepartureControlText(DataSetLocal.DiAllElementsDataTable dataTable, global::System.Guid Icon)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[24];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Icon;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromDepartureControlText(global::System.Guid Icon)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[24];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Icon;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromDepartureControlList(DataSetLocal.DiAllElementsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[25];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromDepartureControlList()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[25];
            this.Adapter.SelectCommand = cmd;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromDsysServicePartners(DataSetLocal.DiAllElementsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[26];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromDsysServicePartners()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[26];
            this.Adapter.SelectCommand = cmd;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromKpiLoadTypes(DataSetLocal.DiAllElementsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[27];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromKpiLoadTypes()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[27];
            this.Adapter.SelectCommand = cmd;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromKpiLoginTypes(DataSetLocal.DiAllElementsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[28];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromKpiLoginTypes()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[28];
            this.Adapter.SelectCommand = cmd;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromIcons(DataSetLocal.DiAllElementsDataTable dataTable, global::System.Nullable<long> Category1, global::System.Nullable<long> Category2, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[29];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Category1.HasValue ? (object)Category1.Value : global::System.DBNull.Value;
            cmd.Parameters[1].Value = Category2.HasValue ? (object)Category2.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromIcons(global::System.Nullable<long> Category1, global::System.Nullable<long> Category2, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[29];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Category1.HasValue ? (object)Category1.Value : global::System.DBNull.Value;
            cmd.Parameters[1].Value = Category2.HasValue ? (object)Category2.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillFromIconsX(DataSetLocal.DiAllElementsDataTable dataTable, global::System.Nullable<long> Category1, global::System.Nullable<long> Category2, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[30];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Category1.HasValue ? (object)Category1.Value : global::System.DBNull.Value;
            cmd.Parameters[1].Value = Category2.HasValue ? (object)Category2.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetLocal.DiAllElementsDataTable GetDataFromIconsX(global::System.Nullable<long> Category1, global::System.Nullable<long> Category2, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[30];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Category1.HasValue ? (object)Category1.Value : global::System.DBNull.Value;
            cmd.Parameters[1].Value = Category2.HasValue ? (object)Category2.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            DataSetLocal.DiAllElementsDataTable dataTable = new DataSetLocal.DiAllElementsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

}
