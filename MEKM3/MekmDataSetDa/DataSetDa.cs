namespace MekmDataSetDa
{
    /// <summary>Typed DataSet DataSetDa: its tables and typed rows.</summary>
    public partial class DataSetDa : global::System.Data.DataSet
    {
        private DaOrdersDataTable tableDaOrders;
        private DaStateDataTable tableDaState;
        private DaUpdateDataTable tableDaUpdate;
        private DaCellsDataTable tableDaCells;
        private DaReadLogDataTable tableDaReadLog;
        private DaSetBtrDataTable tableDaSetBtr;
        private DaConfigurationDataTable tableDaConfiguration;
        private DaLogDataTable tableDaLog;
        private DaMixedLogDataTable tableDaMixedLog;
        private DaCsLogDataTable tableDaCsLog;
        private DaPackedCsLogDataTable tableDaPackedCsLog;
        private DaCsProfileDataTable tableDaCsProfile;
        private DaDepartureControlDataTable tableDaDepartureControl;
        private DaErrorDataTable tableDaError;
        private DaFilesDataTable tableDaFiles;
        private DaReportDataTable tableDaReport;
        private DaEmailAdressesDataTable tableDaEmailAdresses;
        private DaModulesWithInitOrdersDataTable tableDaModulesWithInitOrders;
        private DaOrdersMaxInitDataTable tableDaOrdersMaxInit;
        private DaOrdersWithStateDataTable tableDaOrdersWithState;
        private DaOrders_ModulesDataTable tableDaOrders_Modules;
        private ModulesDataTable tableModules;
        private ModulLinksDataTable tableModulLinks;
        private DsysConstParamDataTable tableDsysConstParam;
        private ExistingModulesDataTable tableExistingModules;

        public DataSetDa()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DaOrdersDataTable DaOrders => this.tableDaOrders;

        [global::System.ComponentModel.Browsable(false)]
        public DaStateDataTable DaState => this.tableDaState;

        [global::System.ComponentModel.Browsable(false)]
        public DaUpdateDataTable DaUpdate => this.tableDaUpdate;

        [global::System.ComponentModel.Browsable(false)]
        public DaCellsDataTable DaCells => this.tableDaCells;

        [global::System.ComponentModel.Browsable(false)]
        public DaReadLogDataTable DaReadLog => this.tableDaReadLog;

        [global::System.ComponentModel.Browsable(false)]
        public DaSetBtrDataTable DaSetBtr => this.tableDaSetBtr;

        [global::System.ComponentModel.Browsable(false)]
        public DaConfigurationDataTable DaConfiguration => this.tableDaConfiguration;

        [global::System.ComponentModel.Browsable(false)]
        public DaLogDataTable DaLog => this.tableDaLog;

        [global::System.ComponentModel.Browsable(false)]
        public DaMixedLogDataTable DaMixedLog => this.tableDaMixedLog;

        [global::System.ComponentModel.Browsable(false)]
        public DaCsLogDataTable DaCsLog => this.tableDaCsLog;

        [global::System.ComponentModel.Browsable(false)]
        public DaPackedCsLogDataTable DaPackedCsLog => this.tableDaPackedCsLog;

        [global::System.ComponentModel.Browsable(false)]
        public DaCsProfileDataTable DaCsProfile => this.tableDaCsProfile;

        [global::System.ComponentModel.Browsable(false)]
        public DaDepartureControlDataTable DaDepartureControl => this.tableDaDepartureControl;

        [global::System.ComponentModel.Browsable(false)]
        public DaErrorDataTable DaError => this.tableDaError;

        [global::System.ComponentModel.Browsable(false)]
        public DaFilesDataTable DaFiles => this.tableDaFiles;

        [global::System.ComponentModel.Browsable(false)]
        public DaReportDataTable DaReport => this.tableDaReport;

        [global::System.ComponentModel.Browsable(false)]
        public DaEmailAdressesDataTable DaEmailAdresses => this.tableDaEmailAdresses;

        [global::System.ComponentModel.Browsable(false)]
        public DaModulesWithInitOrdersDataTable DaModulesWithInitOrders => this.tableDaModulesWithInitOrders;

        [global::System.ComponentModel.Browsable(false)]
        public DaOrdersMaxInitDataTable DaOrdersMaxInit => this.tableDaOrdersMaxInit;

        [global::System.ComponentModel.Browsable(false)]
        public DaOrdersWithStateDataTable DaOrdersWithState => this.tableDaOrdersWithState;

        [global::System.ComponentModel.Browsable(false)]
        public DaOrders_ModulesDataTable DaOrders_Modules => this.tableDaOrders_Modules;

        [global::System.ComponentModel.Browsable(false)]
        public ModulesDataTable Modules => this.tableModules;

        [global::System.ComponentModel.Browsable(false)]
        public ModulLinksDataTable ModulLinks => this.tableModulLinks;

        [global::System.ComponentModel.Browsable(false)]
        public DsysConstParamDataTable DsysConstParam => this.tableDsysConstParam;

        [global::System.ComponentModel.Browsable(false)]
        public ExistingModulesDataTable ExistingModules => this.tableExistingModules;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDa cln = (DataSetDa)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDaOrders = (DaOrdersDataTable)base.Tables["DaOrders"];
            if (this.tableDaOrders != null) this.tableDaOrders.InitVars();
            this.tableDaState = (DaStateDataTable)base.Tables["DaState"];
            if (this.tableDaState != null) this.tableDaState.InitVars();
            this.tableDaUpdate = (DaUpdateDataTable)base.Tables["DaUpdate"];
            if (this.tableDaUpdate != null) this.tableDaUpdate.InitVars();
            this.tableDaCells = (DaCellsDataTable)base.Tables["DaCells"];
            if (this.tableDaCells != null) this.tableDaCells.InitVars();
            this.tableDaReadLog = (DaReadLogDataTable)base.Tables["DaReadLog"];
            if (this.tableDaReadLog != null) this.tableDaReadLog.InitVars();
            this.tableDaSetBtr = (DaSetBtrDataTable)base.Tables["DaSetBtr"];
            if (this.tableDaSetBtr != null) this.tableDaSetBtr.InitVars();
            this.tableDaConfiguration = (DaConfigurationDataTable)base.Tables["DaConfiguration"];
            if (this.tableDaConfiguration != null) this.tableDaConfiguration.InitVars();
            this.tableDaLog = (DaLogDataTable)base.Tables["DaLog"];
            if (this.tableDaLog != null) this.tableDaLog.InitVars();
            this.tableDaMixedLog = (DaMixedLogDataTable)base.Tables["DaMixedLog"];
            if (this.tableDaMixedLog != null) this.tableDaMixedLog.InitVars();
            this.tableDaCsLog = (DaCsLogDataTable)base.Tables["DaCsLog"];
            if (this.tableDaCsLog != null) this.tableDaCsLog.InitVars();
            this.tableDaPackedCsLog = (DaPackedCsLogDataTable)base.Tables["DaPackedCsLog"];
            if (this.tableDaPackedCsLog != null) this.tableDaPackedCsLog.InitVars();
            this.tableDaCsProfile = (DaCsProfileDataTable)base.Tables["DaCsProfile"];
            if (this.tableDaCsProfile != null) this.tableDaCsProfile.InitVars();
            this.tableDaDepartureControl = (DaDepartureControlDataTable)base.Tables["DaDepartureControl"];
            if (this.tableDaDepartureControl != null) this.tableDaDepartureControl.InitVars();
            this.tableDaError = (DaErrorDataTable)base.Tables["DaError"];
            if (this.tableDaError != null) this.tableDaError.InitVars();
            this.tableDaFiles = (DaFilesDataTable)base.Tables["DaFiles"];
            if (this.tableDaFiles != null) this.tableDaFiles.InitVars();
            this.tableDaReport = (DaReportDataTable)base.Tables["DaReport"];
            if (this.tableDaReport != null) this.tableDaReport.InitVars();
            this.tableDaEmailAdresses = (DaEmailAdressesDataTable)base.Tables["DaEmailAdresses"];
            if (this.tableDaEmailAdresses != null) this.tableDaEmailAdresses.InitVars();
            this.tableDaModulesWithInitOrders = (DaModulesWithInitOrdersDataTable)base.Tables["DaModulesWithInitOrders"];
            if (this.tableDaModulesWithInitOrders != null) this.tableDaModulesWithInitOrders.InitVars();
            this.tableDaOrdersMaxInit = (DaOrdersMaxInitDataTable)base.Tables["DaOrdersMaxInit"];
            if (this.tableDaOrdersMaxInit != null) this.tableDaOrdersMaxInit.InitVars();
            this.tableDaOrdersWithState = (DaOrdersWithStateDataTable)base.Tables["DaOrdersWithState"];
            if (this.tableDaOrdersWithState != null) this.tableDaOrdersWithState.InitVars();
            this.tableDaOrders_Modules = (DaOrders_ModulesDataTable)base.Tables["DaOrders_Modules"];
            if (this.tableDaOrders_Modules != null) this.tableDaOrders_Modules.InitVars();
            this.tableModules = (ModulesDataTable)base.Tables["Modules"];
            if (this.tableModules != null) this.tableModules.InitVars();
            this.tableModulLinks = (ModulLinksDataTable)base.Tables["ModulLinks"];
            if (this.tableModulLinks != null) this.tableModulLinks.InitVars();
            this.tableDsysConstParam = (DsysConstParamDataTable)base.Tables["DsysConstParam"];
            if (this.tableDsysConstParam != null) this.tableDsysConstParam.InitVars();
            this.tableExistingModules = (ExistingModulesDataTable)base.Tables["ExistingModules"];
            if (this.tableExistingModules != null) this.tableExistingModules.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDa";
            this.EnforceConstraints = true;
            this.tableDaOrders = new DaOrdersDataTable();
            base.Tables.Add(this.tableDaOrders);
            this.tableDaState = new DaStateDataTable();
            base.Tables.Add(this.tableDaState);
            this.tableDaUpdate = new DaUpdateDataTable();
            base.Tables.Add(this.tableDaUpdate);
            this.tableDaCells = new DaCellsDataTable();
            base.Tables.Add(this.tableDaCells);
            this.tableDaReadLog = new DaReadLogDataTable();
            base.Tables.Add(this.tableDaReadLog);
            this.tableDaSetBtr = new DaSetBtrDataTable();
            base.Tables.Add(this.tableDaSetBtr);
            this.tableDaConfiguration = new DaConfigurationDataTable();
            base.Tables.Add(this.tableDaConfiguration);
            this.tableDaLog = new DaLogDataTable();
            base.Tables.Add(this.tableDaLog);
            this.tableDaMixedLog = new DaMixedLogDataTable();
            base.Tables.Add(this.tableDaMixedLog);
            this.tableDaCsLog = new DaCsLogDataTable();
            base.Tables.Add(this.tableDaCsLog);
            this.tableDaPackedCsLog = new DaPackedCsLogDataTable();
            base.Tables.Add(this.tableDaPackedCsLog);
            this.tableDaCsProfile = new DaCsProfileDataTable();
            base.Tables.Add(this.tableDaCsProfile);
            this.tableDaDepartureControl = new DaDepartureControlDataTable();
            base.Tables.Add(this.tableDaDepartureControl);
            this.tableDaError = new DaErrorDataTable();
            base.Tables.Add(this.tableDaError);
            this.tableDaFiles = new DaFilesDataTable();
            base.Tables.Add(this.tableDaFiles);
            this.tableDaReport = new DaReportDataTable();
            base.Tables.Add(this.tableDaReport);
            this.tableDaEmailAdresses = new DaEmailAdressesDataTable();
            base.Tables.Add(this.tableDaEmailAdresses);
            this.tableDaModulesWithInitOrders = new DaModulesWithInitOrdersDataTable();
            base.Tables.Add(this.tableDaModulesWithInitOrders);
            this.tableDaOrdersMaxInit = new DaOrdersMaxInitDataTable();
            base.Tables.Add(this.tableDaOrdersMaxInit);
            this.tableDaOrdersWithState = new DaOrdersWithStateDataTable();
            base.Tables.Add(this.tableDaOrdersWithState);
            this.tableDaOrders_Modules = new DaOrders_ModulesDataTable();
            base.Tables.Add(this.tableDaOrders_Modules);
            this.tableModules = new ModulesDataTable();
            base.Tables.Add(this.tableModules);
            this.tableModulLinks = new ModulLinksDataTable();
            base.Tables.Add(this.tableModulLinks);
            this.tableDsysConstParam = new DsysConstParamDataTable();
            base.Tables.Add(this.tableDsysConstParam);
            this.tableExistingModules = new ExistingModulesDataTable();
            base.Tables.Add(this.tableExistingModules);
        }

        /// <summary>The table DaOrders.</summary>
        public partial class DaOrdersDataTable : global::System.Data.TypedTableBase<DaOrdersRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnOrderType;
            private global::System.Data.DataColumn columnOrderGroup;
            private global::System.Data.DataColumn columnOrderState;
            private global::System.Data.DataColumn columnOrderDone;
            private global::System.Data.DataColumn columnOrderIn;
            private global::System.Data.DataColumn columnProgress;
            private global::System.Data.DataColumn columnPriority;
            private global::System.Data.DataColumn columnPossibleConnections;
            private global::System.Data.DataColumn columnSelectedConnection;
            private global::System.Data.DataColumn columnUsedConnection;
            private global::System.Data.DataColumn columnConnectionFlags;
            private global::System.Data.DataColumn columnHybridID;
            private global::System.Data.DataColumn columnManagerId;
            private global::System.Data.DataColumn columnDependsOnOrder;
            private global::System.Data.DataColumn columnInitiator;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnCreationTime;
            private global::System.Data.DataColumn columnModificationTime;
            private global::System.Data.DataColumn columnExecutionStartTime;
            private global::System.Data.DataColumn columnExecutionFinishTime;
            private global::System.Data.DataColumn columnOrderFinishTime;
            private global::System.Data.DataColumn columnErrorCode;
            private global::System.Data.DataColumn columnErrorText;
            private global::System.Data.DataColumn columnWorkItems;
            private global::System.Data.DataColumn columnCellCount;
            private global::System.Data.DataColumn columnCSIII;
            private global::System.Data.DataColumn columnDestination;
            private global::System.Data.DataColumn columnOrderStateTime;
            private global::System.Data.DataColumn columnSerialNumber;
            private global::System.Data.DataColumn columnTimestamp;

            public DaOrdersDataTable()
            {
                this.TableName = "DaOrders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn OrderTypeColumn => this.columnOrderType;

            public global::System.Data.DataColumn OrderGroupColumn => this.columnOrderGroup;

            public global::System.Data.DataColumn OrderStateColumn => this.columnOrderState;

            public global::System.Data.DataColumn OrderDoneColumn => this.columnOrderDone;

            public global::System.Data.DataColumn OrderInColumn => this.columnOrderIn;

            public global::System.Data.DataColumn ProgressColumn => this.columnProgress;

            public global::System.Data.DataColumn PriorityColumn => this.columnPriority;

            public global::System.Data.DataColumn PossibleConnectionsColumn => this.columnPossibleConnections;

            public global::System.Data.DataColumn SelectedConnectionColumn => this.columnSelectedConnection;

            public global::System.Data.DataColumn UsedConnectionColumn => this.columnUsedConnection;

            public global::System.Data.DataColumn ConnectionFlagsColumn => this.columnConnectionFlags;

            public global::System.Data.DataColumn HybridIDColumn => this.columnHybridID;

            public global::System.Data.DataColumn ManagerIdColumn => this.columnManagerId;

            public global::System.Data.DataColumn DependsOnOrderColumn => this.columnDependsOnOrder;

            public global::System.Data.DataColumn InitiatorColumn => this.columnInitiator;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn CreationTimeColumn => this.columnCreationTime;

            public global::System.Data.DataColumn ModificationTimeColumn => this.columnModificationTime;

            public global::System.Data.DataColumn ExecutionStartTimeColumn => this.columnExecutionStartTime;

            public global::System.Data.DataColumn ExecutionFinishTimeColumn => this.columnExecutionFinishTime;

            public global::System.Data.DataColumn OrderFinishTimeColumn => this.columnOrderFinishTime;

            public global::System.Data.DataColumn ErrorCodeColumn => this.columnErrorCode;

            public global::System.Data.DataColumn ErrorTextColumn => this.columnErrorText;

            public global::System.Data.DataColumn WorkItemsColumn => this.columnWorkItems;

            public global::System.Data.DataColumn CellCountColumn => this.columnCellCount;

            public global::System.Data.DataColumn CSIIIColumn => this.columnCSIII;

            public global::System.Data.DataColumn DestinationColumn => this.columnDestination;

            public global::System.Data.DataColumn OrderStateTimeColumn => this.columnOrderStateTime;

            public global::System.Data.DataColumn SerialNumberColumn => this.columnSerialNumber;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaOrdersRow this[int index] => (DaOrdersRow)this.Rows[index];

            public event DaOrdersRowChangeEventHandler DaOrdersRowChanging;

            public event DaOrdersRowChangeEventHandler DaOrdersRowChanged;

            public event DaOrdersRowChangeEventHandler DaOrdersRowDeleting;

            public event DaOrdersRowChangeEventHandler DaOrdersRowDeleted;

            public void AddDaOrdersRow(DaOrdersRow row)
            {
                this.Rows.Add(row);
            }

            public DaOrdersRow AddDaOrdersRow(global::System.Guid ModulID, int OrderType, int OrderGroup, int OrderState, int OrderDone, int OrderIn, int Progress, byte Priority, int PossibleConnections, int SelectedConnection, int UsedConnection, int ConnectionFlags, int HybridID, global::System.Guid ManagerId, int DependsOnOrder, int Initiator, global::System.Guid UserID, global::System.DateTime CreationTime, global::System.DateTime ModificationTime, global::System.DateTime ExecutionStartTime, global::System.DateTime ExecutionFinishTime, global::System.DateTime OrderFinishTime, int ErrorCode, string ErrorText, long WorkItems, int CellCount, bool CSIII, string Destination, global::System.DateTime OrderStateTime, int SerialNumber, byte[] Timestamp)
            {
                DaOrdersRow row = (DaOrdersRow)this.NewRow();
                row.ItemArray = new object[] { null, ModulID, OrderType, OrderGroup, OrderState, OrderDone, OrderIn, Progress, Priority, PossibleConnections, SelectedConnection, UsedConnection, ConnectionFlags, HybridID, ManagerId, DependsOnOrder, Initiator, UserID, CreationTime, ModificationTime, ExecutionStartTime, ExecutionFinishTime, OrderFinishTime, ErrorCode, ErrorText, WorkItems, CellCount, CSIII, Destination, OrderStateTime, SerialNumber, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DaOrdersRow FindByOrderID(int OrderID)
            {
                return (DaOrdersRow)this.Rows.Find(new object[] { OrderID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaOrdersDataTable cln = (DaOrdersDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaOrdersDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnModulID = base.Columns["ModulID"];
                this.columnOrderType = base.Columns["OrderType"];
                this.columnOrderGroup = base.Columns["OrderGroup"];
                this.columnOrderState = base.Columns["OrderState"];
                this.columnOrderDone = base.Columns["OrderDone"];
                this.columnOrderIn = base.Columns["OrderIn"];
                this.columnProgress = base.Columns["Progress"];
                this.columnPriority = base.Columns["Priority"];
                this.columnPossibleConnections = base.Columns["PossibleConnections"];
                this.columnSelectedConnection = base.Columns["SelectedConnection"];
                this.columnUsedConnection = base.Columns["UsedConnection"];
                this.columnConnectionFlags = base.Columns["ConnectionFlags"];
                this.columnHybridID = base.Columns["HybridID"];
                this.columnManagerId = base.Columns["ManagerId"];
                this.columnDependsOnOrder = base.Columns["DependsOnOrder"];
                this.columnInitiator = base.Columns["Initiator"];
                this.columnUserID = base.Columns["UserID"];
                this.columnCreationTime = base.Columns["CreationTime"];
                this.columnModificationTime = base.Columns["ModificationTime"];
                this.columnExecutionStartTime = base.Columns["ExecutionStartTime"];
                this.columnExecutionFinishTime = base.Columns["ExecutionFinishTime"];
                this.columnOrderFinishTime = base.Columns["OrderFinishTime"];
                this.columnErrorCode = base.Columns["ErrorCode"];
                this.columnErrorText = base.Columns["ErrorText"];
                this.columnWorkItems = base.Columns["WorkItems"];
                this.columnCellCount = base.Columns["CellCount"];
                this.columnCSIII = base.Columns["CSIII"];
                this.columnDestination = base.Columns["Destination"];
                this.columnOrderStateTime = base.Columns["OrderStateTime"];
                this.columnSerialNumber = base.Columns["SerialNumber"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnOrderType = new global::System.Data.DataColumn("OrderType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderType);
                this.columnOrderGroup = new global::System.Data.DataColumn("OrderGroup", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderGroup);
                this.columnOrderState = new global::System.Data.DataColumn("OrderState", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderState);
                this.columnOrderDone = new global::System.Data.DataColumn("OrderDone", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderDone);
                this.columnOrderIn = new global::System.Data.DataColumn("OrderIn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderIn);
                this.columnProgress = new global::System.Data.DataColumn("Progress", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgress);
                this.columnPriority = new global::System.Data.DataColumn("Priority", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority);
                this.columnPossibleConnections = new global::System.Data.DataColumn("PossibleConnections", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPossibleConnections);
                this.columnSelectedConnection = new global::System.Data.DataColumn("SelectedConnection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectedConnection);
                this.columnUsedConnection = new global::System.Data.DataColumn("UsedConnection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedConnection);
                this.columnConnectionFlags = new global::System.Data.DataColumn("ConnectionFlags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectionFlags);
                this.columnHybridID = new global::System.Data.DataColumn("HybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridID);
                this.columnManagerId = new global::System.Data.DataColumn("ManagerId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManagerId);
                this.columnDependsOnOrder = new global::System.Data.DataColumn("DependsOnOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDependsOnOrder);
                this.columnInitiator = new global::System.Data.DataColumn("Initiator", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInitiator);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnCreationTime = new global::System.Data.DataColumn("CreationTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreationTime);
                this.columnModificationTime = new global::System.Data.DataColumn("ModificationTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModificationTime);
                this.columnExecutionStartTime = new global::System.Data.DataColumn("ExecutionStartTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExecutionStartTime);
                this.columnExecutionFinishTime = new global::System.Data.DataColumn("ExecutionFinishTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExecutionFinishTime);
                this.columnOrderFinishTime = new global::System.Data.DataColumn("OrderFinishTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderFinishTime);
                this.columnErrorCode = new global::System.Data.DataColumn("ErrorCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorCode);
                this.columnErrorText = new global::System.Data.DataColumn("ErrorText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorText);
                this.columnWorkItems = new global::System.Data.DataColumn("WorkItems", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkItems);
                this.columnCellCount = new global::System.Data.DataColumn("CellCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellCount);
                this.columnCSIII = new global::System.Data.DataColumn("CSIII", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSIII);
                this.columnDestination = new global::System.Data.DataColumn("Destination", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDestination);
                this.columnOrderStateTime = new global::System.Data.DataColumn("OrderStateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderStateTime);
                this.columnSerialNumber = new global::System.Data.DataColumn("SerialNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNumber);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnOrderID.AutoIncrement = true;
                this.columnOrderID.AutoIncrementSeed = -1;
                this.columnOrderID.AutoIncrementStep = -1;
                this.columnModulID.AllowDBNull = false;
                this.columnOrderType.AllowDBNull = false;
                this.columnOrderGroup.AllowDBNull = false;
                this.columnOrderState.AllowDBNull = false;
                this.columnOrderDone.AllowDBNull = false;
                this.columnOrderIn.AllowDBNull = false;
                this.columnProgress.AllowDBNull = false;
                this.columnPriority.AllowDBNull = false;
                this.columnPossibleConnections.AllowDBNull = false;
                this.columnSelectedConnection.AllowDBNull = false;
                this.columnUsedConnection.AllowDBNull = false;
                this.columnConnectionFlags.AllowDBNull = false;
                this.columnDependsOnOrder.AllowDBNull = false;
                this.columnInitiator.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
                this.columnCreationTime.AllowDBNull = false;
                this.columnModificationTime.AllowDBNull = false;
                this.columnErrorCode.AllowDBNull = false;
                this.columnWorkItems.AllowDBNull = false;
                this.columnCellCount.AllowDBNull = false;
                this.columnOrderStateTime.AllowDBNull = false;
                this.columnSerialNumber.AllowDBNull = false;
            }

            public DaOrdersRow NewDaOrdersRow()
            {
                return (DaOrdersRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaOrdersRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaOrdersRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaOrdersRowChanged?.Invoke(this, new DaOrdersRowChangeEvent((DaOrdersRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaOrdersRowChanging?.Invoke(this, new DaOrdersRowChangeEvent((DaOrdersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaOrdersRowDeleted?.Invoke(this, new DaOrdersRowChangeEvent((DaOrdersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaOrdersRowDeleting?.Invoke(this, new DaOrdersRowChangeEvent((DaOrdersRow)e.Row, e.Action));
            }

            public void RemoveDaOrdersRow(DaOrdersRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaOrdersRowChangeEventHandler(object sender, DaOrdersRowChangeEvent e);

        public class DaOrdersRowChangeEvent : global::System.EventArgs
        {
            public DaOrdersRowChangeEvent(DaOrdersRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaOrdersRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaOrders.</summary>
        public partial class DaOrdersRow : global::System.Data.DataRow
        {
            private DaOrdersDataTable tableDaOrders;

            internal DaOrdersRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaOrders = (DaOrdersDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaOrders.OrderIDColumn]; }
                set { this[this.tableDaOrders.OrderIDColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDaOrders.ModulIDColumn]; }
                set { this[this.tableDaOrders.ModulIDColumn] = value; }
            }

            public int OrderType
            {
                get { return (int)this[this.tableDaOrders.OrderTypeColumn]; }
                set { this[this.tableDaOrders.OrderTypeColumn] = value; }
            }

            public int OrderGroup
            {
                get { return (int)this[this.tableDaOrders.OrderGroupColumn]; }
                set { this[this.tableDaOrders.OrderGroupColumn] = value; }
            }

            public int OrderState
            {
                get { return (int)this[this.tableDaOrders.OrderStateColumn]; }
                set { this[this.tableDaOrders.OrderStateColumn] = value; }
            }

            public int OrderDone
            {
                get { return (int)this[this.tableDaOrders.OrderDoneColumn]; }
                set { this[this.tableDaOrders.OrderDoneColumn] = value; }
            }

            public int OrderIn
            {
                get { return (int)this[this.tableDaOrders.OrderInColumn]; }
                set { this[this.tableDaOrders.OrderInColumn] = value; }
            }

            public int Progress
            {
                get { return (int)this[this.tableDaOrders.ProgressColumn]; }
                set { this[this.tableDaOrders.ProgressColumn] = value; }
            }

            public byte Priority
            {
                get { return (byte)this[this.tableDaOrders.PriorityColumn]; }
                set { this[this.tableDaOrders.PriorityColumn] = value; }
            }

            public int PossibleConnections
            {
                get { return (int)this[this.tableDaOrders.PossibleConnectionsColumn]; }
                set { this[this.tableDaOrders.PossibleConnectionsColumn] = value; }
            }

            public int SelectedConnection
            {
                get { return (int)this[this.tableDaOrders.SelectedConnectionColumn]; }
                set { this[this.tableDaOrders.SelectedConnectionColumn] = value; }
            }

            public int UsedConnection
            {
                get { return (int)this[this.tableDaOrders.UsedConnectionColumn]; }
                set { this[this.tableDaOrders.UsedConnectionColumn] = value; }
            }

            public int ConnectionFlags
            {
                get { return (int)this[this.tableDaOrders.ConnectionFlagsColumn]; }
                set { this[this.tableDaOrders.ConnectionFlagsColumn] = value; }
            }

            public int HybridID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaOrders.HybridIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridID' in table 'DaOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaOrders.HybridIDColumn] = value; }
            }

            public global::System.Guid ManagerId
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDaOrders.ManagerIdColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ManagerId' in table 'DaOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaOrders.ManagerIdColumn] = value; }
            }

            public int DependsOnOrder
            {
                get { return (int)this[this.tableDaOrders.DependsOnOrderColumn]; }
                set { this[this.tableDaOrders.DependsOnOrderColumn] = value; }
            }

            public int Initiator
            {
                get { return (int)this[this.tableDaOrders.InitiatorColumn]; }
                set { this[this.tableDaOrders.InitiatorColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableDaOrders.UserIDColumn]; }
                set { this[this.tableDaOrders.UserIDColumn] = value; }
            }

            public global::System.DateTime CreationTime
            {
                get { return (global::System.DateTime)this[this.tableDaOrders.CreationTimeColumn]; }
                set { this[this.tableDaOrders.CreationTimeColumn] = value; }
            }

            public global::System.DateTime ModificationTime
            {
                get { return (global::System.DateTime)this[this.tableDaOrders.ModificationTimeColumn]; }
                set { this[this.tableDaOrders.ModificationTimeColumn] = value; }
            }

            public global::System.DateTime ExecutionStartTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDaOrders.ExecutionStartTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ExecutionStartTime' in table 'DaOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaOrders.ExecutionStartTimeColumn] = value; }
            }

            public global::System.DateTime ExecutionFinishTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDaOrders.ExecutionFinishTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ExecutionFinishTime' in table 'DaOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaOrders.ExecutionFinishTimeColumn] = value; }
            }

            public global::System.DateTime OrderFinishTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDaOrders.OrderFinishTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OrderFinishTime' in table 'DaOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaOrders.OrderFinishTimeColumn] = value; }
            }

            public int ErrorCode
            {
                get { return (int)this[this.tableDaOrders.ErrorCodeColumn]; }
                set { this[this.tableDaOrders.ErrorCodeColumn] = value; }
            }

            public string ErrorText
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDaOrders.ErrorTextColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ErrorText' in table 'DaOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaOrders.ErrorTextColumn] = value; }
            }

            public long WorkItems
            {
                get { return (long)this[this.tableDaOrders.WorkItemsColumn]; }
                set { this[this.tableDaOrders.WorkItemsColumn] = value; }
            }

            public int CellCount
            {
                get { return (int)this[this.tableDaOrders.CellCountColumn]; }
                set { this[this.tableDaOrders.CellCountColumn] = value; }
            }

            public bool CSIII
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDaOrders.CSIIIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSIII' in table 'DaOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaOrders.CSIIIColumn] = value; }
            }

            public string Destination
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDaOrders.DestinationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Destination' in table 'DaOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaOrders.DestinationColumn] = value; }
            }

            public global::System.DateTime OrderStateTime
            {
                get { return (global::System.DateTime)this[this.tableDaOrders.OrderStateTimeColumn]; }
                set { this[this.tableDaOrders.OrderStateTimeColumn] = value; }
            }

            public int SerialNumber
            {
                get { return (int)this[this.tableDaOrders.SerialNumberColumn]; }
                set { this[this.tableDaOrders.SerialNumberColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDaOrders.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DaOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaOrders.TimestampColumn] = value; }
            }

            public bool IsHybridIDNull()
            {
                return this.IsNull(this.tableDaOrders.HybridIDColumn);
            }

            public void SetHybridIDNull()
            {
                this[this.tableDaOrders.HybridIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsManagerIdNull()
            {
                return this.IsNull(this.tableDaOrders.ManagerIdColumn);
            }

            public void SetManagerIdNull()
            {
                this[this.tableDaOrders.ManagerIdColumn] = global::System.Convert.DBNull;
            }

            public bool IsExecutionStartTimeNull()
            {
                return this.IsNull(this.tableDaOrders.ExecutionStartTimeColumn);
            }

            public void SetExecutionStartTimeNull()
            {
                this[this.tableDaOrders.ExecutionStartTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsExecutionFinishTimeNull()
            {
                return this.IsNull(this.tableDaOrders.ExecutionFinishTimeColumn);
            }

            public void SetExecutionFinishTimeNull()
            {
                this[this.tableDaOrders.ExecutionFinishTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsOrderFinishTimeNull()
            {
                return this.IsNull(this.tableDaOrders.OrderFinishTimeColumn);
            }

            public void SetOrderFinishTimeNull()
            {
                this[this.tableDaOrders.OrderFinishTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsErrorTextNull()
            {
                return this.IsNull(this.tableDaOrders.ErrorTextColumn);
            }

            public void SetErrorTextNull()
            {
                this[this.tableDaOrders.ErrorTextColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSIIINull()
            {
                return this.IsNull(this.tableDaOrders.CSIIIColumn);
            }

            public void SetCSIIINull()
            {
                this[this.tableDaOrders.CSIIIColumn] = global::System.Convert.DBNull;
            }

            public bool IsDestinationNull()
            {
                return this.IsNull(this.tableDaOrders.DestinationColumn);
            }

            public void SetDestinationNull()
            {
                this[this.tableDaOrders.DestinationColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDaOrders.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDaOrders.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaState.</summary>
        public partial class DaStateDataTable : global::System.Data.TypedTableBase<DaStateRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnDone;
            private global::System.Data.DataColumn columnHybridID;
            private global::System.Data.DataColumn columnOldHybridID;
            private global::System.Data.DataColumn columnDatabaseID;
            private global::System.Data.DataColumn columnHybridType;
            private global::System.Data.DataColumn columnDeviceVersion;
            private global::System.Data.DataColumn columnDeviceVersionLong;
            private global::System.Data.DataColumn columnRuntimeCounter;
            private global::System.Data.DataColumn columnEffectiveCounter;
            private global::System.Data.DataColumn columnHybridTime;
            private global::System.Data.DataColumn columnPcTime;
            private global::System.Data.DataColumn columnHybridTimeBeforeTimeSync;
            private global::System.Data.DataColumn columnTimeSyncTime;
            private global::System.Data.DataColumn columnHybridStateBefore;
            private global::System.Data.DataColumn columnHybridStateAfter;
            private global::System.Data.DataColumn columnHybridStateFlags;
            private global::System.Data.DataColumn columnHWStateD0;
            private global::System.Data.DataColumn columnHWStateD1;
            private global::System.Data.DataColumn columnHWStateD2;
            private global::System.Data.DataColumn columnHWStateD6;
            private global::System.Data.DataColumn columnHWStateD7;
            private global::System.Data.DataColumn columnRepairMode;
            private global::System.Data.DataColumn columnBatteryState;
            private global::System.Data.DataColumn columnUvvState;
            private global::System.Data.DataColumn columnBtrAlarmState;
            private global::System.Data.DataColumn columnEffAlarmState;
            private global::System.Data.DataColumn columnCSIII_Profile;
            private global::System.Data.DataColumn columnCSIII_Message;
            private global::System.Data.DataColumn columnCSIII_TeachRunning;
            private global::System.Data.DataColumn columnVDILicense;
            private global::System.Data.DataColumn columnVDIMode;
            private global::System.Data.DataColumn columnActivePassive;
            private global::System.Data.DataColumn columnHybridMemSize;
            private global::System.Data.DataColumn columnHybridVersion;
            private global::System.Data.DataColumn columnUvvAlarm;
            private global::System.Data.DataColumn columnPosition;
            private global::System.Data.DataColumn columnSetBtr1;
            private global::System.Data.DataColumn columnSetBtr2;
            private global::System.Data.DataColumn columnSetBtr3;
            private global::System.Data.DataColumn columnSetBtr4;
            private global::System.Data.DataColumn columnSetBtr5;
            private global::System.Data.DataColumn columnSetEff1;
            private global::System.Data.DataColumn columnSetEff2;
            private global::System.Data.DataColumn columnSetEff3;
            private global::System.Data.DataColumn columnSetEff4;
            private global::System.Data.DataColumn columnSetEff5;

            public DaStateDataTable()
            {
                this.TableName = "DaState";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn DoneColumn => this.columnDone;

            public global::System.Data.DataColumn HybridIDColumn => this.columnHybridID;

            public global::System.Data.DataColumn OldHybridIDColumn => this.columnOldHybridID;

            public global::System.Data.DataColumn DatabaseIDColumn => this.columnDatabaseID;

            public global::System.Data.DataColumn HybridTypeColumn => this.columnHybridType;

            public global::System.Data.DataColumn DeviceVersionColumn => this.columnDeviceVersion;

            public global::System.Data.DataColumn DeviceVersionLongColumn => this.columnDeviceVersionLong;

            public global::System.Data.DataColumn RuntimeCounterColumn => this.columnRuntimeCounter;

            public global::System.Data.DataColumn EffectiveCounterColumn => this.columnEffectiveCounter;

            public global::System.Data.DataColumn HybridTimeColumn => this.columnHybridTime;

            public global::System.Data.DataColumn PcTimeColumn => this.columnPcTime;

            public global::System.Data.DataColumn HybridTimeBeforeTimeSyncColumn => this.columnHybridTimeBeforeTimeSync;

            public global::System.Data.DataColumn TimeSyncTimeColumn => this.columnTimeSyncTime;

            public global::System.Data.DataColumn HybridStateBeforeColumn => this.columnHybridStateBefore;

            public global::System.Data.DataColumn HybridStateAfterColumn => this.columnHybridStateAfter;

            public global::System.Data.DataColumn HybridStateFlagsColumn => this.columnHybridStateFlags;

            public global::System.Data.DataColumn HWStateD0Column => this.columnHWStateD0;

            public global::System.Data.DataColumn HWStateD1Column => this.columnHWStateD1;

            public global::System.Data.DataColumn HWStateD2Column => this.columnHWStateD2;

            public global::System.Data.DataColumn HWStateD6Column => this.columnHWStateD6;

            public global::System.Data.DataColumn HWStateD7Column => this.columnHWStateD7;

            public global::System.Data.DataColumn RepairModeColumn => this.columnRepairMode;

            public global::System.Data.DataColumn BatteryStateColumn => this.columnBatteryState;

            public global::System.Data.DataColumn UvvStateColumn => this.columnUvvState;

            public global::System.Data.DataColumn BtrAlarmStateColumn => this.columnBtrAlarmState;

            public global::System.Data.DataColumn EffAlarmStateColumn => this.columnEffAlarmState;

            public global::System.Data.DataColumn CSIII_ProfileColumn => this.columnCSIII_Profile;

            public global::System.Data.DataColumn CSIII_MessageColumn => this.columnCSIII_Message;

            public global::System.Data.DataColumn CSIII_TeachRunningColumn => this.columnCSIII_TeachRunning;

            public global::System.Data.DataColumn VDILicenseColumn => this.columnVDILicense;

            public global::System.Data.DataColumn VDIModeColumn => this.columnVDIMode;

            public global::System.Data.DataColumn ActivePassiveColumn => this.columnActivePassive;

            public global::System.Data.DataColumn HybridMemSizeColumn => this.columnHybridMemSize;

            public global::System.Data.DataColumn HybridVersionColumn => this.columnHybridVersion;

            public global::System.Data.DataColumn UvvAlarmColumn => this.columnUvvAlarm;

            public global::System.Data.DataColumn PositionColumn => this.columnPosition;

            public global::System.Data.DataColumn SetBtr1Column => this.columnSetBtr1;

            public global::System.Data.DataColumn SetBtr2Column => this.columnSetBtr2;

            public global::System.Data.DataColumn SetBtr3Column => this.columnSetBtr3;

            public global::System.Data.DataColumn SetBtr4Column => this.columnSetBtr4;

            public global::System.Data.DataColumn SetBtr5Column => this.columnSetBtr5;

            public global::System.Data.DataColumn SetEff1Column => this.columnSetEff1;

            public global::System.Data.DataColumn SetEff2Column => this.columnSetEff2;

            public global::System.Data.DataColumn SetEff3Column => this.columnSetEff3;

            public global::System.Data.DataColumn SetEff4Column => this.columnSetEff4;

            public global::System.Data.DataColumn SetEff5Column => this.columnSetEff5;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaStateRow this[int index] => (DaStateRow)this.Rows[index];

            public event DaStateRowChangeEventHandler DaStateRowChanging;

            public event DaStateRowChangeEventHandler DaStateRowChanged;

            public event DaStateRowChangeEventHandler DaStateRowDeleting;

            public event DaStateRowChangeEventHandler DaStateRowDeleted;

            public void AddDaStateRow(DaStateRow row)
            {
                this.Rows.Add(row);
            }

            public DaStateRow AddDaStateRow(int OrderID, bool Done, int HybridID, int OldHybridID, int DatabaseID, int HybridType, string DeviceVersion, string DeviceVersionLong, long RuntimeCounter, long EffectiveCounter, global::System.DateTime HybridTime, global::System.DateTime PcTime, global::System.DateTime HybridTimeBeforeTimeSync, global::System.DateTime TimeSyncTime, int HybridStateBefore, int HybridStateAfter, int HybridStateFlags, byte HWStateD0, byte HWStateD1, byte HWStateD2, byte HWStateD6, byte HWStateD7, bool RepairMode, byte BatteryState, byte UvvState, byte BtrAlarmState, byte EffAlarmState, string CSIII_Profile, string CSIII_Message, bool CSIII_TeachRunning, bool VDILicense, bool VDIMode, byte ActivePassive, int HybridMemSize, int HybridVersion, bool UvvAlarm, string Position, long SetBtr1, long SetBtr2, long SetBtr3, long SetBtr4, long SetBtr5, long SetEff1, long SetEff2, long SetEff3, long SetEff4, long SetEff5)
            {
                DaStateRow row = (DaStateRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, Done, HybridID, OldHybridID, DatabaseID, HybridType, DeviceVersion, DeviceVersionLong, RuntimeCounter, EffectiveCounter, HybridTime, PcTime, HybridTimeBeforeTimeSync, TimeSyncTime, HybridStateBefore, HybridStateAfter, HybridStateFlags, HWStateD0, HWStateD1, HWStateD2, HWStateD6, HWStateD7, RepairMode, BatteryState, UvvState, BtrAlarmState, EffAlarmState, CSIII_Profile, CSIII_Message, CSIII_TeachRunning, VDILicense, VDIMode, ActivePassive, HybridMemSize, HybridVersion, UvvAlarm, Position, SetBtr1, SetBtr2, SetBtr3, SetBtr4, SetBtr5, SetEff1, SetEff2, SetEff3, SetEff4, SetEff5 };
                this.Rows.Add(row);
                return row;
            }

            public DaStateRow FindByOrderID(int OrderID)
            {
                return (DaStateRow)this.Rows.Find(new object[] { OrderID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaStateDataTable cln = (DaStateDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaStateDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnDone = base.Columns["Done"];
                this.columnHybridID = base.Columns["HybridID"];
                this.columnOldHybridID = base.Columns["OldHybridID"];
                this.columnDatabaseID = base.Columns["DatabaseID"];
                this.columnHybridType = base.Columns["HybridType"];
                this.columnDeviceVersion = base.Columns["DeviceVersion"];
                this.columnDeviceVersionLong = base.Columns["DeviceVersionLong"];
                this.columnRuntimeCounter = base.Columns["RuntimeCounter"];
                this.columnEffectiveCounter = base.Columns["EffectiveCounter"];
                this.columnHybridTime = base.Columns["HybridTime"];
                this.columnPcTime = base.Columns["PcTime"];
                this.columnHybridTimeBeforeTimeSync = base.Columns["HybridTimeBeforeTimeSync"];
                this.columnTimeSyncTime = base.Columns["TimeSyncTime"];
                this.columnHybridStateBefore = base.Columns["HybridStateBefore"];
                this.columnHybridStateAfter = base.Columns["HybridStateAfter"];
                this.columnHybridStateFlags = base.Columns["HybridStateFlags"];
                this.columnHWStateD0 = base.Columns["HWStateD0"];
                this.columnHWStateD1 = base.Columns["HWStateD1"];
                this.columnHWStateD2 = base.Columns["HWStateD2"];
                this.columnHWStateD6 = base.Columns["HWStateD6"];
                this.columnHWStateD7 = base.Columns["HWStateD7"];
                this.columnRepairMode = base.Columns["RepairMode"];
                this.columnBatteryState = base.Columns["BatteryState"];
                this.columnUvvState = base.Columns["UvvState"];
                this.columnBtrAlarmState = base.Columns["BtrAlarmState"];
                this.columnEffAlarmState = base.Columns["EffAlarmState"];
                this.columnCSIII_Profile = base.Columns["CSIII_Profile"];
                this.columnCSIII_Message = base.Columns["CSIII_Message"];
                this.columnCSIII_TeachRunning = base.Columns["CSIII_TeachRunning"];
                this.columnVDILicense = base.Columns["VDILicense"];
                this.columnVDIMode = base.Columns["VDIMode"];
                this.columnActivePassive = base.Columns["ActivePassive"];
                this.columnHybridMemSize = base.Columns["HybridMemSize"];
                this.columnHybridVersion = base.Columns["HybridVersion"];
                this.columnUvvAlarm = base.Columns["UvvAlarm"];
                this.columnPosition = base.Columns["Position"];
                this.columnSetBtr1 = base.Columns["SetBtr1"];
                this.columnSetBtr2 = base.Columns["SetBtr2"];
                this.columnSetBtr3 = base.Columns["SetBtr3"];
                this.columnSetBtr4 = base.Columns["SetBtr4"];
                this.columnSetBtr5 = base.Columns["SetBtr5"];
                this.columnSetEff1 = base.Columns["SetEff1"];
                this.columnSetEff2 = base.Columns["SetEff2"];
                this.columnSetEff3 = base.Columns["SetEff3"];
                this.columnSetEff4 = base.Columns["SetEff4"];
                this.columnSetEff5 = base.Columns["SetEff5"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnDone = new global::System.Data.DataColumn("Done", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDone);
                this.columnHybridID = new global::System.Data.DataColumn("HybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridID);
                this.columnOldHybridID = new global::System.Data.DataColumn("OldHybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldHybridID);
                this.columnDatabaseID = new global::System.Data.DataColumn("DatabaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatabaseID);
                this.columnHybridType = new global::System.Data.DataColumn("HybridType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridType);
                this.columnDeviceVersion = new global::System.Data.DataColumn("DeviceVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceVersion);
                this.columnDeviceVersionLong = new global::System.Data.DataColumn("DeviceVersionLong", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceVersionLong);
                this.columnRuntimeCounter = new global::System.Data.DataColumn("RuntimeCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuntimeCounter);
                this.columnEffectiveCounter = new global::System.Data.DataColumn("EffectiveCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffectiveCounter);
                this.columnHybridTime = new global::System.Data.DataColumn("HybridTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridTime);
                this.columnPcTime = new global::System.Data.DataColumn("PcTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPcTime);
                this.columnHybridTimeBeforeTimeSync = new global::System.Data.DataColumn("HybridTimeBeforeTimeSync", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridTimeBeforeTimeSync);
                this.columnTimeSyncTime = new global::System.Data.DataColumn("TimeSyncTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeSyncTime);
                this.columnHybridStateBefore = new global::System.Data.DataColumn("HybridStateBefore", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridStateBefore);
                this.columnHybridStateAfter = new global::System.Data.DataColumn("HybridStateAfter", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridStateAfter);
                this.columnHybridStateFlags = new global::System.Data.DataColumn("HybridStateFlags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridStateFlags);
                this.columnHWStateD0 = new global::System.Data.DataColumn("HWStateD0", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWStateD0);
                this.columnHWStateD1 = new global::System.Data.DataColumn("HWStateD1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWStateD1);
                this.columnHWStateD2 = new global::System.Data.DataColumn("HWStateD2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWStateD2);
                this.columnHWStateD6 = new global::System.Data.DataColumn("HWStateD6", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWStateD6);
                this.columnHWStateD7 = new global::System.Data.DataColumn("HWStateD7", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWStateD7);
                this.columnRepairMode = new global::System.Data.DataColumn("RepairMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepairMode);
                this.columnBatteryState = new global::System.Data.DataColumn("BatteryState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryState);
                this.columnUvvState = new global::System.Data.DataColumn("UvvState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvvState);
                this.columnBtrAlarmState = new global::System.Data.DataColumn("BtrAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtrAlarmState);
                this.columnEffAlarmState = new global::System.Data.DataColumn("EffAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffAlarmState);
                this.columnCSIII_Profile = new global::System.Data.DataColumn("CSIII_Profile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSIII_Profile);
                this.columnCSIII_Message = new global::System.Data.DataColumn("CSIII_Message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSIII_Message);
                this.columnCSIII_TeachRunning = new global::System.Data.DataColumn("CSIII_TeachRunning", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSIII_TeachRunning);
                this.columnVDILicense = new global::System.Data.DataColumn("VDILicense", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVDILicense);
                this.columnVDIMode = new global::System.Data.DataColumn("VDIMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVDIMode);
                this.columnActivePassive = new global::System.Data.DataColumn("ActivePassive", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivePassive);
                this.columnHybridMemSize = new global::System.Data.DataColumn("HybridMemSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridMemSize);
                this.columnHybridVersion = new global::System.Data.DataColumn("HybridVersion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridVersion);
                this.columnUvvAlarm = new global::System.Data.DataColumn("UvvAlarm", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvvAlarm);
                this.columnPosition = new global::System.Data.DataColumn("Position", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosition);
                this.columnSetBtr1 = new global::System.Data.DataColumn("SetBtr1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetBtr1);
                this.columnSetBtr2 = new global::System.Data.DataColumn("SetBtr2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetBtr2);
                this.columnSetBtr3 = new global::System.Data.DataColumn("SetBtr3", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetBtr3);
                this.columnSetBtr4 = new global::System.Data.DataColumn("SetBtr4", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetBtr4);
                this.columnSetBtr5 = new global::System.Data.DataColumn("SetBtr5", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetBtr5);
                this.columnSetEff1 = new global::System.Data.DataColumn("SetEff1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetEff1);
                this.columnSetEff2 = new global::System.Data.DataColumn("SetEff2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetEff2);
                this.columnSetEff3 = new global::System.Data.DataColumn("SetEff3", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetEff3);
                this.columnSetEff4 = new global::System.Data.DataColumn("SetEff4", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetEff4);
                this.columnSetEff5 = new global::System.Data.DataColumn("SetEff5", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetEff5);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnDone.AllowDBNull = false;
                this.columnHybridID.AllowDBNull = false;
                this.columnDatabaseID.AllowDBNull = false;
                this.columnHybridType.AllowDBNull = false;
                this.columnDeviceVersion.AllowDBNull = false;
                this.columnRuntimeCounter.AllowDBNull = false;
                this.columnEffectiveCounter.AllowDBNull = false;
                this.columnHybridTime.AllowDBNull = false;
                this.columnPcTime.AllowDBNull = false;
                this.columnHybridTimeBeforeTimeSync.AllowDBNull = false;
                this.columnTimeSyncTime.AllowDBNull = false;
                this.columnHybridStateBefore.AllowDBNull = false;
                this.columnHybridStateAfter.AllowDBNull = false;
                this.columnHybridStateFlags.AllowDBNull = false;
                this.columnVDILicense.AllowDBNull = false;
                this.columnVDIMode.AllowDBNull = false;
                this.columnActivePassive.AllowDBNull = false;
                this.columnHybridMemSize.AllowDBNull = false;
                this.columnHybridVersion.AllowDBNull = false;
                this.columnSetBtr1.AllowDBNull = false;
                this.columnSetBtr2.AllowDBNull = false;
                this.columnSetBtr3.AllowDBNull = false;
                this.columnSetBtr4.AllowDBNull = false;
                this.columnSetBtr5.AllowDBNull = false;
                this.columnSetEff1.AllowDBNull = false;
                this.columnSetEff2.AllowDBNull = false;
                this.columnSetEff3.AllowDBNull = false;
                this.columnSetEff4.AllowDBNull = false;
                this.columnSetEff5.AllowDBNull = false;
            }

            public DaStateRow NewDaStateRow()
            {
                return (DaStateRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaStateRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaStateRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaStateRowChanged?.Invoke(this, new DaStateRowChangeEvent((DaStateRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaStateRowChanging?.Invoke(this, new DaStateRowChangeEvent((DaStateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaStateRowDeleted?.Invoke(this, new DaStateRowChangeEvent((DaStateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaStateRowDeleting?.Invoke(this, new DaStateRowChangeEvent((DaStateRow)e.Row, e.Action));
            }

            public void RemoveDaStateRow(DaStateRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaStateRowChangeEventHandler(object sender, DaStateRowChangeEvent e);

        public class DaStateRowChangeEvent : global::System.EventArgs
        {
            public DaStateRowChangeEvent(DaStateRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaStateRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaState.</summary>
        public partial class DaStateRow : global::System.Data.DataRow
        {
            private DaStateDataTable tableDaState;

            internal DaStateRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaState = (DaStateDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaState.OrderIDColumn]; }
                set { this[this.tableDaState.OrderIDColumn] = value; }
            }

            public bool Done
            {
                get { return (bool)this[this.tableDaState.DoneColumn]; }
                set { this[this.tableDaState.DoneColumn] = value; }
            }

            public int HybridID
            {
                get { return (int)this[this.tableDaState.HybridIDColumn]; }
                set { this[this.tableDaState.HybridIDColumn] = value; }
            }

            public int OldHybridID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaState.OldHybridIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OldHybridID' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.OldHybridIDColumn] = value; }
            }

            public int DatabaseID
            {
                get { return (int)this[this.tableDaState.DatabaseIDColumn]; }
                set { this[this.tableDaState.DatabaseIDColumn] = value; }
            }

            public int HybridType
            {
                get { return (int)this[this.tableDaState.HybridTypeColumn]; }
                set { this[this.tableDaState.HybridTypeColumn] = value; }
            }

            public string DeviceVersion
            {
                get { return (string)this[this.tableDaState.DeviceVersionColumn]; }
                set { this[this.tableDaState.DeviceVersionColumn] = value; }
            }

            public string DeviceVersionLong
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDaState.DeviceVersionLongColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeviceVersionLong' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.DeviceVersionLongColumn] = value; }
            }

            public long RuntimeCounter
            {
                get { return (long)this[this.tableDaState.RuntimeCounterColumn]; }
                set { this[this.tableDaState.RuntimeCounterColumn] = value; }
            }

            public long EffectiveCounter
            {
                get { return (long)this[this.tableDaState.EffectiveCounterColumn]; }
                set { this[this.tableDaState.EffectiveCounterColumn] = value; }
            }

            public global::System.DateTime HybridTime
            {
                get { return (global::System.DateTime)this[this.tableDaState.HybridTimeColumn]; }
                set { this[this.tableDaState.HybridTimeColumn] = value; }
            }

            public global::System.DateTime PcTime
            {
                get { return (global::System.DateTime)this[this.tableDaState.PcTimeColumn]; }
                set { this[this.tableDaState.PcTimeColumn] = value; }
            }

            public global::System.DateTime HybridTimeBeforeTimeSync
            {
                get { return (global::System.DateTime)this[this.tableDaState.HybridTimeBeforeTimeSyncColumn]; }
                set { this[this.tableDaState.HybridTimeBeforeTimeSyncColumn] = value; }
            }

            public global::System.DateTime TimeSyncTime
            {
                get { return (global::System.DateTime)this[this.tableDaState.TimeSyncTimeColumn]; }
                set { this[this.tableDaState.TimeSyncTimeColumn] = value; }
            }

            public int HybridStateBefore
            {
                get { return (int)this[this.tableDaState.HybridStateBeforeColumn]; }
                set { this[this.tableDaState.HybridStateBeforeColumn] = value; }
            }

            public int HybridStateAfter
            {
                get { return (int)this[this.tableDaState.HybridStateAfterColumn]; }
                set { this[this.tableDaState.HybridStateAfterColumn] = value; }
            }

            public int HybridStateFlags
            {
                get { return (int)this[this.tableDaState.HybridStateFlagsColumn]; }
                set { this[this.tableDaState.HybridStateFlagsColumn] = value; }
            }

            public byte HWStateD0
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaState.HWStateD0Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HWStateD0' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.HWStateD0Column] = value; }
            }

            public byte HWStateD1
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaState.HWStateD1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HWStateD1' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.HWStateD1Column] = value; }
            }

            public byte HWStateD2
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaState.HWStateD2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HWStateD2' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.HWStateD2Column] = value; }
            }

            public byte HWStateD6
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaState.HWStateD6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HWStateD6' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.HWStateD6Column] = value; }
            }

            public byte HWStateD7
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaState.HWStateD7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HWStateD7' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.HWStateD7Column] = value; }
            }

            public bool RepairMode
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDaState.RepairModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RepairMode' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.RepairModeColumn] = value; }
            }

            public byte BatteryState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaState.BatteryStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryState' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.BatteryStateColumn] = value; }
            }

            public byte UvvState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaState.UvvStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UvvState' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.UvvStateColumn] = value; }
            }

            public byte BtrAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaState.BtrAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BtrAlarmState' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.BtrAlarmStateColumn] = value; }
            }

            public byte EffAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaState.EffAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EffAlarmState' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.EffAlarmStateColumn] = value; }
            }

            public string CSIII_Profile
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDaState.CSIII_ProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSIII_Profile' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.CSIII_ProfileColumn] = value; }
            }

            public string CSIII_Message
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDaState.CSIII_MessageColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSIII_Message' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.CSIII_MessageColumn] = value; }
            }

            public bool CSIII_TeachRunning
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDaState.CSIII_TeachRunningColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSIII_TeachRunning' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.CSIII_TeachRunningColumn] = value; }
            }

            public bool VDILicense
            {
                get { return (bool)this[this.tableDaState.VDILicenseColumn]; }
                set { this[this.tableDaState.VDILicenseColumn] = value; }
            }

            public bool VDIMode
            {
                get { return (bool)this[this.tableDaState.VDIModeColumn]; }
                set { this[this.tableDaState.VDIModeColumn] = value; }
            }

            public byte ActivePassive
            {
                get { return (byte)this[this.tableDaState.ActivePassiveColumn]; }
                set { this[this.tableDaState.ActivePassiveColumn] = value; }
            }

            public int HybridMemSize
            {
                get { return (int)this[this.tableDaState.HybridMemSizeColumn]; }
                set { this[this.tableDaState.HybridMemSizeColumn] = value; }
            }

            public int HybridVersion
            {
                get { return (int)this[this.tableDaState.HybridVersionColumn]; }
                set { this[this.tableDaState.HybridVersionColumn] = value; }
            }

            public bool UvvAlarm
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDaState.UvvAlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UvvAlarm' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.UvvAlarmColumn] = value; }
            }

            public string Position
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDaState.PositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Position' in table 'DaState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaState.PositionColumn] = value; }
            }

            public long SetBtr1
            {
                get { return (long)this[this.tableDaState.SetBtr1Column]; }
                set { this[this.tableDaState.SetBtr1Column] = value; }
            }

            public long SetBtr2
            {
                get { return (long)this[this.tableDaState.SetBtr2Column]; }
                set { this[this.tableDaState.SetBtr2Column] = value; }
            }

            public long SetBtr3
            {
                get { return (long)this[this.tableDaState.SetBtr3Column]; }
                set { this[this.tableDaState.SetBtr3Column] = value; }
            }

            public long SetBtr4
            {
                get { return (long)this[this.tableDaState.SetBtr4Column]; }
                set { this[this.tableDaState.SetBtr4Column] = value; }
            }

            public long SetBtr5
            {
                get { return (long)this[this.tableDaState.SetBtr5Column]; }
                set { this[this.tableDaState.SetBtr5Column] = value; }
            }

            public long SetEff1
            {
                get { return (long)this[this.tableDaState.SetEff1Column]; }
                set { this[this.tableDaState.SetEff1Column] = value; }
            }

            public long SetEff2
            {
                get { return (long)this[this.tableDaState.SetEff2Column]; }
                set { this[this.tableDaState.SetEff2Column] = value; }
            }

            public long SetEff3
            {
                get { return (long)this[this.tableDaState.SetEff3Column]; }
                set { this[this.tableDaState.SetEff3Column] = value; }
            }

            public long SetEff4
            {
                get { return (long)this[this.tableDaState.SetEff4Column]; }
                set { this[this.tableDaState.SetEff4Column] = value; }
            }

            public long SetEff5
            {
                get { return (long)this[this.tableDaState.SetEff5Column]; }
                set { this[this.tableDaState.SetEff5Column] = value; }
            }

            public bool IsOldHybridIDNull()
            {
                return this.IsNull(this.tableDaState.OldHybridIDColumn);
            }

            public void SetOldHybridIDNull()
            {
                this[this.tableDaState.OldHybridIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsDeviceVersionLongNull()
            {
                return this.IsNull(this.tableDaState.DeviceVersionLongColumn);
            }

            public void SetDeviceVersionLongNull()
            {
                this[this.tableDaState.DeviceVersionLongColumn] = global::System.Convert.DBNull;
            }

            public bool IsHWStateD0Null()
            {
                return this.IsNull(this.tableDaState.HWStateD0Column);
            }

            public void SetHWStateD0Null()
            {
                this[this.tableDaState.HWStateD0Column] = global::System.Convert.DBNull;
            }

            public bool IsHWStateD1Null()
            {
                return this.IsNull(this.tableDaState.HWStateD1Column);
            }

            public void SetHWStateD1Null()
            {
                this[this.tableDaState.HWStateD1Column] = global::System.Convert.DBNull;
            }

            public bool IsHWStateD2Null()
            {
                return this.IsNull(this.tableDaState.HWStateD2Column);
            }

            public void SetHWStateD2Null()
            {
                this[this.tableDaState.HWStateD2Column] = global::System.Convert.DBNull;
            }

            public bool IsHWStateD6Null()
            {
                return this.IsNull(this.tableDaState.HWStateD6Column);
            }

            public void SetHWStateD6Null()
            {
                this[this.tableDaState.HWStateD6Column] = global::System.Convert.DBNull;
            }

            public bool IsHWStateD7Null()
            {
                return this.IsNull(this.tableDaState.HWStateD7Column);
            }

            public void SetHWStateD7Null()
            {
                this[this.tableDaState.HWStateD7Column] = global::System.Convert.DBNull;
            }

            public bool IsRepairModeNull()
            {
                return this.IsNull(this.tableDaState.RepairModeColumn);
            }

            public void SetRepairModeNull()
            {
                this[this.tableDaState.RepairModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryStateNull()
            {
                return this.IsNull(this.tableDaState.BatteryStateColumn);
            }

            public void SetBatteryStateNull()
            {
                this[this.tableDaState.BatteryStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvvStateNull()
            {
                return this.IsNull(this.tableDaState.UvvStateColumn);
            }

            public void SetUvvStateNull()
            {
                this[this.tableDaState.UvvStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtrAlarmStateNull()
            {
                return this.IsNull(this.tableDaState.BtrAlarmStateColumn);
            }

            public void SetBtrAlarmStateNull()
            {
                this[this.tableDaState.BtrAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsEffAlarmStateNull()
            {
                return this.IsNull(this.tableDaState.EffAlarmStateColumn);
            }

            public void SetEffAlarmStateNull()
            {
                this[this.tableDaState.EffAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSIII_ProfileNull()
            {
                return this.IsNull(this.tableDaState.CSIII_ProfileColumn);
            }

            public void SetCSIII_ProfileNull()
            {
                this[this.tableDaState.CSIII_ProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSIII_MessageNull()
            {
                return this.IsNull(this.tableDaState.CSIII_MessageColumn);
            }

            public void SetCSIII_MessageNull()
            {
                this[this.tableDaState.CSIII_MessageColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSIII_TeachRunningNull()
            {
                return this.IsNull(this.tableDaState.CSIII_TeachRunningColumn);
            }

            public void SetCSIII_TeachRunningNull()
            {
                this[this.tableDaState.CSIII_TeachRunningColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvvAlarmNull()
            {
                return this.IsNull(this.tableDaState.UvvAlarmColumn);
            }

            public void SetUvvAlarmNull()
            {
                this[this.tableDaState.UvvAlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsPositionNull()
            {
                return this.IsNull(this.tableDaState.PositionColumn);
            }

            public void SetPositionNull()
            {
                this[this.tableDaState.PositionColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaUpdate.</summary>
        public partial class DaUpdateDataTable : global::System.Data.TypedTableBase<DaUpdateRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnUpdateNr;
            private global::System.Data.DataColumn columnNeedUpdateNr;
            private global::System.Data.DataColumn columnDone;
            private global::System.Data.DataColumn columnTiming;
            private global::System.Data.DataColumn columnMasterCount;
            private global::System.Data.DataColumn columnDepartureControlCount;
            private global::System.Data.DataColumn columnLanguages;

            public DaUpdateDataTable()
            {
                this.TableName = "DaUpdate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn UpdateNrColumn => this.columnUpdateNr;

            public global::System.Data.DataColumn NeedUpdateNrColumn => this.columnNeedUpdateNr;

            public global::System.Data.DataColumn DoneColumn => this.columnDone;

            public global::System.Data.DataColumn TimingColumn => this.columnTiming;

            public global::System.Data.DataColumn MasterCountColumn => this.columnMasterCount;

            public global::System.Data.DataColumn DepartureControlCountColumn => this.columnDepartureControlCount;

            public global::System.Data.DataColumn LanguagesColumn => this.columnLanguages;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaUpdateRow this[int index] => (DaUpdateRow)this.Rows[index];

            public event DaUpdateRowChangeEventHandler DaUpdateRowChanging;

            public event DaUpdateRowChangeEventHandler DaUpdateRowChanged;

            public event DaUpdateRowChangeEventHandler DaUpdateRowDeleting;

            public event DaUpdateRowChangeEventHandler DaUpdateRowDeleted;

            public void AddDaUpdateRow(DaUpdateRow row)
            {
                this.Rows.Add(row);
            }

            public DaUpdateRow AddDaUpdateRow(int OrderID, int UpdateNr, int NeedUpdateNr, bool Done, int Timing, int MasterCount, byte DepartureControlCount, int Languages)
            {
                DaUpdateRow row = (DaUpdateRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, UpdateNr, NeedUpdateNr, Done, Timing, MasterCount, DepartureControlCount, Languages };
                this.Rows.Add(row);
                return row;
            }

            public DaUpdateRow FindByOrderID(int OrderID)
            {
                return (DaUpdateRow)this.Rows.Find(new object[] { OrderID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaUpdateDataTable cln = (DaUpdateDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaUpdateDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnUpdateNr = base.Columns["UpdateNr"];
                this.columnNeedUpdateNr = base.Columns["NeedUpdateNr"];
                this.columnDone = base.Columns["Done"];
                this.columnTiming = base.Columns["Timing"];
                this.columnMasterCount = base.Columns["MasterCount"];
                this.columnDepartureControlCount = base.Columns["DepartureControlCount"];
                this.columnLanguages = base.Columns["Languages"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnUpdateNr = new global::System.Data.DataColumn("UpdateNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateNr);
                this.columnNeedUpdateNr = new global::System.Data.DataColumn("NeedUpdateNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeedUpdateNr);
                this.columnDone = new global::System.Data.DataColumn("Done", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDone);
                this.columnTiming = new global::System.Data.DataColumn("Timing", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTiming);
                this.columnMasterCount = new global::System.Data.DataColumn("MasterCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterCount);
                this.columnDepartureControlCount = new global::System.Data.DataColumn("DepartureControlCount", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartureControlCount);
                this.columnLanguages = new global::System.Data.DataColumn("Languages", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguages);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnUpdateNr.AllowDBNull = false;
                this.columnNeedUpdateNr.AllowDBNull = false;
                this.columnDone.AllowDBNull = false;
                this.columnTiming.AllowDBNull = false;
                this.columnMasterCount.AllowDBNull = false;
                this.columnDepartureControlCount.AllowDBNull = false;
            }

            public DaUpdateRow NewDaUpdateRow()
            {
                return (DaUpdateRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaUpdateRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaUpdateRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaUpdateRowChanged?.Invoke(this, new DaUpdateRowChangeEvent((DaUpdateRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaUpdateRowChanging?.Invoke(this, new DaUpdateRowChangeEvent((DaUpdateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaUpdateRowDeleted?.Invoke(this, new DaUpdateRowChangeEvent((DaUpdateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaUpdateRowDeleting?.Invoke(this, new DaUpdateRowChangeEvent((DaUpdateRow)e.Row, e.Action));
            }

            public void RemoveDaUpdateRow(DaUpdateRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaUpdateRowChangeEventHandler(object sender, DaUpdateRowChangeEvent e);

        public class DaUpdateRowChangeEvent : global::System.EventArgs
        {
            public DaUpdateRowChangeEvent(DaUpdateRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaUpdateRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaUpdate.</summary>
        public partial class DaUpdateRow : global::System.Data.DataRow
        {
            private DaUpdateDataTable tableDaUpdate;

            internal DaUpdateRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaUpdate = (DaUpdateDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaUpdate.OrderIDColumn]; }
                set { this[this.tableDaUpdate.OrderIDColumn] = value; }
            }

            public int UpdateNr
            {
                get { return (int)this[this.tableDaUpdate.UpdateNrColumn]; }
                set { this[this.tableDaUpdate.UpdateNrColumn] = value; }
            }

            public int NeedUpdateNr
            {
                get { return (int)this[this.tableDaUpdate.NeedUpdateNrColumn]; }
                set { this[this.tableDaUpdate.NeedUpdateNrColumn] = value; }
            }

            public bool Done
            {
                get { return (bool)this[this.tableDaUpdate.DoneColumn]; }
                set { this[this.tableDaUpdate.DoneColumn] = value; }
            }

            public int Timing
            {
                get { return (int)this[this.tableDaUpdate.TimingColumn]; }
                set { this[this.tableDaUpdate.TimingColumn] = value; }
            }

            public int MasterCount
            {
                get { return (int)this[this.tableDaUpdate.MasterCountColumn]; }
                set { this[this.tableDaUpdate.MasterCountColumn] = value; }
            }

            public byte DepartureControlCount
            {
                get { return (byte)this[this.tableDaUpdate.DepartureControlCountColumn]; }
                set { this[this.tableDaUpdate.DepartureControlCountColumn] = value; }
            }

            public int Languages
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaUpdate.LanguagesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Languages' in table 'DaUpdate' is DBNull.", e);
                    }
                }
                set { this[this.tableDaUpdate.LanguagesColumn] = value; }
            }

            public bool IsLanguagesNull()
            {
                return this.IsNull(this.tableDaUpdate.LanguagesColumn);
            }

            public void SetLanguagesNull()
            {
                this[this.tableDaUpdate.LanguagesColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaCells.</summary>
        public partial class DaCellsDataTable : global::System.Data.TypedTableBase<DaCellsRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnCellNr;
            private global::System.Data.DataColumn columnCellValue;
            private global::System.Data.DataColumn columnCellByte;
            private global::System.Data.DataColumn columnCellDate;
            private global::System.Data.DataColumn columnDone;

            public DaCellsDataTable()
            {
                this.TableName = "DaCells";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn CellNrColumn => this.columnCellNr;

            public global::System.Data.DataColumn CellValueColumn => this.columnCellValue;

            public global::System.Data.DataColumn CellByteColumn => this.columnCellByte;

            public global::System.Data.DataColumn CellDateColumn => this.columnCellDate;

            public global::System.Data.DataColumn DoneColumn => this.columnDone;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaCellsRow this[int index] => (DaCellsRow)this.Rows[index];

            public event DaCellsRowChangeEventHandler DaCellsRowChanging;

            public event DaCellsRowChangeEventHandler DaCellsRowChanged;

            public event DaCellsRowChangeEventHandler DaCellsRowDeleting;

            public event DaCellsRowChangeEventHandler DaCellsRowDeleted;

            public void AddDaCellsRow(DaCellsRow row)
            {
                this.Rows.Add(row);
            }

            public DaCellsRow AddDaCellsRow(int OrderID, int CellNr, long CellValue, byte CellByte, global::System.DateTime CellDate, bool Done)
            {
                DaCellsRow row = (DaCellsRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, CellNr, CellValue, CellByte, CellDate, Done };
                this.Rows.Add(row);
                return row;
            }

            public DaCellsRow FindByOrderIDCellNr(int OrderID, int CellNr)
            {
                return (DaCellsRow)this.Rows.Find(new object[] { OrderID, CellNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaCellsDataTable cln = (DaCellsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaCellsDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnCellNr = base.Columns["CellNr"];
                this.columnCellValue = base.Columns["CellValue"];
                this.columnCellByte = base.Columns["CellByte"];
                this.columnCellDate = base.Columns["CellDate"];
                this.columnDone = base.Columns["Done"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnCellNr = new global::System.Data.DataColumn("CellNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellNr);
                this.columnCellValue = new global::System.Data.DataColumn("CellValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellValue);
                this.columnCellByte = new global::System.Data.DataColumn("CellByte", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellByte);
                this.columnCellDate = new global::System.Data.DataColumn("CellDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellDate);
                this.columnDone = new global::System.Data.DataColumn("Done", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDone);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID, this.columnCellNr }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnCellNr.AllowDBNull = false;
                this.columnCellValue.AllowDBNull = false;
                this.columnCellDate.AllowDBNull = false;
                this.columnDone.AllowDBNull = false;
            }

            public DaCellsRow NewDaCellsRow()
            {
                return (DaCellsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaCellsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaCellsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaCellsRowChanged?.Invoke(this, new DaCellsRowChangeEvent((DaCellsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaCellsRowChanging?.Invoke(this, new DaCellsRowChangeEvent((DaCellsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaCellsRowDeleted?.Invoke(this, new DaCellsRowChangeEvent((DaCellsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaCellsRowDeleting?.Invoke(this, new DaCellsRowChangeEvent((DaCellsRow)e.Row, e.Action));
            }

            public void RemoveDaCellsRow(DaCellsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaCellsRowChangeEventHandler(object sender, DaCellsRowChangeEvent e);

        public class DaCellsRowChangeEvent : global::System.EventArgs
        {
            public DaCellsRowChangeEvent(DaCellsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaCellsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaCells.</summary>
        public partial class DaCellsRow : global::System.Data.DataRow
        {
            private DaCellsDataTable tableDaCells;

            internal DaCellsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaCells = (DaCellsDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaCells.OrderIDColumn]; }
                set { this[this.tableDaCells.OrderIDColumn] = value; }
            }

            public int CellNr
            {
                get { return (int)this[this.tableDaCells.CellNrColumn]; }
                set { this[this.tableDaCells.CellNrColumn] = value; }
            }

            public long CellValue
            {
                get { return (long)this[this.tableDaCells.CellValueColumn]; }
                set { this[this.tableDaCells.CellValueColumn] = value; }
            }

            public byte CellByte
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaCells.CellByteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CellByte' in table 'DaCells' is DBNull.", e);
                    }
                }
                set { this[this.tableDaCells.CellByteColumn] = value; }
            }

            public global::System.DateTime CellDate
            {
                get { return (global::System.DateTime)this[this.tableDaCells.CellDateColumn]; }
                set { this[this.tableDaCells.CellDateColumn] = value; }
            }

            public bool Done
            {
                get { return (bool)this[this.tableDaCells.DoneColumn]; }
                set { this[this.tableDaCells.DoneColumn] = value; }
            }

            public bool IsCellByteNull()
            {
                return this.IsNull(this.tableDaCells.CellByteColumn);
            }

            public void SetCellByteNull()
            {
                this[this.tableDaCells.CellByteColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaReadLog.</summary>
        public partial class DaReadLogDataTable : global::System.Data.TypedTableBase<DaReadLogRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnReadMaxCount;
            private global::System.Data.DataColumn columnReadFromTime;
            private global::System.Data.DataColumn columnReadToTime;
            private global::System.Data.DataColumn columnLastLogEntryTime;
            private global::System.Data.DataColumn columnLastLogEntryValue;
            private global::System.Data.DataColumn columnLastLogEntryPosition;
            private global::System.Data.DataColumn columnDone;

            public DaReadLogDataTable()
            {
                this.TableName = "DaReadLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn ReadMaxCountColumn => this.columnReadMaxCount;

            public global::System.Data.DataColumn ReadFromTimeColumn => this.columnReadFromTime;

            public global::System.Data.DataColumn ReadToTimeColumn => this.columnReadToTime;

            public global::System.Data.DataColumn LastLogEntryTimeColumn => this.columnLastLogEntryTime;

            public global::System.Data.DataColumn LastLogEntryValueColumn => this.columnLastLogEntryValue;

            public global::System.Data.DataColumn LastLogEntryPositionColumn => this.columnLastLogEntryPosition;

            public global::System.Data.DataColumn DoneColumn => this.columnDone;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaReadLogRow this[int index] => (DaReadLogRow)this.Rows[index];

            public event DaReadLogRowChangeEventHandler DaReadLogRowChanging;

            public event DaReadLogRowChangeEventHandler DaReadLogRowChanged;

            public event DaReadLogRowChangeEventHandler DaReadLogRowDeleting;

            public event DaReadLogRowChangeEventHandler DaReadLogRowDeleted;

            public void AddDaReadLogRow(DaReadLogRow row)
            {
                this.Rows.Add(row);
            }

            public DaReadLogRow AddDaReadLogRow(int OrderID, int ReadMaxCount, global::System.DateTime ReadFromTime, global::System.DateTime ReadToTime, global::System.DateTime LastLogEntryTime, long LastLogEntryValue, int LastLogEntryPosition, bool Done)
            {
                DaReadLogRow row = (DaReadLogRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, ReadMaxCount, ReadFromTime, ReadToTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, Done };
                this.Rows.Add(row);
                return row;
            }

            public DaReadLogRow FindByOrderID(int OrderID)
            {
                return (DaReadLogRow)this.Rows.Find(new object[] { OrderID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaReadLogDataTable cln = (DaReadLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaReadLogDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnReadMaxCount = base.Columns["ReadMaxCount"];
                this.columnReadFromTime = base.Columns["ReadFromTime"];
                this.columnReadToTime = base.Columns["ReadToTime"];
                this.columnLastLogEntryTime = base.Columns["LastLogEntryTime"];
                this.columnLastLogEntryValue = base.Columns["LastLogEntryValue"];
                this.columnLastLogEntryPosition = base.Columns["LastLogEntryPosition"];
                this.columnDone = base.Columns["Done"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnReadMaxCount = new global::System.Data.DataColumn("ReadMaxCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReadMaxCount);
                this.columnReadFromTime = new global::System.Data.DataColumn("ReadFromTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReadFromTime);
                this.columnReadToTime = new global::System.Data.DataColumn("ReadToTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReadToTime);
                this.columnLastLogEntryTime = new global::System.Data.DataColumn("LastLogEntryTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastLogEntryTime);
                this.columnLastLogEntryValue = new global::System.Data.DataColumn("LastLogEntryValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastLogEntryValue);
                this.columnLastLogEntryPosition = new global::System.Data.DataColumn("LastLogEntryPosition", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastLogEntryPosition);
                this.columnDone = new global::System.Data.DataColumn("Done", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDone);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnDone.AllowDBNull = false;
            }

            public DaReadLogRow NewDaReadLogRow()
            {
                return (DaReadLogRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaReadLogRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaReadLogRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaReadLogRowChanged?.Invoke(this, new DaReadLogRowChangeEvent((DaReadLogRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaReadLogRowChanging?.Invoke(this, new DaReadLogRowChangeEvent((DaReadLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaReadLogRowDeleted?.Invoke(this, new DaReadLogRowChangeEvent((DaReadLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaReadLogRowDeleting?.Invoke(this, new DaReadLogRowChangeEvent((DaReadLogRow)e.Row, e.Action));
            }

            public void RemoveDaReadLogRow(DaReadLogRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaReadLogRowChangeEventHandler(object sender, DaReadLogRowChangeEvent e);

        public class DaReadLogRowChangeEvent : global::System.EventArgs
        {
            public DaReadLogRowChangeEvent(DaReadLogRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaReadLogRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaReadLog.</summary>
        public partial class DaReadLogRow : global::System.Data.DataRow
        {
            private DaReadLogDataTable tableDaReadLog;

            internal DaReadLogRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaReadLog = (DaReadLogDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaReadLog.OrderIDColumn]; }
                set { this[this.tableDaReadLog.OrderIDColumn] = value; }
            }

            public int ReadMaxCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaReadLog.ReadMaxCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReadMaxCount' in table 'DaReadLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaReadLog.ReadMaxCountColumn] = value; }
            }

            public global::System.DateTime ReadFromTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDaReadLog.ReadFromTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReadFromTime' in table 'DaReadLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaReadLog.ReadFromTimeColumn] = value; }
            }

            public global::System.DateTime ReadToTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDaReadLog.ReadToTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReadToTime' in table 'DaReadLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaReadLog.ReadToTimeColumn] = value; }
            }

            public global::System.DateTime LastLogEntryTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDaReadLog.LastLogEntryTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogEntryTime' in table 'DaReadLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaReadLog.LastLogEntryTimeColumn] = value; }
            }

            public long LastLogEntryValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaReadLog.LastLogEntryValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogEntryValue' in table 'DaReadLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaReadLog.LastLogEntryValueColumn] = value; }
            }

            public int LastLogEntryPosition
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaReadLog.LastLogEntryPositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogEntryPosition' in table 'DaReadLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaReadLog.LastLogEntryPositionColumn] = value; }
            }

            public bool Done
            {
                get { return (bool)this[this.tableDaReadLog.DoneColumn]; }
                set { this[this.tableDaReadLog.DoneColumn] = value; }
            }

            public bool IsReadMaxCountNull()
            {
                return this.IsNull(this.tableDaReadLog.ReadMaxCountColumn);
            }

            public void SetReadMaxCountNull()
            {
                this[this.tableDaReadLog.ReadMaxCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsReadFromTimeNull()
            {
                return this.IsNull(this.tableDaReadLog.ReadFromTimeColumn);
            }

            public void SetReadFromTimeNull()
            {
                this[this.tableDaReadLog.ReadFromTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsReadToTimeNull()
            {
                return this.IsNull(this.tableDaReadLog.ReadToTimeColumn);
            }

            public void SetReadToTimeNull()
            {
                this[this.tableDaReadLog.ReadToTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLogEntryTimeNull()
            {
                return this.IsNull(this.tableDaReadLog.LastLogEntryTimeColumn);
            }

            public void SetLastLogEntryTimeNull()
            {
                this[this.tableDaReadLog.LastLogEntryTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLogEntryValueNull()
            {
                return this.IsNull(this.tableDaReadLog.LastLogEntryValueColumn);
            }

            public void SetLastLogEntryValueNull()
            {
                this[this.tableDaReadLog.LastLogEntryValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLogEntryPositionNull()
            {
                return this.IsNull(this.tableDaReadLog.LastLogEntryPositionColumn);
            }

            public void SetLastLogEntryPositionNull()
            {
                this[this.tableDaReadLog.LastLogEntryPositionColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaSetBtr.</summary>
        public partial class DaSetBtrDataTable : global::System.Data.TypedTableBase<DaSetBtrRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnSetRuntimeCounter;
            private global::System.Data.DataColumn columnSetEffectiveCounter;
            private global::System.Data.DataColumn columnDone;

            public DaSetBtrDataTable()
            {
                this.TableName = "DaSetBtr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn SetRuntimeCounterColumn => this.columnSetRuntimeCounter;

            public global::System.Data.DataColumn SetEffectiveCounterColumn => this.columnSetEffectiveCounter;

            public global::System.Data.DataColumn DoneColumn => this.columnDone;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaSetBtrRow this[int index] => (DaSetBtrRow)this.Rows[index];

            public event DaSetBtrRowChangeEventHandler DaSetBtrRowChanging;

            public event DaSetBtrRowChangeEventHandler DaSetBtrRowChanged;

            public event DaSetBtrRowChangeEventHandler DaSetBtrRowDeleting;

            public event DaSetBtrRowChangeEventHandler DaSetBtrRowDeleted;

            public void AddDaSetBtrRow(DaSetBtrRow row)
            {
                this.Rows.Add(row);
            }

            public DaSetBtrRow AddDaSetBtrRow(int OrderID, long SetRuntimeCounter, long SetEffectiveCounter, bool Done)
            {
                DaSetBtrRow row = (DaSetBtrRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, SetRuntimeCounter, SetEffectiveCounter, Done };
                this.Rows.Add(row);
                return row;
            }

            public DaSetBtrRow FindByOrderID(int OrderID)
            {
                return (DaSetBtrRow)this.Rows.Find(new object[] { OrderID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaSetBtrDataTable cln = (DaSetBtrDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaSetBtrDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnSetRuntimeCounter = base.Columns["SetRuntimeCounter"];
                this.columnSetEffectiveCounter = base.Columns["SetEffectiveCounter"];
                this.columnDone = base.Columns["Done"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnSetRuntimeCounter = new global::System.Data.DataColumn("SetRuntimeCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetRuntimeCounter);
                this.columnSetEffectiveCounter = new global::System.Data.DataColumn("SetEffectiveCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetEffectiveCounter);
                this.columnDone = new global::System.Data.DataColumn("Done", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDone);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnSetRuntimeCounter.AllowDBNull = false;
                this.columnSetEffectiveCounter.AllowDBNull = false;
                this.columnDone.AllowDBNull = false;
            }

            public DaSetBtrRow NewDaSetBtrRow()
            {
                return (DaSetBtrRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaSetBtrRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaSetBtrRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaSetBtrRowChanged?.Invoke(this, new DaSetBtrRowChangeEvent((DaSetBtrRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaSetBtrRowChanging?.Invoke(this, new DaSetBtrRowChangeEvent((DaSetBtrRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaSetBtrRowDeleted?.Invoke(this, new DaSetBtrRowChangeEvent((DaSetBtrRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaSetBtrRowDeleting?.Invoke(this, new DaSetBtrRowChangeEvent((DaSetBtrRow)e.Row, e.Action));
            }

            public void RemoveDaSetBtrRow(DaSetBtrRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaSetBtrRowChangeEventHandler(object sender, DaSetBtrRowChangeEvent e);

        public class DaSetBtrRowChangeEvent : global::System.EventArgs
        {
            public DaSetBtrRowChangeEvent(DaSetBtrRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaSetBtrRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaSetBtr.</summary>
        public partial class DaSetBtrRow : global::System.Data.DataRow
        {
            private DaSetBtrDataTable tableDaSetBtr;

            internal DaSetBtrRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaSetBtr = (DaSetBtrDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaSetBtr.OrderIDColumn]; }
                set { this[this.tableDaSetBtr.OrderIDColumn] = value; }
            }

            public long SetRuntimeCounter
            {
                get { return (long)this[this.tableDaSetBtr.SetRuntimeCounterColumn]; }
                set { this[this.tableDaSetBtr.SetRuntimeCounterColumn] = value; }
            }

            public long SetEffectiveCounter
            {
                get { return (long)this[this.tableDaSetBtr.SetEffectiveCounterColumn]; }
                set { this[this.tableDaSetBtr.SetEffectiveCounterColumn] = value; }
            }

            public bool Done
            {
                get { return (bool)this[this.tableDaSetBtr.DoneColumn]; }
                set { this[this.tableDaSetBtr.DoneColumn] = value; }
            }
        }

        /// <summary>The table DaConfiguration.</summary>
        public partial class DaConfigurationDataTable
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnDone;
            private global::System.Data.DataColumn columnUserCount;
            private global::System.Data.DataColumn columnLogCount;
            private global::System.Data.DataColumn columnPassiveCrash;
            private global::System.Data.DataColumn columnUseClock;
            private global::System.Data.DataColumn columnLockWithCrash;
            private global::System.Data.DataColumn columnLoginWithoutSeat;
            private global::System.Data.DataColumn columnRelaisMode;
            private global::System.Data.DataColumn columnRelaisTime;
            private global::System.Data.DataColumn columnDM_T1;
            private global::System.Data.DataColumn columnDM_T2;
            private global::System.Data.DataColumn columnDM_T3;
            private global::System.Data.DataColumn columnDM_T4;
            private global::System.Data.DataColumn columnDM_T5;
            private global::System.Data.DataColumn columnGsmPhoneHome;
            private global::System.Data.DataColumn columnGsmPermissions;
            private global::System.Data.DataColumn columnGsmCallHome;
            private global::System.Data.DataColumn columnGsmSmsHome;
            private global::System.Data.DataColumn columnR2ActiveFlash;
            private global::System.Data.DataColumn columnR2ActiveRelais;
            private global::System.Data.DataColumn columnR2PassiveFlash;
            private global::System.Data.DataColumn columnR2PassiveRelais;
            private global::System.Data.DataColumn columnDM_T6;
            private global::System.Data.DataColumn columnDM_T6_1a10;
            private global::System.Data.DataColumn columnEv1LogMode;
            private global::System.Data.DataColumn columnEv1HystOn;
            private global::System.Data.DataColumn columnEv1HystOff;
            private global::System.Data.DataColumn columnEv2LogMode;
            private global::System.Data.DataColumn columnEv2HystOn;
            private global::System.Data.DataColumn columnEv2HystOff;
            private global::System.Data.DataColumn columnUvvWarning;
            private global::System.Data.DataColumn columnUvvAlarm;
            private global::System.Data.DataColumn columnUvvOverdue;
            private global::System.Data.DataColumn columnBtrWarning;
            private global::System.Data.DataColumn columnBtrAlarm;
            private global::System.Data.DataColumn columnBtrOverdue;
            private global::System.Data.DataColumn columnEffWarning;
            private global::System.Data.DataColumn columnEffAlarm;
            private global::System.Data.DataColumn columnEffOverdue;
            private global::System.Data.DataColumn columnUseBatteryLog;
            private global::System.Data.DataColumn columnUseBatteryRelease;
            private global::System.Data.DataColumn columnSmartLockV2Cfg;
            private global::System.Data.DataColumn columnCrashCV1;
            private global::System.Data.DataColumn columnCrashCV2;
            private global::System.Data.DataColumn columnCrashCV3;
            private global::System.Data.DataColumn columnDM_T7;
            private global::System.Data.DataColumn columnDM_T8;
            private global::System.Data.DataColumn columnDM_T9;
            private global::System.Data.DataColumn columnDM_T10;
            private global::System.Data.DataColumn columnMEK_KonfigByte1;
            private global::System.Data.DataColumn columnUseSleepMode;
            private global::System.Data.DataColumn columnGPSTick;
            private global::System.Data.DataColumn columnHeartbeat;
            private global::System.Data.DataColumn columnActivePassive;
            private global::System.Data.DataColumn columnVDIMode;
            private global::System.Data.DataColumn columnVDISeat;
            private global::System.Data.DataColumn columnBattery1;
            private global::System.Data.DataColumn columnBattery2;
            private global::System.Data.DataColumn columnBattery3;
            private global::System.Data.DataColumn columnLoadSensor;
            private global::System.Data.DataColumn columnLoadSensorThreshold;
            private global::System.Data.DataColumn columnEventD5;
            private global::System.Data.DataColumn columnEvUsedLogMode;

            public DaConfigurationDataTable()
            {
                this.TableName = "DaConfiguration";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn DoneColumn => this.columnDone;

            public global::System.Data.DataColumn UserCountColumn => this.columnUserCount;

            public global::System.Data.DataColumn LogCountColumn => this.columnLogCount;

            public global::System.Data.DataColumn PassiveCrashColumn => this.columnPassiveCrash;

            public global::System.Data.DataColumn UseClockColumn => this.columnUseClock;

            public global::System.Data.DataColumn LockWithCrashColumn => this.columnLockWithCrash;

            public global::System.Data.DataColumn LoginWithoutSeatColumn => this.columnLoginWithoutSeat;

            public global::System.Data.DataColumn RelaisModeColumn => this.columnRelaisMode;

            public global::System.Data.DataColumn RelaisTimeColumn => this.columnRelaisTime;

            public global::System.Data.DataColumn DM_T1Column => this.columnDM_T1;

            public global::System.Data.DataColumn DM_T2Column => this.columnDM_T2;

            public global::System.Data.DataColumn DM_T3Column => this.columnDM_T3;

            public global::System.Data.DataColumn DM_T4Column => this.columnDM_T4;

            public global::System.Data.DataColumn DM_T5Column => this.columnDM_T5;

            public global::System.Data.DataColumn GsmPhoneHomeColumn => this.columnGsmPhoneHome;

            public global::System.Data.DataColumn GsmPermissionsColumn => this.columnGsmPermissions;

            public global::System.Data.DataColumn GsmCallHomeColumn => this.columnGsmCallHome;

            public global::System.Data.DataColumn GsmSmsHomeColumn => this.columnGsmSmsHome;

            public global::System.Data.DataColumn R2ActiveFlashColumn => this.columnR2ActiveFlash;

            public global::System.Data.DataColumn R2ActiveRelaisColumn => this.columnR2ActiveRelais;

            public global::System.Data.DataColumn R2PassiveFlashColumn => this.columnR2PassiveFlash;

            public global::System.Data.DataColumn R2PassiveRelaisColumn => this.columnR2PassiveRelais;

            public global::System.Data.DataColumn DM_T6Column => this.columnDM_T6;

            public global::System.Data.DataColumn DM_T6_1a10Column => this.columnDM_T6_1a10;

            public global::System.Data.DataColumn Ev1LogModeColumn => this.columnEv1LogMode;

            public global::System.Data.DataColumn Ev1HystOnColumn => this.columnEv1HystOn;

            public global::System.Data.DataColumn Ev1HystOffColumn => this.columnEv1HystOff;

            public global::System.Data.DataColumn Ev2LogModeColumn => this.columnEv2LogMode;

            public global::System.Data.DataColumn Ev2HystOnColumn => this.columnEv2HystOn;

            public global::System.Data.DataColumn Ev2HystOffColumn => this.columnEv2HystOff;

            public global::System.Data.DataColumn UvvWarningColumn => this.columnUvvWarning;

            public global::System.Data.DataColumn UvvAlarmColumn => this.columnUvvAlarm;

            public global::System.Data.DataColumn UvvOverdueColumn => this.columnUvvOverdue;

            public global::System.Data.DataColumn BtrWarningColumn => this.columnBtrWarning;

            public global::System.Data.DataColumn BtrAlarmColumn => this.columnBtrAlarm;

            public global::System.Data.DataColumn BtrOverdueColumn => this.columnBtrOverdue;

            public global::System.Data.DataColumn EffWarningColumn => this.columnEffWarning;

            public global::System.Data.DataColumn EffAlarmColumn => this.columnEffAlarm;

            public global::System.Data.DataColumn EffOverdueColumn => this.columnEffOverdue;

            public global::System.Data.DataColumn UseBatteryLogColumn => this.columnUseBatteryLog;

            public global::System.Data.DataColumn UseBatteryReleaseColumn => this.columnUseBatteryRelease;

            public global::System.Data.DataColumn SmartLockV2CfgColumn => this.columnSmartLockV2Cfg;

            public global::System.Data.DataColumn CrashCV1Column => this.columnCrashCV1;

            public global::System.Data.DataColumn CrashCV2Column => this.columnCrashCV2;

            public global::System.Data.DataColumn CrashCV3Column => this.columnCrashCV3;

            public global::System.Data.DataColumn DM_T7Column => this.columnDM_T7;

            public global::System.Data.DataColumn DM_T8Column => this.columnDM_T8;

            public global::System.Data.DataColumn DM_T9Column => this.columnDM_T9;

            public global::System.Data.DataColumn DM_T10Column => this.columnDM_T10;

            public global::System.Data.DataColumn MEK_KonfigByte1Column => this.columnMEK_KonfigByte1;

            public global::System.Data.DataColumn UseSleepModeColumn => this.columnUseSleepMode;

            public global::System.Data.DataColumn GPSTickColumn => this.columnGPSTick;

            public global::System.Data.DataColumn HeartbeatColumn => this.columnHeartbeat;

            public global::System.Data.DataColumn ActivePassiveColumn => this.columnActivePassive;

            public global::System.Data.DataColumn VDIModeColumn => this.columnVDIMode;

            public global::System.Data.DataColumn VDISeatColumn => this.columnVDISeat;

            public global::System.Data.DataColumn Battery1Column => this.columnBattery1;

            public global::System.Data.DataColumn Battery2Column => this.columnBattery2;

            public global::System.Data.DataColumn Battery3Column => this.columnBattery3;

            public global::System.Data.DataColumn LoadSensorColumn => this.columnLoadSensor;

            public global::System.Data.DataColumn LoadSensorThresholdColumn => this.columnLoadSensorThreshold;

            public global::System.Data.DataColumn EventD5Column => this.columnEventD5;

            public global::System.Data.DataColumn EvUsedLogModeColumn => this.columnEvUsedLogMode;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaConfigurationRow this[int index] => (DaConfigurationRow)this.Rows[index];

            public event DaConfigurationRowChangeEventHandler DaConfigurationRowChanging;

            public event DaConfigurationRowChangeEventHandler DaConfigurationRowChanged;

            public event DaConfigurationRowChangeEventHandler DaConfigurationRowDeleting;

            public event DaConfigurationRowChangeEventHandler DaConfigurationRowDeleted;
        }

        public delegate void DaConfigurationRowChangeEventHandler(object sender, DaConfigurationRowChangeEvent e);

        public class DaConfigurationRowChangeEvent : global::System.EventArgs
        {
            public DaConfigurationRowChangeEvent(DaConfigurationRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaConfigurationRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaConfiguration.</summary>
        public partial class DaConfigurationRow : global::System.Data.DataRow
        {
            private DaConfigurationDataTable tableDaConfiguration;

            internal DaConfigurationRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaConfiguration = (DaConfigurationDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaConfiguration.OrderIDColumn]; }
                set { this[this.tableDaConfiguration.OrderIDColumn] = value; }
            }

            public bool Done
            {
                get { return (bool)this[this.tableDaConfiguration.DoneColumn]; }
                set { this[this.tableDaConfiguration.DoneColumn] = value; }
            }

            public int UserCount
            {
                get { return (int)this[this.tableDaConfiguration.UserCountColumn]; }
                set { this[this.tableDaConfiguration.UserCountColumn] = value; }
            }

            public int LogCount
            {
                get { return (int)this[this.tableDaConfiguration.LogCountColumn]; }
                set { this[this.tableDaConfiguration.LogCountColumn] = value; }
            }

            public bool PassiveCrash
            {
                get { return (bool)this[this.tableDaConfiguration.PassiveCrashColumn]; }
                set { this[this.tableDaConfiguration.PassiveCrashColumn] = value; }
            }

            public bool UseClock
            {
                get { return (bool)this[this.tableDaConfiguration.UseClockColumn]; }
                set { this[this.tableDaConfiguration.UseClockColumn] = value; }
            }

            public bool LockWithCrash
            {
                get { return (bool)this[this.tableDaConfiguration.LockWithCrashColumn]; }
                set { this[this.tableDaConfiguration.LockWithCrashColumn] = value; }
            }

            public bool LoginWithoutSeat
            {
                get { return (bool)this[this.tableDaConfiguration.LoginWithoutSeatColumn]; }
                set { this[this.tableDaConfiguration.LoginWithoutSeatColumn] = value; }
            }

            public int RelaisMode
            {
                get { return (int)this[this.tableDaConfiguration.RelaisModeColumn]; }
                set { this[this.tableDaConfiguration.RelaisModeColumn] = value; }
            }

            public int RelaisTime
            {
                get { return (int)this[this.tableDaConfiguration.RelaisTimeColumn]; }
                set { this[this.tableDaConfiguration.RelaisTimeColumn] = value; }
            }

            public int DM_T1
            {
                get { return (int)this[this.tableDaConfiguration.DM_T1Column]; }
                set { this[this.tableDaConfiguration.DM_T1Column] = value; }
            }

            public int DM_T2
            {
                get { return (int)this[this.tableDaConfiguration.DM_T2Column]; }
                set { this[this.tableDaConfiguration.DM_T2Column] = value; }
            }

            public int DM_T3
            {
                get { return (int)this[this.tableDaConfiguration.DM_T3Column]; }
                set { this[this.tableDaConfiguration.DM_T3Column] = value; }
            }

            public int DM_T4
            {
                get { return (int)this[this.tableDaConfiguration.DM_T4Column]; }
                set { this[this.tableDaConfiguration.DM_T4Column] = value; }
            }

            public int DM_T5
            {
                get { return (int)this[this.tableDaConfiguration.DM_T5Column]; }
                set { this[this.tableDaConfiguration.DM_T5Column] = value; }
            }

            public string GsmPhoneHome
            {
                get { return (string)this[this.tableDaConfiguration.GsmPhoneHomeColumn]; }
                set { this[this.tableDaConfiguration.GsmPhoneHomeColumn] = value; }
            }

            public string GsmPermissions
            {
                get { return (string)this[this.tableDaConfiguration.GsmPermissionsColumn]; }
                set { this[this.tableDaConfiguration.GsmPermissionsColumn] = value; }
            }

            public bool GsmCallHome
            {
                get { return (bool)this[this.tableDaConfiguration.GsmCallHomeColumn]; }
                set { this[this.tableDaConfiguration.GsmCallHomeColumn] = value; }
            }

            public string GsmSmsHome
            {
                get { return (string)this[this.tableDaConfiguration.GsmSmsHomeColumn]; }
                set { this[this.tableDaConfiguration.GsmSmsHomeColumn] = value; }
            }

            public bool R2ActiveFlash
            {
                get { return (bool)this[this.tableDaConfiguration.R2ActiveFlashColumn]; }
                set { this[this.tableDaConfiguration.R2ActiveFlashColumn] = value; }
            }

            public bool R2ActiveRelais
            {
                get { return (bool)this[this.tableDaConfiguration.R2ActiveRelaisColumn]; }
                set { this[this.tableDaConfiguration.R2ActiveRelaisColumn] = value; }
            }

            public bool R2PassiveFlash
            {
                get { return (bool)this[this.tableDaConfiguration.R2PassiveFlashColumn]; }
                set { this[this.tableDaConfiguration.R2PassiveFlashColumn] = value; }
            }

            public bool R2PassiveRelais
            {
                get { return (bool)this[this.tableDaConfiguration.R2PassiveRelaisColumn]; }
                set { this[this.tableDaConfiguration.R2PassiveRelaisColumn] = value; }
            }

            public int DM_T6
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaConfiguration.DM_T6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DM_T6' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.DM_T6Column] = value; }
            }

            public int DM_T6_1a10
            {
                get { return (int)this[this.tableDaConfiguration.DM_T6_1a10Column]; }
                set { this[this.tableDaConfiguration.DM_T6_1a10Column] = value; }
            }

            public byte Ev1LogMode
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.Ev1LogModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev1LogMode' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.Ev1LogModeColumn] = value; }
            }

            public byte Ev1HystOn
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.Ev1HystOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev1HystOn' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.Ev1HystOnColumn] = value; }
            }

            public byte Ev1HystOff
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.Ev1HystOffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev1HystOff' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.Ev1HystOffColumn] = value; }
            }

            public byte Ev2LogMode
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.Ev2LogModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev2LogMode' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.Ev2LogModeColumn] = value; }
            }

            public byte Ev2HystOn
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.Ev2HystOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev2HystOn' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.Ev2HystOnColumn] = value; }
            }

            public byte Ev2HystOff
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.Ev2HystOffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev2HystOff' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.Ev2HystOffColumn] = value; }
            }

            public global::System.DateTime UvvWarning
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDaConfiguration.UvvWarningColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UvvWarning' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.UvvWarningColumn] = value; }
            }

            public global::System.DateTime UvvAlarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDaConfiguration.UvvAlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UvvAlarm' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.UvvAlarmColumn] = value; }
            }

            public global::System.DateTime UvvOverdue
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDaConfiguration.UvvOverdueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UvvOverdue' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.UvvOverdueColumn] = value; }
            }

            public long BtrWarning
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaConfiguration.BtrWarningColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BtrWarning' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.BtrWarningColumn] = value; }
            }

            public long BtrAlarm
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaConfiguration.BtrAlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BtrAlarm' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.BtrAlarmColumn] = value; }
            }

            public long BtrOverdue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaConfiguration.BtrOverdueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BtrOverdue' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.BtrOverdueColumn] = value; }
            }

            public long EffWarning
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaConfiguration.EffWarningColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EffWarning' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.EffWarningColumn] = value; }
            }

            public long EffAlarm
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaConfiguration.EffAlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EffAlarm' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.EffAlarmColumn] = value; }
            }

            public long EffOverdue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaConfiguration.EffOverdueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EffOverdue' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.EffOverdueColumn] = value; }
            }

            public bool UseBatteryLog
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDaConfiguration.UseBatteryLogColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UseBatteryLog' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.UseBatteryLogColumn] = value; }
            }

            public bool UseBatteryRelease
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDaConfiguration.UseBatteryReleaseColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UseBatteryRelease' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.UseBatteryReleaseColumn] = value; }
            }

            public byte SmartLockV2Cfg
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.SmartLockV2CfgColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmartLockV2Cfg' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.SmartLockV2CfgColumn] = value; }
            }

            public byte CrashCV1
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.CrashCV1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCV1' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.CrashCV1Column] = value; }
            }

            public byte CrashCV2
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.CrashCV2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCV2' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.CrashCV2Column] = value; }
            }

            public byte CrashCV3
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.CrashCV3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCV3' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.CrashCV3Column] = value; }
            }

            public int DM_T7
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaConfiguration.DM_T7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DM_T7' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.DM_T7Column] = value; }
            }

            public int DM_T8
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaConfiguration.DM_T8Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DM_T8' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.DM_T8Column] = value; }
            }

            public int DM_T9
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaConfiguration.DM_T9Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DM_T9' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.DM_T9Column] = value; }
            }

            public int DM_T10
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaConfiguration.DM_T10Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DM_T10' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.DM_T10Column] = value; }
            }

            public byte MEK_KonfigByte1
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.MEK_KonfigByte1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MEK_KonfigByte1' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.MEK_KonfigByte1Column] = value; }
            }

            public bool UseSleepMode
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDaConfiguration.UseSleepModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UseSleepMode' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.UseSleepModeColumn] = value; }
            }

            public int GPSTick
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaConfiguration.GPSTickColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GPSTick' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.GPSTickColumn] = value; }
            }

            public int Heartbeat
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaConfiguration.HeartbeatColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Heartbeat' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.HeartbeatColumn] = value; }
            }

            public byte ActivePassive
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.ActivePassiveColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActivePassive' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.ActivePassiveColumn] = value; }
            }

            public bool VDIMode
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDaConfiguration.VDIModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'VDIMode' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.VDIModeColumn] = value; }
            }

            public byte VDISeat
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.VDISeatColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'VDISeat' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.VDISeatColumn] = value; }
            }

            public long Battery1
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaConfiguration.Battery1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Battery1' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.Battery1Column] = value; }
            }

            public long Battery2
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaConfiguration.Battery2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Battery2' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.Battery2Column] = value; }
            }

            public long Battery3
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaConfiguration.Battery3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Battery3' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.Battery3Column] = value; }
            }

            public long LoadSensor
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaConfiguration.LoadSensorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoadSensor' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.LoadSensorColumn] = value; }
            }

            public short LoadSensorThreshold
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableDaConfiguration.LoadSensorThresholdColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoadSensorThreshold' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.LoadSensorThresholdColumn] = value; }
            }

            public byte EventD5
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.EventD5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EventD5' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.EventD5Column] = value; }
            }

            public byte EvUsedLogMode
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaConfiguration.EvUsedLogModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EvUsedLogMode' in table 'DaConfiguration' is DBNull.", e);
                    }
                }
                set { this[this.tableDaConfiguration.EvUsedLogModeColumn] = value; }
            }

            public bool IsDM_T6Null()
            {
                return this.IsNull(this.tableDaConfiguration.DM_T6Column);
            }

            public void SetDM_T6Null()
            {
                this[this.tableDaConfiguration.DM_T6Column] = global::System.Convert.DBNull;
            }

            public bool IsEv1LogModeNull()
            {
                return this.IsNull(this.tableDaConfiguration.Ev1LogModeColumn);
            }

            public void SetEv1LogModeNull()
            {
                this[this.tableDaConfiguration.Ev1LogModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv1HystOnNull()
            {
                return this.IsNull(this.tableDaConfiguration.Ev1HystOnColumn);
            }

            public void SetEv1HystOnNull()
            {
                this[this.tableDaConfiguration.Ev1HystOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv1HystOffNull()
            {
                return this.IsNull(this.tableDaConfiguration.Ev1HystOffColumn);
            }

            public void SetEv1HystOffNull()
            {
                this[this.tableDaConfiguration.Ev1HystOffColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv2LogModeNull()
            {
                return this.IsNull(this.tableDaConfiguration.Ev2LogModeColumn);
            }

            public void SetEv2LogModeNull()
            {
                this[this.tableDaConfiguration.Ev2LogModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv2HystOnNull()
            {
                return this.IsNull(this.tableDaConfiguration.Ev2HystOnColumn);
            }

            public void SetEv2HystOnNull()
            {
                this[this.tableDaConfiguration.Ev2HystOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv2HystOffNull()
            {
                return this.IsNull(this.tableDaConfiguration.Ev2HystOffColumn);
            }

            public void SetEv2HystOffNull()
            {
                this[this.tableDaConfiguration.Ev2HystOffColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvvWarningNull()
            {
                return this.IsNull(this.tableDaConfiguration.UvvWarningColumn);
            }

            public void SetUvvWarningNull()
            {
                this[this.tableDaConfiguration.UvvWarningColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvvAlarmNull()
            {
                return this.IsNull(this.tableDaConfiguration.UvvAlarmColumn);
            }

            public void SetUvvAlarmNull()
            {
                this[this.tableDaConfiguration.UvvAlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvvOverdueNull()
            {
                return this.IsNull(this.tableDaConfiguration.UvvOverdueColumn);
            }

            public void SetUvvOverdueNull()
            {
                this[this.tableDaConfiguration.UvvOverdueColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtrWarningNull()
            {
                return this.IsNull(this.tableDaConfiguration.BtrWarningColumn);
            }

            public void SetBtrWarningNull()
            {
                this[this.tableDaConfiguration.BtrWarningColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtrAlarmNull()
            {
                return this.IsNull(this.tableDaConfiguration.BtrAlarmColumn);
            }

            public void SetBtrAlarmNull()
            {
                this[this.tableDaConfiguration.BtrAlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtrOverdueNull()
            {
                return this.IsNull(this.tableDaConfiguration.BtrOverdueColumn);
            }

            public void SetBtrOverdueNull()
            {
                this[this.tableDaConfiguration.BtrOverdueColumn] = global::System.Convert.DBNull;
            }

            public bool IsEffWarningNull()
            {
                return this.IsNull(this.tableDaConfiguration.EffWarningColumn);
            }

            public void SetEffWarningNull()
            {
                this[this.tableDaConfiguration.EffWarningColumn] = global::System.Convert.DBNull;
            }

            public bool IsEffAlarmNull()
            {
                return this.IsNull(this.tableDaConfiguration.EffAlarmColumn);
            }

            public void SetEffAlarmNull()
            {
                this[this.tableDaConfiguration.EffAlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsEffOverdueNull()
            {
                return this.IsNull(this.tableDaConfiguration.EffOverdueColumn);
            }

            public void SetEffOverdueNull()
            {
                this[this.tableDaConfiguration.EffOverdueColumn] = global::System.Convert.DBNull;
            }

            public bool IsUseBatteryLogNull()
            {
                return this.IsNull(this.tableDaConfiguration.UseBatteryLogColumn);
            }

            public void SetUseBatteryLogNull()
            {
                this[this.tableDaConfiguration.UseBatteryLogColumn] = global::System.Convert.DBNull;
            }

            public bool IsUseBatteryReleaseNull()
            {
                return this.IsNull(this.tableDaConfiguration.UseBatteryReleaseColumn);
            }

            public void SetUseBatteryReleaseNull()
            {
                this[this.tableDaConfiguration.UseBatteryReleaseColumn] = global::System.Convert.DBNull;
            }

            public bool IsSmartLockV2CfgNull()
            {
                return this.IsNull(this.tableDaConfiguration.SmartLockV2CfgColumn);
            }

            public void SetSmartLockV2CfgNull()
            {
                this[this.tableDaConfiguration.SmartLockV2CfgColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashCV1Null()
            {
                return this.IsNull(this.tableDaConfiguration.CrashCV1Column);
            }

            public void SetCrashCV1Null()
            {
                this[this.tableDaConfiguration.CrashCV1Column] = global::System.Convert.DBNull;
            }

            public bool IsCrashCV2Null()
            {
                return this.IsNull(this.tableDaConfiguration.CrashCV2Column);
            }

            public void SetCrashCV2Null()
            {
                this[this.tableDaConfiguration.CrashCV2Column] = global::System.Convert.DBNull;
            }

            public bool IsCrashCV3Null()
            {
                return this.IsNull(this.tableDaConfiguration.CrashCV3Column);
            }

            public void SetCrashCV3Null()
            {
                this[this.tableDaConfiguration.CrashCV3Column] = global::System.Convert.DBNull;
            }

            public bool IsDM_T7Null()
            {
                return this.IsNull(this.tableDaConfiguration.DM_T7Column);
            }

            public void SetDM_T7Null()
            {
                this[this.tableDaConfiguration.DM_T7Column] = global::System.Convert.DBNull;
            }

            public bool IsDM_T8Null()
            {
                return this.IsNull(this.tableDaConfiguration.DM_T8Column);
            }

            public void SetDM_T8Null()
            {
                this[this.tableDaConfiguration.DM_T8Column] = global::System.Convert.DBNull;
            }

            public bool IsDM_T9Null()
            {
                return this.IsNull(this.tableDaConfiguration.DM_T9Column);
            }

            public void SetDM_T9Null()
            {
                this[this.tableDaConfiguration.DM_T9Column] = global::System.Convert.DBNull;
            }

            public bool IsDM_T10Null()
            {
                return this.IsNull(this.tableDaConfiguration.DM_T10Column);
            }

            public void SetDM_T10Null()
            {
                this[this.tableDaConfiguration.DM_T10Column] = global::System.Convert.DBNull;
            }

            public bool IsMEK_KonfigByte1Null()
            {
                return this.IsNull(this.tableDaConfiguration.MEK_KonfigByte1Column);
            }

            public void SetMEK_KonfigByte1Null()
            {
                this[this.tableDaConfiguration.MEK_KonfigByte1Column] = global::System.Convert.DBNull;
            }

            public bool IsUseSleepModeNull()
            {
                return this.IsNull(this.tableDaConfiguration.UseSleepModeColumn);
            }

            public void SetUseSleepModeNull()
            {
                this[this.tableDaConfiguration.UseSleepModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsGPSTickNull()
            {
                return this.IsNull(this.tableDaConfiguration.GPSTickColumn);
            }

            public void SetGPSTickNull()
            {
                this[this.tableDaConfiguration.GPSTickColumn] = global::System.Convert.DBNull;
            }

            public bool IsHeartbeatNull()
            {
                return this.IsNull(this.tableDaConfiguration.HeartbeatColumn);
            }

            public void SetHeartbeatNull()
            {
                this[this.tableDaConfiguration.HeartbeatColumn] = global::System.Convert.DBNull;
            }

            public bool IsActivePassiveNull()
            {
                return this.IsNull(this.tableDaConfiguration.ActivePassiveColumn);
            }

            public void SetActivePassiveNull()
            {
                this[this.tableDaConfiguration.ActivePassiveColumn] = global::System.Convert.DBNull;
            }

            public bool IsVDIModeNull()
            {
                return this.IsNull(this.tableDaConfiguration.VDIModeColumn);
            }

            public void SetVDIModeNull()
            {
                this[this.tableDaConfiguration.VDIModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsVDISeatNull()
            {
                return this.IsNull(this.tableDaConfiguration.VDISeatColumn);
            }

            public void SetVDISeatNull()
            {
                this[this.tableDaConfiguration.VDISeatColumn] = global::System.Convert.DBNull;
            }

            public bool IsBattery1Null()
            {
                return this.IsNull(this.tableDaConfiguration.Battery1Column);
            }

            public void SetBattery1Null()
            {
                this[this.tableDaConfiguration.Battery1Column] = global::System.Convert.DBNull;
            }

            public bool IsBattery2Null()
            {
                return this.IsNull(this.tableDaConfiguration.Battery2Column);
            }

            public void SetBattery2Null()
            {
                this[this.tableDaConfiguration.Battery2Column] = global::System.Convert.DBNull;
            }

            public bool IsBattery3Null()
            {
                return this.IsNull(this.tableDaConfiguration.Battery3Column);
            }

            public void SetBattery3Null()
            {
                this[this.tableDaConfiguration.Battery3Column] = global::System.Convert.DBNull;
            }

            public bool IsLoadSensorNull()
            {
                return this.IsNull(this.tableDaConfiguration.LoadSensorColumn);
            }

            public void SetLoadSensorNull()
            {
                this[this.tableDaConfiguration.LoadSensorColumn] = global::System.Convert.DBNull;
            }

            public bool IsLoadSensorThresholdNull()
            {
                return this.IsNull(this.tableDaConfiguration.LoadSensorThresholdColumn);
            }

            public void SetLoadSensorThresholdNull()
            {
                this[this.tableDaConfiguration.LoadSensorThresholdColumn] = global::System.Convert.DBNull;
            }

            public bool IsEventD5Null()
            {
                return this.IsNull(this.tableDaConfiguration.EventD5Column);
            }

            public void SetEventD5Null()
            {
                this[this.tableDaConfiguration.EventD5Column] = global::System.Convert.DBNull;
            }

            public bool IsEvUsedLogModeNull()
            {
                return this.IsNull(this.tableDaConfiguration.EvUsedLogModeColumn);
            }

            public void SetEvUsedLogModeNull()
            {
                this[this.tableDaConfiguration.EvUsedLogModeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaLog.</summary>
        public partial class DaLogDataTable
        {
            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }


            public global::System.Data.DataColumn LogNrColumn => this.columnLogNr;

            public global::System.Data.DataColumn LogDateColumn => this.columnLogDate;

            public global::System.Data.DataColumn LogValueColumn => this.columnLogValue;

            public global::System.Data.DataColumn LogRawColumn => this.columnLogRaw;

            public global::System.Data.DataColumn MemPosColumn => this.columnMemPos;

            public global::System.Data.DataColumn PositionColumn => this.columnPosition;

            public global::System.Data.DataColumn BattIDColumn => this.columnBattID;

            public global::System.Data.DataColumn BattCapacityColumn => this.columnBattCapacity;

            public global::System.Data.DataColumn CSClassColumn => this.columnCSClass;

            public global::System.Data.DataColumn CSClassMikroColumn => this.columnCSClassMikro;

            public global::System.Data.DataColumn CSClassSensorColumn => this.columnCSClassSensor;

            public global::System.Data.DataColumn CSValueMikroColumn => this.columnCSValueMikro;

            public global::System.Data.DataColumn CSValueSensorColumn => this.columnCSValueSensor;

            public global::System.Data.DataColumn CSDurationMikroColumn => this.columnCSDurationMikro;

            public global::System.Data.DataColumn CSDurationSensorColumn => this.columnCSDurationSensor;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaLogRow this[int index] => (DaLogRow)this.Rows[index];

            public event DaLogRowChangeEventHandler DaLogRowChanging;

            public event DaLogRowChangeEventHandler DaLogRowChanged;

            public event DaLogRowChangeEventHandler DaLogRowDeleting;

            public event DaLogRowChangeEventHandler DaLogRowDeleted;

            public void AddDaLogRow(DaLogRow row)
            {
                this.Rows.Add(row);
            }

            public DaLogRow AddDaLogRow(int OrderID, int LogNr, global::System.DateTime LogDate, long LogValue, byte[] LogRaw, int MemPos, string Position, long BattID, byte BattCapacity, byte CSClass, byte CSClassMikro, byte CSClassSensor, int CSValueMikro, int CSValueSensor, int CSDurationMikro, int CSDurationSensor)
            {
                DaLogRow row = (DaLogRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, LogNr, LogDate, LogValue, LogRaw, MemPos, Position, BattID, BattCapacity, CSClass, CSClassMikro, CSClassSensor, CSValueMikro, CSValueSensor, CSDurationMikro, CSDurationSensor };
                this.Rows.Add(row);
                return row;
            }

            public DaLogRow FindByOrderIDLogNr(int OrderID, int LogNr)
            {
                return (DaLogRow)this.Rows.Find(new object[] { OrderID, LogNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaLogDataTable cln = (DaLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaLogDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnLogNr = base.Columns["LogNr"];
                this.columnLogDate = base.Columns["LogDate"];
                this.columnLogValue = base.Columns["LogValue"];
                this.columnLogRaw = base.Columns["LogRaw"];
                this.columnMemPos = base.Columns["MemPos"];
                this.columnPosition = base.Columns["Position"];
                this.columnBattID = base.Columns["BattID"];
                this.columnBattCapacity = base.Columns["BattCapacity"];
                this.columnCSClass = base.Columns["CSClass"];
                this.columnCSClassMikro = base.Columns["CSClassMikro"];
                this.columnCSClassSensor = base.Columns["CSClassSensor"];
                this.columnCSValueMikro = base.Columns["CSValueMikro"];
                this.columnCSValueSensor = base.Columns["CSValueSensor"];
                this.columnCSDurationMikro = base.Columns["CSDurationMikro"];
                this.columnCSDurationSensor = base.Columns["CSDurationSensor"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnLogNr = new global::System.Data.DataColumn("LogNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogNr);
                this.columnLogDate = new global::System.Data.DataColumn("LogDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogDate);
                this.columnLogValue = new global::System.Data.DataColumn("LogValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogValue);
                this.columnLogRaw = new global::System.Data.DataColumn("LogRaw", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogRaw);
                this.columnMemPos = new global::System.Data.DataColumn("MemPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemPos);
                this.columnPosition = new global::System.Data.DataColumn("Position", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosition);
                this.columnBattID = new global::System.Data.DataColumn("BattID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBattID);
                this.columnBattCapacity = new global::System.Data.DataColumn("BattCapacity", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBattCapacity);
                this.columnCSClass = new global::System.Data.DataColumn("CSClass", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSClass);
                this.columnCSClassMikro = new global::System.Data.DataColumn("CSClassMikro", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSClassMikro);
                this.columnCSClassSensor = new global::System.Data.DataColumn("CSClassSensor", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSClassSensor);
                this.columnCSValueMikro = new global::System.Data.DataColumn("CSValueMikro", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSValueMikro);
                this.columnCSValueSensor = new global::System.Data.DataColumn("CSValueSensor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSValueSensor);
                this.columnCSDurationMikro = new global::System.Data.DataColumn("CSDurationMikro", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSDurationMikro);
                this.columnCSDurationSensor = new global::System.Data.DataColumn("CSDurationSensor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSDurationSensor);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID, this.columnLogNr }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnLogNr.AllowDBNull = false;
                this.columnLogDate.AllowDBNull = false;
                this.columnLogValue.AllowDBNull = false;
                this.columnMemPos.AllowDBNull = false;
            }

            public DaLogRow NewDaLogRow()
            {
                return (DaLogRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaLogRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaLogRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaLogRowChanged?.Invoke(this, new DaLogRowChangeEvent((DaLogRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaLogRowChanging?.Invoke(this, new DaLogRowChangeEvent((DaLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaLogRowDeleted?.Invoke(this, new DaLogRowChangeEvent((DaLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaLogRowDeleting?.Invoke(this, new DaLogRowChangeEvent((DaLogRow)e.Row, e.Action));
            }

            public void RemoveDaLogRow(DaLogRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaLogRowChangeEventHandler(object sender, DaLogRowChangeEvent e);

        public class DaLogRowChangeEvent : global::System.EventArgs
        {
            public DaLogRowChangeEvent(DaLogRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaLogRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaLog.</summary>
        public partial class DaLogRow : global::System.Data.DataRow
        {
            private DaLogDataTable tableDaLog;

            internal DaLogRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaLog = (DaLogDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaLog.OrderIDColumn]; }
                set { this[this.tableDaLog.OrderIDColumn] = value; }
            }

            public int LogNr
            {
                get { return (int)this[this.tableDaLog.LogNrColumn]; }
                set { this[this.tableDaLog.LogNrColumn] = value; }
            }

            public global::System.DateTime LogDate
            {
                get { return (global::System.DateTime)this[this.tableDaLog.LogDateColumn]; }
                set { this[this.tableDaLog.LogDateColumn] = value; }
            }

            public long LogValue
            {
                get { return (long)this[this.tableDaLog.LogValueColumn]; }
                set { this[this.tableDaLog.LogValueColumn] = value; }
            }

            public byte[] LogRaw
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDaLog.LogRawColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogRaw' in table 'DaLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaLog.LogRawColumn] = value; }
            }

            public int MemPos
            {
                get { return (int)this[this.tableDaLog.MemPosColumn]; }
                set { this[this.tableDaLog.MemPosColumn] = value; }
            }

            public string Position
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDaLog.PositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Position' in table 'DaLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaLog.PositionColumn] = value; }
            }

            public long BattID
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaLog.BattIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BattID' in table 'DaLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaLog.BattIDColumn] = value; }
            }

            public byte BattCapacity
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaLog.BattCapacityColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BattCapacity' in table 'DaLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaLog.BattCapacityColumn] = value; }
            }

            public byte CSClass
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaLog.CSClassColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSClass' in table 'DaLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaLog.CSClassColumn] = value; }
            }

            public byte CSClassMikro
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaLog.CSClassMikroColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSClassMikro' in table 'DaLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaLog.CSClassMikroColumn] = value; }
            }

            public byte CSClassSensor
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaLog.CSClassSensorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSClassSensor' in table 'DaLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaLog.CSClassSensorColumn] = value; }
            }

            public int CSValueMikro
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaLog.CSValueMikroColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSValueMikro' in table 'DaLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaLog.CSValueMikroColumn] = value; }
            }

            public int CSValueSensor
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaLog.CSValueSensorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSValueSensor' in table 'DaLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaLog.CSValueSensorColumn] = value; }
            }

            public int CSDurationMikro
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaLog.CSDurationMikroColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSDurationMikro' in table 'DaLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaLog.CSDurationMikroColumn] = value; }
            }

            public int CSDurationSensor
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaLog.CSDurationSensorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSDurationSensor' in table 'DaLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaLog.CSDurationSensorColumn] = value; }
            }

            public bool IsLogRawNull()
            {
                return this.IsNull(this.tableDaLog.LogRawColumn);
            }

            public void SetLogRawNull()
            {
                this[this.tableDaLog.LogRawColumn] = global::System.Convert.DBNull;
            }

            public bool IsPositionNull()
            {
                return this.IsNull(this.tableDaLog.PositionColumn);
            }

            public void SetPositionNull()
            {
                this[this.tableDaLog.PositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsBattIDNull()
            {
                return this.IsNull(this.tableDaLog.BattIDColumn);
            }

            public void SetBattIDNull()
            {
                this[this.tableDaLog.BattIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsBattCapacityNull()
            {
                return this.IsNull(this.tableDaLog.BattCapacityColumn);
            }

            public void SetBattCapacityNull()
            {
                this[this.tableDaLog.BattCapacityColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSClassNull()
            {
                return this.IsNull(this.tableDaLog.CSClassColumn);
            }

            public void SetCSClassNull()
            {
                this[this.tableDaLog.CSClassColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSClassMikroNull()
            {
                return this.IsNull(this.tableDaLog.CSClassMikroColumn);
            }

            public void SetCSClassMikroNull()
            {
                this[this.tableDaLog.CSClassMikroColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSClassSensorNull()
            {
                return this.IsNull(this.tableDaLog.CSClassSensorColumn);
            }

            public void SetCSClassSensorNull()
            {
                this[this.tableDaLog.CSClassSensorColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSValueMikroNull()
            {
                return this.IsNull(this.tableDaLog.CSValueMikroColumn);
            }

            public void SetCSValueMikroNull()
            {
                this[this.tableDaLog.CSValueMikroColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSValueSensorNull()
            {
                return this.IsNull(this.tableDaLog.CSValueSensorColumn);
            }

            public void SetCSValueSensorNull()
            {
                this[this.tableDaLog.CSValueSensorColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSDurationMikroNull()
            {
                return this.IsNull(this.tableDaLog.CSDurationMikroColumn);
            }

            public void SetCSDurationMikroNull()
            {
                this[this.tableDaLog.CSDurationMikroColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSDurationSensorNull()
            {
                return this.IsNull(this.tableDaLog.CSDurationSensorColumn);
            }

            public void SetCSDurationSensorNull()
            {
                this[this.tableDaLog.CSDurationSensorColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaMixedLog.</summary>
        public partial class DaMixedLogDataTable : global::System.Data.TypedTableBase<DaMixedLogRow>
        {
            private global::System.Data.DataColumn columnLogNr;
            private global::System.Data.DataColumn columnMemPos;
            private global::System.Data.DataColumn columnLogDate;
            private global::System.Data.DataColumn columnLogValue;
            private global::System.Data.DataColumn columnLogRaw;
            private global::System.Data.DataColumn columnDuration;
            private global::System.Data.DataColumn columnCSClass;
            private global::System.Data.DataColumn columnCSValue;
            private global::System.Data.DataColumn columnCSValueQV;
            private global::System.Data.DataColumn columnCSDuration;
            private global::System.Data.DataColumn columnCSDetails;
            private global::System.Data.DataColumn columnCSCount;
            private global::System.Data.DataColumn columnCSClassMikro;
            private global::System.Data.DataColumn columnCSClassSensor;
            private global::System.Data.DataColumn columnOriginalLogDate;
            private global::System.Data.DataColumn columnCSDate;

            public DaMixedLogDataTable()
            {
                this.TableName = "DaMixedLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn LogNrColumn => this.columnLogNr;

            public global::System.Data.DataColumn MemPosColumn => this.columnMemPos;

            public global::System.Data.DataColumn LogDateColumn => this.columnLogDate;

            public global::System.Data.DataColumn LogValueColumn => this.columnLogValue;

            public global::System.Data.DataColumn LogRawColumn => this.columnLogRaw;

            public global::System.Data.DataColumn DurationColumn => this.columnDuration;

            public global::System.Data.DataColumn CSClassColumn => this.columnCSClass;

            public global::System.Data.DataColumn CSValueColumn => this.columnCSValue;

            public global::System.Data.DataColumn CSValueQVColumn => this.columnCSValueQV;

            public global::System.Data.DataColumn CSDurationColumn => this.columnCSDuration;

            public global::System.Data.DataColumn CSDetailsColumn => this.columnCSDetails;

            public global::System.Data.DataColumn CSCountColumn => this.columnCSCount;

            public global::System.Data.DataColumn CSClassMikroColumn => this.columnCSClassMikro;

            public global::System.Data.DataColumn CSClassSensorColumn => this.columnCSClassSensor;

            public global::System.Data.DataColumn OriginalLogDateColumn => this.columnOriginalLogDate;

            public global::System.Data.DataColumn CSDateColumn => this.columnCSDate;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaMixedLogRow this[int index] => (DaMixedLogRow)this.Rows[index];

            public event DaMixedLogRowChangeEventHandler DaMixedLogRowChanging;

            public event DaMixedLogRowChangeEventHandler DaMixedLogRowChanged;

            public event DaMixedLogRowChangeEventHandler DaMixedLogRowDeleting;

            public event DaMixedLogRowChangeEventHandler DaMixedLogRowDeleted;

            public override global::System.Data.DataTable Clone()
            {
                DaMixedLogDataTable cln = (DaMixedLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaMixedLogDataTable();
            }

            internal void InitVars()
            {
                this.columnLogNr = base.Columns["LogNr"];
                this.columnMemPos = base.Columns["MemPos"];
                this.columnLogDate = base.Columns["LogDate"];
                this.columnLogValue = base.Columns["LogValue"];
                this.columnLogRaw = base.Columns["LogRaw"];
                this.columnDuration = base.Columns["Duration"];
                this.columnCSClass = base.Columns["CSClass"];
                this.columnCSValue = base.Columns["CSValue"];
                this.columnCSValueQV = base.Columns["CSValueQV"];
                this.columnCSDuration = base.Columns["CSDuration"];
                this.columnCSDetails = base.Columns["CSDetails"];
                this.columnCSCount = base.Columns["CSCount"];
                this.columnCSClassMikro = base.Columns["CSClassMikro"];
                this.columnCSClassSensor = base.Columns["CSClassSensor"];
                this.columnOriginalLogDate = base.Columns["OriginalLogDate"];
                this.columnCSDate = base.Columns["CSDate"];
            }

            private void InitClass()
            {
                this.columnLogNr = new global::System.Data.DataColumn("LogNr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogNr);
                this.columnMemPos = new global::System.Data.DataColumn("MemPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemPos);
                this.columnLogDate = new global::System.Data.DataColumn("LogDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogDate);
                this.columnLogValue = new global::System.Data.DataColumn("LogValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogValue);
                this.columnLogRaw = new global::System.Data.DataColumn("LogRaw", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogRaw);
                this.columnDuration = new global::System.Data.DataColumn("Duration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDuration);
                this.columnCSClass = new global::System.Data.DataColumn("CSClass", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSClass);
                this.columnCSValue = new global::System.Data.DataColumn("CSValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSValue);
                this.columnCSValueQV = new global::System.Data.DataColumn("CSValueQV", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSValueQV);
                this.columnCSDuration = new global::System.Data.DataColumn("CSDuration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSDuration);
                this.columnCSDetails = new global::System.Data.DataColumn("CSDetails", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSDetails);
                this.columnCSCount = new global::System.Data.DataColumn("CSCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSCount);
                this.columnCSClassMikro = new global::System.Data.DataColumn("CSClassMikro", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSClassMikro);
                this.columnCSClassSensor = new global::System.Data.DataColumn("CSClassSensor", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSClassSensor);
                this.columnOriginalLogDate = new global::System.Data.DataColumn("OriginalLogDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOriginalLogDate);
                this.columnCSDate = new global::System.Data.DataColumn("CSDate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSDate);
                this.columnLogNr.AllowDBNull = false;
                this.columnMemPos.AllowDBNull = false;
                this.columnLogDate.AllowDBNull = false;
                this.columnLogValue.AllowDBNull = false;
                this.columnDuration.AllowDBNull = false;
                this.columnCSClass.AllowDBNull = false;
                this.columnCSDetails.AllowDBNull = false;
            }

            public DaMixedLogRow NewDaMixedLogRow()
            {
                return (DaMixedLogRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaMixedLogRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaMixedLogRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaMixedLogRowChanged?.Invoke(this, new DaMixedLogRowChangeEvent((DaMixedLogRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaMixedLogRowChanging?.Invoke(this, new DaMixedLogRowChangeEvent((DaMixedLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaMixedLogRowDeleted?.Invoke(this, new DaMixedLogRowChangeEvent((DaMixedLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaMixedLogRowDeleting?.Invoke(this, new DaMixedLogRowChangeEvent((DaMixedLogRow)e.Row, e.Action));
            }

            public void RemoveDaMixedLogRow(DaMixedLogRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaMixedLogRowChangeEventHandler(object sender, DaMixedLogRowChangeEvent e);

        public class DaMixedLogRowChangeEvent : global::System.EventArgs
        {
            public DaMixedLogRowChangeEvent(DaMixedLogRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaMixedLogRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaMixedLog.</summary>
        public partial class DaMixedLogRow : global::System.Data.DataRow
        {
            private DaMixedLogDataTable tableDaMixedLog;

            internal DaMixedLogRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaMixedLog = (DaMixedLogDataTable)this.Table;
            }

            public long LogNr
            {
                get { return (long)this[this.tableDaMixedLog.LogNrColumn]; }
                set { this[this.tableDaMixedLog.LogNrColumn] = value; }
            }

            public int MemPos
            {
                get { return (int)this[this.tableDaMixedLog.MemPosColumn]; }
                set { this[this.tableDaMixedLog.MemPosColumn] = value; }
            }

            public global::System.DateTime LogDate
            {
                get { return (global::System.DateTime)this[this.tableDaMixedLog.LogDateColumn]; }
                set { this[this.tableDaMixedLog.LogDateColumn] = value; }
            }

            public long LogValue
            {
                get { return (long)this[this.tableDaMixedLog.LogValueColumn]; }
                set { this[this.tableDaMixedLog.LogValueColumn] = value; }
            }

            public byte[] LogRaw
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDaMixedLog.LogRawColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogRaw' in table 'DaMixedLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaMixedLog.LogRawColumn] = value; }
            }

            public int Duration
            {
                get { return (int)this[this.tableDaMixedLog.DurationColumn]; }
                set { this[this.tableDaMixedLog.DurationColumn] = value; }
            }

            public byte CSClass
            {
                get { return (byte)this[this.tableDaMixedLog.CSClassColumn]; }
                set { this[this.tableDaMixedLog.CSClassColumn] = value; }
            }

            public int CSValue
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaMixedLog.CSValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSValue' in table 'DaMixedLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaMixedLog.CSValueColumn] = value; }
            }

            public int CSValueQV
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaMixedLog.CSValueQVColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSValueQV' in table 'DaMixedLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaMixedLog.CSValueQVColumn] = value; }
            }

            public int CSDuration
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaMixedLog.CSDurationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSDuration' in table 'DaMixedLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaMixedLog.CSDurationColumn] = value; }
            }

            public string CSDetails
            {
                get { return (string)this[this.tableDaMixedLog.CSDetailsColumn]; }
                set { this[this.tableDaMixedLog.CSDetailsColumn] = value; }
            }

            public int CSCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaMixedLog.CSCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSCount' in table 'DaMixedLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaMixedLog.CSCountColumn] = value; }
            }

            public byte CSClassMikro
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaMixedLog.CSClassMikroColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSClassMikro' in table 'DaMixedLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaMixedLog.CSClassMikroColumn] = value; }
            }

            public byte CSClassSensor
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaMixedLog.CSClassSensorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSClassSensor' in table 'DaMixedLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaMixedLog.CSClassSensorColumn] = value; }
            }

            public global::System.DateTime OriginalLogDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDaMixedLog.OriginalLogDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OriginalLogDate' in table 'DaMixedLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaMixedLog.OriginalLogDateColumn] = value; }
            }

            public int CSDate
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaMixedLog.CSDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSDate' in table 'DaMixedLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaMixedLog.CSDateColumn] = value; }
            }

            public bool IsLogRawNull()
            {
                return this.IsNull(this.tableDaMixedLog.LogRawColumn);
            }

            public void SetLogRawNull()
            {
                this[this.tableDaMixedLog.LogRawColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSValueNull()
            {
                return this.IsNull(this.tableDaMixedLog.CSValueColumn);
            }

            public void SetCSValueNull()
            {
                this[this.tableDaMixedLog.CSValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSValueQVNull()
            {
                return this.IsNull(this.tableDaMixedLog.CSValueQVColumn);
            }

            public void SetCSValueQVNull()
            {
                this[this.tableDaMixedLog.CSValueQVColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSDurationNull()
            {
                return this.IsNull(this.tableDaMixedLog.CSDurationColumn);
            }

            public void SetCSDurationNull()
            {
                this[this.tableDaMixedLog.CSDurationColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSCountNull()
            {
                return this.IsNull(this.tableDaMixedLog.CSCountColumn);
            }

            public void SetCSCountNull()
            {
                this[this.tableDaMixedLog.CSCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSClassMikroNull()
            {
                return this.IsNull(this.tableDaMixedLog.CSClassMikroColumn);
            }

            public void SetCSClassMikroNull()
            {
                this[this.tableDaMixedLog.CSClassMikroColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSClassSensorNull()
            {
                return this.IsNull(this.tableDaMixedLog.CSClassSensorColumn);
            }

            public void SetCSClassSensorNull()
            {
                this[this.tableDaMixedLog.CSClassSensorColumn] = global::System.Convert.DBNull;
            }

            public bool IsOriginalLogDateNull()
            {
                return this.IsNull(this.tableDaMixedLog.OriginalLogDateColumn);
            }

            public void SetOriginalLogDateNull()
            {
                this[this.tableDaMixedLog.OriginalLogDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSDateNull()
            {
                return this.IsNull(this.tableDaMixedLog.CSDateColumn);
            }

            public void SetCSDateNull()
            {
                this[this.tableDaMixedLog.CSDateColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaCsLog.</summary>
        public partial class DaCsLogDataTable : global::System.Data.TypedTableBase<DaCsLogRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnLogNr;
            private global::System.Data.DataColumn columnCSDate;
            private global::System.Data.DataColumn columnCSClass;
            private global::System.Data.DataColumn columnCSClassMikro;
            private global::System.Data.DataColumn columnCSClassSensor;
            private global::System.Data.DataColumn columnCSValue;
            private global::System.Data.DataColumn columnCSValueQV;
            private global::System.Data.DataColumn columnCSDuration;
            private global::System.Data.DataColumn columnCSDetails;

            public DaCsLogDataTable()
            {
                this.TableName = "DaCsLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn LogNrColumn => this.columnLogNr;

            public global::System.Data.DataColumn CSDateColumn => this.columnCSDate;

            public global::System.Data.DataColumn CSClassColumn => this.columnCSClass;

            public global::System.Data.DataColumn CSClassMikroColumn => this.columnCSClassMikro;

            public global::System.Data.DataColumn CSClassSensorColumn => this.columnCSClassSensor;

            public global::System.Data.DataColumn CSValueColumn => this.columnCSValue;

            public global::System.Data.DataColumn CSValueQVColumn => this.columnCSValueQV;

            public global::System.Data.DataColumn CSDurationColumn => this.columnCSDuration;

            public global::System.Data.DataColumn CSDetailsColumn => this.columnCSDetails;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaCsLogRow this[int index] => (DaCsLogRow)this.Rows[index];

            public event DaCsLogRowChangeEventHandler DaCsLogRowChanging;

            public event DaCsLogRowChangeEventHandler DaCsLogRowChanged;

            public event DaCsLogRowChangeEventHandler DaCsLogRowDeleting;

            public event DaCsLogRowChangeEventHandler DaCsLogRowDeleted;

            public void AddDaCsLogRow(DaCsLogRow row)
            {
                this.Rows.Add(row);
            }

            public DaCsLogRow AddDaCsLogRow(int OrderID, long LogNr, global::System.DateTime CSDate, byte CSClass, byte CSClassMikro, byte CSClassSensor, int CSValue, int CSValueQV, int CSDuration, string CSDetails)
            {
                DaCsLogRow row = (DaCsLogRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, LogNr, CSDate, CSClass, CSClassMikro, CSClassSensor, CSValue, CSValueQV, CSDuration, CSDetails };
                this.Rows.Add(row);
                return row;
            }

            public DaCsLogRow FindByOrderIDLogNr(int OrderID, long LogNr)
            {
                return (DaCsLogRow)this.Rows.Find(new object[] { OrderID, LogNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaCsLogDataTable cln = (DaCsLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaCsLogDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnLogNr = base.Columns["LogNr"];
                this.columnCSDate = base.Columns["CSDate"];
                this.columnCSClass = base.Columns["CSClass"];
                this.columnCSClassMikro = base.Columns["CSClassMikro"];
                this.columnCSClassSensor = base.Columns["CSClassSensor"];
                this.columnCSValue = base.Columns["CSValue"];
                this.columnCSValueQV = base.Columns["CSValueQV"];
                this.columnCSDuration = base.Columns["CSDuration"];
                this.columnCSDetails = base.Columns["CSDetails"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnLogNr = new global::System.Data.DataColumn("LogNr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogNr);
                this.columnCSDate = new global::System.Data.DataColumn("CSDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSDate);
                this.columnCSClass = new global::System.Data.DataColumn("CSClass", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSClass);
                this.columnCSClassMikro = new global::System.Data.DataColumn("CSClassMikro", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSClassMikro);
                this.columnCSClassSensor = new global::System.Data.DataColumn("CSClassSensor", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSClassSensor);
                this.columnCSValue = new global::System.Data.DataColumn("CSValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSValue);
                this.columnCSValueQV = new global::System.Data.DataColumn("CSValueQV", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSValueQV);
                this.columnCSDuration = new global::System.Data.DataColumn("CSDuration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSDuration);
                this.columnCSDetails = new global::System.Data.DataColumn("CSDetails", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSDetails);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID, this.columnLogNr }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnLogNr.AllowDBNull = false;
                this.columnCSDate.AllowDBNull = false;
                this.columnCSClass.AllowDBNull = false;
                this.columnCSValue.AllowDBNull = false;
                this.columnCSValueQV.AllowDBNull = false;
                this.columnCSDuration.AllowDBNull = false;
                this.columnCSDetails.AllowDBNull = false;
            }

            public DaCsLogRow NewDaCsLogRow()
            {
                return (DaCsLogRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaCsLogRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaCsLogRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaCsLogRowChanged?.Invoke(this, new DaCsLogRowChangeEvent((DaCsLogRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaCsLogRowChanging?.Invoke(this, new DaCsLogRowChangeEvent((DaCsLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaCsLogRowDeleted?.Invoke(this, new DaCsLogRowChangeEvent((DaCsLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaCsLogRowDeleting?.Invoke(this, new DaCsLogRowChangeEvent((DaCsLogRow)e.Row, e.Action));
            }

            public void RemoveDaCsLogRow(DaCsLogRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaCsLogRowChangeEventHandler(object sender, DaCsLogRowChangeEvent e);

        public class DaCsLogRowChangeEvent : global::System.EventArgs
        {
            public DaCsLogRowChangeEvent(DaCsLogRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaCsLogRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaCsLog.</summary>
        public partial class DaCsLogRow : global::System.Data.DataRow
        {
            private DaCsLogDataTable tableDaCsLog;

            internal DaCsLogRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaCsLog = (DaCsLogDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaCsLog.OrderIDColumn]; }
                set { this[this.tableDaCsLog.OrderIDColumn] = value; }
            }

            public long LogNr
            {
                get { return (long)this[this.tableDaCsLog.LogNrColumn]; }
                set { this[this.tableDaCsLog.LogNrColumn] = value; }
            }

            public global::System.DateTime CSDate
            {
                get { return (global::System.DateTime)this[this.tableDaCsLog.CSDateColumn]; }
                set { this[this.tableDaCsLog.CSDateColumn] = value; }
            }

            public byte CSClass
            {
                get { return (byte)this[this.tableDaCsLog.CSClassColumn]; }
                set { this[this.tableDaCsLog.CSClassColumn] = value; }
            }

            public byte CSClassMikro
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaCsLog.CSClassMikroColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSClassMikro' in table 'DaCsLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaCsLog.CSClassMikroColumn] = value; }
            }

            public byte CSClassSensor
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaCsLog.CSClassSensorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSClassSensor' in table 'DaCsLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaCsLog.CSClassSensorColumn] = value; }
            }

            public int CSValue
            {
                get { return (int)this[this.tableDaCsLog.CSValueColumn]; }
                set { this[this.tableDaCsLog.CSValueColumn] = value; }
            }

            public int CSValueQV
            {
                get { return (int)this[this.tableDaCsLog.CSValueQVColumn]; }
                set { this[this.tableDaCsLog.CSValueQVColumn] = value; }
            }

            public int CSDuration
            {
                get { return (int)this[this.tableDaCsLog.CSDurationColumn]; }
                set { this[this.tableDaCsLog.CSDurationColumn] = value; }
            }

            public string CSDetails
            {
                get { return (string)this[this.tableDaCsLog.CSDetailsColumn]; }
                set { this[this.tableDaCsLog.CSDetailsColumn] = value; }
            }

            public bool IsCSClassMikroNull()
            {
                return this.IsNull(this.tableDaCsLog.CSClassMikroColumn);
            }

            public void SetCSClassMikroNull()
            {
                this[this.tableDaCsLog.CSClassMikroColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSClassSensorNull()
            {
                return this.IsNull(this.tableDaCsLog.CSClassSensorColumn);
            }

            public void SetCSClassSensorNull()
            {
                this[this.tableDaCsLog.CSClassSensorColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaPackedCsLog.</summary>
        public partial class DaPackedCsLogDataTable : global::System.Data.TypedTableBase<DaPackedCsLogRow>
        {
            private global::System.Data.DataColumn columnCSDate;
            private global::System.Data.DataColumn columnCSClass;
            private global::System.Data.DataColumn columnCSClassMikro;
            private global::System.Data.DataColumn columnCSClassSensor;
            private global::System.Data.DataColumn columnCSValue;
            private global::System.Data.DataColumn columnCSValueQV;
            private global::System.Data.DataColumn columnCSDuration;
            private global::System.Data.DataColumn columnCSDetails;
            private global::System.Data.DataColumn columnCSCount;

            public DaPackedCsLogDataTable()
            {
                this.TableName = "DaPackedCsLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn CSDateColumn => this.columnCSDate;

            public global::System.Data.DataColumn CSClassColumn => this.columnCSClass;

            public global::System.Data.DataColumn CSClassMikroColumn => this.columnCSClassMikro;

            public global::System.Data.DataColumn CSClassSensorColumn => this.columnCSClassSensor;

            public global::System.Data.DataColumn CSValueColumn => this.columnCSValue;

            public global::System.Data.DataColumn CSValueQVColumn => this.columnCSValueQV;

            public global::System.Data.DataColumn CSDurationColumn => this.columnCSDuration;

            public global::System.Data.DataColumn CSDetailsColumn => this.columnCSDetails;

            public global::System.Data.DataColumn CSCountColumn => this.columnCSCount;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaPackedCsLogRow this[int index] => (DaPackedCsLogRow)this.Rows[index];

            public event DaPackedCsLogRowChangeEventHandler DaPackedCsLogRowChanging;

            public event DaPackedCsLogRowChangeEventHandler DaPackedCsLogRowChanged;

            public event DaPackedCsLogRowChangeEventHandler DaPackedCsLogRowDeleting;

            public event DaPackedCsLogRowChangeEventHandler DaPackedCsLogRowDeleted;

            public void AddDaPackedCsLogRow(DaPackedCsLogRow row)
            {
                this.Rows.Add(row);
            }

            public DaPackedCsLogRow AddDaPackedCsLogRow(global::System.DateTime CSDate, int CSClass, byte CSClassMikro, byte CSClassSensor, int CSValue, int CSValueQV, int CSDuration, string CSDetails, int CSCount)
            {
                DaPackedCsLogRow row = (DaPackedCsLogRow)this.NewRow();
                row.ItemArray = new object[] { CSDate, CSClass, CSClassMikro, CSClassSensor, CSValue, CSValueQV, CSDuration, CSDetails, CSCount };
                this.Rows.Add(row);
                return row;
            }

            public override global::System.Data.DataTable Clone()
            {
                DaPackedCsLogDataTable cln = (DaPackedCsLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaPackedCsLogDataTable();
            }

            internal void InitVars()
            {
                this.columnCSDate = base.Columns["CSDate"];
                this.columnCSClass = base.Columns["CSClass"];
                this.columnCSClassMikro = base.Columns["CSClassMikro"];
                this.columnCSClassSensor = base.Columns["CSClassSensor"];
                this.columnCSValue = base.Columns["CSValue"];
                this.columnCSValueQV = base.Columns["CSValueQV"];
                this.columnCSDuration = base.Columns["CSDuration"];
                this.columnCSDetails = base.Columns["CSDetails"];
                this.columnCSCount = base.Columns["CSCount"];
            }

            private void InitClass()
            {
                this.columnCSDate = new global::System.Data.DataColumn("CSDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSDate);
                this.columnCSClass = new global::System.Data.DataColumn("CSClass", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSClass);
                this.columnCSClassMikro = new global::System.Data.DataColumn("CSClassMikro", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSClassMikro);
                this.columnCSClassSensor = new global::System.Data.DataColumn("CSClassSensor", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSClassSensor);
                this.columnCSValue = new global::System.Data.DataColumn("CSValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSValue);
                this.columnCSValueQV = new global::System.Data.DataColumn("CSValueQV", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSValueQV);
                this.columnCSDuration = new global::System.Data.DataColumn("CSDuration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSDuration);
                this.columnCSDetails = new global::System.Data.DataColumn("CSDetails", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSDetails);
                this.columnCSCount = new global::System.Data.DataColumn("CSCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSCount);
                this.columnCSDate.AllowDBNull = false;
                this.columnCSClass.AllowDBNull = false;
                this.columnCSValue.AllowDBNull = false;
                this.columnCSValueQV.AllowDBNull = false;
                this.columnCSDuration.AllowDBNull = false;
                this.columnCSDetails.AllowDBNull = false;
                this.columnCSCount.AllowDBNull = false;
            }

            public DaPackedCsLogRow NewDaPackedCsLogRow()
            {
                return (DaPackedCsLogRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaPackedCsLogRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaPackedCsLogRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaPackedCsLogRowChanged?.Invoke(this, new DaPackedCsLogRowChangeEvent((DaPackedCsLogRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaPackedCsLogRowChanging?.Invoke(this, new DaPackedCsLogRowChangeEvent((DaPackedCsLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaPackedCsLogRowDeleted?.Invoke(this, new DaPackedCsLogRowChangeEvent((DaPackedCsLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaPackedCsLogRowDeleting?.Invoke(this, new DaPackedCsLogRowChangeEvent((DaPackedCsLogRow)e.Row, e.Action));
            }

            public void RemoveDaPackedCsLogRow(DaPackedCsLogRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaPackedCsLogRowChangeEventHandler(object sender, DaPackedCsLogRowChangeEvent e);

        public class DaPackedCsLogRowChangeEvent : global::System.EventArgs
        {
            public DaPackedCsLogRowChangeEvent(DaPackedCsLogRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaPackedCsLogRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaPackedCsLog.</summary>
        public partial class DaPackedCsLogRow : global::System.Data.DataRow
        {
            private DaPackedCsLogDataTable tableDaPackedCsLog;

            internal DaPackedCsLogRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaPackedCsLog = (DaPackedCsLogDataTable)this.Table;
            }

            public global::System.DateTime CSDate
            {
                get { return (global::System.DateTime)this[this.tableDaPackedCsLog.CSDateColumn]; }
                set { this[this.tableDaPackedCsLog.CSDateColumn] = value; }
            }

            public int CSClass
            {
                get { return (int)this[this.tableDaPackedCsLog.CSClassColumn]; }
                set { this[this.tableDaPackedCsLog.CSClassColumn] = value; }
            }

            public byte CSClassMikro
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaPackedCsLog.CSClassMikroColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSClassMikro' in table 'DaPackedCsLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaPackedCsLog.CSClassMikroColumn] = value; }
            }

            public byte CSClassSensor
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDaPackedCsLog.CSClassSensorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CSClassSensor' in table 'DaPackedCsLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDaPackedCsLog.CSClassSensorColumn] = value; }
            }

            public int CSValue
            {
                get { return (int)this[this.tableDaPackedCsLog.CSValueColumn]; }
                set { this[this.tableDaPackedCsLog.CSValueColumn] = value; }
            }

            public int CSValueQV
            {
                get { return (int)this[this.tableDaPackedCsLog.CSValueQVColumn]; }
                set { this[this.tableDaPackedCsLog.CSValueQVColumn] = value; }
            }

            public int CSDuration
            {
                get { return (int)this[this.tableDaPackedCsLog.CSDurationColumn]; }
                set { this[this.tableDaPackedCsLog.CSDurationColumn] = value; }
            }

            public string CSDetails
            {
                get { return (string)this[this.tableDaPackedCsLog.CSDetailsColumn]; }
                set { this[this.tableDaPackedCsLog.CSDetailsColumn] = value; }
            }

            public int CSCount
            {
                get { return (int)this[this.tableDaPackedCsLog.CSCountColumn]; }
                set { this[this.tableDaPackedCsLog.CSCountColumn] = value; }
            }

            public bool IsCSClassMikroNull()
            {
                return this.IsNull(this.tableDaPackedCsLog.CSClassMikroColumn);
            }

            public void SetCSClassMikroNull()
            {
                this[this.tableDaPackedCsLog.CSClassMikroColumn] = global::System.Convert.DBNull;
            }

            public bool IsCSClassSensorNull()
            {
                return this.IsNull(this.tableDaPackedCsLog.CSClassSensorColumn);
            }

            public void SetCSClassSensorNull()
            {
                this[this.tableDaPackedCsLog.CSClassSensorColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaCsProfile.</summary>
        public partial class DaCsProfileDataTable : global::System.Data.TypedTableBase<DaCsProfileRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnProfileNr;
            private global::System.Data.DataColumn columnSetText;
            private global::System.Data.DataColumn columnPara1;
            private global::System.Data.DataColumn columnPara2;

            public DaCsProfileDataTable()
            {
                this.TableName = "DaCsProfile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn ProfileNrColumn => this.columnProfileNr;

            public global::System.Data.DataColumn SetTextColumn => this.columnSetText;

            public global::System.Data.DataColumn Para1Column => this.columnPara1;

            public global::System.Data.DataColumn Para2Column => this.columnPara2;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaCsProfileRow this[int index] => (DaCsProfileRow)this.Rows[index];

            public event DaCsProfileRowChangeEventHandler DaCsProfileRowChanging;

            public event DaCsProfileRowChangeEventHandler DaCsProfileRowChanged;

            public event DaCsProfileRowChangeEventHandler DaCsProfileRowDeleting;

            public event DaCsProfileRowChangeEventHandler DaCsProfileRowDeleted;

            public void AddDaCsProfileRow(DaCsProfileRow row)
            {
                this.Rows.Add(row);
            }

            public DaCsProfileRow AddDaCsProfileRow(int OrderID, int ProfileNr, string SetText, string Para1, string Para2)
            {
                DaCsProfileRow row = (DaCsProfileRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, ProfileNr, SetText, Para1, Para2 };
                this.Rows.Add(row);
                return row;
            }

            public DaCsProfileRow FindByOrderIDProfileNr(int OrderID, int ProfileNr)
            {
                return (DaCsProfileRow)this.Rows.Find(new object[] { OrderID, ProfileNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaCsProfileDataTable cln = (DaCsProfileDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaCsProfileDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnProfileNr = base.Columns["ProfileNr"];
                this.columnSetText = base.Columns["SetText"];
                this.columnPara1 = base.Columns["Para1"];
                this.columnPara2 = base.Columns["Para2"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnProfileNr = new global::System.Data.DataColumn("ProfileNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileNr);
                this.columnSetText = new global::System.Data.DataColumn("SetText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetText);
                this.columnPara1 = new global::System.Data.DataColumn("Para1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPara1);
                this.columnPara2 = new global::System.Data.DataColumn("Para2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPara2);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID, this.columnProfileNr }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnProfileNr.AllowDBNull = false;
                this.columnSetText.AllowDBNull = false;
                this.columnPara1.AllowDBNull = false;
                this.columnPara2.AllowDBNull = false;
            }

            public DaCsProfileRow NewDaCsProfileRow()
            {
                return (DaCsProfileRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaCsProfileRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaCsProfileRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaCsProfileRowChanged?.Invoke(this, new DaCsProfileRowChangeEvent((DaCsProfileRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaCsProfileRowChanging?.Invoke(this, new DaCsProfileRowChangeEvent((DaCsProfileRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaCsProfileRowDeleted?.Invoke(this, new DaCsProfileRowChangeEvent((DaCsProfileRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaCsProfileRowDeleting?.Invoke(this, new DaCsProfileRowChangeEvent((DaCsProfileRow)e.Row, e.Action));
            }

            public void RemoveDaCsProfileRow(DaCsProfileRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaCsProfileRowChangeEventHandler(object sender, DaCsProfileRowChangeEvent e);

        public class DaCsProfileRowChangeEvent : global::System.EventArgs
        {
            public DaCsProfileRowChangeEvent(DaCsProfileRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaCsProfileRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaCsProfile.</summary>
        public partial class DaCsProfileRow : global::System.Data.DataRow
        {
            private DaCsProfileDataTable tableDaCsProfile;

            internal DaCsProfileRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaCsProfile = (DaCsProfileDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaCsProfile.OrderIDColumn]; }
                set { this[this.tableDaCsProfile.OrderIDColumn] = value; }
            }

            public int ProfileNr
            {
                get { return (int)this[this.tableDaCsProfile.ProfileNrColumn]; }
                set { this[this.tableDaCsProfile.ProfileNrColumn] = value; }
            }

            public string SetText
            {
                get { return (string)this[this.tableDaCsProfile.SetTextColumn]; }
                set { this[this.tableDaCsProfile.SetTextColumn] = value; }
            }

            public string Para1
            {
                get { return (string)this[this.tableDaCsProfile.Para1Column]; }
                set { this[this.tableDaCsProfile.Para1Column] = value; }
            }

            public string Para2
            {
                get { return (string)this[this.tableDaCsProfile.Para2Column]; }
                set { this[this.tableDaCsProfile.Para2Column] = value; }
            }
        }

        /// <summary>The table DaDepartureControl.</summary>
        public partial class DaDepartureControlDataTable : global::System.Data.TypedTableBase<DaDepartureControlRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnTextNr;
            private global::System.Data.DataColumn columnText1;
            private global::System.Data.DataColumn columnText2;
            private global::System.Data.DataColumn columnText3;
            private global::System.Data.DataColumn columnText4;
            private global::System.Data.DataColumn columnPositiv1;
            private global::System.Data.DataColumn columnPositiv2;
            private global::System.Data.DataColumn columnPositiv3;
            private global::System.Data.DataColumn columnPositiv4;
            private global::System.Data.DataColumn columnNegativ1;
            private global::System.Data.DataColumn columnNegativ2;
            private global::System.Data.DataColumn columnNegativ3;
            private global::System.Data.DataColumn columnNegativ4;
            private global::System.Data.DataColumn columnVital;
            private global::System.Data.DataColumn columnButtonOrder;
            private global::System.Data.DataColumn columnLogin;

            public DaDepartureControlDataTable()
            {
                this.TableName = "DaDepartureControl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn TextNrColumn => this.columnTextNr;

            public global::System.Data.DataColumn Text1Column => this.columnText1;

            public global::System.Data.DataColumn Text2Column => this.columnText2;

            public global::System.Data.DataColumn Text3Column => this.columnText3;

            public global::System.Data.DataColumn Text4Column => this.columnText4;

            public global::System.Data.DataColumn Positiv1Column => this.columnPositiv1;

            public global::System.Data.DataColumn Positiv2Column => this.columnPositiv2;

            public global::System.Data.DataColumn Positiv3Column => this.columnPositiv3;

            public global::System.Data.DataColumn Positiv4Column => this.columnPositiv4;

            public global::System.Data.DataColumn Negativ1Column => this.columnNegativ1;

            public global::System.Data.DataColumn Negativ2Column => this.columnNegativ2;

            public global::System.Data.DataColumn Negativ3Column => this.columnNegativ3;

            public global::System.Data.DataColumn Negativ4Column => this.columnNegativ4;

            public global::System.Data.DataColumn VitalColumn => this.columnVital;

            public global::System.Data.DataColumn ButtonOrderColumn => this.columnButtonOrder;

            public global::System.Data.DataColumn LoginColumn => this.columnLogin;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaDepartureControlRow this[int index] => (DaDepartureControlRow)this.Rows[index];

            public event DaDepartureControlRowChangeEventHandler DaDepartureControlRowChanging;

            public event DaDepartureControlRowChangeEventHandler DaDepartureControlRowChanged;

            public event DaDepartureControlRowChangeEventHandler DaDepartureControlRowDeleting;

            public event DaDepartureControlRowChangeEventHandler DaDepartureControlRowDeleted;

            public void AddDaDepartureControlRow(DaDepartureControlRow row)
            {
                this.Rows.Add(row);
            }

            public DaDepartureControlRow AddDaDepartureControlRow(int OrderID, int TextNr, string Text1, string Text2, string Text3, string Text4, string Positiv1, string Positiv2, string Positiv3, string Positiv4, string Negativ1, string Negativ2, string Negativ3, string Negativ4, bool Vital, byte ButtonOrder, byte Login)
            {
                DaDepartureControlRow row = (DaDepartureControlRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, TextNr, Text1, Text2, Text3, Text4, Positiv1, Positiv2, Positiv3, Positiv4, Negativ1, Negativ2, Negativ3, Negativ4, Vital, ButtonOrder, Login };
                this.Rows.Add(row);
                return row;
            }

            public DaDepartureControlRow FindByOrderIDTextNr(int OrderID, int TextNr)
            {
                return (DaDepartureControlRow)this.Rows.Find(new object[] { OrderID, TextNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaDepartureControlDataTable cln = (DaDepartureControlDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaDepartureControlDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnTextNr = base.Columns["TextNr"];
                this.columnText1 = base.Columns["Text1"];
                this.columnText2 = base.Columns["Text2"];
                this.columnText3 = base.Columns["Text3"];
                this.columnText4 = base.Columns["Text4"];
                this.columnPositiv1 = base.Columns["Positiv1"];
                this.columnPositiv2 = base.Columns["Positiv2"];
                this.columnPositiv3 = base.Columns["Positiv3"];
                this.columnPositiv4 = base.Columns["Positiv4"];
                this.columnNegativ1 = base.Columns["Negativ1"];
                this.columnNegativ2 = base.Columns["Negativ2"];
                this.columnNegativ3 = base.Columns["Negativ3"];
                this.columnNegativ4 = base.Columns["Negativ4"];
                this.columnVital = base.Columns["Vital"];
                this.columnButtonOrder = base.Columns["ButtonOrder"];
                this.columnLogin = base.Columns["Login"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnTextNr = new global::System.Data.DataColumn("TextNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextNr);
                this.columnText1 = new global::System.Data.DataColumn("Text1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText1);
                this.columnText2 = new global::System.Data.DataColumn("Text2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText2);
                this.columnText3 = new global::System.Data.DataColumn("Text3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText3);
                this.columnText4 = new global::System.Data.DataColumn("Text4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText4);
                this.columnPositiv1 = new global::System.Data.DataColumn("Positiv1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositiv1);
                this.columnPositiv2 = new global::System.Data.DataColumn("Positiv2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositiv2);
                this.columnPositiv3 = new global::System.Data.DataColumn("Positiv3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositiv3);
                this.columnPositiv4 = new global::System.Data.DataColumn("Positiv4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositiv4);
                this.columnNegativ1 = new global::System.Data.DataColumn("Negativ1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNegativ1);
                this.columnNegativ2 = new global::System.Data.DataColumn("Negativ2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNegativ2);
                this.columnNegativ3 = new global::System.Data.DataColumn("Negativ3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNegativ3);
                this.columnNegativ4 = new global::System.Data.DataColumn("Negativ4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNegativ4);
                this.columnVital = new global::System.Data.DataColumn("Vital", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVital);
                this.columnButtonOrder = new global::System.Data.DataColumn("ButtonOrder", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnButtonOrder);
                this.columnLogin = new global::System.Data.DataColumn("Login", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogin);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID, this.columnTextNr }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnTextNr.AllowDBNull = false;
                this.columnText1.AllowDBNull = false;
                this.columnText2.AllowDBNull = false;
                this.columnText3.AllowDBNull = false;
                this.columnText4.AllowDBNull = false;
                this.columnPositiv1.AllowDBNull = false;
                this.columnPositiv2.AllowDBNull = false;
                this.columnPositiv3.AllowDBNull = false;
                this.columnPositiv4.AllowDBNull = false;
                this.columnNegativ1.AllowDBNull = false;
                this.columnNegativ2.AllowDBNull = false;
                this.columnNegativ3.AllowDBNull = false;
                this.columnNegativ4.AllowDBNull = false;
                this.columnVital.AllowDBNull = false;
                this.columnButtonOrder.AllowDBNull = false;
                this.columnLogin.AllowDBNull = false;
            }

            public DaDepartureControlRow NewDaDepartureControlRow()
            {
                return (DaDepartureControlRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaDepartureControlRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaDepartureControlRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaDepartureControlRowChanged?.Invoke(this, new DaDepartureControlRowChangeEvent((DaDepartureControlRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaDepartureControlRowChanging?.Invoke(this, new DaDepartureControlRowChangeEvent((DaDepartureControlRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaDepartureControlRowDeleted?.Invoke(this, new DaDepartureControlRowChangeEvent((DaDepartureControlRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaDepartureControlRowDeleting?.Invoke(this, new DaDepartureControlRowChangeEvent((DaDepartureControlRow)e.Row, e.Action));
            }

            public void RemoveDaDepartureControlRow(DaDepartureControlRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaDepartureControlRowChangeEventHandler(object sender, DaDepartureControlRowChangeEvent e);

        public class DaDepartureControlRowChangeEvent : global::System.EventArgs
        {
            public DaDepartureControlRowChangeEvent(DaDepartureControlRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaDepartureControlRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaDepartureControl.</summary>
        public partial class DaDepartureControlRow : global::System.Data.DataRow
        {
            private DaDepartureControlDataTable tableDaDepartureControl;

            internal DaDepartureControlRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaDepartureControl = (DaDepartureControlDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaDepartureControl.OrderIDColumn]; }
                set { this[this.tableDaDepartureControl.OrderIDColumn] = value; }
            }

            public int TextNr
            {
                get { return (int)this[this.tableDaDepartureControl.TextNrColumn]; }
                set { this[this.tableDaDepartureControl.TextNrColumn] = value; }
            }

            public string Text1
            {
                get { return (string)this[this.tableDaDepartureControl.Text1Column]; }
                set { this[this.tableDaDepartureControl.Text1Column] = value; }
            }

            public string Text2
            {
                get { return (string)this[this.tableDaDepartureControl.Text2Column]; }
                set { this[this.tableDaDepartureControl.Text2Column] = value; }
            }

            public string Text3
            {
                get { return (string)this[this.tableDaDepartureControl.Text3Column]; }
                set { this[this.tableDaDepartureControl.Text3Column] = value; }
            }

            public string Text4
            {
                get { return (string)this[this.tableDaDepartureControl.Text4Column]; }
                set { this[this.tableDaDepartureControl.Text4Column] = value; }
            }

            public string Positiv1
            {
                get { return (string)this[this.tableDaDepartureControl.Positiv1Column]; }
                set { this[this.tableDaDepartureControl.Positiv1Column] = value; }
            }

            public string Positiv2
            {
                get { return (string)this[this.tableDaDepartureControl.Positiv2Column]; }
                set { this[this.tableDaDepartureControl.Positiv2Column] = value; }
            }

            public string Positiv3
            {
                get { return (string)this[this.tableDaDepartureControl.Positiv3Column]; }
                set { this[this.tableDaDepartureControl.Positiv3Column] = value; }
            }

            public string Positiv4
            {
                get { return (string)this[this.tableDaDepartureControl.Positiv4Column]; }
                set { this[this.tableDaDepartureControl.Positiv4Column] = value; }
            }

            public string Negativ1
            {
                get { return (string)this[this.tableDaDepartureControl.Negativ1Column]; }
                set { this[this.tableDaDepartureControl.Negativ1Column] = value; }
            }

            public string Negativ2
            {
                get { return (string)this[this.tableDaDepartureControl.Negativ2Column]; }
                set { this[this.tableDaDepartureControl.Negativ2Column] = value; }
            }

            public string Negativ3
            {
                get { return (string)this[this.tableDaDepartureControl.Negativ3Column]; }
                set { this[this.tableDaDepartureControl.Negativ3Column] = value; }
            }

            public string Negativ4
            {
                get { return (string)this[this.tableDaDepartureControl.Negativ4Column]; }
                set { this[this.tableDaDepartureControl.Negativ4Column] = value; }
            }

            public bool Vital
            {
                get { return (bool)this[this.tableDaDepartureControl.VitalColumn]; }
                set { this[this.tableDaDepartureControl.VitalColumn] = value; }
            }

            public byte ButtonOrder
            {
                get { return (byte)this[this.tableDaDepartureControl.ButtonOrderColumn]; }
                set { this[this.tableDaDepartureControl.ButtonOrderColumn] = value; }
            }

            public byte Login
            {
                get { return (byte)this[this.tableDaDepartureControl.LoginColumn]; }
                set { this[this.tableDaDepartureControl.LoginColumn] = value; }
            }
        }

        /// <summary>The table DaError.</summary>
        public partial class DaErrorDataTable : global::System.Data.TypedTableBase<DaErrorRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnErrorNr;
            private global::System.Data.DataColumn columnErrorTime;
            private global::System.Data.DataColumn columnErrorCode;
            private global::System.Data.DataColumn columnErrorText;
            private global::System.Data.DataColumn columnErrorDate;
            private global::System.Data.DataColumn columnErrorDetail;
            private global::System.Data.DataColumn columnErrorLevel;

            public DaErrorDataTable()
            {
                this.TableName = "DaError";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn ErrorNrColumn => this.columnErrorNr;

            public global::System.Data.DataColumn ErrorTimeColumn => this.columnErrorTime;

            public global::System.Data.DataColumn ErrorCodeColumn => this.columnErrorCode;

            public global::System.Data.DataColumn ErrorTextColumn => this.columnErrorText;

            public global::System.Data.DataColumn ErrorDateColumn => this.columnErrorDate;

            public global::System.Data.DataColumn ErrorDetailColumn => this.columnErrorDetail;

            public global::System.Data.DataColumn ErrorLevelColumn => this.columnErrorLevel;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaErrorRow this[int index] => (DaErrorRow)this.Rows[index];

            public event DaErrorRowChangeEventHandler DaErrorRowChanging;

            public event DaErrorRowChangeEventHandler DaErrorRowChanged;

            public event DaErrorRowChangeEventHandler DaErrorRowDeleting;

            public event DaErrorRowChangeEventHandler DaErrorRowDeleted;

            public void AddDaErrorRow(DaErrorRow row)
            {
                this.Rows.Add(row);
            }

            public DaErrorRow AddDaErrorRow(int OrderID, int ErrorNr, global::System.DateTime ErrorTime, int ErrorCode, string ErrorText, global::System.DateTime ErrorDate, string ErrorDetail, byte ErrorLevel)
            {
                DaErrorRow row = (DaErrorRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, ErrorNr, ErrorTime, ErrorCode, ErrorText, ErrorDate, ErrorDetail, ErrorLevel };
                this.Rows.Add(row);
                return row;
            }

            public DaErrorRow FindByOrderIDErrorNr(int OrderID, int ErrorNr)
            {
                return (DaErrorRow)this.Rows.Find(new object[] { OrderID, ErrorNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaErrorDataTable cln = (DaErrorDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaErrorDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnErrorNr = base.Columns["ErrorNr"];
                this.columnErrorTime = base.Columns["ErrorTime"];
                this.columnErrorCode = base.Columns["ErrorCode"];
                this.columnErrorText = base.Columns["ErrorText"];
                this.columnErrorDate = base.Columns["ErrorDate"];
                this.columnErrorDetail = base.Columns["ErrorDetail"];
                this.columnErrorLevel = base.Columns["ErrorLevel"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnErrorNr = new global::System.Data.DataColumn("ErrorNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorNr);
                this.columnErrorTime = new global::System.Data.DataColumn("ErrorTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorTime);
                this.columnErrorCode = new global::System.Data.DataColumn("ErrorCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorCode);
                this.columnErrorText = new global::System.Data.DataColumn("ErrorText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorText);
                this.columnErrorDate = new global::System.Data.DataColumn("ErrorDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorDate);
                this.columnErrorDetail = new global::System.Data.DataColumn("ErrorDetail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorDetail);
                this.columnErrorLevel = new global::System.Data.DataColumn("ErrorLevel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorLevel);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID, this.columnErrorNr }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnErrorNr.AllowDBNull = false;
                this.columnErrorTime.AllowDBNull = false;
                this.columnErrorCode.AllowDBNull = false;
                this.columnErrorText.AllowDBNull = false;
                this.columnErrorDate.AllowDBNull = false;
                this.columnErrorLevel.AllowDBNull = false;
            }

            public DaErrorRow NewDaErrorRow()
            {
                return (DaErrorRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaErrorRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaErrorRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaErrorRowChanged?.Invoke(this, new DaErrorRowChangeEvent((DaErrorRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaErrorRowChanging?.Invoke(this, new DaErrorRowChangeEvent((DaErrorRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaErrorRowDeleted?.Invoke(this, new DaErrorRowChangeEvent((DaErrorRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaErrorRowDeleting?.Invoke(this, new DaErrorRowChangeEvent((DaErrorRow)e.Row, e.Action));
            }

            public void RemoveDaErrorRow(DaErrorRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaErrorRowChangeEventHandler(object sender, DaErrorRowChangeEvent e);

        public class DaErrorRowChangeEvent : global::System.EventArgs
        {
            public DaErrorRowChangeEvent(DaErrorRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaErrorRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaError.</summary>
        public partial class DaErrorRow : global::System.Data.DataRow
        {
            private DaErrorDataTable tableDaError;

            internal DaErrorRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaError = (DaErrorDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaError.OrderIDColumn]; }
                set { this[this.tableDaError.OrderIDColumn] = value; }
            }

            public int ErrorNr
            {
                get { return (int)this[this.tableDaError.ErrorNrColumn]; }
                set { this[this.tableDaError.ErrorNrColumn] = value; }
            }

            public global::System.DateTime ErrorTime
            {
                get { return (global::System.DateTime)this[this.tableDaError.ErrorTimeColumn]; }
                set { this[this.tableDaError.ErrorTimeColumn] = value; }
            }

            public int ErrorCode
            {
                get { return (int)this[this.tableDaError.ErrorCodeColumn]; }
                set { this[this.tableDaError.ErrorCodeColumn] = value; }
            }

            public string ErrorText
            {
                get { return (string)this[this.tableDaError.ErrorTextColumn]; }
                set { this[this.tableDaError.ErrorTextColumn] = value; }
            }

            public global::System.DateTime ErrorDate
            {
                get { return (global::System.DateTime)this[this.tableDaError.ErrorDateColumn]; }
                set { this[this.tableDaError.ErrorDateColumn] = value; }
            }

            public string ErrorDetail
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDaError.ErrorDetailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ErrorDetail' in table 'DaError' is DBNull.", e);
                    }
                }
                set { this[this.tableDaError.ErrorDetailColumn] = value; }
            }

            public byte ErrorLevel
            {
                get { return (byte)this[this.tableDaError.ErrorLevelColumn]; }
                set { this[this.tableDaError.ErrorLevelColumn] = value; }
            }

            public bool IsErrorDetailNull()
            {
                return this.IsNull(this.tableDaError.ErrorDetailColumn);
            }

            public void SetErrorDetailNull()
            {
                this[this.tableDaError.ErrorDetailColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaFiles.</summary>
        public partial class DaFilesDataTable : global::System.Data.TypedTableBase<DaFilesRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnFilenum;
            private global::System.Data.DataColumn columnFilename;
            private global::System.Data.DataColumn columnIsCrypted;
            private global::System.Data.DataColumn columnToModul;
            private global::System.Data.DataColumn columnData;
            private global::System.Data.DataColumn columnDone;
            private global::System.Data.DataColumn columnInput;
            private global::System.Data.DataColumn columnErrorCode;

            public DaFilesDataTable()
            {
                this.TableName = "DaFiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn FilenumColumn => this.columnFilenum;

            public global::System.Data.DataColumn FilenameColumn => this.columnFilename;

            public global::System.Data.DataColumn IsCryptedColumn => this.columnIsCrypted;

            public global::System.Data.DataColumn ToModulColumn => this.columnToModul;

            public global::System.Data.DataColumn DataColumn => this.columnData;

            public global::System.Data.DataColumn DoneColumn => this.columnDone;

            public global::System.Data.DataColumn InputColumn => this.columnInput;

            public global::System.Data.DataColumn ErrorCodeColumn => this.columnErrorCode;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaFilesRow this[int index] => (DaFilesRow)this.Rows[index];

            public event DaFilesRowChangeEventHandler DaFilesRowChanging;

            public event DaFilesRowChangeEventHandler DaFilesRowChanged;

            public event DaFilesRowChangeEventHandler DaFilesRowDeleting;

            public event DaFilesRowChangeEventHandler DaFilesRowDeleted;

            public void AddDaFilesRow(DaFilesRow row)
            {
                this.Rows.Add(row);
            }

            public DaFilesRow AddDaFilesRow(int OrderID, string Filename, bool IsCrypted, bool ToModul, byte[] Data, bool Done, bool Input, int ErrorCode)
            {
                DaFilesRow row = (DaFilesRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, null, Filename, IsCrypted, ToModul, Data, Done, Input, ErrorCode };
                this.Rows.Add(row);
                return row;
            }

            public DaFilesRow FindByOrderIDFilenum(int OrderID, int Filenum)
            {
                return (DaFilesRow)this.Rows.Find(new object[] { OrderID, Filenum });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaFilesDataTable cln = (DaFilesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaFilesDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnFilenum = base.Columns["Filenum"];
                this.columnFilename = base.Columns["Filename"];
                this.columnIsCrypted = base.Columns["IsCrypted"];
                this.columnToModul = base.Columns["ToModul"];
                this.columnData = base.Columns["Data"];
                this.columnDone = base.Columns["Done"];
                this.columnInput = base.Columns["Input"];
                this.columnErrorCode = base.Columns["ErrorCode"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnFilenum = new global::System.Data.DataColumn("Filenum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilenum);
                this.columnFilename = new global::System.Data.DataColumn("Filename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilename);
                this.columnIsCrypted = new global::System.Data.DataColumn("IsCrypted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCrypted);
                this.columnToModul = new global::System.Data.DataColumn("ToModul", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToModul);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnDone = new global::System.Data.DataColumn("Done", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDone);
                this.columnInput = new global::System.Data.DataColumn("Input", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInput);
                this.columnErrorCode = new global::System.Data.DataColumn("ErrorCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorCode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID, this.columnFilenum }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnFilenum.AllowDBNull = false;
                this.columnFilenum.AutoIncrement = true;
                this.columnFilenum.AutoIncrementSeed = -1;
                this.columnFilenum.AutoIncrementStep = -1;
                this.columnFilename.AllowDBNull = false;
                this.columnIsCrypted.AllowDBNull = false;
                this.columnToModul.AllowDBNull = false;
                this.columnDone.AllowDBNull = false;
                this.columnInput.AllowDBNull = false;
                this.columnErrorCode.AllowDBNull = false;
            }

            public DaFilesRow NewDaFilesRow()
            {
                return (DaFilesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaFilesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaFilesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaFilesRowChanged?.Invoke(this, new DaFilesRowChangeEvent((DaFilesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaFilesRowChanging?.Invoke(this, new DaFilesRowChangeEvent((DaFilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaFilesRowDeleted?.Invoke(this, new DaFilesRowChangeEvent((DaFilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaFilesRowDeleting?.Invoke(this, new DaFilesRowChangeEvent((DaFilesRow)e.Row, e.Action));
            }

            public void RemoveDaFilesRow(DaFilesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaFilesRowChangeEventHandler(object sender, DaFilesRowChangeEvent e);

        public class DaFilesRowChangeEvent : global::System.EventArgs
        {
            public DaFilesRowChangeEvent(DaFilesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaFilesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaFiles.</summary>
        public partial class DaFilesRow : global::System.Data.DataRow
        {
            private DaFilesDataTable tableDaFiles;

            internal DaFilesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaFiles = (DaFilesDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaFiles.OrderIDColumn]; }
                set { this[this.tableDaFiles.OrderIDColumn] = value; }
            }

            public int Filenum
            {
                get { return (int)this[this.tableDaFiles.FilenumColumn]; }
                set { this[this.tableDaFiles.FilenumColumn] = value; }
            }

            public string Filename
            {
                get { return (string)this[this.tableDaFiles.FilenameColumn]; }
                set { this[this.tableDaFiles.FilenameColumn] = value; }
            }

            public bool IsCrypted
            {
                get { return (bool)this[this.tableDaFiles.IsCryptedColumn]; }
                set { this[this.tableDaFiles.IsCryptedColumn] = value; }
            }

            public bool ToModul
            {
                get { return (bool)this[this.tableDaFiles.ToModulColumn]; }
                set { this[this.tableDaFiles.ToModulColumn] = value; }
            }

            public byte[] Data
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDaFiles.DataColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Data' in table 'DaFiles' is DBNull.", e);
                    }
                }
                set { this[this.tableDaFiles.DataColumn] = value; }
            }

            public bool Done
            {
                get { return (bool)this[this.tableDaFiles.DoneColumn]; }
                set { this[this.tableDaFiles.DoneColumn] = value; }
            }

            public bool Input
            {
                get { return (bool)this[this.tableDaFiles.InputColumn]; }
                set { this[this.tableDaFiles.InputColumn] = value; }
            }

            public int ErrorCode
            {
                get { return (int)this[this.tableDaFiles.ErrorCodeColumn]; }
                set { this[this.tableDaFiles.ErrorCodeColumn] = value; }
            }

            public bool IsDataNull()
            {
                return this.IsNull(this.tableDaFiles.DataColumn);
            }

            public void SetDataNull()
            {
                this[this.tableDaFiles.DataColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaReport.</summary>
        public partial class DaReportDataTable : global::System.Data.TypedTableBase<DaReportRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnReportDataType;
            private global::System.Data.DataColumn columnReportData;
            private global::System.Data.DataColumn columnReportState;

            public DaReportDataTable()
            {
                this.TableName = "DaReport";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn ReportDataTypeColumn => this.columnReportDataType;

            public global::System.Data.DataColumn ReportDataColumn => this.columnReportData;

            public global::System.Data.DataColumn ReportStateColumn => this.columnReportState;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaReportRow this[int index] => (DaReportRow)this.Rows[index];

            public event DaReportRowChangeEventHandler DaReportRowChanging;

            public event DaReportRowChangeEventHandler DaReportRowChanged;

            public event DaReportRowChangeEventHandler DaReportRowDeleting;

            public event DaReportRowChangeEventHandler DaReportRowDeleted;

            public void AddDaReportRow(DaReportRow row)
            {
                this.Rows.Add(row);
            }

            public DaReportRow AddDaReportRow(int OrderID, int ReportDataType, byte[] ReportData, int ReportState)
            {
                DaReportRow row = (DaReportRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, ReportDataType, ReportData, ReportState };
                this.Rows.Add(row);
                return row;
            }

            public DaReportRow FindByOrderID(int OrderID)
            {
                return (DaReportRow)this.Rows.Find(new object[] { OrderID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaReportDataTable cln = (DaReportDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaReportDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnReportDataType = base.Columns["ReportDataType"];
                this.columnReportData = base.Columns["ReportData"];
                this.columnReportState = base.Columns["ReportState"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnReportDataType = new global::System.Data.DataColumn("ReportDataType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportDataType);
                this.columnReportData = new global::System.Data.DataColumn("ReportData", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportData);
                this.columnReportState = new global::System.Data.DataColumn("ReportState", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportState);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnReportDataType.AllowDBNull = false;
            }

            public DaReportRow NewDaReportRow()
            {
                return (DaReportRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaReportRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaReportRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaReportRowChanged?.Invoke(this, new DaReportRowChangeEvent((DaReportRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaReportRowChanging?.Invoke(this, new DaReportRowChangeEvent((DaReportRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaReportRowDeleted?.Invoke(this, new DaReportRowChangeEvent((DaReportRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaReportRowDeleting?.Invoke(this, new DaReportRowChangeEvent((DaReportRow)e.Row, e.Action));
            }

            public void RemoveDaReportRow(DaReportRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaReportRowChangeEventHandler(object sender, DaReportRowChangeEvent e);

        public class DaReportRowChangeEvent : global::System.EventArgs
        {
            public DaReportRowChangeEvent(DaReportRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaReportRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaReport.</summary>
        public partial class DaReportRow : global::System.Data.DataRow
        {
            private DaReportDataTable tableDaReport;

            internal DaReportRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaReport = (DaReportDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaReport.OrderIDColumn]; }
                set { this[this.tableDaReport.OrderIDColumn] = value; }
            }

            public int ReportDataType
            {
                get { return (int)this[this.tableDaReport.ReportDataTypeColumn]; }
                set { this[this.tableDaReport.ReportDataTypeColumn] = value; }
            }

            public byte[] ReportData
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDaReport.ReportDataColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReportData' in table 'DaReport' is DBNull.", e);
                    }
                }
                set { this[this.tableDaReport.ReportDataColumn] = value; }
            }

            public int ReportState
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaReport.ReportStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReportState' in table 'DaReport' is DBNull.", e);
                    }
                }
                set { this[this.tableDaReport.ReportStateColumn] = value; }
            }

            public bool IsReportDataNull()
            {
                return this.IsNull(this.tableDaReport.ReportDataColumn);
            }

            public void SetReportDataNull()
            {
                this[this.tableDaReport.ReportDataColumn] = global::System.Convert.DBNull;
            }

            public bool IsReportStateNull()
            {
                return this.IsNull(this.tableDaReport.ReportStateColumn);
            }

            public void SetReportStateNull()
            {
                this[this.tableDaReport.ReportStateColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaEmailAdresses.</summary>
        public partial class DaEmailAdressesDataTable : global::System.Data.TypedTableBase<DaEmailAdressesRow>
        {
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnSelected;

            public DaEmailAdressesDataTable()
            {
                this.TableName = "DaEmailAdresses";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn EmailColumn => this.columnEmail;

            public global::System.Data.DataColumn SelectedColumn => this.columnSelected;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaEmailAdressesRow this[int index] => (DaEmailAdressesRow)this.Rows[index];

            public event DaEmailAdressesRowChangeEventHandler DaEmailAdressesRowChanging;

            public event DaEmailAdressesRowChangeEventHandler DaEmailAdressesRowChanged;

            public event DaEmailAdressesRowChangeEventHandler DaEmailAdressesRowDeleting;

            public event DaEmailAdressesRowChangeEventHandler DaEmailAdressesRowDeleted;

            public void AddDaEmailAdressesRow(DaEmailAdressesRow row)
            {
                this.Rows.Add(row);
            }

            public DaEmailAdressesRow AddDaEmailAdressesRow(string Name, string Email, bool Selected)
            {
                DaEmailAdressesRow row = (DaEmailAdressesRow)this.NewRow();
                row.ItemArray = new object[] { Name, Email, Selected };
                this.Rows.Add(row);
                return row;
            }

            public DaEmailAdressesRow FindByName(string Name)
            {
                return (DaEmailAdressesRow)this.Rows.Find(new object[] { Name });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaEmailAdressesDataTable cln = (DaEmailAdressesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaEmailAdressesDataTable();
            }

            internal void InitVars()
            {
                this.columnName = base.Columns["Name"];
                this.columnEmail = base.Columns["Email"];
                this.columnSelected = base.Columns["Selected"];
            }

            private void InitClass()
            {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnSelected = new global::System.Data.DataColumn("Selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelected);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnName }, true));
                this.columnName.AllowDBNull = false;
                this.columnEmail.AllowDBNull = false;
                this.columnSelected.AllowDBNull = false;
            }

            public DaEmailAdressesRow NewDaEmailAdressesRow()
            {
                return (DaEmailAdressesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaEmailAdressesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaEmailAdressesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaEmailAdressesRowChanged?.Invoke(this, new DaEmailAdressesRowChangeEvent((DaEmailAdressesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaEmailAdressesRowChanging?.Invoke(this, new DaEmailAdressesRowChangeEvent((DaEmailAdressesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaEmailAdressesRowDeleted?.Invoke(this, new DaEmailAdressesRowChangeEvent((DaEmailAdressesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaEmailAdressesRowDeleting?.Invoke(this, new DaEmailAdressesRowChangeEvent((DaEmailAdressesRow)e.Row, e.Action));
            }

            public void RemoveDaEmailAdressesRow(DaEmailAdressesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaEmailAdressesRowChangeEventHandler(object sender, DaEmailAdressesRowChangeEvent e);

        public class DaEmailAdressesRowChangeEvent : global::System.EventArgs
        {
            public DaEmailAdressesRowChangeEvent(DaEmailAdressesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaEmailAdressesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaEmailAdresses.</summary>
        public partial class DaEmailAdressesRow : global::System.Data.DataRow
        {
            private DaEmailAdressesDataTable tableDaEmailAdresses;

            internal DaEmailAdressesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaEmailAdresses = (DaEmailAdressesDataTable)this.Table;
            }

            public string Name
            {
                get { return (string)this[this.tableDaEmailAdresses.NameColumn]; }
                set { this[this.tableDaEmailAdresses.NameColumn] = value; }
            }

            public string Email
            {
                get { return (string)this[this.tableDaEmailAdresses.EmailColumn]; }
                set { this[this.tableDaEmailAdresses.EmailColumn] = value; }
            }

            public bool Selected
            {
                get { return (bool)this[this.tableDaEmailAdresses.SelectedColumn]; }
                set { this[this.tableDaEmailAdresses.SelectedColumn] = value; }
            }
        }

        /// <summary>The table DaModulesWithInitOrders.</summary>
        public partial class DaModulesWithInitOrdersDataTable : global::System.Data.TypedTableBase<DaModulesWithInitOrdersRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnDeviceVersion;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnOrderType;
            private global::System.Data.DataColumn columnProgState;
            private global::System.Data.DataColumn columnHybridID;
            private global::System.Data.DataColumn columnOldHybridID;
            private global::System.Data.DataColumn columnDxModulesStateHybridID;
            private global::System.Data.DataColumn columnActualDbID;
            private global::System.Data.DataColumn columnLastBtrTime;
            private global::System.Data.DataColumn columnLastBtrCounter;
            private global::System.Data.DataColumn columnLastEffCounter;

            public DaModulesWithInitOrdersDataTable()
            {
                this.TableName = "DaModulesWithInitOrders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn DeviceVersionColumn => this.columnDeviceVersion;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn OrderTypeColumn => this.columnOrderType;

            public global::System.Data.DataColumn ProgStateColumn => this.columnProgState;

            public global::System.Data.DataColumn HybridIDColumn => this.columnHybridID;

            public global::System.Data.DataColumn OldHybridIDColumn => this.columnOldHybridID;

            public global::System.Data.DataColumn DxModulesStateHybridIDColumn => this.columnDxModulesStateHybridID;

            public global::System.Data.DataColumn ActualDbIDColumn => this.columnActualDbID;

            public global::System.Data.DataColumn LastBtrTimeColumn => this.columnLastBtrTime;

            public global::System.Data.DataColumn LastBtrCounterColumn => this.columnLastBtrCounter;

            public global::System.Data.DataColumn LastEffCounterColumn => this.columnLastEffCounter;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaModulesWithInitOrdersRow this[int index] => (DaModulesWithInitOrdersRow)this.Rows[index];

            public event DaModulesWithInitOrdersRowChangeEventHandler DaModulesWithInitOrdersRowChanging;

            public event DaModulesWithInitOrdersRowChangeEventHandler DaModulesWithInitOrdersRowChanged;

            public event DaModulesWithInitOrdersRowChangeEventHandler DaModulesWithInitOrdersRowDeleting;

            public event DaModulesWithInitOrdersRowChangeEventHandler DaModulesWithInitOrdersRowDeleted;

            public void AddDaModulesWithInitOrdersRow(DaModulesWithInitOrdersRow row)
            {
                this.Rows.Add(row);
            }

            public DaModulesWithInitOrdersRow AddDaModulesWithInitOrdersRow(global::System.Guid ModulID, string Name, int ModulType, string DeviceVersion, bool IsValid, int OrderID, int OrderType, int ProgState, int HybridID, int OldHybridID, int DxModulesStateHybridID, int ActualDbID, global::System.DateTime LastBtrTime, long LastBtrCounter, long LastEffCounter)
            {
                DaModulesWithInitOrdersRow row = (DaModulesWithInitOrdersRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Name, ModulType, DeviceVersion, IsValid, OrderID, OrderType, ProgState, HybridID, OldHybridID, DxModulesStateHybridID, ActualDbID, LastBtrTime, LastBtrCounter, LastEffCounter };
                this.Rows.Add(row);
                return row;
            }

            public DaModulesWithInitOrdersRow FindByModulID(global::System.Guid ModulID)
            {
                return (DaModulesWithInitOrdersRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaModulesWithInitOrdersDataTable cln = (DaModulesWithInitOrdersDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaModulesWithInitOrdersDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnName = base.Columns["Name"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnDeviceVersion = base.Columns["DeviceVersion"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnOrderType = base.Columns["OrderType"];
                this.columnProgState = base.Columns["ProgState"];
                this.columnHybridID = base.Columns["HybridID"];
                this.columnOldHybridID = base.Columns["OldHybridID"];
                this.columnDxModulesStateHybridID = base.Columns["DxModulesStateHybridID"];
                this.columnActualDbID = base.Columns["ActualDbID"];
                this.columnLastBtrTime = base.Columns["LastBtrTime"];
                this.columnLastBtrCounter = base.Columns["LastBtrCounter"];
                this.columnLastEffCounter = base.Columns["LastEffCounter"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnDeviceVersion = new global::System.Data.DataColumn("DeviceVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceVersion);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnOrderType = new global::System.Data.DataColumn("OrderType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderType);
                this.columnProgState = new global::System.Data.DataColumn("ProgState", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgState);
                this.columnHybridID = new global::System.Data.DataColumn("HybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridID);
                this.columnOldHybridID = new global::System.Data.DataColumn("OldHybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldHybridID);
                this.columnDxModulesStateHybridID = new global::System.Data.DataColumn("DxModulesStateHybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDxModulesStateHybridID);
                this.columnActualDbID = new global::System.Data.DataColumn("ActualDbID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActualDbID);
                this.columnLastBtrTime = new global::System.Data.DataColumn("LastBtrTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBtrTime);
                this.columnLastBtrCounter = new global::System.Data.DataColumn("LastBtrCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBtrCounter);
                this.columnLastEffCounter = new global::System.Data.DataColumn("LastEffCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastEffCounter);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
            }

            public DaModulesWithInitOrdersRow NewDaModulesWithInitOrdersRow()
            {
                return (DaModulesWithInitOrdersRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaModulesWithInitOrdersRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaModulesWithInitOrdersRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaModulesWithInitOrdersRowChanged?.Invoke(this, new DaModulesWithInitOrdersRowChangeEvent((DaModulesWithInitOrdersRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaModulesWithInitOrdersRowChanging?.Invoke(this, new DaModulesWithInitOrdersRowChangeEvent((DaModulesWithInitOrdersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaModulesWithInitOrdersRowDeleted?.Invoke(this, new DaModulesWithInitOrdersRowChangeEvent((DaModulesWithInitOrdersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaModulesWithInitOrdersRowDeleting?.Invoke(this, new DaModulesWithInitOrdersRowChangeEvent((DaModulesWithInitOrdersRow)e.Row, e.Action));
            }

            public void RemoveDaModulesWithInitOrdersRow(DaModulesWithInitOrdersRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaModulesWithInitOrdersRowChangeEventHandler(object sender, DaModulesWithInitOrdersRowChangeEvent e);

        public class DaModulesWithInitOrdersRowChangeEvent : global::System.EventArgs
        {
            public DaModulesWithInitOrdersRowChangeEvent(DaModulesWithInitOrdersRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaModulesWithInitOrdersRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaModulesWithInitOrders.</summary>
        public partial class DaModulesWithInitOrdersRow : global::System.Data.DataRow
        {
            private DaModulesWithInitOrdersDataTable tableDaModulesWithInitOrders;

            internal DaModulesWithInitOrdersRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaModulesWithInitOrders = (DaModulesWithInitOrdersDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDaModulesWithInitOrders.ModulIDColumn]; }
                set { this[this.tableDaModulesWithInitOrders.ModulIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDaModulesWithInitOrders.NameColumn]; }
                set { this[this.tableDaModulesWithInitOrders.NameColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableDaModulesWithInitOrders.ModulTypeColumn]; }
                set { this[this.tableDaModulesWithInitOrders.ModulTypeColumn] = value; }
            }

            public string DeviceVersion
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDaModulesWithInitOrders.DeviceVersionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeviceVersion' in table 'DaModulesWithInitOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaModulesWithInitOrders.DeviceVersionColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableDaModulesWithInitOrders.IsValidColumn]; }
                set { this[this.tableDaModulesWithInitOrders.IsValidColumn] = value; }
            }

            public int OrderID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaModulesWithInitOrders.OrderIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OrderID' in table 'DaModulesWithInitOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaModulesWithInitOrders.OrderIDColumn] = value; }
            }

            public int OrderType
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaModulesWithInitOrders.OrderTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OrderType' in table 'DaModulesWithInitOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaModulesWithInitOrders.OrderTypeColumn] = value; }
            }

            public int ProgState
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaModulesWithInitOrders.ProgStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ProgState' in table 'DaModulesWithInitOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaModulesWithInitOrders.ProgStateColumn] = value; }
            }

            public int HybridID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaModulesWithInitOrders.HybridIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridID' in table 'DaModulesWithInitOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaModulesWithInitOrders.HybridIDColumn] = value; }
            }

            public int OldHybridID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaModulesWithInitOrders.OldHybridIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OldHybridID' in table 'DaModulesWithInitOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaModulesWithInitOrders.OldHybridIDColumn] = value; }
            }

            public int DxModulesStateHybridID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaModulesWithInitOrders.DxModulesStateHybridIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DxModulesStateHybridID' in table 'DaModulesWithInitOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaModulesWithInitOrders.DxModulesStateHybridIDColumn] = value; }
            }

            public int ActualDbID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaModulesWithInitOrders.ActualDbIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActualDbID' in table 'DaModulesWithInitOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaModulesWithInitOrders.ActualDbIDColumn] = value; }
            }

            public global::System.DateTime LastBtrTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDaModulesWithInitOrders.LastBtrTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBtrTime' in table 'DaModulesWithInitOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaModulesWithInitOrders.LastBtrTimeColumn] = value; }
            }

            public long LastBtrCounter
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaModulesWithInitOrders.LastBtrCounterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBtrCounter' in table 'DaModulesWithInitOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaModulesWithInitOrders.LastBtrCounterColumn] = value; }
            }

            public long LastEffCounter
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDaModulesWithInitOrders.LastEffCounterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastEffCounter' in table 'DaModulesWithInitOrders' is DBNull.", e);
                    }
                }
                set { this[this.tableDaModulesWithInitOrders.LastEffCounterColumn] = value; }
            }

            public bool IsDeviceVersionNull()
            {
                return this.IsNull(this.tableDaModulesWithInitOrders.DeviceVersionColumn);
            }

            public void SetDeviceVersionNull()
            {
                this[this.tableDaModulesWithInitOrders.DeviceVersionColumn] = global::System.Convert.DBNull;
            }

            public bool IsOrderIDNull()
            {
                return this.IsNull(this.tableDaModulesWithInitOrders.OrderIDColumn);
            }

            public void SetOrderIDNull()
            {
                this[this.tableDaModulesWithInitOrders.OrderIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsOrderTypeNull()
            {
                return this.IsNull(this.tableDaModulesWithInitOrders.OrderTypeColumn);
            }

            public void SetOrderTypeNull()
            {
                this[this.tableDaModulesWithInitOrders.OrderTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsProgStateNull()
            {
                return this.IsNull(this.tableDaModulesWithInitOrders.ProgStateColumn);
            }

            public void SetProgStateNull()
            {
                this[this.tableDaModulesWithInitOrders.ProgStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridIDNull()
            {
                return this.IsNull(this.tableDaModulesWithInitOrders.HybridIDColumn);
            }

            public void SetHybridIDNull()
            {
                this[this.tableDaModulesWithInitOrders.HybridIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsOldHybridIDNull()
            {
                return this.IsNull(this.tableDaModulesWithInitOrders.OldHybridIDColumn);
            }

            public void SetOldHybridIDNull()
            {
                this[this.tableDaModulesWithInitOrders.OldHybridIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsDxModulesStateHybridIDNull()
            {
                return this.IsNull(this.tableDaModulesWithInitOrders.DxModulesStateHybridIDColumn);
            }

            public void SetDxModulesStateHybridIDNull()
            {
                this[this.tableDaModulesWithInitOrders.DxModulesStateHybridIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsActualDbIDNull()
            {
                return this.IsNull(this.tableDaModulesWithInitOrders.ActualDbIDColumn);
            }

            public void SetActualDbIDNull()
            {
                this[this.tableDaModulesWithInitOrders.ActualDbIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBtrTimeNull()
            {
                return this.IsNull(this.tableDaModulesWithInitOrders.LastBtrTimeColumn);
            }

            public void SetLastBtrTimeNull()
            {
                this[this.tableDaModulesWithInitOrders.LastBtrTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBtrCounterNull()
            {
                return this.IsNull(this.tableDaModulesWithInitOrders.LastBtrCounterColumn);
            }

            public void SetLastBtrCounterNull()
            {
                this[this.tableDaModulesWithInitOrders.LastBtrCounterColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastEffCounterNull()
            {
                return this.IsNull(this.tableDaModulesWithInitOrders.LastEffCounterColumn);
            }

            public void SetLastEffCounterNull()
            {
                this[this.tableDaModulesWithInitOrders.LastEffCounterColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaOrdersMaxInit.</summary>
        public partial class DaOrdersMaxInitDataTable : global::System.Data.TypedTableBase<DaOrdersMaxInitRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnOrderType;
            private global::System.Data.DataColumn columnHybridID;
            private global::System.Data.DataColumn columnOldHybridID;

            public DaOrdersMaxInitDataTable()
            {
                this.TableName = "DaOrdersMaxInit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn OrderTypeColumn => this.columnOrderType;

            public global::System.Data.DataColumn HybridIDColumn => this.columnHybridID;

            public global::System.Data.DataColumn OldHybridIDColumn => this.columnOldHybridID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaOrdersMaxInitRow this[int index] => (DaOrdersMaxInitRow)this.Rows[index];

            public event DaOrdersMaxInitRowChangeEventHandler DaOrdersMaxInitRowChanging;

            public event DaOrdersMaxInitRowChangeEventHandler DaOrdersMaxInitRowChanged;

            public event DaOrdersMaxInitRowChangeEventHandler DaOrdersMaxInitRowDeleting;

            public event DaOrdersMaxInitRowChangeEventHandler DaOrdersMaxInitRowDeleted;

            public void AddDaOrdersMaxInitRow(DaOrdersMaxInitRow row)
            {
                this.Rows.Add(row);
            }

            public DaOrdersMaxInitRow AddDaOrdersMaxInitRow(global::System.Guid ModulID, int OrderID, int OrderType, int HybridID, int OldHybridID)
            {
                DaOrdersMaxInitRow row = (DaOrdersMaxInitRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, OrderID, OrderType, HybridID, OldHybridID };
                this.Rows.Add(row);
                return row;
            }

            public DaOrdersMaxInitRow FindByModulID(global::System.Guid ModulID)
            {
                return (DaOrdersMaxInitRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaOrdersMaxInitDataTable cln = (DaOrdersMaxInitDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaOrdersMaxInitDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnOrderType = base.Columns["OrderType"];
                this.columnHybridID = base.Columns["HybridID"];
                this.columnOldHybridID = base.Columns["OldHybridID"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnOrderType = new global::System.Data.DataColumn("OrderType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderType);
                this.columnHybridID = new global::System.Data.DataColumn("HybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridID);
                this.columnOldHybridID = new global::System.Data.DataColumn("OldHybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldHybridID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnOrderID.AllowDBNull = false;
                this.columnOrderType.AllowDBNull = false;
            }

            public DaOrdersMaxInitRow NewDaOrdersMaxInitRow()
            {
                return (DaOrdersMaxInitRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaOrdersMaxInitRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaOrdersMaxInitRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaOrdersMaxInitRowChanged?.Invoke(this, new DaOrdersMaxInitRowChangeEvent((DaOrdersMaxInitRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaOrdersMaxInitRowChanging?.Invoke(this, new DaOrdersMaxInitRowChangeEvent((DaOrdersMaxInitRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaOrdersMaxInitRowDeleted?.Invoke(this, new DaOrdersMaxInitRowChangeEvent((DaOrdersMaxInitRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaOrdersMaxInitRowDeleting?.Invoke(this, new DaOrdersMaxInitRowChangeEvent((DaOrdersMaxInitRow)e.Row, e.Action));
            }

            public void RemoveDaOrdersMaxInitRow(DaOrdersMaxInitRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaOrdersMaxInitRowChangeEventHandler(object sender, DaOrdersMaxInitRowChangeEvent e);

        public class DaOrdersMaxInitRowChangeEvent : global::System.EventArgs
        {
            public DaOrdersMaxInitRowChangeEvent(DaOrdersMaxInitRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaOrdersMaxInitRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaOrdersMaxInit.</summary>
        public partial class DaOrdersMaxInitRow : global::System.Data.DataRow
        {
            private DaOrdersMaxInitDataTable tableDaOrdersMaxInit;

            internal DaOrdersMaxInitRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaOrdersMaxInit = (DaOrdersMaxInitDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDaOrdersMaxInit.ModulIDColumn]; }
                set { this[this.tableDaOrdersMaxInit.ModulIDColumn] = value; }
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaOrdersMaxInit.OrderIDColumn]; }
                set { this[this.tableDaOrdersMaxInit.OrderIDColumn] = value; }
            }

            public int OrderType
            {
                get { return (int)this[this.tableDaOrdersMaxInit.OrderTypeColumn]; }
                set { this[this.tableDaOrdersMaxInit.OrderTypeColumn] = value; }
            }

            public int HybridID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaOrdersMaxInit.HybridIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridID' in table 'DaOrdersMaxInit' is DBNull.", e);
                    }
                }
                set { this[this.tableDaOrdersMaxInit.HybridIDColumn] = value; }
            }

            public int OldHybridID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDaOrdersMaxInit.OldHybridIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OldHybridID' in table 'DaOrdersMaxInit' is DBNull.", e);
                    }
                }
                set { this[this.tableDaOrdersMaxInit.OldHybridIDColumn] = value; }
            }

            public bool IsHybridIDNull()
            {
                return this.IsNull(this.tableDaOrdersMaxInit.HybridIDColumn);
            }

            public void SetHybridIDNull()
            {
                this[this.tableDaOrdersMaxInit.HybridIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsOldHybridIDNull()
            {
                return this.IsNull(this.tableDaOrdersMaxInit.OldHybridIDColumn);
            }

            public void SetOldHybridIDNull()
            {
                this[this.tableDaOrdersMaxInit.OldHybridIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaOrdersWithState.</summary>
        public partial class DaOrdersWithStateDataTable : global::System.Data.TypedTableBase<DaOrdersWithStateRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnOrderType;
            private global::System.Data.DataColumn columnOrderState;
            private global::System.Data.DataColumn columnOrderDone;
            private global::System.Data.DataColumn columnProgress;
            private global::System.Data.DataColumn columnPossibleConnections;
            private global::System.Data.DataColumn columnSelectedConnection;
            private global::System.Data.DataColumn columnExecutionFinishTime;
            private global::System.Data.DataColumn columnVisible;

            public DaOrdersWithStateDataTable()
            {
                this.TableName = "DaOrdersWithState";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn OrderTypeColumn => this.columnOrderType;

            public global::System.Data.DataColumn OrderStateColumn => this.columnOrderState;

            public global::System.Data.DataColumn OrderDoneColumn => this.columnOrderDone;

            public global::System.Data.DataColumn ProgressColumn => this.columnProgress;

            public global::System.Data.DataColumn PossibleConnectionsColumn => this.columnPossibleConnections;

            public global::System.Data.DataColumn SelectedConnectionColumn => this.columnSelectedConnection;

            public global::System.Data.DataColumn ExecutionFinishTimeColumn => this.columnExecutionFinishTime;

            public global::System.Data.DataColumn VisibleColumn => this.columnVisible;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaOrdersWithStateRow this[int index] => (DaOrdersWithStateRow)this.Rows[index];

            public event DaOrdersWithStateRowChangeEventHandler DaOrdersWithStateRowChanging;

            public event DaOrdersWithStateRowChangeEventHandler DaOrdersWithStateRowChanged;

            public event DaOrdersWithStateRowChangeEventHandler DaOrdersWithStateRowDeleting;

            public event DaOrdersWithStateRowChangeEventHandler DaOrdersWithStateRowDeleted;

            public void AddDaOrdersWithStateRow(DaOrdersWithStateRow row)
            {
                this.Rows.Add(row);
            }

            public DaOrdersWithStateRow AddDaOrdersWithStateRow(int OrderID, global::System.Guid ModulID, int OrderType, int OrderState, int OrderDone, int Progress, int PossibleConnections, int SelectedConnection, global::System.DateTime ExecutionFinishTime, byte Visible)
            {
                DaOrdersWithStateRow row = (DaOrdersWithStateRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, ModulID, OrderType, OrderState, OrderDone, Progress, PossibleConnections, SelectedConnection, ExecutionFinishTime, Visible };
                this.Rows.Add(row);
                return row;
            }

            public DaOrdersWithStateRow FindByOrderID(int OrderID)
            {
                return (DaOrdersWithStateRow)this.Rows.Find(new object[] { OrderID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaOrdersWithStateDataTable cln = (DaOrdersWithStateDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaOrdersWithStateDataTable();
            }

            internal void InitVars()
            {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnModulID = base.Columns["ModulID"];
                this.columnOrderType = base.Columns["OrderType"];
                this.columnOrderState = base.Columns["OrderState"];
                this.columnOrderDone = base.Columns["OrderDone"];
                this.columnProgress = base.Columns["Progress"];
                this.columnPossibleConnections = base.Columns["PossibleConnections"];
                this.columnSelectedConnection = base.Columns["SelectedConnection"];
                this.columnExecutionFinishTime = base.Columns["ExecutionFinishTime"];
                this.columnVisible = base.Columns["Visible"];
            }

            private void InitClass()
            {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnOrderType = new global::System.Data.DataColumn("OrderType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderType);
                this.columnOrderState = new global::System.Data.DataColumn("OrderState", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderState);
                this.columnOrderDone = new global::System.Data.DataColumn("OrderDone", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderDone);
                this.columnProgress = new global::System.Data.DataColumn("Progress", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgress);
                this.columnPossibleConnections = new global::System.Data.DataColumn("PossibleConnections", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPossibleConnections);
                this.columnSelectedConnection = new global::System.Data.DataColumn("SelectedConnection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectedConnection);
                this.columnExecutionFinishTime = new global::System.Data.DataColumn("ExecutionFinishTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExecutionFinishTime);
                this.columnVisible = new global::System.Data.DataColumn("Visible", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisible);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnModulID.AllowDBNull = false;
                this.columnOrderType.AllowDBNull = false;
                this.columnOrderState.AllowDBNull = false;
                this.columnOrderDone.AllowDBNull = false;
                this.columnProgress.AllowDBNull = false;
                this.columnPossibleConnections.AllowDBNull = false;
                this.columnSelectedConnection.AllowDBNull = false;
                this.columnVisible.AllowDBNull = false;
            }

            public DaOrdersWithStateRow NewDaOrdersWithStateRow()
            {
                return (DaOrdersWithStateRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaOrdersWithStateRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaOrdersWithStateRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaOrdersWithStateRowChanged?.Invoke(this, new DaOrdersWithStateRowChangeEvent((DaOrdersWithStateRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaOrdersWithStateRowChanging?.Invoke(this, new DaOrdersWithStateRowChangeEvent((DaOrdersWithStateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaOrdersWithStateRowDeleted?.Invoke(this, new DaOrdersWithStateRowChangeEvent((DaOrdersWithStateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaOrdersWithStateRowDeleting?.Invoke(this, new DaOrdersWithStateRowChangeEvent((DaOrdersWithStateRow)e.Row, e.Action));
            }

            public void RemoveDaOrdersWithStateRow(DaOrdersWithStateRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaOrdersWithStateRowChangeEventHandler(object sender, DaOrdersWithStateRowChangeEvent e);

        public class DaOrdersWithStateRowChangeEvent : global::System.EventArgs
        {
            public DaOrdersWithStateRowChangeEvent(DaOrdersWithStateRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaOrdersWithStateRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaOrdersWithState.</summary>
        public partial class DaOrdersWithStateRow : global::System.Data.DataRow
        {
            private DaOrdersWithStateDataTable tableDaOrdersWithState;

            internal DaOrdersWithStateRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaOrdersWithState = (DaOrdersWithStateDataTable)this.Table;
            }

            public int OrderID
            {
                get { return (int)this[this.tableDaOrdersWithState.OrderIDColumn]; }
                set { this[this.tableDaOrdersWithState.OrderIDColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDaOrdersWithState.ModulIDColumn]; }
                set { this[this.tableDaOrdersWithState.ModulIDColumn] = value; }
            }

            public int OrderType
            {
                get { return (int)this[this.tableDaOrdersWithState.OrderTypeColumn]; }
                set { this[this.tableDaOrdersWithState.OrderTypeColumn] = value; }
            }

            public int OrderState
            {
                get { return (int)this[this.tableDaOrdersWithState.OrderStateColumn]; }
                set { this[this.tableDaOrdersWithState.OrderStateColumn] = value; }
            }

            public int OrderDone
            {
                get { return (int)this[this.tableDaOrdersWithState.OrderDoneColumn]; }
                set { this[this.tableDaOrdersWithState.OrderDoneColumn] = value; }
            }

            public int Progress
            {
                get { return (int)this[this.tableDaOrdersWithState.ProgressColumn]; }
                set { this[this.tableDaOrdersWithState.ProgressColumn] = value; }
            }

            public int PossibleConnections
            {
                get { return (int)this[this.tableDaOrdersWithState.PossibleConnectionsColumn]; }
                set { this[this.tableDaOrdersWithState.PossibleConnectionsColumn] = value; }
            }

            public int SelectedConnection
            {
                get { return (int)this[this.tableDaOrdersWithState.SelectedConnectionColumn]; }
                set { this[this.tableDaOrdersWithState.SelectedConnectionColumn] = value; }
            }

            public global::System.DateTime ExecutionFinishTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDaOrdersWithState.ExecutionFinishTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ExecutionFinishTime' in table 'DaOrdersWithState' is DBNull.", e);
                    }
                }
                set { this[this.tableDaOrdersWithState.ExecutionFinishTimeColumn] = value; }
            }

            public byte Visible
            {
                get { return (byte)this[this.tableDaOrdersWithState.VisibleColumn]; }
                set { this[this.tableDaOrdersWithState.VisibleColumn] = value; }
            }

            public bool IsExecutionFinishTimeNull()
            {
                return this.IsNull(this.tableDaOrdersWithState.ExecutionFinishTimeColumn);
            }

            public void SetExecutionFinishTimeNull()
            {
                this[this.tableDaOrdersWithState.ExecutionFinishTimeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DaOrders_Modules.</summary>
        public partial class DaOrders_ModulesDataTable : global::System.Data.TypedTableBase<DaOrders_ModulesRow>
        {
            private global::System.Data.DataColumn columnModulID;

            public DaOrders_ModulesDataTable()
            {
                this.TableName = "DaOrders_Modules";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DaOrders_ModulesRow this[int index] => (DaOrders_ModulesRow)this.Rows[index];

            public event DaOrders_ModulesRowChangeEventHandler DaOrders_ModulesRowChanging;

            public event DaOrders_ModulesRowChangeEventHandler DaOrders_ModulesRowChanged;

            public event DaOrders_ModulesRowChangeEventHandler DaOrders_ModulesRowDeleting;

            public event DaOrders_ModulesRowChangeEventHandler DaOrders_ModulesRowDeleted;

            public void AddDaOrders_ModulesRow(DaOrders_ModulesRow row)
            {
                this.Rows.Add(row);
            }

            public DaOrders_ModulesRow AddDaOrders_ModulesRow(global::System.Guid ModulID)
            {
                DaOrders_ModulesRow row = (DaOrders_ModulesRow)this.NewRow();
                row.ItemArray = new object[] { ModulID };
                this.Rows.Add(row);
                return row;
            }

            public DaOrders_ModulesRow FindByModulID(global::System.Guid ModulID)
            {
                return (DaOrders_ModulesRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DaOrders_ModulesDataTable cln = (DaOrders_ModulesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DaOrders_ModulesDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
            }

            public DaOrders_ModulesRow NewDaOrders_ModulesRow()
            {
                return (DaOrders_ModulesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DaOrders_ModulesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DaOrders_ModulesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DaOrders_ModulesRowChanged?.Invoke(this, new DaOrders_ModulesRowChangeEvent((DaOrders_ModulesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DaOrders_ModulesRowChanging?.Invoke(this, new DaOrders_ModulesRowChangeEvent((DaOrders_ModulesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DaOrders_ModulesRowDeleted?.Invoke(this, new DaOrders_ModulesRowChangeEvent((DaOrders_ModulesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DaOrders_ModulesRowDeleting?.Invoke(this, new DaOrders_ModulesRowChangeEvent((DaOrders_ModulesRow)e.Row, e.Action));
            }

            public void RemoveDaOrders_ModulesRow(DaOrders_ModulesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DaOrders_ModulesRowChangeEventHandler(object sender, DaOrders_ModulesRowChangeEvent e);

        public class DaOrders_ModulesRowChangeEvent : global::System.EventArgs
        {
            public DaOrders_ModulesRowChangeEvent(DaOrders_ModulesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DaOrders_ModulesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DaOrders_Modules.</summary>
        public partial class DaOrders_ModulesRow : global::System.Data.DataRow
        {
            private DaOrders_ModulesDataTable tableDaOrders_Modules;

            internal DaOrders_ModulesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDaOrders_Modules = (DaOrders_ModulesDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDaOrders_Modules.ModulIDColumn]; }
                set { this[this.tableDaOrders_Modules.ModulIDColumn] = value; }
            }
        }

        /// <summary>The table Modules.</summary>
        public partial class ModulesDataTable : global::System.Data.TypedTableBase<ModulesRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnSmartLockV2Snr;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnLastIPAddress;

            public ModulesDataTable()
            {
                this.TableName = "Modules";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn SmartLockV2SnrColumn => this.columnSmartLockV2Snr;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn LastIPAddressColumn => this.columnLastIPAddress;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ModulesRow this[int index] => (ModulesRow)this.Rows[index];

            public event ModulesRowChangeEventHandler ModulesRowChanging;

            public event ModulesRowChangeEventHandler ModulesRowChanged;

            public event ModulesRowChangeEventHandler ModulesRowDeleting;

            public event ModulesRowChangeEventHandler ModulesRowDeleted;

            public void AddModulesRow(ModulesRow row)
            {
                this.Rows.Add(row);
            }

            public ModulesRow AddModulesRow(global::System.Guid ModulID, string Name, int ModulType, global::System.Guid Icon, bool IsValid, bool Deleted, int SmartLockV2Snr, string Description, string LastIPAddress)
            {
                ModulesRow row = (ModulesRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Name, ModulType, Icon, IsValid, Deleted, SmartLockV2Snr, Description, LastIPAddress };
                this.Rows.Add(row);
                return row;
            }

            public ModulesRow FindByModulID(global::System.Guid ModulID)
            {
                return (ModulesRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ModulesDataTable cln = (ModulesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ModulesDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnName = base.Columns["Name"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnIcon = base.Columns["Icon"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnSmartLockV2Snr = base.Columns["SmartLockV2Snr"];
                this.columnDescription = base.Columns["Description"];
                this.columnLastIPAddress = base.Columns["LastIPAddress"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnSmartLockV2Snr = new global::System.Data.DataColumn("SmartLockV2Snr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmartLockV2Snr);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnLastIPAddress = new global::System.Data.DataColumn("LastIPAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastIPAddress);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
            }

            public ModulesRow NewModulesRow()
            {
                return (ModulesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ModulesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ModulesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ModulesRowChanged?.Invoke(this, new ModulesRowChangeEvent((ModulesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ModulesRowChanging?.Invoke(this, new ModulesRowChangeEvent((ModulesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ModulesRowDeleted?.Invoke(this, new ModulesRowChangeEvent((ModulesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ModulesRowDeleting?.Invoke(this, new ModulesRowChangeEvent((ModulesRow)e.Row, e.Action));
            }

            public void RemoveModulesRow(ModulesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ModulesRowChangeEventHandler(object sender, ModulesRowChangeEvent e);

        public class ModulesRowChangeEvent : global::System.EventArgs
        {
            public ModulesRowChangeEvent(ModulesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ModulesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Modules.</summary>
        public partial class ModulesRow : global::System.Data.DataRow
        {
            private ModulesDataTable tableModules;

            internal ModulesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableModules = (ModulesDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableModules.ModulIDColumn]; }
                set { this[this.tableModules.ModulIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableModules.NameColumn]; }
                set { this[this.tableModules.NameColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableModules.ModulTypeColumn]; }
                set { this[this.tableModules.ModulTypeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.IconColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableModules.IsValidColumn]; }
                set { this[this.tableModules.IsValidColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableModules.DeletedColumn]; }
                set { this[this.tableModules.DeletedColumn] = value; }
            }

            public int SmartLockV2Snr
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableModules.SmartLockV2SnrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmartLockV2Snr' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.SmartLockV2SnrColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableModules.DescriptionColumn]; }
                set { this[this.tableModules.DescriptionColumn] = value; }
            }

            public string LastIPAddress
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.LastIPAddressColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastIPAddress' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.LastIPAddressColumn] = value; }
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableModules.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableModules.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsSmartLockV2SnrNull()
            {
                return this.IsNull(this.tableModules.SmartLockV2SnrColumn);
            }

            public void SetSmartLockV2SnrNull()
            {
                this[this.tableModules.SmartLockV2SnrColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastIPAddressNull()
            {
                return this.IsNull(this.tableModules.LastIPAddressColumn);
            }

            public void SetLastIPAddressNull()
            {
                this[this.tableModules.LastIPAddressColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table ModulLinks.</summary>
        public partial class ModulLinksDataTable : global::System.Data.TypedTableBase<ModulLinksRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulGroup;
            private global::System.Data.DataColumn columnDeleted;

            public ModulLinksDataTable()
            {
                this.TableName = "ModulLinks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulGroupColumn => this.columnModulGroup;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ModulLinksRow this[int index] => (ModulLinksRow)this.Rows[index];

            public event ModulLinksRowChangeEventHandler ModulLinksRowChanging;

            public event ModulLinksRowChangeEventHandler ModulLinksRowChanged;

            public event ModulLinksRowChangeEventHandler ModulLinksRowDeleting;

            public event ModulLinksRowChangeEventHandler ModulLinksRowDeleted;

            public void AddModulLinksRow(ModulLinksRow row)
            {
                this.Rows.Add(row);
            }

            public ModulLinksRow AddModulLinksRow(global::System.Guid ModulID, global::System.Guid ModulGroup, bool Deleted)
            {
                ModulLinksRow row = (ModulLinksRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, ModulGroup, Deleted };
                this.Rows.Add(row);
                return row;
            }

            public ModulLinksRow FindByModulIDModulGroup(global::System.Guid ModulID, global::System.Guid ModulGroup)
            {
                return (ModulLinksRow)this.Rows.Find(new object[] { ModulID, ModulGroup });
            }

            public override global::System.Data.DataTable Clone()
            {
                ModulLinksDataTable cln = (ModulLinksDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ModulLinksDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulGroup = base.Columns["ModulGroup"];
                this.columnDeleted = base.Columns["Deleted"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulGroup = new global::System.Data.DataColumn("ModulGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulGroup);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnModulGroup }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnModulGroup.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
            }

            public ModulLinksRow NewModulLinksRow()
            {
                return (ModulLinksRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ModulLinksRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ModulLinksRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ModulLinksRowChanged?.Invoke(this, new ModulLinksRowChangeEvent((ModulLinksRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ModulLinksRowChanging?.Invoke(this, new ModulLinksRowChangeEvent((ModulLinksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ModulLinksRowDeleted?.Invoke(this, new ModulLinksRowChangeEvent((ModulLinksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ModulLinksRowDeleting?.Invoke(this, new ModulLinksRowChangeEvent((ModulLinksRow)e.Row, e.Action));
            }

            public void RemoveModulLinksRow(ModulLinksRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ModulLinksRowChangeEventHandler(object sender, ModulLinksRowChangeEvent e);

        public class ModulLinksRowChangeEvent : global::System.EventArgs
        {
            public ModulLinksRowChangeEvent(ModulLinksRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ModulLinksRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ModulLinks.</summary>
        public partial class ModulLinksRow : global::System.Data.DataRow
        {
            private ModulLinksDataTable tableModulLinks;

            internal ModulLinksRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableModulLinks = (ModulLinksDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableModulLinks.ModulIDColumn]; }
                set { this[this.tableModulLinks.ModulIDColumn] = value; }
            }

            public global::System.Guid ModulGroup
            {
                get { return (global::System.Guid)this[this.tableModulLinks.ModulGroupColumn]; }
                set { this[this.tableModulLinks.ModulGroupColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableModulLinks.DeletedColumn]; }
                set { this[this.tableModulLinks.DeletedColumn] = value; }
            }
        }

        /// <summary>The table DsysConstParam.</summary>
        public partial class DsysConstParamDataTable : global::System.Data.TypedTableBase<DsysConstParamRow>
        {
            private global::System.Data.DataColumn columnDBID;
            private global::System.Data.DataColumn columnDatabaseName;

            public DsysConstParamDataTable()
            {
                this.TableName = "DsysConstParam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DBIDColumn => this.columnDBID;

            public global::System.Data.DataColumn DatabaseNameColumn => this.columnDatabaseName;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysConstParamRow this[int index] => (DsysConstParamRow)this.Rows[index];

            public event DsysConstParamRowChangeEventHandler DsysConstParamRowChanging;

            public event DsysConstParamRowChangeEventHandler DsysConstParamRowChanged;

            public event DsysConstParamRowChangeEventHandler DsysConstParamRowDeleting;

            public event DsysConstParamRowChangeEventHandler DsysConstParamRowDeleted;

            public void AddDsysConstParamRow(DsysConstParamRow row)
            {
                this.Rows.Add(row);
            }

            public DsysConstParamRow AddDsysConstParamRow(int DBID, string DatabaseName)
            {
                DsysConstParamRow row = (DsysConstParamRow)this.NewRow();
                row.ItemArray = new object[] { DBID, DatabaseName };
                this.Rows.Add(row);
                return row;
            }

            public DsysConstParamRow FindByDBID(int DBID)
            {
                return (DsysConstParamRow)this.Rows.Find(new object[] { DBID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysConstParamDataTable cln = (DsysConstParamDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysConstParamDataTable();
            }

            internal void InitVars()
            {
                this.columnDBID = base.Columns["DBID"];
                this.columnDatabaseName = base.Columns["DatabaseName"];
            }

            private void InitClass()
            {
                this.columnDBID = new global::System.Data.DataColumn("DBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBID);
                this.columnDatabaseName = new global::System.Data.DataColumn("DatabaseName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatabaseName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnDBID }, true));
                this.columnDBID.AllowDBNull = false;
                this.columnDatabaseName.AllowDBNull = false;
            }

            public DsysConstParamRow NewDsysConstParamRow()
            {
                return (DsysConstParamRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysConstParamRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysConstParamRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysConstParamRowChanged?.Invoke(this, new DsysConstParamRowChangeEvent((DsysConstParamRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysConstParamRowChanging?.Invoke(this, new DsysConstParamRowChangeEvent((DsysConstParamRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysConstParamRowDeleted?.Invoke(this, new DsysConstParamRowChangeEvent((DsysConstParamRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysConstParamRowDeleting?.Invoke(this, new DsysConstParamRowChangeEvent((DsysConstParamRow)e.Row, e.Action));
            }

            public void RemoveDsysConstParamRow(DsysConstParamRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysConstParamRowChangeEventHandler(object sender, DsysConstParamRowChangeEvent e);

        public class DsysConstParamRowChangeEvent : global::System.EventArgs
        {
            public DsysConstParamRowChangeEvent(DsysConstParamRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysConstParamRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysConstParam.</summary>
        public partial class DsysConstParamRow : global::System.Data.DataRow
        {
            private DsysConstParamDataTable tableDsysConstParam;

            internal DsysConstParamRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysConstParam = (DsysConstParamDataTable)this.Table;
            }

            public int DBID
            {
                get { return (int)this[this.tableDsysConstParam.DBIDColumn]; }
                set { this[this.tableDsysConstParam.DBIDColumn] = value; }
            }

            public string DatabaseName
            {
                get { return (string)this[this.tableDsysConstParam.DatabaseNameColumn]; }
                set { this[this.tableDsysConstParam.DatabaseNameColumn] = value; }
            }
        }

        /// <summary>The table ExistingModules.</summary>
        public partial class ExistingModulesDataTable : global::System.Data.TypedTableBase<ExistingModulesRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnGroupName;
            private global::System.Data.DataColumn columnHybridID;
            private global::System.Data.DataColumn columnActualDbID;

            public ExistingModulesDataTable()
            {
                this.TableName = "ExistingModules";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn GroupIDColumn => this.columnGroupID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn GroupNameColumn => this.columnGroupName;

            public global::System.Data.DataColumn HybridIDColumn => this.columnHybridID;

            public global::System.Data.DataColumn ActualDbIDColumn => this.columnActualDbID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ExistingModulesRow this[int index] => (ExistingModulesRow)this.Rows[index];

            public event ExistingModulesRowChangeEventHandler ExistingModulesRowChanging;

            public event ExistingModulesRowChangeEventHandler ExistingModulesRowChanged;

            public event ExistingModulesRowChangeEventHandler ExistingModulesRowDeleting;

            public event ExistingModulesRowChangeEventHandler ExistingModulesRowDeleted;

            public void AddExistingModulesRow(ExistingModulesRow row)
            {
                this.Rows.Add(row);
            }

            public ExistingModulesRow AddExistingModulesRow(global::System.Guid ModulID, global::System.Guid GroupID, string Name, string GroupName, int HybridID, int ActualDbID)
            {
                ExistingModulesRow row = (ExistingModulesRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, GroupID, Name, GroupName, HybridID, ActualDbID };
                this.Rows.Add(row);
                return row;
            }

            public ExistingModulesRow FindByModulID(global::System.Guid ModulID)
            {
                return (ExistingModulesRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ExistingModulesDataTable cln = (ExistingModulesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ExistingModulesDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnName = base.Columns["Name"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnHybridID = base.Columns["HybridID"];
                this.columnActualDbID = base.Columns["ActualDbID"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnHybridID = new global::System.Data.DataColumn("HybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridID);
                this.columnActualDbID = new global::System.Data.DataColumn("ActualDbID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActualDbID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnGroupID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnGroupName.AllowDBNull = false;
                this.columnHybridID.AllowDBNull = false;
                this.columnActualDbID.AllowDBNull = false;
            }

            public ExistingModulesRow NewExistingModulesRow()
            {
                return (ExistingModulesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ExistingModulesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ExistingModulesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ExistingModulesRowChanged?.Invoke(this, new ExistingModulesRowChangeEvent((ExistingModulesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ExistingModulesRowChanging?.Invoke(this, new ExistingModulesRowChangeEvent((ExistingModulesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ExistingModulesRowDeleted?.Invoke(this, new ExistingModulesRowChangeEvent((ExistingModulesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ExistingModulesRowDeleting?.Invoke(this, new ExistingModulesRowChangeEvent((ExistingModulesRow)e.Row, e.Action));
            }

            public void RemoveExistingModulesRow(ExistingModulesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ExistingModulesRowChangeEventHandler(object sender, ExistingModulesRowChangeEvent e);

        public class ExistingModulesRowChangeEvent : global::System.EventArgs
        {
            public ExistingModulesRowChangeEvent(ExistingModulesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ExistingModulesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ExistingModules.</summary>
        public partial class ExistingModulesRow : global::System.Data.DataRow
        {
            private ExistingModulesDataTable tableExistingModules;

            internal ExistingModulesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableExistingModules = (ExistingModulesDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableExistingModules.ModulIDColumn]; }
                set { this[this.tableExistingModules.ModulIDColumn] = value; }
            }

            public global::System.Guid GroupID
            {
                get { return (global::System.Guid)this[this.tableExistingModules.GroupIDColumn]; }
                set { this[this.tableExistingModules.GroupIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableExistingModules.NameColumn]; }
                set { this[this.tableExistingModules.NameColumn] = value; }
            }

            public string GroupName
            {
                get { return (string)this[this.tableExistingModules.GroupNameColumn]; }
                set { this[this.tableExistingModules.GroupNameColumn] = value; }
            }

            public int HybridID
            {
                get { return (int)this[this.tableExistingModules.HybridIDColumn]; }
                set { this[this.tableExistingModules.HybridIDColumn] = value; }
            }

            public int ActualDbID
            {
                get { return (int)this[this.tableExistingModules.ActualDbIDColumn]; }
                set { this[this.tableExistingModules.ActualDbIDColumn] = value; }
            }
        }

    }
}
