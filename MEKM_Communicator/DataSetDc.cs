using System;
using System.Data;

namespace MEKM_Communicator
{
    /// <summary>
    /// The communicator's in-memory order list: DcOrders, one row per order file (.xml of a
    /// DataSetDa) loaded from the order folder, keyed by database ID and order ID; ExistingModules,
    /// the modules those orders address, keyed by ModulID.
    /// </summary>
    public partial class DataSetDc : DataSet
    {
        /// <summary>
        /// States filtered in DcOrders.OrderState: an order waiting for its execution on the module
        /// (the loader turns every pending state into State_WaitForManExecuton), and a failed one.
        /// </summary>
        public enum OrderState
        {
            STARTED = (int)MEKM3.OrderStates.State_WaitForManExecuton,
            FAIL = (int)MEKM3.OrderStates.State_Error,
        }

        private DcOrdersDataTable tableDcOrders;
        private ExistingModulesDataTable tableExistingModules;

        public DataSetDc()
        {
            DataSetName = "DataSetDc";
            tableDcOrders = new DcOrdersDataTable();
            tableExistingModules = new ExistingModulesDataTable();
            Tables.Add(tableDcOrders);
            Tables.Add(tableExistingModules);
        }

        public DcOrdersDataTable DcOrders
        {
            get { return tableDcOrders; }
        }

        public ExistingModulesDataTable ExistingModules
        {
            get { return tableExistingModules; }
        }

        public partial class DcOrdersDataTable : TypedTableBase<DcOrdersRow>
        {
            public DcOrdersDataTable()
            {
                TableName = "DcOrders";
                Column("DBID", typeof(int));
                Column("OrderID", typeof(int));
                Column("Selected", typeof(bool));
                Column("IsInitOrder", typeof(bool));
                Column("IsInitDone", typeof(bool));
                Column("OldHybridID", typeof(int));
                Column("ModulID", typeof(Guid));
                Column("FileName", typeof(string));
                Column("DatabaseName", typeof(string));
                Column("ModulName", typeof(string));
                Column("ModulIcon", typeof(Guid));
                Column("DependsOnOrder", typeof(int));
                Column("OrderState", typeof(int));
                Column("OrderGroup", typeof(int));
                Column("OrderType", typeof(int));
                Column("OrderDone", typeof(int));
                Column("Priority", typeof(int));
                Column("PossibleConnections", typeof(int));
                Column("SelectedConnection", typeof(int));
                Column("Progress", typeof(int));
                Column("Initiator", typeof(int));
                Column("CreationTime", typeof(DateTime));
                Column("ModificationTime", typeof(DateTime));
                Column("UsedConnection", typeof(int));
                Column("ExecutionStartTime", typeof(DateTime));
                Column("ExecutionFinishTime", typeof(DateTime));
                Column("OrderFinishTime", typeof(DateTime));
                Column("ErrorCode", typeof(int));
                Column("SenderAddress", typeof(string));
                Column("DSysDatabaseID", typeof(int));
                Column("ModulType", typeof(int));
                Column("HybridID", typeof(int));
                Column("ReadLog", typeof(bool));
                PrimaryKey = new[] { Columns["DBID"], Columns["OrderID"] };
            }

