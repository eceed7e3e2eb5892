namespace SolreVik.DataSetAutoDeleteTableAdapters
{
    /// <summary>Reads and writes the table (SELECT ModulID, ISNULL(OrderID, 0) AS OrderID, Type AS Stat, BtrTime, RuntimeCounter, EffectiveCounter, ISNULL(Btr1Stat, 0) AS Btr1Stat, Btr1, Eff1, ISNULL(Btr2Stat, 0) AS Btr2Stat, Btr2, Eff2, ISNULL(Btr3Stat, 0) AS Btr3Stat, Btr3, Eff3, ISNULL(Btr4Stat, 0) AS Btr4Stat, Btr4, Eff4, ISNULL(Btr5Stat, 0) AS Btr5Stat, Btr5, Eff5 FROM DxBtr) AS b of DataSetAutoDelete.</summary>
    public partial class DxBtrTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxBtrTableAdapter()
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
            tableMapping.DataSetTable = "DxBtr";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("Stat", "Stat");
            tableMapping.ColumnMappings.Add("BtrTime", "BtrTime");
            tableMapping.ColumnMappings.Add("RuntimeCounter", "RuntimeCounter");
            tableMapping.ColumnMappings.Add("EffectiveCounter", "EffectiveCounter");
            tableMapping.ColumnMappings.Add("Btr1Stat", "Btr1Stat");
            tableMapping.ColumnMappings.Add("Btr1", "Btr1");
            tableMapping.ColumnMappings.Add("Eff1", "Eff1");
            tableMapping.ColumnMappings.Add("Btr2Stat", "Btr2Stat");
            tableMapping.ColumnMappings.Add("Btr2", "Btr2");
            tableMapping.ColumnMappings.Add("Eff2", "Eff2");
            tableMapping.ColumnMappings.Add("Btr3Stat", "Btr3Stat");
            tableMapping.ColumnMappings.Add("Btr3", "Btr3");
            tableMapping.ColumnMappings.Add("Eff3", "Eff3");
            tableMapping.ColumnMappings.Add("Btr4Stat", "Btr4Stat");
            tableMapping.ColumnMappings.Add("Btr4", "Btr4");
            tableMapping.ColumnMappings.Add("Eff4", "Eff4");
            tableMapping.ColumnMappings.Add("Btr5Stat", "Btr5Stat");
            tableMapping.ColumnMappings.Add("Btr5", "Btr5");
            tableMapping.ColumnMappings.Add("Eff5", "Eff5");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, OrderID, Stat, BtrTime, RuntimeCounter, EffectiveCounter, Btr1Stat, Btr1, Eff1, Btr2Stat, Btr2, Eff2, Btr3Stat, Btr3, Eff3, Btr4Stat, Btr4, Eff4, Btr5Stat, Btr5, Eff5 FROM (SELECT ModulID, ISNULL(OrderID, 0) AS OrderID, Type AS Stat, BtrTime, RuntimeCounter, EffectiveCounter, ISNULL(Btr1Stat, 0) AS Btr1Stat, Btr1, Eff1, ISNULL(Btr2Stat, 0) AS Btr2Stat, Btr2, Eff2, ISNULL(Btr3Stat, 0) AS Btr3Stat, Btr3, Eff3, ISNULL(Btr4Stat, 0) AS Btr4Stat, Btr4, Eff4, ISNULL(Btr5Stat, 0) AS Btr5Stat, Btr5, Eff5 FROM DxBtr) AS b";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT TOP (@Top) * FROM (SELECT ModulID, ISNULL(OrderID, 0) AS OrderID, Type AS Stat, BtrTime, RuntimeCounter, EffectiveCounter, ISNULL(Btr1Stat, 0) AS Btr1Stat, Btr1, Eff1, ISNULL(Btr2Stat, 0) AS Btr2Stat, Btr2, Eff2, ISNULL(Btr3Stat, 0) AS Btr3Stat, Btr3, Eff3, ISNULL(Btr4Stat, 0) AS Btr4Stat, Btr4, Eff4, ISNULL(Btr5Stat, 0) AS Btr5Stat, Btr5, Eff5 FROM DxBtr) AS b WHERE (ModulID = @ModulID) AND (BtrTime < @BtrTime) AND (Stat IN (@Stat1, @Stat2, @Stat3, @Stat4)) ORDER BY BtrTime";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Top", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Top", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat4", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT TOP (1) * FROM (SELECT ModulID, ISNULL(OrderID, 0) AS OrderID, Type AS Stat, BtrTime, RuntimeCounter, EffectiveCounter, ISNULL(Btr1Stat, 0) AS Btr1Stat, Btr1, Eff1, ISNULL(Btr2Stat, 0) AS Btr2Stat, Btr2, Eff2, ISNULL(Btr3Stat, 0) AS Btr3Stat, Btr3, Eff3, ISNULL(Btr4Stat, 0) AS Btr4Stat, Btr4, Eff4, ISNULL(Btr5Stat, 0) AS Btr5Stat, Btr5, Eff5 FROM DxBtr) AS b WHERE (ModulID = @ModulID) AND (BtrTime < @BtrTime) AND (Stat IN (@Stat1, @Stat2, @Stat3, @Stat4)) ORDER BY BtrTime DESC";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat4", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT COUNT(*) FROM DxBtr WHERE (ModulID = @ModulID) AND (Type = @Stat) AND (BtrTime = @BtrTime) AND (RuntimeCounter = @RuntimeCounter) AND (EffectiveCounter = @EffectiveCounter)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RuntimeCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RuntimeCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffectiveCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffectiveCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "DELETE FROM DxBtr WHERE (ModulID = @ModulID) AND (BtrTime <= @BtrTime) AND (Type IN (@Stat1, @Stat2, @Stat3, @Stat4))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat4", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "INSERT INTO DxBtr (ModulID, OrderID, Type, BtrTime, RuntimeCounter, EffectiveCounter, State, RelRuntime, RelEffective, Btr1Stat, Btr1, Eff1, Btr2Stat, Btr2, Eff2, Btr3Stat, Btr3, Eff3, Btr4Stat, Btr4, Eff4, Btr5Stat, Btr5, Eff5) VALUES (@ModulID, @OrderID, @Stat, @BtrTime, @RuntimeCounter, @EffectiveCounter, 0, 0, 0, @Btr1Stat, @Btr1, @Eff1, @Btr2Stat, @Btr2, @Eff2, @Btr3Stat, @Btr3, @Eff3, @Btr4Stat, @Btr4, @Eff4, @Btr5Stat, @Btr5, @Eff5)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RuntimeCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RuntimeCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffectiveCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffectiveCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr1Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr1Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr2Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr2Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr3Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr3Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr4Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr4Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr4", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff4", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr5Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr5Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr5", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff5", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE DxBtr SET RuntimeCounter = @RuntimeCounter, EffectiveCounter = @EffectiveCounter, Btr1Stat = @Btr1Stat, Btr1 = @Btr1, Eff1 = @Eff1, Btr2Stat = @Btr2Stat, Btr2 = @Btr2, Eff2 = @Eff2, Btr3Stat = @Btr3Stat, Btr3 = @Btr3, Eff3 = @Eff3, Btr4Stat = @Btr4Stat, Btr4 = @Btr4, Eff4 = @Eff4, Btr5Stat = @Btr5Stat, Btr5 = @Btr5, Eff5 = @Eff5 WHERE (ModulID = @ModulID) AND (ISNULL(OrderID, 0) = @OrderID) AND (Type = @Stat) AND (BtrTime = @BtrTime)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RuntimeCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RuntimeCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffectiveCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffectiveCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr1Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr1Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr2Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr2Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr3Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr3Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr4Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr4Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr4", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff4", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr5Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr5Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr5", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff5", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Stat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Stat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetAutoDelete.DxBtrDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetAutoDelete.DxBtrDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetAutoDelete.DxBtrDataTable dataTable = new DataSetAutoDelete.DxBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(DataSetAutoDelete.DxBtrDataTable dataTable, int Top, global::System.Guid ModulID, global::System.DateTime BtrTime, byte Stat1, byte Stat2, byte Stat3, byte Stat4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Top;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = BtrTime;
            cmd.Parameters[3].Value = Stat1;
            cmd.Parameters[4].Value = Stat2;
            cmd.Parameters[5].Value = Stat3;
            cmd.Parameters[6].Value = Stat4;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillLastStatBefore(DataSetAutoDelete.DxBtrDataTable dataTable, global::System.Guid ModulID, global::System.DateTime BtrTime, byte Stat1, byte Stat2, byte Stat3, byte Stat4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = BtrTime;
            cmd.Parameters[2].Value = Stat1;
            cmd.Parameters[3].Value = Stat2;
            cmd.Parameters[4].Value = Stat3;
            cmd.Parameters[5].Value = Stat4;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetAutoDelete.DxBtrDataTable GetLastStatBefore(global::System.Guid ModulID, global::System.DateTime BtrTime, byte Stat1, byte Stat2, byte Stat3, byte Stat4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = BtrTime;
            cmd.Parameters[2].Value = Stat1;
            cmd.Parameters[3].Value = Stat2;
            cmd.Parameters[4].Value = Stat3;
            cmd.Parameters[5].Value = Stat4;
            DataSetAutoDelete.DxBtrDataTable dataTable = new DataSetAutoDelete.DxBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int? CountExisting(global::System.Guid ModulID, byte Stat, global::System.DateTime BtrTime, long RuntimeCounter, long EffectiveCounter)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = Stat;
            cmd.Parameters[2].Value = BtrTime;
            cmd.Parameters[3].Value = RuntimeCounter;
            cmd.Parameters[4].Value = EffectiveCounter;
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

        public virtual int DeleteModul(global::System.Guid ModulID, global::System.DateTime BtrTime, byte Stat1, byte Stat2, byte Stat3, byte Stat4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = BtrTime;
            cmd.Parameters[2].Value = Stat1;
            cmd.Parameters[3].Value = Stat2;
            cmd.Parameters[4].Value = Stat3;
            cmd.Parameters[5].Value = Stat4;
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

        public virtual int Insert(global::System.Guid ModulID, int OrderID, byte Stat, global::System.DateTime BtrTime, long RuntimeCounter, long EffectiveCounter, byte Btr1Stat, global::System.Nullable<long> Btr1, global::System.Nullable<long> Eff1, byte Btr2Stat, global::System.Nullable<long> Btr2, global::System.Nullable<long> Eff2, byte Btr3Stat, global::System.Nullable<long> Btr3, global::System.Nullable<long> Eff3, byte Btr4Stat, global::System.Nullable<long> Btr4, global::System.Nullable<long> Eff4, byte Btr5Stat, global::System.Nullable<long> Btr5, global::System.Nullable<long> Eff5)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderID;
            cmd.Parameters[2].Value = Stat;
            cmd.Parameters[3].Value = BtrTime;
            cmd.Parameters[4].Value = RuntimeCounter;
            cmd.Parameters[5].Value = EffectiveCounter;
            cmd.Parameters[6].Value = Btr1Stat;
            cmd.Parameters[7].Value = Btr1.HasValue ? (object)Btr1.Value : global::System.DBNull.Value;
            cmd.Parameters[8].Value = Eff1.HasValue ? (object)Eff1.Value : global::System.DBNull.Value;
            cmd.Parameters[9].Value = Btr2Stat;
            cmd.Parameters[10].Value = Btr2.HasValue ? (object)Btr2.Value : global::System.DBNull.Value;
            cmd.Parameters[11].Value = Eff2.HasValue ? (object)Eff2.Value : global::System.DBNull.Value;
            cmd.Parameters[12].Value = Btr3Stat;
            cmd.Parameters[13].Value = Btr3.HasValue ? (object)Btr3.Value : global::System.DBNull.Value;
            cmd.Parameters[14].Value = Eff3.HasValue ? (object)Eff3.Value : global::System.DBNull.Value;
            cmd.Parameters[15].Value = Btr4Stat;
            cmd.Parameters[16].Value = Btr4.HasValue ? (object)Btr4.Value : global::System.DBNull.Value;
            cmd.Parameters[17].Value = Eff4.HasValue ? (object)Eff4.Value : global::System.DBNull.Value;
            cmd.Parameters[18].Value = Btr5Stat;
            cmd.Parameters[19].Value = Btr5.HasValue ? (object)Btr5.Value : global::System.DBNull.Value;
            cmd.Parameters[20].Value = Eff5.HasValue ? (object)Eff5.Value : global::System.DBNull.Value;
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

        public virtual int Update(long RuntimeCounter, long EffectiveCounter, byte Btr1Stat, global::System.Nullable<long> Btr1, global::System.Nullable<long> Eff1, byte Btr2Stat, global::System.Nullable<long> Btr2, global::System.Nullable<long> Eff2, byte Btr3Stat, global::System.Nullable<long> Btr3, global::System.Nullable<long> Eff3, byte Btr4Stat, global::System.Nullable<long> Btr4, global::System.Nullable<long> Eff4, byte Btr5Stat, global::System.Nullable<long> Btr5, global::System.Nullable<long> Eff5, global::System.Guid ModulID, int OrderID, byte Stat, global::System.DateTime BtrTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = RuntimeCounter;
            cmd.Parameters[1].Value = EffectiveCounter;
            cmd.Parameters[2].Value = Btr1Stat;
            cmd.Parameters[3].Value = Btr1.HasValue ? (object)Btr1.Value : global::System.DBNull.Value;
            cmd.Parameters[4].Value = Eff1.HasValue ? (object)Eff1.Value : global::System.DBNull.Value;
            cmd.Parameters[5].Value = Btr2Stat;
            cmd.Parameters[6].Value = Btr2.HasValue ? (object)Btr2.Value : global::System.DBNull.Value;
            cmd.Parameters[7].Value = Eff2.HasValue ? (object)Eff2.Value : global::System.DBNull.Value;
            cmd.Parameters[8].Value = Btr3Stat;
            cmd.Parameters[9].Value = Btr3.HasValue ? (object)Btr3.Value : global::System.DBNull.Value;
            cmd.Parameters[10].Value = Eff3.HasValue ? (object)Eff3.Value : global::System.DBNull.Value;
            cmd.Parameters[11].Value = Btr4Stat;
            cmd.Parameters[12].Value = Btr4.HasValue ? (object)Btr4.Value : global::System.DBNull.Value;
            cmd.Parameters[13].Value = Eff4.HasValue ? (object)Eff4.Value : global::System.DBNull.Value;
            cmd.Parameters[14].Value = Btr5Stat;
            cmd.Parameters[15].Value = Btr5.HasValue ? (object)Btr5.Value : global::System.DBNull.Value;
            cmd.Parameters[16].Value = Eff5.HasValue ? (object)Eff5.Value : global::System.DBNull.Value;
            cmd.Parameters[17].Value = ModulID;
            cmd.Parameters[18].Value = OrderID;
            cmd.Parameters[19].Value = Stat;
            cmd.Parameters[20].Value = BtrTime;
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

    /// <summary>Reads and writes the table (SELECT ModulID, MAX(BtrTime) AS BtrTime FROM DxBtr GROUP BY ModulID) AS m of DataSetAutoDelete.</summary>
    public partial class DxBtrMaxTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxBtrMaxTableAdapter()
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
            tableMapping.DataSetTable = "DxBtrMax";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("BtrTime", "BtrTime");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, BtrTime FROM (SELECT ModulID, MAX(BtrTime) AS BtrTime FROM DxBtr GROUP BY ModulID) AS m";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetAutoDelete.DxBtrMaxDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetAutoDelete.DxBtrMaxDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetAutoDelete.DxBtrMaxDataTable dataTable = new DataSetAutoDelete.DxBtrMaxDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

}
