namespace MekmDataSetDa.DataSetDaTableAdapters
{
    /// <summary>Reads and writes the table DaOrders of DataSetDa.</summary>
    public partial class DaOrdersTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaOrdersTableAdapter()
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
            tableMapping.DataSetTable = "DaOrders";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("OrderType", "OrderType");
            tableMapping.ColumnMappings.Add("OrderGroup", "OrderGroup");
            tableMapping.ColumnMappings.Add("OrderState", "OrderState");
            tableMapping.ColumnMappings.Add("OrderDone", "OrderDone");
            tableMapping.ColumnMappings.Add("OrderIn", "OrderIn");
            tableMapping.ColumnMappings.Add("Progress", "Progress");
            tableMapping.ColumnMappings.Add("Priority", "Priority");
            tableMapping.ColumnMappings.Add("PossibleConnections", "PossibleConnections");
            tableMapping.ColumnMappings.Add("SelectedConnection", "SelectedConnection");
            tableMapping.ColumnMappings.Add("UsedConnection", "UsedConnection");
            tableMapping.ColumnMappings.Add("ConnectionFlags", "ConnectionFlags");
            tableMapping.ColumnMappings.Add("HybridID", "HybridID");
            tableMapping.ColumnMappings.Add("ManagerId", "ManagerId");
            tableMapping.ColumnMappings.Add("DependsOnOrder", "DependsOnOrder");
            tableMapping.ColumnMappings.Add("Initiator", "Initiator");
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("CreationTime", "CreationTime");
            tableMapping.ColumnMappings.Add("ModificationTime", "ModificationTime");
            tableMapping.ColumnMappings.Add("ExecutionStartTime", "ExecutionStartTime");
            tableMapping.ColumnMappings.Add("ExecutionFinishTime", "ExecutionFinishTime");
            tableMapping.ColumnMappings.Add("OrderFinishTime", "OrderFinishTime");
            tableMapping.ColumnMappings.Add("ErrorCode", "ErrorCode");
            tableMapping.ColumnMappings.Add("ErrorText", "ErrorText");
            tableMapping.ColumnMappings.Add("WorkItems", "WorkItems");
            tableMapping.ColumnMappings.Add("CellCount", "CellCount");
            tableMapping.ColumnMappings.Add("CSIII", "CSIII");
            tableMapping.ColumnMappings.Add("Destination", "Destination");
            tableMapping.ColumnMappings.Add("OrderStateTime", "OrderStateTime");
            tableMapping.ColumnMappings.Add("SerialNumber", "SerialNumber");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaOrders WHERE (OrderID = @Original_OrderID) AND (Timestamp = @Original_Timestamp)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaOrders (ModulID, OrderType, OrderGroup, OrderState, OrderDone, OrderIn, Progress, Priority, PossibleConnections, SelectedConnection, UsedConnection, ConnectionFlags, HybridID, ManagerId, DependsOnOrder, Initiator, UserID, CreationTime, ModificationTime, ExecutionStartTime, ExecutionFinishTime, OrderFinishTime, ErrorCode, ErrorText, WorkItems, CellCount, CSIII, Destination, OrderStateTime, SerialNumber) VALUES (@ModulID, @OrderType, @OrderGroup, @OrderState, @OrderDone, @OrderIn, @Progress, @Priority, @PossibleConnections, @SelectedConnection, @UsedConnection, @ConnectionFlags, @HybridID, @ManagerId, @DependsOnOrder, @Initiator, @UserID, @CreationTime, @ModificationTime, @ExecutionStartTime, @ExecutionFinishTime, @OrderFinishTime, @ErrorCode, @ErrorText, @WorkItems, @CellCount, @CSIII, @Destination, @OrderStateTime, @SerialNumber); SELECT OrderID, ModulID, OrderType, OrderGroup, OrderState, OrderDone, OrderIn, Progress, Priority, PossibleConnections, SelectedConnection, UsedConnection, ConnectionFlags, HybridID, ManagerId, DependsOnOrder, Initiator, UserID, CreationTime, ModificationTime, ExecutionStartTime, ExecutionFinishTime, OrderFinishTime, ErrorCode, ErrorText, WorkItems, CellCount, CSIII, Destination, OrderStateTime, SerialNumber, Timestamp FROM DaOrders WHERE (OrderID = SCOPE_IDENTITY())";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderGroup", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderDone", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderDone", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderIn", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderIn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Progress", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Progress", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Priority", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Priority", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PossibleConnections", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PossibleConnections", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SelectedConnection", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SelectedConnection", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsedConnection", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsedConnection", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ConnectionFlags", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ConnectionFlags", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ManagerId", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ManagerId", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DependsOnOrder", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DependsOnOrder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Initiator", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Initiator", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreationTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CreationTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModificationTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModificationTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExecutionStartTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExecutionStartTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExecutionFinishTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExecutionFinishTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderFinishTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderFinishTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorCode", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorCode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WorkItems", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkItems", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSIII", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSIII", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Destination", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Destination", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderStateTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderStateTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SerialNumber", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SerialNumber", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaOrders SET ModulID = @ModulID, OrderType = @OrderType, OrderGroup = @OrderGroup, OrderState = @OrderState, OrderDone = @OrderDone, OrderIn = @OrderIn, Progress = @Progress, Priority = @Priority, PossibleConnections = @PossibleConnections, SelectedConnection = @SelectedConnection, UsedConnection = @UsedConnection, ConnectionFlags = @ConnectionFlags, HybridID = @HybridID, ManagerId = @ManagerId, DependsOnOrder = @DependsOnOrder, Initiator = @Initiator, UserID = @UserID, CreationTime = @CreationTime, ModificationTime = @ModificationTime, ExecutionStartTime = @ExecutionStartTime, ExecutionFinishTime = @ExecutionFinishTime, OrderFinishTime = @OrderFinishTime, ErrorCode = @ErrorCode, ErrorText = @ErrorText, WorkItems = @WorkItems, CellCount = @CellCount, CSIII = @CSIII, Destination = @Destination, OrderStateTime = @OrderStateTime, SerialNumber = @SerialNumber WHERE (OrderID = @Original_OrderID) AND (Timestamp = @Original_Timestamp); SELECT OrderID, ModulID, OrderType, OrderGroup, OrderState, OrderDone, OrderIn, Progress, Priority, PossibleConnections, SelectedConnection, UsedConnection, ConnectionFlags, HybridID, ManagerId, DependsOnOrder, Initiator, UserID, CreationTime, ModificationTime, ExecutionStartTime, ExecutionFinishTime, OrderFinishTime, ErrorCode, ErrorText, WorkItems, CellCount, CSIII, Destination, OrderStateTime, SerialNumber, Timestamp FROM DaOrders WHERE (OrderID = @Original_OrderID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderGroup", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderDone", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderDone", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderIn", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderIn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Progress", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Progress", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Priority", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Priority", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PossibleConnections", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PossibleConnections", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SelectedConnection", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SelectedConnection", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsedConnection", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsedConnection", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ConnectionFlags", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ConnectionFlags", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ManagerId", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ManagerId", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DependsOnOrder", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DependsOnOrder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Initiator", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Initiator", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreationTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CreationTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModificationTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModificationTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExecutionStartTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExecutionStartTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExecutionFinishTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExecutionFinishTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderFinishTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderFinishTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorCode", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorCode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WorkItems", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkItems", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSIII", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSIII", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Destination", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Destination", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderStateTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderStateTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SerialNumber", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SerialNumber", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[34];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT OrderID, ModulID, OrderType, OrderGroup, OrderState, OrderDone, OrderIn, Progress, Priority, PossibleConnections, SelectedConnection, UsedConnection, ConnectionFlags, HybridID, ManagerId, DependsOnOrder, Initiator, UserID, CreationTime, ModificationTime, ExecutionStartTime, ExecutionFinishTime, OrderFinishTime, ErrorCode, ErrorText, WorkItems, CellCount, CSIII, Destination, OrderStateTime, SerialNumber, Timestamp FROM DaOrders";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, ModulID, OrderType, OrderGroup, OrderState, OrderDone, OrderIn, Progress, Priority, PossibleConnections, SelectedConnection, UsedConnection, ConnectionFlags, HybridID, ManagerId, DependsOnOrder, Initiator, UserID, CreationTime, ModificationTime, ExecutionStartTime, ExecutionFinishTime, OrderFinishTime, ErrorCode, ErrorText, WorkItems, CellCount, CSIII, Destination, OrderStateTime, SerialNumber, Timestamp FROM DaOrders WHERE (OrderID = @OrderID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT OrderID, ModulID, OrderType, OrderGroup, OrderState, OrderDone, OrderIn, Progress, Priority, PossibleConnections, SelectedConnection, UsedConnection, ConnectionFlags, HybridID, ManagerId, DependsOnOrder, Initiator, UserID, CreationTime, ModificationTime, ExecutionStartTime, ExecutionFinishTime, OrderFinishTime, ErrorCode, ErrorText, WorkItems, CellCount, CSIII, Destination, OrderStateTime, SerialNumber, Timestamp FROM DaOrders WHERE (ModulID = @ModulID) AND (OrderState >= @MinOrderState) AND (OrderState < @MaxOrderState) ORDER BY OrderID";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MinOrderState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MinOrderState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxOrderState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxOrderState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT OrderID, ModulID, OrderType, OrderGroup, OrderState, OrderDone, OrderIn, Progress, Priority, PossibleConnections, SelectedConnection, UsedConnection, ConnectionFlags, HybridID, ManagerId, DependsOnOrder, Initiator, UserID, CreationTime, ModificationTime, ExecutionStartTime, ExecutionFinishTime, OrderFinishTime, ErrorCode, ErrorText, WorkItems, CellCount, CSIII, Destination, OrderStateTime, SerialNumber, Timestamp FROM DaOrders WITH (NOLOCK) WHERE (ModulID = @ModulID) AND (OrderID > @LastOrderID) AND ((ManagerId IS NULL) OR (ManagerId = @ManagerId)) AND ((OrderType & @OrderType) <> 0) AND (OrderState NOT IN (@State1, @State2, @State3, @State4, @State5, @State6, @State7)) AND NOT EXISTS (SELECT * FROM DaOrders n WITH (NOLOCK) WHERE (n.ModulID = DaOrders.ModulID) AND (n.OrderID > DaOrders.OrderID) AND ((n.OrderType & @OrderType) <> 0) AND (n.OrderState NOT IN (@State1, @State2, @State3, @State4, @State5, @State6, @State7)))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastOrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastOrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ManagerId", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ManagerId", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State7", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT TOP 1 OrderID, ModulID, OrderType, OrderGroup, OrderState, OrderDone, OrderIn, Progress, Priority, PossibleConnections, SelectedConnection, UsedConnection, ConnectionFlags, HybridID, ManagerId, DependsOnOrder, Initiator, UserID, CreationTime, ModificationTime, ExecutionStartTime, ExecutionFinishTime, OrderFinishTime, ErrorCode, ErrorText, WorkItems, CellCount, CSIII, Destination, OrderStateTime, SerialNumber, Timestamp FROM DaOrders WITH (NOLOCK) WHERE (ModulID = @ModulID) AND (((@Operator = 0) AND (OrderID >= @OrderID)) OR ((@Operator <> 0) AND (OrderID > @OrderID))) AND ((ManagerId IS NULL) OR (ManagerId = @ManagerId)) AND (OrderState NOT IN (@State1, @State2, @State3, @State4, @State5, @State6, @State7)) ORDER BY Priority DESC, OrderID";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Operator", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Operator", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ManagerId", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ManagerId", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State7", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT OrderID, ModulID, OrderType, OrderGroup, OrderState, OrderDone, OrderIn, Progress, Priority, PossibleConnections, SelectedConnection, UsedConnection, ConnectionFlags, HybridID, ManagerId, DependsOnOrder, Initiator, UserID, CreationTime, ModificationTime, ExecutionStartTime, ExecutionFinishTime, OrderFinishTime, ErrorCode, ErrorText, WorkItems, CellCount, CSIII, Destination, OrderStateTime, SerialNumber, Timestamp FROM DaOrders WHERE (ModulID = @ModulID) AND (OrderState IN (@State1, @State2, @State3, @State4, @State5, @State6, @State7, @State8)) AND ((ExecutionFinishTime IS NULL) OR (ExecutionFinishTime < @ExecutionFinishTime)) ORDER BY OrderID DESC";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State7", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State8", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State8", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExecutionFinishTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExecutionFinishTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE DaOrders SET OrderState = @NewOrderState, ErrorText = @ErrorText, ModificationTime = GETUTCDATE() WHERE (ModulID = @ModulID) AND (OrderState = @OrderState) AND (OrderType = @OrderType) AND (CreationTime < DATEADD(second, -CAST(@Minutes * 60 AS int), GETUTCDATE())) AND (Priority <= @Priority)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NewOrderState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NewOrderState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Minutes", global::System.Data.SqlDbType.Decimal, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Minutes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Priority", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Priority", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT COUNT(*) FROM DaOrders WITH (NOLOCK) WHERE (ModulID = @ModulID) AND ((OrderType & @OrderType) <> 0) AND (OrderIn = @OrderIn) AND ((PossibleConnections & @AllowedConnections) <> 0) AND ((PossibleConnections & @WorkerType) <> 0) AND (OrderDone = 0) AND ((ConnectionFlags & (@Flag1 | @Flag2 | @Flag3 | @Flag4)) = 0)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderIn", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderIn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AllowedConnections", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AllowedConnections", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WorkerType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkerType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Flag1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Flag1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Flag2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Flag2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Flag3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Flag3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Flag4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Flag4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "SELECT COUNT(*) FROM DaOrders WHERE (ModulID = @ModulID) AND (OrderState >= @MinOrderState) AND (OrderState < @MaxOrderState)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MinOrderState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MinOrderState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxOrderState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxOrderState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "SELECT COUNT(*) FROM DaOrders WITH (NOLOCK) WHERE (ModulID = @ModulID) AND ((PossibleConnections & @AllowedConnections) <> 0) AND ((PossibleConnections & @WorkerType) <> 0) AND (OrderState IN (@State1, @State2, @State3, @State4))";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AllowedConnections", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AllowedConnections", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WorkerType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkerType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "SELECT COUNT(*) FROM DaOrders WITH (NOLOCK) o LEFT OUTER JOIN DxModulesState s ON s.ModulID = o.ModulID WHERE (o.ModulID = @ModulID) AND ((o.OrderType & @OrderType) <> 0) AND (o.OrderState = @OrderState) AND ((o.PossibleConnections & @AllowedConnections) <> 0) AND ((o.PossibleConnections & @WorkerType) <> 0) AND ((o.OrderDone & @ConfigFlags) = 0) AND ((o.HybridID IS NULL) OR (o.HybridID = @HybridID)) AND ((o.ConnectionFlags & (@Flag1 | @Flag2 | @Flag3 | @Flag4 | @Flag5 | @Flag6)) = 0) AND (o.OrderIn = @OrderIn)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AllowedConnections", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AllowedConnections", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WorkerType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkerType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ConfigFlags", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ConfigFlags", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Flag1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Flag1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Flag2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Flag2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Flag3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Flag3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Flag4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Flag4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Flag5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Flag5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Flag6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Flag6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderIn", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderIn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "SELECT COUNT(*) FROM DaOrders WHERE (ModulID = @ModulID) AND (OrderState IN (@State1, @State2, @State3))";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "SELECT TOP 1 OrderID FROM DaOrders WITH (NOLOCK) WHERE (OrderState IN (@State1, @State2, @State3, @State4)) AND ((PossibleConnections & @AllowedConnections) <> 0) AND ((PossibleConnections & @WorkerType) <> 0) AND ((OrderType & @OrderType) <> 0) AND (HybridID = @HybridID) ORDER BY OrderID DESC";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AllowedConnections", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AllowedConnections", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WorkerType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkerType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = "SELECT TOP 1 o.OrderID FROM DaOrders o WITH (NOLOCK) INNER JOIN Modules m ON m.ModulID = o.ModulID WHERE (o.OrderState IN (@State1, @State2, @State3, @State4)) AND ((o.PossibleConnections & @AllowedConnections) <> 0) AND ((o.PossibleConnections & @WorkerType) <> 0) AND ((o.OrderType & @OrderType) <> 0) AND (m.SmartLockV2Snr = @SmartLockV2Snr) AND (m.ModulType = @ModulType) ORDER BY o.OrderID DESC";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AllowedConnections", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AllowedConnections", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WorkerType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkerType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SmartLockV2Snr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SmartLockV2Snr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = "SELECT TOP 1 o.OrderID FROM DaOrders o WITH (NOLOCK) INNER JOIN Modules m ON m.ModulID = o.ModulID WHERE (o.OrderState IN (@State1, @State2, @State3, @State4)) AND ((o.PossibleConnections & @AllowedConnections) <> 0) AND ((o.PossibleConnections & @WorkerType) <> 0) AND ((o.OrderType & @OrderType) <> 0) AND (m.SmartLockV2Snr = @SmartLockV2Snr) AND (m.ModulType IN (@ModulType1, @ModulType2, @ModulType3, @ModulType4, @ModulType5, @ModulType6, @ModulType7)) ORDER BY o.OrderID DESC";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AllowedConnections", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AllowedConnections", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WorkerType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkerType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SmartLockV2Snr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SmartLockV2Snr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulType1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulType2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulType3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulType3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulType4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulType4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulType5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulType5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulType6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulType6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulType7", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulType7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = "SELECT ModulID FROM DaOrders WHERE (OrderID = @OrderID)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[16].Connection = this.Connection;
            this._commandCollection[16].CommandText = "SELECT TOP 1 OrderID FROM DaOrders WITH (NOLOCK) WHERE (ModulID = @ModulID) AND (OrderID > @OrderID) AND ((PossibleConnections & @AllowedConnections) <> 0) AND ((PossibleConnections & @WorkerType) <> 0) AND (Priority >= @Priority) AND ((HybridID IS NULL) OR (HybridID = @HybridID)) AND (OrderState IN (@State1, @State2, @State3, @State4, @State5, @State6, @State7)) ORDER BY OrderID";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AllowedConnections", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AllowedConnections", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WorkerType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkerType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Priority", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Priority", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State7", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[17].Connection = this.Connection;
            this._commandCollection[17].CommandText = "SELECT TOP 1 OrderID FROM DaOrders WITH (NOLOCK) WHERE (ModulID = @ModulID) AND ((PossibleConnections & @AllowedConnections) <> 0) AND ((PossibleConnections & @WorkerType) <> 0) AND ((HybridID IS NULL) OR (HybridID = @HybridID)) AND (OrderState IN (@State1, @State2, @State3, @State4, @State5, @State6, @State7)) ORDER BY Priority DESC, OrderID";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AllowedConnections", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AllowedConnections", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WorkerType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkerType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State7", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[18].Connection = this.Connection;
            this._commandCollection[18].CommandText = "SELECT OrderState FROM DaOrders WHERE (OrderID = @OrderID)";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[19].Connection = this.Connection;
            this._commandCollection[19].CommandText = "SELECT OrderType FROM DaOrders WHERE (OrderID = @OrderID)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[20].Connection = this.Connection;
            this._commandCollection[20].CommandText = "SELECT COUNT(*) FROM DaOrders WHERE (ModulID = @ModulID) AND ((OrderGroup & @OrderGroup) <> 0) AND ((OrderState & @OrderStateFlag) <> 0)";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderGroup", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderStateFlag", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderStateFlag", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[21].Connection = this.Connection;
            this._commandCollection[21].CommandText = "SELECT TOP 1 OrderID FROM DaOrders WHERE (ModulID = @ModulID) AND ((OrderGroup & @OrderGroup) <> 0) AND (OrderDone = @OrderDone) AND ((OrderType & @OrderType) <> 0) ORDER BY OrderID DESC";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderGroup", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderDone", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderDone", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[22].Connection = this.Connection;
            this._commandCollection[22].CommandText = "DELETE TOP (2000) FROM DaOrders WHERE (ModulID = @ModulID)";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[23].Connection = this.Connection;
            this._commandCollection[23].CommandText = "UPDATE DaOrders SET CellCount = @CellCount, ModificationTime = GETUTCDATE() WHERE (OrderID = @OrderID)";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[24].Connection = this.Connection;
            this._commandCollection[24].CommandText = "UPDATE DaOrders SET ErrorCode = @ErrorCode, ErrorText = @ErrorText, ModificationTime = GETUTCDATE() WHERE (OrderID = @OrderID)";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorCode", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorCode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[25].Connection = this.Connection;
            this._commandCollection[25].CommandText = "UPDATE DaOrders SET OrderDone = OrderDone | @OrderDone, ModificationTime = GETUTCDATE() WHERE (OrderID = @OrderID)";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderDone", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderDone", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[26] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[26].Connection = this.Connection;
            this._commandCollection[26].CommandText = "UPDATE DaOrders SET OrderFinishTime = GETUTCDATE() WHERE (OrderID = @OrderID)";
            this._commandCollection[26].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[27].Connection = this.Connection;
            this._commandCollection[27].CommandText = "UPDATE DaOrders SET OrderFinishTime = GETUTCDATE() WHERE (OrderFinishTime IS NULL) AND ((OrderState & @StateMask) = @StateValue)";
            this._commandCollection[27].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StateMask", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StateMask", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StateValue", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StateValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[28].Connection = this.Connection;
            this._commandCollection[28].CommandText = "UPDATE DaOrders SET OrderState = OrderState | @StateFlag, OrderFinishTime = GETUTCDATE(), ModificationTime = GETUTCDATE() WHERE (ModulID = @ModulID) AND ((OrderState & @StateMask) <> 0)";
            this._commandCollection[28].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StateFlag", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StateFlag", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StateMask", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StateMask", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[29].Connection = this.Connection;
            this._commandCollection[29].CommandText = "UPDATE DaOrders SET OrderState = @OrderState, OrderStateTime = GETUTCDATE(), ModificationTime = GETUTCDATE() WHERE (OrderID = @OrderID) AND (OrderState = @OldOrderState)";
            this._commandCollection[29].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OldOrderState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OldOrderState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[30].Connection = this.Connection;
            this._commandCollection[30].CommandText = "UPDATE DaOrders SET WorkItems = @WorkItems, ModificationTime = GETUTCDATE() WHERE (OrderID = @OrderID) AND (OrderState IN (@State1, @State2))";
            this._commandCollection[30].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WorkItems", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkItems", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[31] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[31].Connection = this.Connection;
            this._commandCollection[31].CommandText = "UPDATE DaOrders SET OrderDone = OrderDone | @Flags, OrderFinishTime = ISNULL(OrderFinishTime, GETUTCDATE()), ModificationTime = GETUTCDATE() WHERE (ModulID = @ModulID) AND (OrderID < @OrderID) AND ((OrderType & @OrderTypeMask) <> 0) AND (OrderFinishTime IS NULL)";
            this._commandCollection[31].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Flags", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Flags", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderTypeMask", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderTypeMask", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[32].Connection = this.Connection;
            this._commandCollection[32].CommandText = "UPDATE DaOrders SET OrderState = 1073741824, OrderStateTime = GETUTCDATE(), OrderFinishTime = GETUTCDATE(), ExecutionFinishTime = ISNULL(ExecutionFinishTime, GETUTCDATE()), Progress = 100, ModificationTime = GETUTCDATE() WHERE (OrderID = @OrderID)";
            this._commandCollection[32].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[33] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[33].Connection = this.Connection;
            this._commandCollection[33].CommandText = "UPDATE DaOrders SET OrderState = 536870912, OrderStateTime = GETUTCDATE(), ErrorCode = CASE WHEN ErrorCode = 0 THEN 1 ELSE ErrorCode END, OrderFinishTime = GETUTCDATE(), ModificationTime = GETUTCDATE() WHERE (OrderID = @OrderID)";
            this._commandCollection[33].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[33].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaOrdersDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaOrdersDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaOrdersDataTable dataTable = new DataSetDa.DaOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaOrdersDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaOrdersDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaOrdersDataTable dataTable = new DataSetDa.DaOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulIDAndOrderStates(DataSetDa.DaOrdersDataTable dataTable, global::System.Guid ModulID, int MinOrderState, int MaxOrderState)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MinOrderState;
            cmd.Parameters[2].Value = MaxOrderState;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaOrdersDataTable GetDataByModulIDAndOrderStates(global::System.Guid ModulID, int MinOrderState, int MaxOrderState)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MinOrderState;
            cmd.Parameters[2].Value = MaxOrderState;
            DataSetDa.DaOrdersDataTable dataTable = new DataSetDa.DaOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DataSetDa.DaOrdersDataTable GetDataByNewestModularProOrderTypeWithNolock(global::System.Guid ModulID, int LastOrderID, global::System.Guid ManagerId, int OrderType, int State1, int State2, int State3, int State4, int State5, int State6, int State7)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LastOrderID;
            cmd.Parameters[2].Value = ManagerId;
            cmd.Parameters[3].Value = OrderType;
            cmd.Parameters[4].Value = State1;
            cmd.Parameters[5].Value = State2;
            cmd.Parameters[6].Value = State3;
            cmd.Parameters[7].Value = State4;
            cmd.Parameters[8].Value = State5;
            cmd.Parameters[9].Value = State6;
            cmd.Parameters[10].Value = State7;
            DataSetDa.DaOrdersDataTable dataTable = new DataSetDa.DaOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DataSetDa.DaOrdersDataTable GetDataByNextPossibleModularProOrderWithNoLock(global::System.Guid ModulID, int OrderID, byte Operator, global::System.Guid ManagerId, int State1, int State2, int State3, int State4, int State5, int State6, int State7)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderID;
            cmd.Parameters[2].Value = Operator;
            cmd.Parameters[3].Value = ManagerId;
            cmd.Parameters[4].Value = State1;
            cmd.Parameters[5].Value = State2;
            cmd.Parameters[6].Value = State3;
            cmd.Parameters[7].Value = State4;
            cmd.Parameters[8].Value = State5;
            cmd.Parameters[9].Value = State6;
            cmd.Parameters[10].Value = State7;
            DataSetDa.DaOrdersDataTable dataTable = new DataSetDa.DaOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DataSetDa.DaOrdersDataTable GetDataByOrderStateFilterAndExecutionFinishTime(global::System.Guid ModulID, int State1, int State2, int State3, int State4, int State5, int State6, int State7, int State8, global::System.DateTime ExecutionFinishTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = State1;
            cmd.Parameters[2].Value = State2;
            cmd.Parameters[3].Value = State3;
            cmd.Parameters[4].Value = State4;
            cmd.Parameters[5].Value = State5;
            cmd.Parameters[6].Value = State6;
            cmd.Parameters[7].Value = State7;
            cmd.Parameters[8].Value = State8;
            cmd.Parameters[9].Value = ExecutionFinishTime;
            DataSetDa.DaOrdersDataTable dataTable = new DataSetDa.DaOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int CancelOldCreatingStates(int NewOrderState, int OrderState, string ErrorText, global::System.Guid ModulID, int OrderType, decimal Minutes, int Priority)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = NewOrderState;
            cmd.Parameters[1].Value = OrderState;
            cmd.Parameters[2].Value = ErrorText != null ? (object)ErrorText : global::System.DBNull.Value;
            cmd.Parameters[3].Value = ModulID;
            cmd.Parameters[4].Value = OrderType;
            cmd.Parameters[5].Value = Minutes;
            cmd.Parameters[6].Value = Priority;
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

        public virtual int? CountActualPossibleOrders(global::System.Guid ModulID, int OrderType, int OrderIn, int AllowedConnections, int WorkerType, int Flag1, int Flag2, int Flag3, int Flag4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderType;
            cmd.Parameters[2].Value = OrderIn;
            cmd.Parameters[3].Value = AllowedConnections;
            cmd.Parameters[4].Value = WorkerType;
            cmd.Parameters[5].Value = Flag1;
            cmd.Parameters[6].Value = Flag2;
            cmd.Parameters[7].Value = Flag3;
            cmd.Parameters[8].Value = Flag4;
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

        public virtual int? CountByModulIDAndAllRunningOrderStates(global::System.Guid ModulID, int MinOrderState, int MaxOrderState)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MinOrderState;
            cmd.Parameters[2].Value = MaxOrderState;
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

        public virtual int? CountByModulIDAndOrderStates4WithNoLock(global::System.Guid ModulID, int AllowedConnections, int WorkerType, int State1, int State2, int State3, int State4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = AllowedConnections;
            cmd.Parameters[2].Value = WorkerType;
            cmd.Parameters[3].Value = State1;
            cmd.Parameters[4].Value = State2;
            cmd.Parameters[5].Value = State3;
            cmd.Parameters[6].Value = State4;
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

        public virtual int? CountNotExecutableOrders(global::System.Guid ModulID, int OrderType, int OrderState, int AllowedConnections, int WorkerType, byte ConfigFlags, int HybridID, int Flag1, int Flag2, int Flag3, int Flag4, int Flag5, int Flag6, int OrderIn)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderType;
            cmd.Parameters[2].Value = OrderState;
            cmd.Parameters[3].Value = AllowedConnections;
            cmd.Parameters[4].Value = WorkerType;
            cmd.Parameters[5].Value = ConfigFlags;
            cmd.Parameters[6].Value = HybridID;
            cmd.Parameters[7].Value = Flag1;
            cmd.Parameters[8].Value = Flag2;
            cmd.Parameters[9].Value = Flag3;
            cmd.Parameters[10].Value = Flag4;
            cmd.Parameters[11].Value = Flag5;
            cmd.Parameters[12].Value = Flag6;
            cmd.Parameters[13].Value = OrderIn;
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

        public virtual object CountSavingOrders(global::System.Guid ModulID, int State1, int State2, int State3)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = State1;
            cmd.Parameters[2].Value = State2;
            cmd.Parameters[3].Value = State3;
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

        public virtual object GetInitOrderByOldHybridID(int State1, int State2, int State3, int State4, int AllowedConnections, int WorkerType, int OrderType, int HybridID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[12];
            cmd.Parameters[0].Value = State1;
            cmd.Parameters[1].Value = State2;
            cmd.Parameters[2].Value = State3;
            cmd.Parameters[3].Value = State4;
            cmd.Parameters[4].Value = AllowedConnections;
            cmd.Parameters[5].Value = WorkerType;
            cmd.Parameters[6].Value = OrderType;
            cmd.Parameters[7].Value = HybridID;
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

        public virtual object GetInitOrderBySmartLockV2Snr(int State1, int State2, int State3, int State4, int AllowedConnections, int WorkerType, int OrderType, int SmartLockV2Snr, int ModulType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[13];
            cmd.Parameters[0].Value = State1;
            cmd.Parameters[1].Value = State2;
            cmd.Parameters[2].Value = State3;
            cmd.Parameters[3].Value = State4;
            cmd.Parameters[4].Value = AllowedConnections;
            cmd.Parameters[5].Value = WorkerType;
            cmd.Parameters[6].Value = OrderType;
            cmd.Parameters[7].Value = SmartLockV2Snr;
            cmd.Parameters[8].Value = ModulType;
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

        public virtual object GetInitOrderBySmartLockV2SnrModultyp7(int State1, int State2, int State3, int State4, int AllowedConnections, int WorkerType, int OrderType, int SmartLockV2Snr, int ModulType1, int ModulType2, int ModulType3, int ModulType4, int ModulType5, int ModulType6, int ModulType7)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[14];
            cmd.Parameters[0].Value = State1;
            cmd.Parameters[1].Value = State2;
            cmd.Parameters[2].Value = State3;
            cmd.Parameters[3].Value = State4;
            cmd.Parameters[4].Value = AllowedConnections;
            cmd.Parameters[5].Value = WorkerType;
            cmd.Parameters[6].Value = OrderType;
            cmd.Parameters[7].Value = SmartLockV2Snr;
            cmd.Parameters[8].Value = ModulType1;
            cmd.Parameters[9].Value = ModulType2;
            cmd.Parameters[10].Value = ModulType3;
            cmd.Parameters[11].Value = ModulType4;
            cmd.Parameters[12].Value = ModulType5;
            cmd.Parameters[13].Value = ModulType6;
            cmd.Parameters[14].Value = ModulType7;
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

        public virtual object GetModulID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[15];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual object GetNextPossibleOrderWithNolock(global::System.Guid ModulID, int OrderID, int AllowedConnections, int WorkerType, byte Priority, int HybridID, int State1, int State2, int State3, int State4, int State5, int State6, int State7)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[16];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderID;
            cmd.Parameters[2].Value = AllowedConnections;
            cmd.Parameters[3].Value = WorkerType;
            cmd.Parameters[4].Value = Priority;
            cmd.Parameters[5].Value = HybridID;
            cmd.Parameters[6].Value = State1;
            cmd.Parameters[7].Value = State2;
            cmd.Parameters[8].Value = State3;
            cmd.Parameters[9].Value = State4;
            cmd.Parameters[10].Value = State5;
            cmd.Parameters[11].Value = State6;
            cmd.Parameters[12].Value = State7;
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

        public virtual object GetNextPossibleOrderWithPriorityAndNolock(global::System.Guid ModulID, int AllowedConnections, int WorkerType, int HybridID, int State1, int State2, int State3, int State4, int State5, int State6, int State7)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[17];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = AllowedConnections;
            cmd.Parameters[2].Value = WorkerType;
            cmd.Parameters[3].Value = HybridID;
            cmd.Parameters[4].Value = State1;
            cmd.Parameters[5].Value = State2;
            cmd.Parameters[6].Value = State3;
            cmd.Parameters[7].Value = State4;
            cmd.Parameters[8].Value = State5;
            cmd.Parameters[9].Value = State6;
            cmd.Parameters[10].Value = State7;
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

        public virtual int? GetOrderState(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[18];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int? GetOrderType(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[19];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual object GetRunningCountByOrderGroup(global::System.Guid ModulID, int OrderGroup, int OrderStateFlag)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[20];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderGroup;
            cmd.Parameters[2].Value = OrderStateFlag;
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

        public virtual object GetRunningOrderByModulIDAndOrderType(global::System.Guid ModulID, int OrderGroup, int OrderDone, int OrderType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[21];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderGroup;
            cmd.Parameters[2].Value = OrderDone;
            cmd.Parameters[3].Value = OrderType;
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

        public virtual int RemoveOrdersByModulID_Top2000(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[22];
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

        public virtual int SetCellCount(int CellCount, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[23];
            cmd.Parameters[0].Value = CellCount;
            cmd.Parameters[1].Value = OrderID;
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

        public virtual int SetErrorCode(int OrderID, int ErrorCode, string ErrorText)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[24];
            cmd.Parameters[0].Value = OrderID;
            cmd.Parameters[1].Value = ErrorCode;
            cmd.Parameters[2].Value = ErrorText != null ? (object)ErrorText : global::System.DBNull.Value;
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

        public virtual int SetOrderDoneFlag(int OrderDone, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[25];
            cmd.Parameters[0].Value = OrderDone;
            cmd.Parameters[1].Value = OrderID;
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

        public virtual int SetOrderFinishTime(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[26];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int SetOrderFinishTimeByNotRunningOrderStates(int StateMask, int StateValue)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[27];
            cmd.Parameters[0].Value = StateMask;
            cmd.Parameters[1].Value = StateValue;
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

        public virtual int UpdateAllOrderStatesAndOrderFinishTimeOfOneModul(int StateFlag, global::System.Guid ModulID, int StateMask)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[28];
            cmd.Parameters[0].Value = StateFlag;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = StateMask;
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

        public virtual int UpdateOrderState(int OrderState, int OrderID, int OldOrderState)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[29];
            cmd.Parameters[0].Value = OrderState;
            cmd.Parameters[1].Value = OrderID;
            cmd.Parameters[2].Value = OldOrderState;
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

        public virtual int UpdateWorkItems(int State1, int State2, long WorkItems, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[30];
            cmd.Parameters[0].Value = State1;
            cmd.Parameters[1].Value = State2;
            cmd.Parameters[2].Value = WorkItems;
            cmd.Parameters[3].Value = OrderID;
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

        public virtual int SetObsolete(int Flags, global::System.Guid ModulID, int OrderID, int OrderTypeMask)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[31];
            cmd.Parameters[0].Value = Flags;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = OrderID;
            cmd.Parameters[3].Value = OrderTypeMask;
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

        public virtual int SetFinished(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[32];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int SetError(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[33];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int Update(DataSetDa.DaOrdersDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaOrders");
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

    /// <summary>Reads and writes the table DaState of DataSetDa.</summary>
    public partial class DaStateTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaStateTableAdapter()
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
            tableMapping.DataSetTable = "DaState";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("Done", "Done");
            tableMapping.ColumnMappings.Add("HybridID", "HybridID");
            tableMapping.ColumnMappings.Add("OldHybridID", "OldHybridID");
            tableMapping.ColumnMappings.Add("DatabaseID", "DatabaseID");
            tableMapping.ColumnMappings.Add("HybridType", "HybridType");
            tableMapping.ColumnMappings.Add("DeviceVersion", "DeviceVersion");
            tableMapping.ColumnMappings.Add("DeviceVersionLong", "DeviceVersionLong");
            tableMapping.ColumnMappings.Add("RuntimeCounter", "RuntimeCounter");
            tableMapping.ColumnMappings.Add("EffectiveCounter", "EffectiveCounter");
            tableMapping.ColumnMappings.Add("HybridTime", "HybridTime");
            tableMapping.ColumnMappings.Add("PcTime", "PcTime");
            tableMapping.ColumnMappings.Add("HybridTimeBeforeTimeSync", "HybridTimeBeforeTimeSync");
            tableMapping.ColumnMappings.Add("TimeSyncTime", "TimeSyncTime");
            tableMapping.ColumnMappings.Add("HybridStateBefore", "HybridStateBefore");
            tableMapping.ColumnMappings.Add("HybridStateAfter", "HybridStateAfter");
            tableMapping.ColumnMappings.Add("HybridStateFlags", "HybridStateFlags");
            tableMapping.ColumnMappings.Add("HWStateD0", "HWStateD0");
            tableMapping.ColumnMappings.Add("HWStateD1", "HWStateD1");
            tableMapping.ColumnMappings.Add("HWStateD2", "HWStateD2");
            tableMapping.ColumnMappings.Add("HWStateD6", "HWStateD6");
            tableMapping.ColumnMappings.Add("HWStateD7", "HWStateD7");
            tableMapping.ColumnMappings.Add("RepairMode", "RepairMode");
            tableMapping.ColumnMappings.Add("BatteryState", "BatteryState");
            tableMapping.ColumnMappings.Add("UvvState", "UvvState");
            tableMapping.ColumnMappings.Add("BtrAlarmState", "BtrAlarmState");
            tableMapping.ColumnMappings.Add("EffAlarmState", "EffAlarmState");
            tableMapping.ColumnMappings.Add("CSIII_Profile", "CSIII_Profile");
            tableMapping.ColumnMappings.Add("CSIII_Message", "CSIII_Message");
            tableMapping.ColumnMappings.Add("CSIII_TeachRunning", "CSIII_TeachRunning");
            tableMapping.ColumnMappings.Add("VDILicense", "VDILicense");
            tableMapping.ColumnMappings.Add("VDIMode", "VDIMode");
            tableMapping.ColumnMappings.Add("ActivePassive", "ActivePassive");
            tableMapping.ColumnMappings.Add("HybridMemSize", "HybridMemSize");
            tableMapping.ColumnMappings.Add("HybridVersion", "HybridVersion");
            tableMapping.ColumnMappings.Add("UvvAlarm", "UvvAlarm");
            tableMapping.ColumnMappings.Add("Position", "Position");
            tableMapping.ColumnMappings.Add("SetBtr1", "SetBtr1");
            tableMapping.ColumnMappings.Add("SetBtr2", "SetBtr2");
            tableMapping.ColumnMappings.Add("SetBtr3", "SetBtr3");
            tableMapping.ColumnMappings.Add("SetBtr4", "SetBtr4");
            tableMapping.ColumnMappings.Add("SetBtr5", "SetBtr5");
            tableMapping.ColumnMappings.Add("SetEff1", "SetEff1");
            tableMapping.ColumnMappings.Add("SetEff2", "SetEff2");
            tableMapping.ColumnMappings.Add("SetEff3", "SetEff3");
            tableMapping.ColumnMappings.Add("SetEff4", "SetEff4");
            tableMapping.ColumnMappings.Add("SetEff5", "SetEff5");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaState WHERE (OrderID = @Original_OrderID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaState (OrderID, Done, HybridID, OldHybridID, DatabaseID, HybridType, DeviceVersion, DeviceVersionLong, RuntimeCounter, EffectiveCounter, HybridTime, PcTime, HybridTimeBeforeTimeSync, TimeSyncTime, HybridStateBefore, HybridStateAfter, HybridStateFlags, HWStateD0, HWStateD1, HWStateD2, HWStateD6, HWStateD7, RepairMode, BatteryState, UvvState, BtrAlarmState, EffAlarmState, CSIII_Profile, CSIII_Message, CSIII_TeachRunning, VDILicense, VDIMode, ActivePassive, HybridMemSize, HybridVersion, UvvAlarm, Position, SetBtr1, SetBtr2, SetBtr3, SetBtr4, SetBtr5, SetEff1, SetEff2, SetEff3, SetEff4, SetEff5) VALUES (@OrderID, @Done, @HybridID, @OldHybridID, @DatabaseID, @HybridType, @DeviceVersion, @DeviceVersionLong, @RuntimeCounter, @EffectiveCounter, @HybridTime, @PcTime, @HybridTimeBeforeTimeSync, @TimeSyncTime, @HybridStateBefore, @HybridStateAfter, @HybridStateFlags, @HWStateD0, @HWStateD1, @HWStateD2, @HWStateD6, @HWStateD7, @RepairMode, @BatteryState, @UvvState, @BtrAlarmState, @EffAlarmState, @CSIII_Profile, @CSIII_Message, @CSIII_TeachRunning, @VDILicense, @VDIMode, @ActivePassive, @HybridMemSize, @HybridVersion, @UvvAlarm, @Position, @SetBtr1, @SetBtr2, @SetBtr3, @SetBtr4, @SetBtr5, @SetEff1, @SetEff2, @SetEff3, @SetEff4, @SetEff5); SELECT OrderID, Done, HybridID, OldHybridID, DatabaseID, HybridType, DeviceVersion, DeviceVersionLong, RuntimeCounter, EffectiveCounter, HybridTime, PcTime, HybridTimeBeforeTimeSync, TimeSyncTime, HybridStateBefore, HybridStateAfter, HybridStateFlags, HWStateD0, HWStateD1, HWStateD2, HWStateD6, HWStateD7, RepairMode, BatteryState, UvvState, BtrAlarmState, EffAlarmState, CSIII_Profile, CSIII_Message, CSIII_TeachRunning, VDILicense, VDIMode, ActivePassive, HybridMemSize, HybridVersion, UvvAlarm, Position, SetBtr1, SetBtr2, SetBtr3, SetBtr4, SetBtr5, SetEff1, SetEff2, SetEff3, SetEff4, SetEff5 FROM DaState WHERE (OrderID = @OrderID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OldHybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OldHybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DatabaseID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DatabaseID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DeviceVersion", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DeviceVersion", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DeviceVersionLong", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DeviceVersionLong", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RuntimeCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RuntimeCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffectiveCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffectiveCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PcTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PcTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridTimeBeforeTimeSync", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridTimeBeforeTimeSync", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TimeSyncTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeSyncTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridStateBefore", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridStateBefore", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridStateAfter", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridStateAfter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridStateFlags", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridStateFlags", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HWStateD0", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HWStateD0", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HWStateD1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HWStateD1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HWStateD2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HWStateD2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HWStateD6", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HWStateD6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HWStateD7", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HWStateD7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RepairMode", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RepairMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSIII_Profile", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSIII_Profile", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSIII_Message", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSIII_Message", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSIII_TeachRunning", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSIII_TeachRunning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VDILicense", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VDILicense", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VDIMode", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VDIMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActivePassive", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActivePassive", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridMemSize", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridMemSize", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridVersion", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridVersion", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvAlarm", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Position", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Position", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetBtr1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetBtr1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetBtr2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetBtr2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetBtr3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetBtr3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetBtr4", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetBtr4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetBtr5", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetBtr5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEff1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEff1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEff2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEff2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEff3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEff3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEff4", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEff4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEff5", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEff5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaState SET OrderID = @OrderID, Done = @Done, HybridID = @HybridID, OldHybridID = @OldHybridID, DatabaseID = @DatabaseID, HybridType = @HybridType, DeviceVersion = @DeviceVersion, DeviceVersionLong = @DeviceVersionLong, RuntimeCounter = @RuntimeCounter, EffectiveCounter = @EffectiveCounter, HybridTime = @HybridTime, PcTime = @PcTime, HybridTimeBeforeTimeSync = @HybridTimeBeforeTimeSync, TimeSyncTime = @TimeSyncTime, HybridStateBefore = @HybridStateBefore, HybridStateAfter = @HybridStateAfter, HybridStateFlags = @HybridStateFlags, HWStateD0 = @HWStateD0, HWStateD1 = @HWStateD1, HWStateD2 = @HWStateD2, HWStateD6 = @HWStateD6, HWStateD7 = @HWStateD7, RepairMode = @RepairMode, BatteryState = @BatteryState, UvvState = @UvvState, BtrAlarmState = @BtrAlarmState, EffAlarmState = @EffAlarmState, CSIII_Profile = @CSIII_Profile, CSIII_Message = @CSIII_Message, CSIII_TeachRunning = @CSIII_TeachRunning, VDILicense = @VDILicense, VDIMode = @VDIMode, ActivePassive = @ActivePassive, HybridMemSize = @HybridMemSize, HybridVersion = @HybridVersion, UvvAlarm = @UvvAlarm, Position = @Position, SetBtr1 = @SetBtr1, SetBtr2 = @SetBtr2, SetBtr3 = @SetBtr3, SetBtr4 = @SetBtr4, SetBtr5 = @SetBtr5, SetEff1 = @SetEff1, SetEff2 = @SetEff2, SetEff3 = @SetEff3, SetEff4 = @SetEff4, SetEff5 = @SetEff5 WHERE (OrderID = @Original_OrderID); SELECT OrderID, Done, HybridID, OldHybridID, DatabaseID, HybridType, DeviceVersion, DeviceVersionLong, RuntimeCounter, EffectiveCounter, HybridTime, PcTime, HybridTimeBeforeTimeSync, TimeSyncTime, HybridStateBefore, HybridStateAfter, HybridStateFlags, HWStateD0, HWStateD1, HWStateD2, HWStateD6, HWStateD7, RepairMode, BatteryState, UvvState, BtrAlarmState, EffAlarmState, CSIII_Profile, CSIII_Message, CSIII_TeachRunning, VDILicense, VDIMode, ActivePassive, HybridMemSize, HybridVersion, UvvAlarm, Position, SetBtr1, SetBtr2, SetBtr3, SetBtr4, SetBtr5, SetEff1, SetEff2, SetEff3, SetEff4, SetEff5 FROM DaState WHERE (OrderID = @OrderID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OldHybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OldHybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DatabaseID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DatabaseID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DeviceVersion", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DeviceVersion", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DeviceVersionLong", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DeviceVersionLong", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RuntimeCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RuntimeCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffectiveCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffectiveCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PcTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PcTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridTimeBeforeTimeSync", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridTimeBeforeTimeSync", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TimeSyncTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeSyncTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridStateBefore", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridStateBefore", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridStateAfter", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridStateAfter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridStateFlags", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridStateFlags", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HWStateD0", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HWStateD0", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HWStateD1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HWStateD1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HWStateD2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HWStateD2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HWStateD6", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HWStateD6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HWStateD7", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HWStateD7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RepairMode", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RepairMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSIII_Profile", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSIII_Profile", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSIII_Message", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSIII_Message", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSIII_TeachRunning", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSIII_TeachRunning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VDILicense", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VDILicense", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VDIMode", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VDIMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActivePassive", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActivePassive", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridMemSize", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridMemSize", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridVersion", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridVersion", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvAlarm", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Position", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Position", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetBtr1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetBtr1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetBtr2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetBtr2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetBtr3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetBtr3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetBtr4", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetBtr4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetBtr5", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetBtr5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEff1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEff1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEff2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEff2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEff3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEff3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEff4", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEff4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEff5", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEff5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, Done, HybridID, OldHybridID, DatabaseID, HybridType, DeviceVersion, DeviceVersionLong, RuntimeCounter, EffectiveCounter, HybridTime, PcTime, HybridTimeBeforeTimeSync, TimeSyncTime, HybridStateBefore, HybridStateAfter, HybridStateFlags, HWStateD0, HWStateD1, HWStateD2, HWStateD6, HWStateD7, RepairMode, BatteryState, UvvState, BtrAlarmState, EffAlarmState, CSIII_Profile, CSIII_Message, CSIII_TeachRunning, VDILicense, VDIMode, ActivePassive, HybridMemSize, HybridVersion, UvvAlarm, Position, SetBtr1, SetBtr2, SetBtr3, SetBtr4, SetBtr5, SetEff1, SetEff2, SetEff3, SetEff4, SetEff5 FROM DaState";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, Done, HybridID, OldHybridID, DatabaseID, HybridType, DeviceVersion, DeviceVersionLong, RuntimeCounter, EffectiveCounter, HybridTime, PcTime, HybridTimeBeforeTimeSync, TimeSyncTime, HybridStateBefore, HybridStateAfter, HybridStateFlags, HWStateD0, HWStateD1, HWStateD2, HWStateD6, HWStateD7, RepairMode, BatteryState, UvvState, BtrAlarmState, EffAlarmState, CSIII_Profile, CSIII_Message, CSIII_TeachRunning, VDILicense, VDIMode, ActivePassive, HybridMemSize, HybridVersion, UvvAlarm, Position, SetBtr1, SetBtr2, SetBtr3, SetBtr4, SetBtr5, SetEff1, SetEff2, SetEff3, SetEff4, SetEff5 FROM DaState WHERE (OrderID = @OrderID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DaState WHERE (OrderID = @OrderID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT HybridID FROM DaState WHERE (OrderID = @OrderID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaStateDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaStateDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaStateDataTable dataTable = new DataSetDa.DaStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaStateDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaStateDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaStateDataTable dataTable = new DataSetDa.DaStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int? GetHybridID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int Update(DataSetDa.DaStateDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaState");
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

    /// <summary>Reads and writes the table DaUpdate of DataSetDa.</summary>
    public partial class DaUpdateTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaUpdateTableAdapter()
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
            tableMapping.DataSetTable = "DaUpdate";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("UpdateNr", "UpdateNr");
            tableMapping.ColumnMappings.Add("NeedUpdateNr", "NeedUpdateNr");
            tableMapping.ColumnMappings.Add("Done", "Done");
            tableMapping.ColumnMappings.Add("Timing", "Timing");
            tableMapping.ColumnMappings.Add("MasterCount", "MasterCount");
            tableMapping.ColumnMappings.Add("DepartureControlCount", "DepartureControlCount");
            tableMapping.ColumnMappings.Add("Languages", "Languages");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaUpdate WHERE (OrderID = @Original_OrderID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaUpdate (OrderID, UpdateNr, NeedUpdateNr, Done, Timing, MasterCount, DepartureControlCount, Languages) VALUES (@OrderID, @UpdateNr, @NeedUpdateNr, @Done, @Timing, @MasterCount, @DepartureControlCount, @Languages); SELECT OrderID, UpdateNr, NeedUpdateNr, Done, Timing, MasterCount, DepartureControlCount, Languages FROM DaUpdate WHERE (OrderID = @OrderID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NeedUpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NeedUpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timing", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timing", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MasterCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MasterCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DepartureControlCount", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DepartureControlCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Languages", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Languages", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaUpdate SET OrderID = @OrderID, UpdateNr = @UpdateNr, NeedUpdateNr = @NeedUpdateNr, Done = @Done, Timing = @Timing, MasterCount = @MasterCount, DepartureControlCount = @DepartureControlCount, Languages = @Languages WHERE (OrderID = @Original_OrderID); SELECT OrderID, UpdateNr, NeedUpdateNr, Done, Timing, MasterCount, DepartureControlCount, Languages FROM DaUpdate WHERE (OrderID = @OrderID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NeedUpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NeedUpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timing", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timing", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MasterCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MasterCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DepartureControlCount", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DepartureControlCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Languages", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Languages", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, UpdateNr, NeedUpdateNr, Done, Timing, MasterCount, DepartureControlCount, Languages FROM DaUpdate";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, UpdateNr, NeedUpdateNr, Done, Timing, MasterCount, DepartureControlCount, Languages FROM DaUpdate WHERE (OrderID = @OrderID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DaUpdate WHERE (OrderID = @OrderID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT UpdateNr FROM DaUpdate WHERE (OrderID = @OrderID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaUpdateDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaUpdateDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaUpdateDataTable dataTable = new DataSetDa.DaUpdateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaUpdateDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaUpdateDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaUpdateDataTable dataTable = new DataSetDa.DaUpdateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual object GetUpdateNr(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int Update(DataSetDa.DaUpdateDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaUpdate");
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

    /// <summary>Reads and writes the table DaCells of DataSetDa.</summary>
    public partial class DaCellsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaCellsTableAdapter()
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
            tableMapping.DataSetTable = "DaCells";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("CellNr", "CellNr");
            tableMapping.ColumnMappings.Add("CellValue", "CellValue");
            tableMapping.ColumnMappings.Add("CellByte", "CellByte");
            tableMapping.ColumnMappings.Add("CellDate", "CellDate");
            tableMapping.ColumnMappings.Add("Done", "Done");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaCells WHERE (OrderID = @Original_OrderID) AND (CellNr = @Original_CellNr)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CellNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellNr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaCells (OrderID, CellNr, CellValue, CellByte, CellDate, Done) VALUES (@OrderID, @CellNr, @CellValue, @CellByte, @CellDate, @Done); SELECT OrderID, CellNr, CellValue, CellByte, CellDate, Done FROM DaCells WHERE (OrderID = @OrderID) AND (CellNr = @CellNr)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellByte", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellByte", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaCells SET OrderID = @OrderID, CellNr = @CellNr, CellValue = @CellValue, CellByte = @CellByte, CellDate = @CellDate, Done = @Done WHERE (OrderID = @Original_OrderID) AND (CellNr = @Original_CellNr); SELECT OrderID, CellNr, CellValue, CellByte, CellDate, Done FROM DaCells WHERE (OrderID = @OrderID) AND (CellNr = @CellNr)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellByte", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellByte", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_CellNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellNr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, CellNr, CellValue, CellByte, CellDate, Done FROM DaCells";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, CellNr, CellValue, CellByte, CellDate, Done FROM DaCells WHERE (OrderID = @OrderID) ORDER BY CellNr";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DaCells WHERE (OrderID = @OrderID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaCellsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaCellsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaCellsDataTable dataTable = new DataSetDa.DaCellsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaCellsDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaCellsDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaCellsDataTable dataTable = new DataSetDa.DaCellsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteAllCellsByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int Update(DataSetDa.DaCellsDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaCells");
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

    /// <summary>Reads and writes the table DaReadLog of DataSetDa.</summary>
    public partial class DaReadLogTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaReadLogTableAdapter()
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
            tableMapping.DataSetTable = "DaReadLog";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("ReadMaxCount", "ReadMaxCount");
            tableMapping.ColumnMappings.Add("ReadFromTime", "ReadFromTime");
            tableMapping.ColumnMappings.Add("ReadToTime", "ReadToTime");
            tableMapping.ColumnMappings.Add("LastLogEntryTime", "LastLogEntryTime");
            tableMapping.ColumnMappings.Add("LastLogEntryValue", "LastLogEntryValue");
            tableMapping.ColumnMappings.Add("LastLogEntryPosition", "LastLogEntryPosition");
            tableMapping.ColumnMappings.Add("Done", "Done");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaReadLog WHERE (OrderID = @Original_OrderID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaReadLog (OrderID, ReadMaxCount, ReadFromTime, ReadToTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, Done) VALUES (@OrderID, @ReadMaxCount, @ReadFromTime, @ReadToTime, @LastLogEntryTime, @LastLogEntryValue, @LastLogEntryPosition, @Done); SELECT OrderID, ReadMaxCount, ReadFromTime, ReadToTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, Done FROM DaReadLog WHERE (OrderID = @OrderID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReadMaxCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReadMaxCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReadFromTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReadFromTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReadToTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReadToTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastLogEntryTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastLogEntryTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastLogEntryValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastLogEntryValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastLogEntryPosition", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastLogEntryPosition", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaReadLog SET OrderID = @OrderID, ReadMaxCount = @ReadMaxCount, ReadFromTime = @ReadFromTime, ReadToTime = @ReadToTime, LastLogEntryTime = @LastLogEntryTime, LastLogEntryValue = @LastLogEntryValue, LastLogEntryPosition = @LastLogEntryPosition, Done = @Done WHERE (OrderID = @Original_OrderID); SELECT OrderID, ReadMaxCount, ReadFromTime, ReadToTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, Done FROM DaReadLog WHERE (OrderID = @OrderID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReadMaxCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReadMaxCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReadFromTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReadFromTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReadToTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReadToTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastLogEntryTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastLogEntryTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastLogEntryValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastLogEntryValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastLogEntryPosition", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastLogEntryPosition", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, ReadMaxCount, ReadFromTime, ReadToTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, Done FROM DaReadLog";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, ReadMaxCount, ReadFromTime, ReadToTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, Done FROM DaReadLog WHERE (OrderID = @OrderID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DaReadLog WHERE (OrderID = @OrderID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaReadLogDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaReadLogDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaReadLogDataTable dataTable = new DataSetDa.DaReadLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaReadLogDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaReadLogDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaReadLogDataTable dataTable = new DataSetDa.DaReadLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int Update(DataSetDa.DaReadLogDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaReadLog");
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

    /// <summary>Reads and writes the table DaSetBtr of DataSetDa.</summary>
    public partial class DaSetBtrTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaSetBtrTableAdapter()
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
            tableMapping.DataSetTable = "DaSetBtr";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("SetRuntimeCounter", "SetRuntimeCounter");
            tableMapping.ColumnMappings.Add("SetEffectiveCounter", "SetEffectiveCounter");
            tableMapping.ColumnMappings.Add("Done", "Done");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaSetBtr WHERE (OrderID = @Original_OrderID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaSetBtr (OrderID, SetRuntimeCounter, SetEffectiveCounter, Done) VALUES (@OrderID, @SetRuntimeCounter, @SetEffectiveCounter, @Done); SELECT OrderID, SetRuntimeCounter, SetEffectiveCounter, Done FROM DaSetBtr WHERE (OrderID = @OrderID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetRuntimeCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetRuntimeCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEffectiveCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEffectiveCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaSetBtr SET OrderID = @OrderID, SetRuntimeCounter = @SetRuntimeCounter, SetEffectiveCounter = @SetEffectiveCounter, Done = @Done WHERE (OrderID = @Original_OrderID); SELECT OrderID, SetRuntimeCounter, SetEffectiveCounter, Done FROM DaSetBtr WHERE (OrderID = @OrderID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetRuntimeCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetRuntimeCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEffectiveCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEffectiveCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, SetRuntimeCounter, SetEffectiveCounter, Done FROM DaSetBtr";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, SetRuntimeCounter, SetEffectiveCounter, Done FROM DaSetBtr WHERE (OrderID = @OrderID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DaSetBtr WHERE (OrderID = @OrderID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaSetBtrDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaSetBtrDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaSetBtrDataTable dataTable = new DataSetDa.DaSetBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaSetBtrDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaSetBtrDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaSetBtrDataTable dataTable = new DataSetDa.DaSetBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int Update(DataSetDa.DaSetBtrDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaSetBtr");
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

    /// <summary>Reads and writes the table DaConfiguration of DataSetDa.</summary>
    public partial class DaConfigurationTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaConfigurationTableAdapter()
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
            tableMapping.DataSetTable = "DaConfiguration";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("Done", "Done");
            tableMapping.ColumnMappings.Add("UserCount", "UserCount");
            tableMapping.ColumnMappings.Add("LogCount", "LogCount");
            tableMapping.ColumnMappings.Add("PassiveCrash", "PassiveCrash");
            tableMapping.ColumnMappings.Add("UseClock", "UseClock");
            tableMapping.ColumnMappings.Add("LockWithCrash", "LockWithCrash");
            tableMapping.ColumnMappings.Add("LoginWithoutSeat", "LoginWithoutSeat");
            tableMapping.ColumnMappings.Add("RelaisMode", "RelaisMode");
            tableMapping.ColumnMappings.Add("RelaisTime", "RelaisTime");
            tableMapping.ColumnMappings.Add("DM_T1", "DM_T1");
            tableMapping.ColumnMappings.Add("DM_T2", "DM_T2");
            tableMapping.ColumnMappings.Add("DM_T3", "DM_T3");
            tableMapping.ColumnMappings.Add("DM_T4", "DM_T4");
            tableMapping.ColumnMappings.Add("DM_T5", "DM_T5");
            tableMapping.ColumnMappings.Add("GsmPhoneHome", "GsmPhoneHome");
            tableMapping.ColumnMappings.Add("GsmPermissions", "GsmPermissions");
            tableMapping.ColumnMappings.Add("GsmCallHome", "GsmCallHome");
            tableMapping.ColumnMappings.Add("GsmSmsHome", "GsmSmsHome");
            tableMapping.ColumnMappings.Add("R2ActiveFlash", "R2ActiveFlash");
            tableMapping.ColumnMappings.Add("R2ActiveRelais", "R2ActiveRelais");
            tableMapping.ColumnMappings.Add("R2PassiveFlash", "R2PassiveFlash");
            tableMapping.ColumnMappings.Add("R2PassiveRelais", "R2PassiveRelais");
            tableMapping.ColumnMappings.Add("DM_T6", "DM_T6");
            tableMapping.ColumnMappings.Add("DM_T6_1a10", "DM_T6_1a10");
            tableMapping.ColumnMappings.Add("Ev1LogMode", "Ev1LogMode");
            tableMapping.ColumnMappings.Add("Ev1HystOn", "Ev1HystOn");
            tableMapping.ColumnMappings.Add("Ev1HystOff", "Ev1HystOff");
            tableMapping.ColumnMappings.Add("Ev2LogMode", "Ev2LogMode");
            tableMapping.ColumnMappings.Add("Ev2HystOn", "Ev2HystOn");
            tableMapping.ColumnMappings.Add("Ev2HystOff", "Ev2HystOff");
            tableMapping.ColumnMappings.Add("UvvWarning", "UvvWarning");
            tableMapping.ColumnMappings.Add("UvvAlarm", "UvvAlarm");
            tableMapping.ColumnMappings.Add("UvvOverdue", "UvvOverdue");
            tableMapping.ColumnMappings.Add("BtrWarning", "BtrWarning");
            tableMapping.ColumnMappings.Add("BtrAlarm", "BtrAlarm");
            tableMapping.ColumnMappings.Add("BtrOverdue", "BtrOverdue");
            tableMapping.ColumnMappings.Add("EffWarning", "EffWarning");
            tableMapping.ColumnMappings.Add("EffAlarm", "EffAlarm");
            tableMapping.ColumnMappings.Add("EffOverdue", "EffOverdue");
            tableMapping.ColumnMappings.Add("UseBatteryLog", "UseBatteryLog");
            tableMapping.ColumnMappings.Add("UseBatteryRelease", "UseBatteryRelease");
            tableMapping.ColumnMappings.Add("SmartLockV2Cfg", "SmartLockV2Cfg");
            tableMapping.ColumnMappings.Add("CrashCV1", "CrashCV1");
            tableMapping.ColumnMappings.Add("CrashCV2", "CrashCV2");
            tableMapping.ColumnMappings.Add("CrashCV3", "CrashCV3");
            tableMapping.ColumnMappings.Add("DM_T7", "DM_T7");
            tableMapping.ColumnMappings.Add("DM_T8", "DM_T8");
            tableMapping.ColumnMappings.Add("DM_T9", "DM_T9");
            tableMapping.ColumnMappings.Add("DM_T10", "DM_T10");
            tableMapping.ColumnMappings.Add("MEK_KonfigByte1", "MEK_KonfigByte1");
            tableMapping.ColumnMappings.Add("UseSleepMode", "UseSleepMode");
            tableMapping.ColumnMappings.Add("GPSTick", "GPSTick");
            tableMapping.ColumnMappings.Add("Heartbeat", "Heartbeat");
            tableMapping.ColumnMappings.Add("ActivePassive", "ActivePassive");
            tableMapping.ColumnMappings.Add("VDIMode", "VDIMode");
            tableMapping.ColumnMappings.Add("VDISeat", "VDISeat");
            tableMapping.ColumnMappings.Add("Battery1", "Battery1");
            tableMapping.ColumnMappings.Add("Battery2", "Battery2");
            tableMapping.ColumnMappings.Add("Battery3", "Battery3");
            tableMapping.ColumnMappings.Add("LoadSensor", "LoadSensor");
            tableMapping.ColumnMappings.Add("LoadSensorThreshold", "LoadSensorThreshold");
            tableMapping.ColumnMappings.Add("EventD5", "EventD5");
            tableMapping.ColumnMappings.Add("EvUsedLogMode", "EvUsedLogMode");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaConfiguration WHERE (OrderID = @Original_OrderID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaConfiguration (OrderID, Done, UserCount, LogCount, PassiveCrash, UseClock, LockWithCrash, LoginWithoutSeat, RelaisMode, RelaisTime, DM_T1, DM_T2, DM_T3, DM_T4, DM_T5, GsmPhoneHome, GsmPermissions, GsmCallHome, GsmSmsHome, R2ActiveFlash, R2ActiveRelais, R2PassiveFlash, R2PassiveRelais, DM_T6, DM_T6_1a10, Ev1LogMode, Ev1HystOn, Ev1HystOff, Ev2LogMode, Ev2HystOn, Ev2HystOff, UvvWarning, UvvAlarm, UvvOverdue, BtrWarning, BtrAlarm, BtrOverdue, EffWarning, EffAlarm, EffOverdue, UseBatteryLog, UseBatteryRelease, SmartLockV2Cfg, CrashCV1, CrashCV2, CrashCV3, DM_T7, DM_T8, DM_T9, DM_T10, MEK_KonfigByte1, UseSleepMode, GPSTick, Heartbeat, ActivePassive, VDIMode, VDISeat, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, EventD5, EvUsedLogMode) VALUES (@OrderID, @Done, @UserCount, @LogCount, @PassiveCrash, @UseClock, @LockWithCrash, @LoginWithoutSeat, @RelaisMode, @RelaisTime, @DM_T1, @DM_T2, @DM_T3, @DM_T4, @DM_T5, @GsmPhoneHome, @GsmPermissions, @GsmCallHome, @GsmSmsHome, @R2ActiveFlash, @R2ActiveRelais, @R2PassiveFlash, @R2PassiveRelais, @DM_T6, @DM_T6_1a10, @Ev1LogMode, @Ev1HystOn, @Ev1HystOff, @Ev2LogMode, @Ev2HystOn, @Ev2HystOff, @UvvWarning, @UvvAlarm, @UvvOverdue, @BtrWarning, @BtrAlarm, @BtrOverdue, @EffWarning, @EffAlarm, @EffOverdue, @UseBatteryLog, @UseBatteryRelease, @SmartLockV2Cfg, @CrashCV1, @CrashCV2, @CrashCV3, @DM_T7, @DM_T8, @DM_T9, @DM_T10, @MEK_KonfigByte1, @UseSleepMode, @GPSTick, @Heartbeat, @ActivePassive, @VDIMode, @VDISeat, @Battery1, @Battery2, @Battery3, @LoadSensor, @LoadSensorThreshold, @EventD5, @EvUsedLogMode); SELECT OrderID, Done, UserCount, LogCount, PassiveCrash, UseClock, LockWithCrash, LoginWithoutSeat, RelaisMode, RelaisTime, DM_T1, DM_T2, DM_T3, DM_T4, DM_T5, GsmPhoneHome, GsmPermissions, GsmCallHome, GsmSmsHome, R2ActiveFlash, R2ActiveRelais, R2PassiveFlash, R2PassiveRelais, DM_T6, DM_T6_1a10, Ev1LogMode, Ev1HystOn, Ev1HystOff, Ev2LogMode, Ev2HystOn, Ev2HystOff, UvvWarning, UvvAlarm, UvvOverdue, BtrWarning, BtrAlarm, BtrOverdue, EffWarning, EffAlarm, EffOverdue, UseBatteryLog, UseBatteryRelease, SmartLockV2Cfg, CrashCV1, CrashCV2, CrashCV3, DM_T7, DM_T8, DM_T9, DM_T10, MEK_KonfigByte1, UseSleepMode, GPSTick, Heartbeat, ActivePassive, VDIMode, VDISeat, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, EventD5, EvUsedLogMode FROM DaConfiguration WHERE (OrderID = @OrderID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UseClock", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UseClock", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockWithCrash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockWithCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginWithoutSeat", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginWithoutSeat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelaisMode", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelaisMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelaisTime", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelaisTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GsmPhoneHome", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GsmPhoneHome", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GsmPermissions", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GsmPermissions", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GsmCallHome", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GsmCallHome", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GsmSmsHome", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GsmSmsHome", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@R2ActiveFlash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "R2ActiveFlash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@R2ActiveRelais", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "R2ActiveRelais", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@R2PassiveFlash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "R2PassiveFlash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@R2PassiveRelais", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "R2PassiveRelais", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T6_1a10", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T6_1a10", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev1LogMode", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev1LogMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev1HystOn", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev1HystOn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev1HystOff", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev1HystOff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev2LogMode", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev2LogMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev2HystOn", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev2HystOn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev2HystOff", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev2HystOff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvWarning", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvOverdue", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvOverdue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrWarning", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrOverdue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrOverdue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffWarning", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffOverdue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffOverdue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UseBatteryLog", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UseBatteryLog", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UseBatteryRelease", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UseBatteryRelease", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SmartLockV2Cfg", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SmartLockV2Cfg", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCV1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCV1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCV2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCV2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCV3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCV3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T7", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T8", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T8", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T9", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T9", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T10", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T10", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MEK_KonfigByte1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MEK_KonfigByte1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UseSleepMode", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UseSleepMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GPSTick", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GPSTick", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Heartbeat", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Heartbeat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActivePassive", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActivePassive", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VDIMode", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VDIMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VDISeat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VDISeat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Battery1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Battery1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Battery2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Battery2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Battery3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Battery3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoadSensor", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoadSensor", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoadSensorThreshold", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoadSensorThreshold", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventD5", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventD5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EvUsedLogMode", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EvUsedLogMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaConfiguration SET OrderID = @OrderID, Done = @Done, UserCount = @UserCount, LogCount = @LogCount, PassiveCrash = @PassiveCrash, UseClock = @UseClock, LockWithCrash = @LockWithCrash, LoginWithoutSeat = @LoginWithoutSeat, RelaisMode = @RelaisMode, RelaisTime = @RelaisTime, DM_T1 = @DM_T1, DM_T2 = @DM_T2, DM_T3 = @DM_T3, DM_T4 = @DM_T4, DM_T5 = @DM_T5, GsmPhoneHome = @GsmPhoneHome, GsmPermissions = @GsmPermissions, GsmCallHome = @GsmCallHome, GsmSmsHome = @GsmSmsHome, R2ActiveFlash = @R2ActiveFlash, R2ActiveRelais = @R2ActiveRelais, R2PassiveFlash = @R2PassiveFlash, R2PassiveRelais = @R2PassiveRelais, DM_T6 = @DM_T6, DM_T6_1a10 = @DM_T6_1a10, Ev1LogMode = @Ev1LogMode, Ev1HystOn = @Ev1HystOn, Ev1HystOff = @Ev1HystOff, Ev2LogMode = @Ev2LogMode, Ev2HystOn = @Ev2HystOn, Ev2HystOff = @Ev2HystOff, UvvWarning = @UvvWarning, UvvAlarm = @UvvAlarm, UvvOverdue = @UvvOverdue, BtrWarning = @BtrWarning, BtrAlarm = @BtrAlarm, BtrOverdue = @BtrOverdue, EffWarning = @EffWarning, EffAlarm = @EffAlarm, EffOverdue = @EffOverdue, UseBatteryLog = @UseBatteryLog, UseBatteryRelease = @UseBatteryRelease, SmartLockV2Cfg = @SmartLockV2Cfg, CrashCV1 = @CrashCV1, CrashCV2 = @CrashCV2, CrashCV3 = @CrashCV3, DM_T7 = @DM_T7, DM_T8 = @DM_T8, DM_T9 = @DM_T9, DM_T10 = @DM_T10, MEK_KonfigByte1 = @MEK_KonfigByte1, UseSleepMode = @UseSleepMode, GPSTick = @GPSTick, Heartbeat = @Heartbeat, ActivePassive = @ActivePassive, VDIMode = @VDIMode, VDISeat = @VDISeat, Battery1 = @Battery1, Battery2 = @Battery2, Battery3 = @Battery3, LoadSensor = @LoadSensor, LoadSensorThreshold = @LoadSensorThreshold, EventD5 = @EventD5, EvUsedLogMode = @EvUsedLogMode WHERE (OrderID = @Original_OrderID); SELECT OrderID, Done, UserCount, LogCount, PassiveCrash, UseClock, LockWithCrash, LoginWithoutSeat, RelaisMode, RelaisTime, DM_T1, DM_T2, DM_T3, DM_T4, DM_T5, GsmPhoneHome, GsmPermissions, GsmCallHome, GsmSmsHome, R2ActiveFlash, R2ActiveRelais, R2PassiveFlash, R2PassiveRelais, DM_T6, DM_T6_1a10, Ev1LogMode, Ev1HystOn, Ev1HystOff, Ev2LogMode, Ev2HystOn, Ev2HystOff, UvvWarning, UvvAlarm, UvvOverdue, BtrWarning, BtrAlarm, BtrOverdue, EffWarning, EffAlarm, EffOverdue, UseBatteryLog, UseBatteryRelease, SmartLockV2Cfg, CrashCV1, CrashCV2, CrashCV3, DM_T7, DM_T8, DM_T9, DM_T10, MEK_KonfigByte1, UseSleepMode, GPSTick, Heartbeat, ActivePassive, VDIMode, VDISeat, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, EventD5, EvUsedLogMode FROM DaConfiguration WHERE (OrderID = @OrderID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UseClock", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UseClock", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockWithCrash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockWithCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginWithoutSeat", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginWithoutSeat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelaisMode", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelaisMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelaisTime", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelaisTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GsmPhoneHome", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GsmPhoneHome", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GsmPermissions", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GsmPermissions", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GsmCallHome", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GsmCallHome", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GsmSmsHome", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GsmSmsHome", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@R2ActiveFlash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "R2ActiveFlash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@R2ActiveRelais", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "R2ActiveRelais", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@R2PassiveFlash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "R2PassiveFlash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@R2PassiveRelais", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "R2PassiveRelais", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T6_1a10", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T6_1a10", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev1LogMode", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev1LogMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev1HystOn", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev1HystOn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev1HystOff", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev1HystOff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev2LogMode", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev2LogMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev2HystOn", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev2HystOn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev2HystOff", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev2HystOff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvWarning", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvOverdue", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvOverdue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrWarning", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrOverdue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrOverdue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffWarning", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffOverdue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffOverdue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UseBatteryLog", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UseBatteryLog", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UseBatteryRelease", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UseBatteryRelease", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SmartLockV2Cfg", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SmartLockV2Cfg", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCV1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCV1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCV2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCV2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCV3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCV3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T7", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T8", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T8", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T9", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T9", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T10", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T10", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MEK_KonfigByte1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MEK_KonfigByte1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UseSleepMode", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UseSleepMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GPSTick", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GPSTick", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Heartbeat", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Heartbeat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActivePassive", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActivePassive", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VDIMode", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VDIMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VDISeat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VDISeat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Battery1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Battery1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Battery2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Battery2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Battery3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Battery3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoadSensor", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoadSensor", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoadSensorThreshold", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoadSensorThreshold", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventD5", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventD5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EvUsedLogMode", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EvUsedLogMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, Done, UserCount, LogCount, PassiveCrash, UseClock, LockWithCrash, LoginWithoutSeat, RelaisMode, RelaisTime, DM_T1, DM_T2, DM_T3, DM_T4, DM_T5, GsmPhoneHome, GsmPermissions, GsmCallHome, GsmSmsHome, R2ActiveFlash, R2ActiveRelais, R2PassiveFlash, R2PassiveRelais, DM_T6, DM_T6_1a10, Ev1LogMode, Ev1HystOn, Ev1HystOff, Ev2LogMode, Ev2HystOn, Ev2HystOff, UvvWarning, UvvAlarm, UvvOverdue, BtrWarning, BtrAlarm, BtrOverdue, EffWarning, EffAlarm, EffOverdue, UseBatteryLog, UseBatteryRelease, SmartLockV2Cfg, CrashCV1, CrashCV2, CrashCV3, DM_T7, DM_T8, DM_T9, DM_T10, MEK_KonfigByte1, UseSleepMode, GPSTick, Heartbeat, ActivePassive, VDIMode, VDISeat, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, EventD5, EvUsedLogMode FROM DaConfiguration";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, Done, UserCount, LogCount, PassiveCrash, UseClock, LockWithCrash, LoginWithoutSeat, RelaisMode, RelaisTime, DM_T1, DM_T2, DM_T3, DM_T4, DM_T5, GsmPhoneHome, GsmPermissions, GsmCallHome, GsmSmsHome, R2ActiveFlash, R2ActiveRelais, R2PassiveFlash, R2PassiveRelais, DM_T6, DM_T6_1a10, Ev1LogMode, Ev1HystOn, Ev1HystOff, Ev2LogMode, Ev2HystOn, Ev2HystOff, UvvWarning, UvvAlarm, UvvOverdue, BtrWarning, BtrAlarm, BtrOverdue, EffWarning, EffAlarm, EffOverdue, UseBatteryLog, UseBatteryRelease, SmartLockV2Cfg, CrashCV1, CrashCV2, CrashCV3, DM_T7, DM_T8, DM_T9, DM_T10, MEK_KonfigByte1, UseSleepMode, GPSTick, Heartbeat, ActivePassive, VDIMode, VDISeat, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, EventD5, EvUsedLogMode FROM DaConfiguration WHERE (OrderID = @OrderID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DaConfiguration WHERE (OrderID = @OrderID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaConfigurationDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaConfigurationDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaConfigurationDataTable dataTable = new DataSetDa.DaConfigurationDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaConfigurationDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaConfigurationDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaConfigurationDataTable dataTable = new DataSetDa.DaConfigurationDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int Update(DataSetDa.DaConfigurationDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaConfiguration");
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

    /// <summary>Reads and writes the table DaLog of DataSetDa.</summary>
    public partial class DaLogTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaLogTableAdapter()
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
            tableMapping.DataSetTable = "DaLog";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("LogNr", "LogNr");
            tableMapping.ColumnMappings.Add("LogDate", "LogDate");
            tableMapping.ColumnMappings.Add("LogValue", "LogValue");
            tableMapping.ColumnMappings.Add("LogRaw", "LogRaw");
            tableMapping.ColumnMappings.Add("MemPos", "MemPos");
            tableMapping.ColumnMappings.Add("Position", "Position");
            tableMapping.ColumnMappings.Add("BattID", "BattID");
            tableMapping.ColumnMappings.Add("BattCapacity", "BattCapacity");
            tableMapping.ColumnMappings.Add("CSClass", "CSClass");
            tableMapping.ColumnMappings.Add("CSClassMikro", "CSClassMikro");
            tableMapping.ColumnMappings.Add("CSClassSensor", "CSClassSensor");
            tableMapping.ColumnMappings.Add("CSValueMikro", "CSValueMikro");
            tableMapping.ColumnMappings.Add("CSValueSensor", "CSValueSensor");
            tableMapping.ColumnMappings.Add("CSDurationMikro", "CSDurationMikro");
            tableMapping.ColumnMappings.Add("CSDurationSensor", "CSDurationSensor");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaLog WHERE (OrderID = @Original_OrderID) AND (LogNr = @Original_LogNr)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_LogNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaLog (OrderID, LogNr, LogDate, LogValue, LogRaw, MemPos, Position, BattID, BattCapacity, CSClass, CSClassMikro, CSClassSensor, CSValueMikro, CSValueSensor, CSDurationMikro, CSDurationSensor) VALUES (@OrderID, @LogNr, @LogDate, @LogValue, @LogRaw, @MemPos, @Position, @BattID, @BattCapacity, @CSClass, @CSClassMikro, @CSClassSensor, @CSValueMikro, @CSValueSensor, @CSDurationMikro, @CSDurationSensor); SELECT OrderID, LogNr, LogDate, LogValue, LogRaw, MemPos, Position, BattID, BattCapacity, CSClass, CSClassMikro, CSClassSensor, CSValueMikro, CSValueSensor, CSDurationMikro, CSDurationSensor FROM DaLog WHERE (OrderID = @OrderID) AND (LogNr = @LogNr)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogRaw", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogRaw", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Position", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Position", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BattID", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BattID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BattCapacity", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BattCapacity", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSClass", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSClass", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSClassMikro", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSClassMikro", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSClassSensor", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSClassSensor", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSValueMikro", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSValueMikro", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSValueSensor", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSValueSensor", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSDurationMikro", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSDurationMikro", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSDurationSensor", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSDurationSensor", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaLog SET OrderID = @OrderID, LogNr = @LogNr, LogDate = @LogDate, LogValue = @LogValue, LogRaw = @LogRaw, MemPos = @MemPos, Position = @Position, BattID = @BattID, BattCapacity = @BattCapacity, CSClass = @CSClass, CSClassMikro = @CSClassMikro, CSClassSensor = @CSClassSensor, CSValueMikro = @CSValueMikro, CSValueSensor = @CSValueSensor, CSDurationMikro = @CSDurationMikro, CSDurationSensor = @CSDurationSensor WHERE (OrderID = @Original_OrderID) AND (LogNr = @Original_LogNr); SELECT OrderID, LogNr, LogDate, LogValue, LogRaw, MemPos, Position, BattID, BattCapacity, CSClass, CSClassMikro, CSClassSensor, CSValueMikro, CSValueSensor, CSDurationMikro, CSDurationSensor FROM DaLog WHERE (OrderID = @OrderID) AND (LogNr = @LogNr)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogRaw", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogRaw", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Position", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Position", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BattID", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BattID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BattCapacity", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BattCapacity", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSClass", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSClass", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSClassMikro", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSClassMikro", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSClassSensor", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSClassSensor", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSValueMikro", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSValueMikro", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSValueSensor", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSValueSensor", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSDurationMikro", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSDurationMikro", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSDurationSensor", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSDurationSensor", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_LogNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, LogNr, LogDate, LogValue, LogRaw, MemPos, Position, BattID, BattCapacity, CSClass, CSClassMikro, CSClassSensor, CSValueMikro, CSValueSensor, CSDurationMikro, CSDurationSensor FROM DaLog";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, LogNr, LogDate, LogValue, LogRaw, MemPos, Position, BattID, BattCapacity, CSClass, CSClassMikro, CSClassSensor, CSValueMikro, CSValueSensor, CSDurationMikro, CSDurationSensor FROM DaLog WHERE (OrderID = @OrderID) ORDER BY LogNr";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT TOP 1 OrderID, LogNr, LogDate, LogValue, LogRaw, MemPos, Position, BattID, BattCapacity, CSClass, CSClassMikro, CSClassSensor, CSValueMikro, CSValueSensor, CSDurationMikro, CSDurationSensor FROM DaLog WHERE (OrderID = @OrderID) ORDER BY LogNr";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM DaLog WHERE (OrderID = @OrderID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT COUNT(*) FROM DaLog WHERE (OrderID = @OrderID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaLogDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaLogDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaLogDataTable dataTable = new DataSetDa.DaLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaLogDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaLogDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaLogDataTable dataTable = new DataSetDa.DaLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DataSetDa.DaLogDataTable GetDataByFirstLogEntry(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaLogDataTable dataTable = new DataSetDa.DaLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteAllLogByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int? GetCellCount(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int Update(DataSetDa.DaLogDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaLog");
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

    /// <summary>Reads and writes the table DaCsLog of DataSetDa.</summary>
    public partial class DaCsLogTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaCsLogTableAdapter()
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
            tableMapping.DataSetTable = "DaCsLog";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("LogNr", "LogNr");
            tableMapping.ColumnMappings.Add("CSDate", "CSDate");
            tableMapping.ColumnMappings.Add("CSClass", "CSClass");
            tableMapping.ColumnMappings.Add("CSClassMikro", "CSClassMikro");
            tableMapping.ColumnMappings.Add("CSClassSensor", "CSClassSensor");
            tableMapping.ColumnMappings.Add("CSValue", "CSValue");
            tableMapping.ColumnMappings.Add("CSValueQV", "CSValueQV");
            tableMapping.ColumnMappings.Add("CSDuration", "CSDuration");
            tableMapping.ColumnMappings.Add("CSDetails", "CSDetails");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaCsLog WHERE (OrderID = @Original_OrderID) AND (LogNr = @Original_LogNr)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaCsLog (OrderID, LogNr, CSDate, CSClass, CSClassMikro, CSClassSensor, CSValue, CSValueQV, CSDuration, CSDetails) VALUES (@OrderID, @LogNr, @CSDate, @CSClass, @CSClassMikro, @CSClassSensor, @CSValue, @CSValueQV, @CSDuration, @CSDetails); SELECT OrderID, LogNr, CSDate, CSClass, CSClassMikro, CSClassSensor, CSValue, CSValueQV, CSDuration, CSDetails FROM DaCsLog WHERE (OrderID = @OrderID) AND (LogNr = @LogNr)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSClass", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSClass", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSClassMikro", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSClassMikro", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSClassSensor", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSClassSensor", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSValue", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSValueQV", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSValueQV", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSDuration", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSDuration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSDetails", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSDetails", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaCsLog SET OrderID = @OrderID, LogNr = @LogNr, CSDate = @CSDate, CSClass = @CSClass, CSClassMikro = @CSClassMikro, CSClassSensor = @CSClassSensor, CSValue = @CSValue, CSValueQV = @CSValueQV, CSDuration = @CSDuration, CSDetails = @CSDetails WHERE (OrderID = @Original_OrderID) AND (LogNr = @Original_LogNr); SELECT OrderID, LogNr, CSDate, CSClass, CSClassMikro, CSClassSensor, CSValue, CSValueQV, CSDuration, CSDetails FROM DaCsLog WHERE (OrderID = @OrderID) AND (LogNr = @LogNr)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSClass", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSClass", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSClassMikro", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSClassMikro", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSClassSensor", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSClassSensor", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSValue", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSValueQV", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSValueQV", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSDuration", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSDuration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSDetails", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSDetails", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, LogNr, CSDate, CSClass, CSClassMikro, CSClassSensor, CSValue, CSValueQV, CSDuration, CSDetails FROM DaCsLog";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, LogNr, CSDate, CSClass, CSClassMikro, CSClassSensor, CSValue, CSValueQV, CSDuration, CSDetails FROM DaCsLog WHERE (OrderID = @OrderID) ORDER BY LogNr";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DaCsLog WHERE (OrderID = @OrderID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaCsLogDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaCsLogDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaCsLogDataTable dataTable = new DataSetDa.DaCsLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaCsLogDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaCsLogDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaCsLogDataTable dataTable = new DataSetDa.DaCsLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int Update(DataSetDa.DaCsLogDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaCsLog");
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

    /// <summary>Reads and writes the table (SELECT CSDate, MAX(CSClass) AS CSClass, MAX(CSClassMikro) AS CSClassMikro, MAX(CSClassSensor) AS CSClassSensor, MAX(CSValue) AS CSValue, MAX(CSValueQV) AS CSValueQV, SUM(CSDuration) AS CSDuration, MAX(CSDetails) AS CSDetails, COUNT(*) AS CSCount FROM DaCsLog GROUP BY CSDate) v of DataSetDa.</summary>
    public partial class DaPackedCsLogTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaPackedCsLogTableAdapter()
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
            tableMapping.DataSetTable = "DaPackedCsLog";
            tableMapping.ColumnMappings.Add("CSDate", "CSDate");
            tableMapping.ColumnMappings.Add("CSClass", "CSClass");
            tableMapping.ColumnMappings.Add("CSClassMikro", "CSClassMikro");
            tableMapping.ColumnMappings.Add("CSClassSensor", "CSClassSensor");
            tableMapping.ColumnMappings.Add("CSValue", "CSValue");
            tableMapping.ColumnMappings.Add("CSValueQV", "CSValueQV");
            tableMapping.ColumnMappings.Add("CSDuration", "CSDuration");
            tableMapping.ColumnMappings.Add("CSDetails", "CSDetails");
            tableMapping.ColumnMappings.Add("CSCount", "CSCount");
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
            this._commandCollection[0].CommandText = "SELECT CSDate, CSClass, CSClassMikro, CSClassSensor, CSValue, CSValueQV, CSDuration, CSDetails, CSCount FROM (SELECT CSDate, MAX(CSClass) AS CSClass, MAX(CSClassMikro) AS CSClassMikro, MAX(CSClassSensor) AS CSClassSensor, MAX(CSValue) AS CSValue, MAX(CSValueQV) AS CSValueQV, SUM(CSDuration) AS CSDuration, MAX(CSDetails) AS CSDetails, COUNT(*) AS CSCount FROM DaCsLog GROUP BY CSDate) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT CSDate, MAX(CSClass) AS CSClass, MAX(CSClassMikro) AS CSClassMikro, MAX(CSClassSensor) AS CSClassSensor, MAX(CSValue) AS CSValue, MAX(CSValueQV) AS CSValueQV, SUM(CSDuration) AS CSDuration, MAX(CSDetails) AS CSDetails, COUNT(*) AS CSCount FROM DaCsLog WHERE (OrderID = @OrderID) GROUP BY CSDate ORDER BY CSDate";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaPackedCsLogDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaPackedCsLogDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaPackedCsLogDataTable dataTable = new DataSetDa.DaPackedCsLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(DataSetDa.DaPackedCsLogDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaPackedCsLogDataTable GetData(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaPackedCsLogDataTable dataTable = new DataSetDa.DaPackedCsLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DaCsProfile of DataSetDa.</summary>
    public partial class DaCsProfileTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaCsProfileTableAdapter()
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
            tableMapping.DataSetTable = "DaCsProfile";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("ProfileNr", "ProfileNr");
            tableMapping.ColumnMappings.Add("SetText", "SetText");
            tableMapping.ColumnMappings.Add("Para1", "Para1");
            tableMapping.ColumnMappings.Add("Para2", "Para2");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaCsProfile WHERE (OrderID = @Original_OrderID) AND (ProfileNr = @Original_ProfileNr)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ProfileNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileNr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaCsProfile (OrderID, ProfileNr, SetText, Para1, Para2) VALUES (@OrderID, @ProfileNr, @SetText, @Para1, @Para2); SELECT OrderID, ProfileNr, SetText, Para1, Para2 FROM DaCsProfile WHERE (OrderID = @OrderID) AND (ProfileNr = @ProfileNr)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Para1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Para1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Para2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Para2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaCsProfile SET OrderID = @OrderID, ProfileNr = @ProfileNr, SetText = @SetText, Para1 = @Para1, Para2 = @Para2 WHERE (OrderID = @Original_OrderID) AND (ProfileNr = @Original_ProfileNr); SELECT OrderID, ProfileNr, SetText, Para1, Para2 FROM DaCsProfile WHERE (OrderID = @OrderID) AND (ProfileNr = @ProfileNr)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Para1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Para1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Para2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Para2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ProfileNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileNr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, ProfileNr, SetText, Para1, Para2 FROM DaCsProfile";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, ProfileNr, SetText, Para1, Para2 FROM DaCsProfile WHERE (OrderID = @OrderID) ORDER BY ProfileNr";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DaCsProfile WHERE (OrderID = @OrderID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaCsProfileDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaCsProfileDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaCsProfileDataTable dataTable = new DataSetDa.DaCsProfileDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaCsProfileDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaCsProfileDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaCsProfileDataTable dataTable = new DataSetDa.DaCsProfileDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int Update(DataSetDa.DaCsProfileDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaCsProfile");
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

    /// <summary>Reads and writes the table DaDepartureControl of DataSetDa.</summary>
    public partial class DaDepartureControlTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaDepartureControlTableAdapter()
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
            tableMapping.DataSetTable = "DaDepartureControl";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("TextNr", "TextNr");
            tableMapping.ColumnMappings.Add("Text1", "Text1");
            tableMapping.ColumnMappings.Add("Text2", "Text2");
            tableMapping.ColumnMappings.Add("Text3", "Text3");
            tableMapping.ColumnMappings.Add("Text4", "Text4");
            tableMapping.ColumnMappings.Add("Positiv1", "Positiv1");
            tableMapping.ColumnMappings.Add("Positiv2", "Positiv2");
            tableMapping.ColumnMappings.Add("Positiv3", "Positiv3");
            tableMapping.ColumnMappings.Add("Positiv4", "Positiv4");
            tableMapping.ColumnMappings.Add("Negativ1", "Negativ1");
            tableMapping.ColumnMappings.Add("Negativ2", "Negativ2");
            tableMapping.ColumnMappings.Add("Negativ3", "Negativ3");
            tableMapping.ColumnMappings.Add("Negativ4", "Negativ4");
            tableMapping.ColumnMappings.Add("Vital", "Vital");
            tableMapping.ColumnMappings.Add("ButtonOrder", "ButtonOrder");
            tableMapping.ColumnMappings.Add("Login", "Login");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaDepartureControl WHERE (OrderID = @Original_OrderID) AND (TextNr = @Original_TextNr)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TextNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TextNr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaDepartureControl (OrderID, TextNr, Text1, Text2, Text3, Text4, Positiv1, Positiv2, Positiv3, Positiv4, Negativ1, Negativ2, Negativ3, Negativ4, Vital, ButtonOrder, Login) VALUES (@OrderID, @TextNr, @Text1, @Text2, @Text3, @Text4, @Positiv1, @Positiv2, @Positiv3, @Positiv4, @Negativ1, @Negativ2, @Negativ3, @Negativ4, @Vital, @ButtonOrder, @Login); SELECT OrderID, TextNr, Text1, Text2, Text3, Text4, Positiv1, Positiv2, Positiv3, Positiv4, Negativ1, Negativ2, Negativ3, Negativ4, Vital, ButtonOrder, Login FROM DaDepartureControl WHERE (OrderID = @OrderID) AND (TextNr = @TextNr)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TextNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TextNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Text1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Text1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Text2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Text2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Text3", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Text3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Text4", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Text4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Positiv1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Positiv1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Positiv2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Positiv2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Positiv3", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Positiv3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Positiv4", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Positiv4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Negativ1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Negativ1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Negativ2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Negativ2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Negativ3", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Negativ3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Negativ4", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Negativ4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Vital", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Vital", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ButtonOrder", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ButtonOrder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Login", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Login", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaDepartureControl SET OrderID = @OrderID, TextNr = @TextNr, Text1 = @Text1, Text2 = @Text2, Text3 = @Text3, Text4 = @Text4, Positiv1 = @Positiv1, Positiv2 = @Positiv2, Positiv3 = @Positiv3, Positiv4 = @Positiv4, Negativ1 = @Negativ1, Negativ2 = @Negativ2, Negativ3 = @Negativ3, Negativ4 = @Negativ4, Vital = @Vital, ButtonOrder = @ButtonOrder, Login = @Login WHERE (OrderID = @Original_OrderID) AND (TextNr = @Original_TextNr); SELECT OrderID, TextNr, Text1, Text2, Text3, Text4, Positiv1, Positiv2, Positiv3, Positiv4, Negativ1, Negativ2, Negativ3, Negativ4, Vital, ButtonOrder, Login FROM DaDepartureControl WHERE (OrderID = @OrderID) AND (TextNr = @TextNr)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TextNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TextNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Text1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Text1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Text2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Text2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Text3", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Text3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Text4", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Text4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Positiv1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Positiv1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Positiv2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Positiv2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Positiv3", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Positiv3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Positiv4", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Positiv4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Negativ1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Negativ1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Negativ2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Negativ2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Negativ3", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Negativ3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Negativ4", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Negativ4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Vital", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Vital", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ButtonOrder", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ButtonOrder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Login", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Login", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_TextNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TextNr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, TextNr, Text1, Text2, Text3, Text4, Positiv1, Positiv2, Positiv3, Positiv4, Negativ1, Negativ2, Negativ3, Negativ4, Vital, ButtonOrder, Login FROM DaDepartureControl";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, TextNr, Text1, Text2, Text3, Text4, Positiv1, Positiv2, Positiv3, Positiv4, Negativ1, Negativ2, Negativ3, Negativ4, Vital, ButtonOrder, Login FROM DaDepartureControl WHERE (OrderID = @OrderID) ORDER BY TextNr";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaDepartureControlDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaDepartureControlDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaDepartureControlDataTable dataTable = new DataSetDa.DaDepartureControlDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaDepartureControlDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaDepartureControlDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaDepartureControlDataTable dataTable = new DataSetDa.DaDepartureControlDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Update(DataSetDa.DaDepartureControlDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaDepartureControl");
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

    /// <summary>Reads and writes the table DaError of DataSetDa.</summary>
    public partial class DaErrorTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaErrorTableAdapter()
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
            tableMapping.DataSetTable = "DaError";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("ErrorNr", "ErrorNr");
            tableMapping.ColumnMappings.Add("ErrorTime", "ErrorTime");
            tableMapping.ColumnMappings.Add("ErrorCode", "ErrorCode");
            tableMapping.ColumnMappings.Add("ErrorText", "ErrorText");
            tableMapping.ColumnMappings.Add("ErrorDate", "ErrorDate");
            tableMapping.ColumnMappings.Add("ErrorDetail", "ErrorDetail");
            tableMapping.ColumnMappings.Add("ErrorLevel", "ErrorLevel");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaError WHERE (OrderID = @Original_OrderID) AND (ErrorNr = @Original_ErrorNr)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ErrorNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorNr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaError (OrderID, ErrorNr, ErrorTime, ErrorCode, ErrorText, ErrorDate, ErrorDetail, ErrorLevel) VALUES (@OrderID, @ErrorNr, @ErrorTime, @ErrorCode, @ErrorText, @ErrorDate, @ErrorDetail, @ErrorLevel); SELECT OrderID, ErrorNr, ErrorTime, ErrorCode, ErrorText, ErrorDate, ErrorDetail, ErrorLevel FROM DaError WHERE (OrderID = @OrderID) AND (ErrorNr = @ErrorNr)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorCode", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorCode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorDetail", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorDetail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaError SET OrderID = @OrderID, ErrorNr = @ErrorNr, ErrorTime = @ErrorTime, ErrorCode = @ErrorCode, ErrorText = @ErrorText, ErrorDate = @ErrorDate, ErrorDetail = @ErrorDetail, ErrorLevel = @ErrorLevel WHERE (OrderID = @Original_OrderID) AND (ErrorNr = @Original_ErrorNr); SELECT OrderID, ErrorNr, ErrorTime, ErrorCode, ErrorText, ErrorDate, ErrorDetail, ErrorLevel FROM DaError WHERE (OrderID = @OrderID) AND (ErrorNr = @ErrorNr)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorCode", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorCode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorDetail", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorDetail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ErrorNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorNr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, ErrorNr, ErrorTime, ErrorCode, ErrorText, ErrorDate, ErrorDetail, ErrorLevel FROM DaError";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, ErrorNr, ErrorTime, ErrorCode, ErrorText, ErrorDate, ErrorDetail, ErrorLevel FROM DaError WHERE (OrderID = @OrderID) ORDER BY ErrorNr";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DaError WHERE (OrderID = @OrderID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaErrorDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaErrorDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaErrorDataTable dataTable = new DataSetDa.DaErrorDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaErrorDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaErrorDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaErrorDataTable dataTable = new DataSetDa.DaErrorDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int Update(DataSetDa.DaErrorDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaError");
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

    /// <summary>Reads and writes the table DaFiles of DataSetDa.</summary>
    public partial class DaFilesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaFilesTableAdapter()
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
            tableMapping.DataSetTable = "DaFiles";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("Filenum", "Filenum");
            tableMapping.ColumnMappings.Add("Filename", "Filename");
            tableMapping.ColumnMappings.Add("IsCrypted", "IsCrypted");
            tableMapping.ColumnMappings.Add("ToModul", "ToModul");
            tableMapping.ColumnMappings.Add("Data", "Data");
            tableMapping.ColumnMappings.Add("Done", "Done");
            tableMapping.ColumnMappings.Add("Input", "Input");
            tableMapping.ColumnMappings.Add("ErrorCode", "ErrorCode");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaFiles WHERE (OrderID = @Original_OrderID) AND (Filenum = @Original_Filenum)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Filenum", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Filenum", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaFiles (OrderID, Filename, IsCrypted, ToModul, Data, Done, Input, ErrorCode) VALUES (@OrderID, @Filename, @IsCrypted, @ToModul, @Data, @Done, @Input, @ErrorCode); SELECT OrderID, Filenum, Filename, IsCrypted, ToModul, Data, Done, Input, ErrorCode FROM DaFiles WHERE (OrderID = @OrderID) AND (Filenum = SCOPE_IDENTITY())";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Filename", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Filename", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsCrypted", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCrypted", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToModul", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToModul", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Data", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Data", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Input", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Input", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorCode", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorCode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaFiles SET OrderID = @OrderID, Filename = @Filename, IsCrypted = @IsCrypted, ToModul = @ToModul, Data = @Data, Done = @Done, Input = @Input, ErrorCode = @ErrorCode WHERE (OrderID = @Original_OrderID) AND (Filenum = @Original_Filenum); SELECT OrderID, Filenum, Filename, IsCrypted, ToModul, Data, Done, Input, ErrorCode FROM DaFiles WHERE (OrderID = @OrderID) AND (Filenum = @Original_Filenum)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Filename", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Filename", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsCrypted", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCrypted", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToModul", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToModul", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Data", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Data", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Input", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Input", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorCode", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorCode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Filenum", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Filenum", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, Filenum, Filename, IsCrypted, ToModul, Data, Done, Input, ErrorCode FROM DaFiles";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, Filenum, Filename, IsCrypted, ToModul, Data, Done, Input, ErrorCode FROM DaFiles WHERE (OrderID = @OrderID) ORDER BY Filenum";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DaFiles WHERE (OrderID = @OrderID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "INSERT INTO DaFiles (OrderID, Filename, IsCrypted, ToModul, Data, Done, ErrorCode) VALUES (@OrderID, @Filename, @IsCrypted, @ToModul, @Data, 0, @ErrorCode)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Filename", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Filename", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsCrypted", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsCrypted", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToModul", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToModul", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Data", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Data", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorCode", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorCode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DaFiles SET Done = @Done WHERE (OrderID = @OrderID) AND (Filenum = @Filenum)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Done", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Done", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Filenum", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Filenum", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE DaFiles SET ErrorCode = @ErrorCode WHERE (OrderID = @OrderID) AND (Filenum = @Filenum)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ErrorCode", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ErrorCode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Filenum", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Filenum", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaFilesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaFilesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaFilesDataTable dataTable = new DataSetDa.DaFilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaFilesDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaFilesDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaFilesDataTable dataTable = new DataSetDa.DaFilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int InsertFile(int OrderID, string Filename, bool IsCrypted, bool ToModul, byte[] Data, int ErrorCode)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = OrderID;
            cmd.Parameters[1].Value = Filename != null ? (object)Filename : global::System.DBNull.Value;
            cmd.Parameters[2].Value = IsCrypted;
            cmd.Parameters[3].Value = ToModul;
            cmd.Parameters[4].Value = Data != null ? (object)Data : global::System.DBNull.Value;
            cmd.Parameters[5].Value = ErrorCode;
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

        public virtual int SetDone(bool Done, int OrderID, int Filenum)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = Done;
            cmd.Parameters[1].Value = OrderID;
            cmd.Parameters[2].Value = Filenum;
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

        public virtual int SetError(int ErrorCode, int OrderID, int Filenum)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = ErrorCode;
            cmd.Parameters[1].Value = OrderID;
            cmd.Parameters[2].Value = Filenum;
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

        public virtual int Update(DataSetDa.DaFilesDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaFiles");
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

    /// <summary>Reads and writes the table DaReport of DataSetDa.</summary>
    public partial class DaReportTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaReportTableAdapter()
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
            tableMapping.DataSetTable = "DaReport";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("ReportDataType", "ReportDataType");
            tableMapping.ColumnMappings.Add("ReportData", "ReportData");
            tableMapping.ColumnMappings.Add("ReportState", "ReportState");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DaReport WHERE (OrderID = @Original_OrderID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DaReport (OrderID, ReportDataType, ReportData, ReportState) VALUES (@OrderID, @ReportDataType, @ReportData, @ReportState); SELECT OrderID, ReportDataType, ReportData, ReportState FROM DaReport WHERE (OrderID = @OrderID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportDataType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportDataType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportData", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportData", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DaReport SET OrderID = @OrderID, ReportDataType = @ReportDataType, ReportData = @ReportData, ReportState = @ReportState WHERE (OrderID = @Original_OrderID); SELECT OrderID, ReportDataType, ReportData, ReportState FROM DaReport WHERE (OrderID = @OrderID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportDataType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportDataType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportData", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportData", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT OrderID, ReportDataType, ReportData, ReportState FROM DaReport";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, ReportDataType, ReportData, ReportState FROM DaReport WHERE (OrderID = @OrderID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DaReport WHERE (OrderID = @OrderID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaReportDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaReportDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaReportDataTable dataTable = new DataSetDa.DaReportDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaReportDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaReportDataTable GetDataByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            DataSetDa.DaReportDataTable dataTable = new DataSetDa.DaReportDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByOrderID(int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = OrderID;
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

        public virtual int Update(DataSetDa.DaReportDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDa dataSet)
        {
            return this.Adapter.Update(dataSet, "DaReport");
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

    /// <summary>Reads and writes the table (SELECT Name, Email, CAST(0 AS bit) AS Selected FROM DaEmailAdresses) v of DataSetDa.</summary>
    public partial class DaEmailAdressesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaEmailAdressesTableAdapter()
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
            tableMapping.DataSetTable = "DaEmailAdresses";
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Email", "Email");
            tableMapping.ColumnMappings.Add("Selected", "Selected");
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
            this._commandCollection[0].CommandText = "SELECT Name, Email, Selected FROM (SELECT Name, Email, CAST(0 AS bit) AS Selected FROM DaEmailAdresses) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT Email FROM DaEmailAdresses WHERE (Name = @Name)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "INSERT INTO DaEmailAdresses (Name, Email) VALUES (@Name, @Email)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE DaEmailAdresses SET Email = @Email WHERE (Name = @Name)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "DELETE FROM DaEmailAdresses WHERE (Name = @Name)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaEmailAdressesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaEmailAdressesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaEmailAdressesDataTable dataTable = new DataSetDa.DaEmailAdressesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual object GetEmailByName(string Name)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = Name != null ? (object)Name : global::System.DBNull.Value;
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

        public virtual int Insert(string Name, string Email)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = Name != null ? (object)Name : global::System.DBNull.Value;
            cmd.Parameters[1].Value = Email != null ? (object)Email : global::System.DBNull.Value;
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

        public virtual int UpdateEmail(string Email, string Name)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = Email != null ? (object)Email : global::System.DBNull.Value;
            cmd.Parameters[1].Value = Name != null ? (object)Name : global::System.DBNull.Value;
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

        public virtual int DeleteByName(string Name)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = Name != null ? (object)Name : global::System.DBNull.Value;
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

    /// <summary>Reads and writes the table (SELECT m.ModulID, m.Name, m.ModulType, s.DeviceVersion, m.IsValid, o.OrderID, o.OrderType, o.OrderState AS ProgState, st.HybridID, st.OldHybridID, s.HybridID AS DxModulesStateHybridID, s.ActualDbID, s.LastBtrTime, s.LastBtrCounter, s.LastEffCounter FROM Modules m LEFT OUTER JOIN DxModulesState s ON s.ModulID = m.ModulID OUTER APPLY (SELECT TOP 1 OrderID, OrderType, OrderState FROM DaOrders WHERE (ModulID = m.ModulID) AND ((OrderType & 3) <> 0) AND (OrderFinishTime IS NULL) ORDER BY OrderID DESC) o LEFT OUTER JOIN DaState st ON st.OrderID = o.OrderID WHERE (m.Deleted = 0)) v of DataSetDa.</summary>
    public partial class DaModulesWithInitOrdersTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaModulesWithInitOrdersTableAdapter()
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
            tableMapping.DataSetTable = "DaModulesWithInitOrders";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("DeviceVersion", "DeviceVersion");
            tableMapping.ColumnMappings.Add("IsValid", "IsValid");
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("OrderType", "OrderType");
            tableMapping.ColumnMappings.Add("ProgState", "ProgState");
            tableMapping.ColumnMappings.Add("HybridID", "HybridID");
            tableMapping.ColumnMappings.Add("OldHybridID", "OldHybridID");
            tableMapping.ColumnMappings.Add("DxModulesStateHybridID", "DxModulesStateHybridID");
            tableMapping.ColumnMappings.Add("ActualDbID", "ActualDbID");
            tableMapping.ColumnMappings.Add("LastBtrTime", "LastBtrTime");
            tableMapping.ColumnMappings.Add("LastBtrCounter", "LastBtrCounter");
            tableMapping.ColumnMappings.Add("LastEffCounter", "LastEffCounter");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, Name, ModulType, DeviceVersion, IsValid, OrderID, OrderType, ProgState, HybridID, OldHybridID, DxModulesStateHybridID, ActualDbID, LastBtrTime, LastBtrCounter, LastEffCounter FROM (SELECT m.ModulID, m.Name, m.ModulType, s.DeviceVersion, m.IsValid, o.OrderID, o.OrderType, o.OrderState AS ProgState, st.HybridID, st.OldHybridID, s.HybridID AS DxModulesStateHybridID, s.ActualDbID, s.LastBtrTime, s.LastBtrCounter, s.LastEffCounter FROM Modules m LEFT OUTER JOIN DxModulesState s ON s.ModulID = m.ModulID OUTER APPLY (SELECT TOP 1 OrderID, OrderType, OrderState FROM DaOrders WHERE (ModulID = m.ModulID) AND ((OrderType & 3) <> 0) AND (OrderFinishTime IS NULL) ORDER BY OrderID DESC) o LEFT OUTER JOIN DaState st ON st.OrderID = o.OrderID WHERE (m.Deleted = 0)) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, Name, ModulType, DeviceVersion, IsValid, OrderID, OrderType, ProgState, HybridID, OldHybridID, DxModulesStateHybridID, ActualDbID, LastBtrTime, LastBtrCounter, LastEffCounter FROM (SELECT m.ModulID, m.Name, m.ModulType, s.DeviceVersion, m.IsValid, o.OrderID, o.OrderType, o.OrderState AS ProgState, st.HybridID, st.OldHybridID, s.HybridID AS DxModulesStateHybridID, s.ActualDbID, s.LastBtrTime, s.LastBtrCounter, s.LastEffCounter FROM Modules m LEFT OUTER JOIN DxModulesState s ON s.ModulID = m.ModulID OUTER APPLY (SELECT TOP 1 OrderID, OrderType, OrderState FROM DaOrders WHERE (ModulID = m.ModulID) AND ((OrderType & 3) <> 0) AND (OrderFinishTime IS NULL) ORDER BY OrderID DESC) o LEFT OUTER JOIN DaState st ON st.OrderID = o.OrderID WHERE (m.Deleted = 0)) v WHERE (OrderID IS NOT NULL) ;";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDa.DaModulesWithInitOrdersDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaModulesWithInitOrdersDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaModulesWithInitOrdersDataTable dataTable = new DataSetDa.DaModulesWithInitOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DataSetDa.DaModulesWithInitOrdersDataTable GetDataByQuick()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaModulesWithInitOrdersDataTable dataTable = new DataSetDa.DaModulesWithInitOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT o.ModulID, o.OrderID, o.OrderType, st.HybridID, st.OldHybridID FROM DaOrders o LEFT OUTER JOIN DaState st ON st.OrderID = o.OrderID) v of DataSetDa.</summary>
    public partial class DaOrdersMaxInitTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaOrdersMaxInitTableAdapter()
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
            tableMapping.DataSetTable = "DaOrdersMaxInit";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("OrderType", "OrderType");
            tableMapping.ColumnMappings.Add("HybridID", "HybridID");
            tableMapping.ColumnMappings.Add("OldHybridID", "OldHybridID");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, OrderID, OrderType, HybridID, OldHybridID FROM (SELECT o.ModulID, o.OrderID, o.OrderType, st.HybridID, st.OldHybridID FROM DaOrders o LEFT OUTER JOIN DaState st ON st.OrderID = o.OrderID) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT o.ModulID, o.OrderID, o.OrderType, st.HybridID, st.OldHybridID FROM DaOrders o LEFT OUTER JOIN DaState st ON st.OrderID = o.OrderID WHERE o.OrderID IN (SELECT MAX(OrderID) FROM DaOrders WHERE ((OrderType & @OrderType) <> 0) AND ((OrderDone & @OrderDone) <> 0) GROUP BY ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderType", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderDone", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderDone", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaOrdersMaxInitDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaOrdersMaxInitDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaOrdersMaxInitDataTable dataTable = new DataSetDa.DaOrdersMaxInitDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(DataSetDa.DaOrdersMaxInitDataTable dataTable, short OrderType, short OrderDone)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderType;
            cmd.Parameters[1].Value = OrderDone;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

    }

    /// <summary>Reads and writes the table (SELECT OrderID, ModulID, OrderType, OrderState, OrderDone, Progress, PossibleConnections, SelectedConnection, ExecutionFinishTime, CAST(CASE WHEN OrderFinishTime IS NULL THEN 1 ELSE 0 END AS tinyint) AS Visible FROM DaOrders) v of DataSetDa.</summary>
    public partial class DaOrdersWithStateTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaOrdersWithStateTableAdapter()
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
            tableMapping.DataSetTable = "DaOrdersWithState";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("OrderType", "OrderType");
            tableMapping.ColumnMappings.Add("OrderState", "OrderState");
            tableMapping.ColumnMappings.Add("OrderDone", "OrderDone");
            tableMapping.ColumnMappings.Add("Progress", "Progress");
            tableMapping.ColumnMappings.Add("PossibleConnections", "PossibleConnections");
            tableMapping.ColumnMappings.Add("SelectedConnection", "SelectedConnection");
            tableMapping.ColumnMappings.Add("ExecutionFinishTime", "ExecutionFinishTime");
            tableMapping.ColumnMappings.Add("Visible", "Visible");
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
            this._commandCollection[0].CommandText = "SELECT OrderID, ModulID, OrderType, OrderState, OrderDone, Progress, PossibleConnections, SelectedConnection, ExecutionFinishTime, Visible, OrderGroup, ModificationTime FROM (SELECT OrderID, ModulID, OrderType, OrderState, OrderDone, Progress, PossibleConnections, SelectedConnection, ExecutionFinishTime, OrderGroup, ModificationTime, CAST(CASE WHEN OrderFinishTime IS NULL THEN 1 ELSE 0 END AS tinyint) AS Visible FROM DaOrders) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT OrderID, ModulID, OrderType, OrderState, OrderDone, Progress, PossibleConnections, SelectedConnection, ExecutionFinishTime, Visible, OrderGroup, ModificationTime FROM (SELECT OrderID, ModulID, OrderType, OrderState, OrderDone, Progress, PossibleConnections, SelectedConnection, ExecutionFinishTime, OrderGroup, ModificationTime, CAST(CASE WHEN OrderFinishTime IS NULL THEN 1 ELSE 0 END AS tinyint) AS Visible FROM DaOrders) v WHERE (OrderID = @OrderID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT OrderID, ModulID, OrderType, OrderState, OrderDone, Progress, PossibleConnections, SelectedConnection, ExecutionFinishTime, Visible, OrderGroup, ModificationTime FROM (SELECT OrderID, ModulID, OrderType, OrderState, OrderDone, Progress, PossibleConnections, SelectedConnection, ExecutionFinishTime, OrderGroup, ModificationTime, CAST(CASE WHEN OrderFinishTime IS NULL THEN 1 ELSE 0 END AS tinyint) AS Visible FROM DaOrders) v WHERE (ModulID = @ModulID) AND (OrderState = @OrderState) AND (OrderID > @MaxOrderID) ORDER BY OrderID";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxOrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxOrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaOrdersWithStateDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaOrdersWithStateDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaOrdersWithStateDataTable dataTable = new DataSetDa.DaOrdersWithStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOrderID(DataSetDa.DaOrdersWithStateDataTable dataTable, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = OrderID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaOrdersWithStateDataTable GetDataByModulIDAndOrderStateAndMaxOrderID(global::System.Guid ModulID, int OrderState, int MaxOrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderState;
            cmd.Parameters[2].Value = MaxOrderID;
            DataSetDa.DaOrdersWithStateDataTable dataTable = new DataSetDa.DaOrdersWithStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT DISTINCT ModulID FROM DaOrders) v of DataSetDa.</summary>
    public partial class DaOrders_ModulesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DaOrders_ModulesTableAdapter()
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
            tableMapping.DataSetTable = "DaOrders_Modules";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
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
            this._commandCollection[0].CommandText = "SELECT ModulID FROM (SELECT DISTINCT ModulID FROM DaOrders) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT DISTINCT ModulID FROM DaOrders WHERE (OrderState IN (@State1, @State2, @State3))";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM DaOrders WHERE (ModulID = @ModulID) AND (OrderState NOT IN (@State1, @State2, @State3, @State4, @State5, @State6)) AND (Priority >= @Priority)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Priority", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Priority", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT CAST(CASE WHEN IsMaster = 1 AND IsGarage = 1 THEN 1 ELSE 0 END AS bit) FROM Users WHERE (UserID = @UserID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT ModulType FROM Modules WHERE (ModulID = @ModulID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT MIN(OrderID) FROM DaOrders WHERE (ModulID = @ModulID) AND (OrderState IN (@State1, @State2, @State3))";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.DaOrders_ModulesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DaOrders_ModulesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DaOrders_ModulesDataTable dataTable = new DataSetDa.DaOrders_ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillModulIDBy3OrderStates(DataSetDa.DaOrders_ModulesDataTable dataTable, int State1, int State2, int State3)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = State1;
            cmd.Parameters[1].Value = State2;
            cmd.Parameters[2].Value = State3;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int? CountOpenOrdersWithPriority(int State1, int State2, int State3, int State4, int State5, int State6, int Priority, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = State1;
            cmd.Parameters[1].Value = State2;
            cmd.Parameters[2].Value = State3;
            cmd.Parameters[3].Value = State4;
            cmd.Parameters[4].Value = State5;
            cmd.Parameters[5].Value = State6;
            cmd.Parameters[6].Value = Priority;
            cmd.Parameters[7].Value = ModulID;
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

        public virtual object GetIsUserMasterGarageByUserID(global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = UserID;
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

        public virtual object GetModulTypeByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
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
            return returnValue;
        }

        public virtual object GetOldestOrderID_By3OrderStatesAndModulID(global::System.Guid ModulID, int State1, int State2, int State3)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = State1;
            cmd.Parameters[2].Value = State2;
            cmd.Parameters[3].Value = State3;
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

    /// <summary>Reads and writes the table (SELECT m.ModulID, m.Name, m.ModulType, m.Icon, m.IsValid, m.Deleted, m.SmartLockV2Snr, m.Description, s.LastIPAddress FROM Modules m LEFT OUTER JOIN DxModulesState s ON s.ModulID = m.ModulID) v of DataSetDa.</summary>
    public partial class ModulesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ModulesTableAdapter()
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
            tableMapping.DataSetTable = "Modules";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("IsValid", "IsValid");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("SmartLockV2Snr", "SmartLockV2Snr");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("LastIPAddress", "LastIPAddress");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, Name, ModulType, Icon, IsValid, Deleted, SmartLockV2Snr, Description, LastIPAddress FROM (SELECT m.ModulID, m.Name, m.ModulType, m.Icon, m.IsValid, m.Deleted, m.SmartLockV2Snr, m.Description, s.LastIPAddress FROM Modules m LEFT OUTER JOIN DxModulesState s ON s.ModulID = m.ModulID) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, Name, ModulType, Icon, IsValid, Deleted, SmartLockV2Snr, Description, LastIPAddress FROM (SELECT m.ModulID, m.Name, m.ModulType, m.Icon, m.IsValid, m.Deleted, m.SmartLockV2Snr, m.Description, s.LastIPAddress FROM Modules m LEFT OUTER JOIN DxModulesState s ON s.ModulID = m.ModulID) v WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDa.ModulesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.ModulesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.ModulesDataTable dataTable = new DataSetDa.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDa.ModulesDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.ModulesDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDa.ModulesDataTable dataTable = new DataSetDa.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table ModulLinks of DataSetDa.</summary>
    public partial class ModulLinksTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ModulLinksTableAdapter()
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
            tableMapping.DataSetTable = "ModulLinks";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("ModulGroup", "ModulGroup");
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
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, ModulGroup, Deleted FROM ModulLinks";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDa.ModulLinksDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.ModulLinksDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.ModulLinksDataTable dataTable = new DataSetDa.ModulLinksDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT DBID, DB_NAME() AS DatabaseName FROM DsysConstParam) v of DataSetDa.</summary>
    public partial class DsysConstParamTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DsysConstParamTableAdapter()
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
            tableMapping.DataSetTable = "DsysConstParam";
            tableMapping.ColumnMappings.Add("DBID", "DBID");
            tableMapping.ColumnMappings.Add("DatabaseName", "DatabaseName");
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
            this._commandCollection[0].CommandText = "SELECT DBID, DatabaseName FROM (SELECT DBID, DB_NAME() AS DatabaseName FROM DsysConstParam) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDa.DsysConstParamDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.DsysConstParamDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.DsysConstParamDataTable dataTable = new DataSetDa.DsysConstParamDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT m.ModulID, m.ModulGroup AS GroupID, m.Name, ISNULL(g.Name, '') AS GroupName, ISNULL(s.HybridID, 0) AS HybridID, ISNULL(s.ActualDbID, 0) AS ActualDbID FROM Modules m LEFT OUTER JOIN ModulGroups g ON g.GroupID = m.ModulGroup LEFT OUTER JOIN DxModulesState s ON s.ModulID = m.ModulID WHERE (m.Deleted = 0)) v of DataSetDa.</summary>
    public partial class ExistingModulesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ExistingModulesTableAdapter()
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
            tableMapping.DataSetTable = "ExistingModules";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("GroupID", "GroupID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("GroupName", "GroupName");
            tableMapping.ColumnMappings.Add("HybridID", "HybridID");
            tableMapping.ColumnMappings.Add("ActualDbID", "ActualDbID");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, GroupID, Name, GroupName, HybridID, ActualDbID FROM (SELECT m.ModulID, m.ModulGroup AS GroupID, m.Name, ISNULL(g.Name, '') AS GroupName, ISNULL(s.HybridID, 0) AS HybridID, ISNULL(s.ActualDbID, 0) AS ActualDbID FROM Modules m LEFT OUTER JOIN ModulGroups g ON g.GroupID = m.ModulGroup LEFT OUTER JOIN DxModulesState s ON s.ModulID = m.ModulID WHERE (m.Deleted = 0)) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDa.ExistingModulesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDa.ExistingModulesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDa.ExistingModulesDataTable dataTable = new DataSetDa.ExistingModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

}