            private void Column(string name, Type type)
            {
                Columns.Add(new DataColumn(name, type));
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DcOrdersRow this[int index]
            {
                get { return (DcOrdersRow)Rows[index]; }
            }

            public DcOrdersRow AddDcOrdersRow(int DBID, int OrderID, bool Selected, bool IsInitOrder, bool IsInitDone, int OldHybridID, Guid ModulID, string FileName, string DatabaseName, string ModulName, Guid ModulIcon, int DependsOnOrder, int OrderState, int OrderGroup, int OrderType, int OrderDone, int Priority, int PossibleConnections, int SelectedConnection, int Progress, int Initiator, DateTime CreationTime, DateTime ModificationTime, int UsedConnection, DateTime ExecutionStartTime, DateTime ExecutionFinishTime, DateTime OrderFinishTime, int ErrorCode, string SenderAddress, int DSysDatabaseID, int ModulType, int HybridID, bool ReadLog)
            {
                DcOrdersRow row = (DcOrdersRow)NewRow();
                row.ItemArray = new object[] { DBID, OrderID, Selected, IsInitOrder, IsInitDone, OldHybridID, ModulID, FileName, DatabaseName, ModulName, ModulIcon, DependsOnOrder, OrderState, OrderGroup, OrderType, OrderDone, Priority, PossibleConnections, SelectedConnection, Progress, Initiator, CreationTime, ModificationTime, UsedConnection, ExecutionStartTime, ExecutionFinishTime, OrderFinishTime, ErrorCode, SenderAddress, DSysDatabaseID, ModulType, HybridID, ReadLog };
                Rows.Add(row);
                return row;
            }

            public DcOrdersRow FindByDBIDOrderID(int DBID, int OrderID)
            {
                return (DcOrdersRow)Rows.Find(new object[] { DBID, OrderID });
            }

            protected override DataTable CreateInstance()
            {
                return new DcOrdersDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DcOrdersRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DcOrdersRow);
            }
        }

        public partial class DcOrdersRow : DataRow
        {
            internal DcOrdersRow(DataRowBuilder rb) : base(rb)
            {
            }

            private T Get<T>(string column)
            {
                object value = this[column];
                if (value is DBNull)
                    throw new StrongTypingException("The value for column '" + column + "' in table 'DcOrders' is DBNull.", null);
                return (T)value;
            }

            public int DBID { get { return Get<int>("DBID"); } set { this["DBID"] = value; } }
            public int OrderID { get { return Get<int>("OrderID"); } set { this["OrderID"] = value; } }
            public bool Selected { get { return Get<bool>("Selected"); } set { this["Selected"] = value; } }
            public bool IsInitOrder { get { return Get<bool>("IsInitOrder"); } set { this["IsInitOrder"] = value; } }
            public bool IsInitDone { get { return Get<bool>("IsInitDone"); } set { this["IsInitDone"] = value; } }
            public int OldHybridID { get { return Get<int>("OldHybridID"); } set { this["OldHybridID"] = value; } }
            public Guid ModulID { get { return Get<Guid>("ModulID"); } set { this["ModulID"] = value; } }
            public string FileName { get { return Get<string>("FileName"); } set { this["FileName"] = value; } }
            public string DatabaseName { get { return Get<string>("DatabaseName"); } set { this["DatabaseName"] = value; } }
            public string ModulName { get { return Get<string>("ModulName"); } set { this["ModulName"] = value; } }
            public Guid ModulIcon { get { return Get<Guid>("ModulIcon"); } set { this["ModulIcon"] = value; } }
            public int DependsOnOrder { get { return Get<int>("DependsOnOrder"); } set { this["DependsOnOrder"] = value; } }
            public int OrderState { get { return Get<int>("OrderState"); } set { this["OrderState"] = value; } }
            public int OrderGroup { get { return Get<int>("OrderGroup"); } set { this["OrderGroup"] = value; } }
            public int OrderType { get { return Get<int>("OrderType"); } set { this["OrderType"] = value; } }
            public int OrderDone { get { return Get<int>("OrderDone"); } set { this["OrderDone"] = value; } }
            public int Priority { get { return Get<int>("Priority"); } set { this["Priority"] = value; } }
            public int PossibleConnections { get { return Get<int>("PossibleConnections"); } set { this["PossibleConnections"] = value; } }
            public int SelectedConnection { get { return Get<int>("SelectedConnection"); } set { this["SelectedConnection"] = value; } }
            public int Progress { get { return Get<int>("Progress"); } set { this["Progress"] = value; } }
            public int Initiator { get { return Get<int>("Initiator"); } set { this["Initiator"] = value; } }
            public DateTime CreationTime { get { return Get<DateTime>("CreationTime"); } set { this["CreationTime"] = value; } }
            public DateTime ModificationTime { get { return Get<DateTime>("ModificationTime"); } set { this["ModificationTime"] = value; } }
            public int UsedConnection { get { return Get<int>("UsedConnection"); } set { this["UsedConnection"] = value; } }
            public DateTime ExecutionStartTime { get { return Get<DateTime>("ExecutionStartTime"); } set { this["ExecutionStartTime"] = value; } }
            public DateTime ExecutionFinishTime { get { return Get<DateTime>("ExecutionFinishTime"); } set { this["ExecutionFinishTime"] = value; } }
            public DateTime OrderFinishTime { get { return Get<DateTime>("OrderFinishTime"); } set { this["OrderFinishTime"] = value; } }
            public int ErrorCode { get { return Get<int>("ErrorCode"); } set { this["ErrorCode"] = value; } }
            public string SenderAddress { get { return Get<string>("SenderAddress"); } set { this["SenderAddress"] = value; } }
            public int DSysDatabaseID { get { return Get<int>("DSysDatabaseID"); } set { this["DSysDatabaseID"] = value; } }
            public int ModulType { get { return Get<int>("ModulType"); } set { this["ModulType"] = value; } }
            public int HybridID { get { return Get<int>("HybridID"); } set { this["HybridID"] = value; } }
            public bool ReadLog { get { return Get<bool>("ReadLog"); } set { this["ReadLog"] = value; } }

            public bool IsExecutionStartTimeNull() { return IsNull("ExecutionStartTime"); }
            public bool IsExecutionFinishTimeNull() { return IsNull("ExecutionFinishTime"); }
            public bool IsOrderFinishTimeNull() { return IsNull("OrderFinishTime"); }
        }

        public partial class ExistingModulesDataTable : TypedTableBase<ExistingModulesRow>
        {
            public ExistingModulesDataTable()
            {
                TableName = "ExistingModules";
                Columns.Add(new DataColumn("ModulID", typeof(Guid)));
                Columns.Add(new DataColumn("GroupID", typeof(Guid)));
                Columns.Add(new DataColumn("Name", typeof(string)));
                Columns.Add(new DataColumn("GroupName", typeof(string)));
                Columns.Add(new DataColumn("HybridID", typeof(int)));
                Columns.Add(new DataColumn("ActualDbID", typeof(int)));
                PrimaryKey = new[] { Columns["ModulID"] };
            }

            public ExistingModulesRow this[int index]
            {
                get { return (ExistingModulesRow)Rows[index]; }
            }

            public ExistingModulesRow AddExistingModulesRow(Guid ModulID, Guid GroupID, string Name, string GroupName, int HybridID, int ActualDbID)
            {
                ExistingModulesRow row = (ExistingModulesRow)NewRow();
                row.ItemArray = new object[] { ModulID, GroupID, Name, GroupName, HybridID, ActualDbID };
                Rows.Add(row);
                return row;
            }

            public ExistingModulesRow FindByModulID(Guid ModulID)
            {
                return (ExistingModulesRow)Rows.Find(ModulID);
            }

            protected override DataTable CreateInstance()
            {
                return new ExistingModulesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ExistingModulesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ExistingModulesRow);
            }
        }

        public partial class ExistingModulesRow : DataRow
        {
            internal ExistingModulesRow(DataRowBuilder rb) : base(rb)
            {
            }

            public Guid ModulID { get { return (Guid)this["ModulID"]; } set { this["ModulID"] = value; } }
            public Guid GroupID { get { return (Guid)this["GroupID"]; } set { this["GroupID"] = value; } }
            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
            public string GroupName { get { return (string)this["GroupName"]; } set { this["GroupName"] = value; } }
            public int HybridID { get { return (int)this["HybridID"]; } set { this["HybridID"] = value; } }
            public int ActualDbID { get { return (int)this["ActualDbID"]; } set { this["ActualDbID"] = value; } }
        }
    }
}
