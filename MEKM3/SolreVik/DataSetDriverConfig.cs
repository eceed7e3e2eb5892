namespace SolreVik
{
    /// <summary>Typed DataSet DataSetDriverConfig: its tables and typed rows.</summary>
    public partial class DataSetDriverConfig : global::System.Data.DataSet
    {
        private DbOrderManagerDataTable tableDbOrderManager;
        private DbStdHardwareManagerDataTable tableDbStdHardwareManager;
        private DbFileManagerDataTable tableDbFileManager;
        private DbForwardManagerDataTable tableDbForwardManager;
        private DbPlugAndPlayManagerDataTable tableDbPlugAndPlayManager;
        private DbActiveSyncDirsDataTable tableDbActiveSyncDirs;

        public DataSetDriverConfig()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DbOrderManagerDataTable DbOrderManager => this.tableDbOrderManager;

        [global::System.ComponentModel.Browsable(false)]
        public DbStdHardwareManagerDataTable DbStdHardwareManager => this.tableDbStdHardwareManager;

        [global::System.ComponentModel.Browsable(false)]
        public DbFileManagerDataTable DbFileManager => this.tableDbFileManager;

        [global::System.ComponentModel.Browsable(false)]
        public DbForwardManagerDataTable DbForwardManager => this.tableDbForwardManager;

        [global::System.ComponentModel.Browsable(false)]
        public DbPlugAndPlayManagerDataTable DbPlugAndPlayManager => this.tableDbPlugAndPlayManager;

        [global::System.ComponentModel.Browsable(false)]
        public DbActiveSyncDirsDataTable DbActiveSyncDirs => this.tableDbActiveSyncDirs;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDriverConfig cln = (DataSetDriverConfig)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDbOrderManager = (DbOrderManagerDataTable)base.Tables["DbOrderManager"];
            if (this.tableDbOrderManager != null) this.tableDbOrderManager.InitVars();
            this.tableDbStdHardwareManager = (DbStdHardwareManagerDataTable)base.Tables["DbStdHardwareManager"];
            if (this.tableDbStdHardwareManager != null) this.tableDbStdHardwareManager.InitVars();
            this.tableDbFileManager = (DbFileManagerDataTable)base.Tables["DbFileManager"];
            if (this.tableDbFileManager != null) this.tableDbFileManager.InitVars();
            this.tableDbForwardManager = (DbForwardManagerDataTable)base.Tables["DbForwardManager"];
            if (this.tableDbForwardManager != null) this.tableDbForwardManager.InitVars();
            this.tableDbPlugAndPlayManager = (DbPlugAndPlayManagerDataTable)base.Tables["DbPlugAndPlayManager"];
            if (this.tableDbPlugAndPlayManager != null) this.tableDbPlugAndPlayManager.InitVars();
            this.tableDbActiveSyncDirs = (DbActiveSyncDirsDataTable)base.Tables["DbActiveSyncDirs"];
            if (this.tableDbActiveSyncDirs != null) this.tableDbActiveSyncDirs.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDriverConfig";
            this.EnforceConstraints = true;
            this.tableDbOrderManager = new DbOrderManagerDataTable();
            base.Tables.Add(this.tableDbOrderManager);
            this.tableDbStdHardwareManager = new DbStdHardwareManagerDataTable();
            base.Tables.Add(this.tableDbStdHardwareManager);
            this.tableDbFileManager = new DbFileManagerDataTable();
            base.Tables.Add(this.tableDbFileManager);
            this.tableDbForwardManager = new DbForwardManagerDataTable();
            base.Tables.Add(this.tableDbForwardManager);
            this.tableDbPlugAndPlayManager = new DbPlugAndPlayManagerDataTable();
            base.Tables.Add(this.tableDbPlugAndPlayManager);
            this.tableDbActiveSyncDirs = new DbActiveSyncDirsDataTable();
            base.Tables.Add(this.tableDbActiveSyncDirs);
        }

        /// <summary>The table DbOrderManager.</summary>
        public partial class DbOrderManagerDataTable : global::System.Data.TypedTableBase<DbOrderManagerRow>
        {
            private global::System.Data.DataColumn columnManagerID;
            private global::System.Data.DataColumn columnOnNetwork;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnAutoStart;
            private global::System.Data.DataColumn columnHardwareConnection;
            private global::System.Data.DataColumn columnHardwareAddress;
            private global::System.Data.DataColumn columnHardwareConfig;
            private global::System.Data.DataColumn columnDebugFilename;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnOrderConnections;
            private global::System.Data.DataColumn columnUseDebugMode;
            private global::System.Data.DataColumn columnAskForOrder;
            private global::System.Data.DataColumn columnAutoReadLogPause;
            private global::System.Data.DataColumn columnVisible;
            private global::System.Data.DataColumn columnAutoReadLogConditions;
            private global::System.Data.DataColumn columnAutoReadBtrConditions;
            private global::System.Data.DataColumn columnAutoCrashResetConditions;
            private global::System.Data.DataColumn columnAutoUpdateConditions;
            private global::System.Data.DataColumn columnInfo;
            private global::System.Data.DataColumn columnAutoReadBtrPause;
            private global::System.Data.DataColumn columnDoUpdateOrderConditions;
            private global::System.Data.DataColumn columnDoInfoOrderConditions;
            private global::System.Data.DataColumn columnDoStateOrderConditions;
            private global::System.Data.DataColumn columnAutoTimeSyncConditions;
            private global::System.Data.DataColumn columnAutoTimeSyncDiff;
            private global::System.Data.DataColumn columnPort;
            private global::System.Data.DataColumn columnIpProtocol;
            private global::System.Data.DataColumn columnConnectTimeout;
            private global::System.Data.DataColumn columnAutoReadLogUseLimitation;
            private global::System.Data.DataColumn columnAutoReadLogLimitation;
            private global::System.Data.DataColumn columnUseProxy;
            private global::System.Data.DataColumn columnReturnAddress;
            private global::System.Data.DataColumn columnSocketPassword;
            private global::System.Data.DataColumn columnRetryCount;
            private global::System.Data.DataColumn columnRetryPause;
            private global::System.Data.DataColumn columnTimeout;

            public DbOrderManagerDataTable()
            {
                this.TableName = "DbOrderManager";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ManagerIDColumn => this.columnManagerID;

            public global::System.Data.DataColumn OnNetworkColumn => this.columnOnNetwork;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn AutoStartColumn => this.columnAutoStart;

            public global::System.Data.DataColumn HardwareConnectionColumn => this.columnHardwareConnection;

            public global::System.Data.DataColumn HardwareAddressColumn => this.columnHardwareAddress;

            public global::System.Data.DataColumn HardwareConfigColumn => this.columnHardwareConfig;

            public global::System.Data.DataColumn DebugFilenameColumn => this.columnDebugFilename;

            public global::System.Data.DataColumn StateColumn => this.columnState;

            public global::System.Data.DataColumn OrderConnectionsColumn => this.columnOrderConnections;

            public global::System.Data.DataColumn UseDebugModeColumn => this.columnUseDebugMode;

            public global::System.Data.DataColumn AskForOrderColumn => this.columnAskForOrder;

            public global::System.Data.DataColumn AutoReadLogPauseColumn => this.columnAutoReadLogPause;

            public global::System.Data.DataColumn VisibleColumn => this.columnVisible;

            public global::System.Data.DataColumn AutoReadLogConditionsColumn => this.columnAutoReadLogConditions;

            public global::System.Data.DataColumn AutoReadBtrConditionsColumn => this.columnAutoReadBtrConditions;

            public global::System.Data.DataColumn AutoCrashResetConditionsColumn => this.columnAutoCrashResetConditions;

            public global::System.Data.DataColumn AutoUpdateConditionsColumn => this.columnAutoUpdateConditions;

            public global::System.Data.DataColumn InfoColumn => this.columnInfo;

            public global::System.Data.DataColumn AutoReadBtrPauseColumn => this.columnAutoReadBtrPause;

            public global::System.Data.DataColumn DoUpdateOrderConditionsColumn => this.columnDoUpdateOrderConditions;

            public global::System.Data.DataColumn DoInfoOrderConditionsColumn => this.columnDoInfoOrderConditions;

            public global::System.Data.DataColumn DoStateOrderConditionsColumn => this.columnDoStateOrderConditions;

            public global::System.Data.DataColumn AutoTimeSyncConditionsColumn => this.columnAutoTimeSyncConditions;

            public global::System.Data.DataColumn AutoTimeSyncDiffColumn => this.columnAutoTimeSyncDiff;

            public global::System.Data.DataColumn PortColumn => this.columnPort;

            public global::System.Data.DataColumn IpProtocolColumn => this.columnIpProtocol;

            public global::System.Data.DataColumn ConnectTimeoutColumn => this.columnConnectTimeout;

            public global::System.Data.DataColumn AutoReadLogUseLimitationColumn => this.columnAutoReadLogUseLimitation;

            public global::System.Data.DataColumn AutoReadLogLimitationColumn => this.columnAutoReadLogLimitation;

            public global::System.Data.DataColumn UseProxyColumn => this.columnUseProxy;

            public global::System.Data.DataColumn ReturnAddressColumn => this.columnReturnAddress;

            public global::System.Data.DataColumn SocketPasswordColumn => this.columnSocketPassword;

            public global::System.Data.DataColumn RetryCountColumn => this.columnRetryCount;

            public global::System.Data.DataColumn RetryPauseColumn => this.columnRetryPause;

            public global::System.Data.DataColumn TimeoutColumn => this.columnTimeout;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DbOrderManagerRow this[int index] => (DbOrderManagerRow)this.Rows[index];

            public event DbOrderManagerRowChangeEventHandler DbOrderManagerRowChanging;

            public event DbOrderManagerRowChangeEventHandler DbOrderManagerRowChanged;

            public event DbOrderManagerRowChangeEventHandler DbOrderManagerRowDeleting;

            public event DbOrderManagerRowChangeEventHandler DbOrderManagerRowDeleted;

            public void AddDbOrderManagerRow(DbOrderManagerRow row)
            {
                this.Rows.Add(row);
            }

            public DbOrderManagerRow AddDbOrderManagerRow(global::System.Guid ManagerID, bool OnNetwork, string Name, bool AutoStart, int HardwareConnection, string HardwareAddress, string HardwareConfig, string DebugFilename, int State, int OrderConnections, bool UseDebugMode, bool AskForOrder, long AutoReadLogPause, int Visible, long AutoReadLogConditions, long AutoReadBtrConditions, long AutoCrashResetConditions, long AutoUpdateConditions, string Info, long AutoReadBtrPause, long DoUpdateOrderConditions, long DoInfoOrderConditions, long DoStateOrderConditions, long AutoTimeSyncConditions, long AutoTimeSyncDiff, int Port, int IpProtocol, int ConnectTimeout, bool AutoReadLogUseLimitation, int AutoReadLogLimitation, bool UseProxy, string ReturnAddress, string SocketPassword, int RetryCount, int RetryPause, int Timeout)
            {
                DbOrderManagerRow row = (DbOrderManagerRow)this.NewRow();
                row.ItemArray = new object[] { ManagerID, OnNetwork, Name, AutoStart, HardwareConnection, HardwareAddress, HardwareConfig, DebugFilename, State, OrderConnections, UseDebugMode, AskForOrder, AutoReadLogPause, Visible, AutoReadLogConditions, AutoReadBtrConditions, AutoCrashResetConditions, AutoUpdateConditions, Info, AutoReadBtrPause, DoUpdateOrderConditions, DoInfoOrderConditions, DoStateOrderConditions, AutoTimeSyncConditions, AutoTimeSyncDiff, Port, IpProtocol, ConnectTimeout, AutoReadLogUseLimitation, AutoReadLogLimitation, UseProxy, ReturnAddress, SocketPassword, RetryCount, RetryPause, Timeout };
                this.Rows.Add(row);
                return row;
            }

            public DbOrderManagerRow FindByManagerID(global::System.Guid ManagerID)
            {
                return (DbOrderManagerRow)this.Rows.Find(new object[] { ManagerID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DbOrderManagerDataTable cln = (DbOrderManagerDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DbOrderManagerDataTable();
            }

            internal void InitVars()
            {
                this.columnManagerID = base.Columns["ManagerID"];
                this.columnOnNetwork = base.Columns["OnNetwork"];
                this.columnName = base.Columns["Name"];
                this.columnAutoStart = base.Columns["AutoStart"];
                this.columnHardwareConnection = base.Columns["HardwareConnection"];
                this.columnHardwareAddress = base.Columns["HardwareAddress"];
                this.columnHardwareConfig = base.Columns["HardwareConfig"];
                this.columnDebugFilename = base.Columns["DebugFilename"];
                this.columnState = base.Columns["State"];
                this.columnOrderConnections = base.Columns["OrderConnections"];
                this.columnUseDebugMode = base.Columns["UseDebugMode"];
                this.columnAskForOrder = base.Columns["AskForOrder"];
                this.columnAutoReadLogPause = base.Columns["AutoReadLogPause"];
                this.columnVisible = base.Columns["Visible"];
                this.columnAutoReadLogConditions = base.Columns["AutoReadLogConditions"];
                this.columnAutoReadBtrConditions = base.Columns["AutoReadBtrConditions"];
                this.columnAutoCrashResetConditions = base.Columns["AutoCrashResetConditions"];
                this.columnAutoUpdateConditions = base.Columns["AutoUpdateConditions"];
                this.columnInfo = base.Columns["Info"];
                this.columnAutoReadBtrPause = base.Columns["AutoReadBtrPause"];
                this.columnDoUpdateOrderConditions = base.Columns["DoUpdateOrderConditions"];
                this.columnDoInfoOrderConditions = base.Columns["DoInfoOrderConditions"];
                this.columnDoStateOrderConditions = base.Columns["DoStateOrderConditions"];
                this.columnAutoTimeSyncConditions = base.Columns["AutoTimeSyncConditions"];
                this.columnAutoTimeSyncDiff = base.Columns["AutoTimeSyncDiff"];
                this.columnPort = base.Columns["Port"];
                this.columnIpProtocol = base.Columns["IpProtocol"];
                this.columnConnectTimeout = base.Columns["ConnectTimeout"];
                this.columnAutoReadLogUseLimitation = base.Columns["AutoReadLogUseLimitation"];
                this.columnAutoReadLogLimitation = base.Columns["AutoReadLogLimitation"];
                this.columnUseProxy = base.Columns["UseProxy"];
                this.columnReturnAddress = base.Columns["ReturnAddress"];
                this.columnSocketPassword = base.Columns["SocketPassword"];
                this.columnRetryCount = base.Columns["RetryCount"];
                this.columnRetryPause = base.Columns["RetryPause"];
                this.columnTimeout = base.Columns["Timeout"];
            }

            private void InitClass()
            {
                this.columnManagerID = new global::System.Data.DataColumn("ManagerID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManagerID);
                this.columnOnNetwork = new global::System.Data.DataColumn("OnNetwork", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnNetwork);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnAutoStart = new global::System.Data.DataColumn("AutoStart", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoStart);
                this.columnHardwareConnection = new global::System.Data.DataColumn("HardwareConnection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwareConnection);
                this.columnHardwareAddress = new global::System.Data.DataColumn("HardwareAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwareAddress);
                this.columnHardwareConfig = new global::System.Data.DataColumn("HardwareConfig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwareConfig);
                this.columnDebugFilename = new global::System.Data.DataColumn("DebugFilename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDebugFilename);
                this.columnState = new global::System.Data.DataColumn("State", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnOrderConnections = new global::System.Data.DataColumn("OrderConnections", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderConnections);
                this.columnUseDebugMode = new global::System.Data.DataColumn("UseDebugMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseDebugMode);
                this.columnAskForOrder = new global::System.Data.DataColumn("AskForOrder", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAskForOrder);
                this.columnAutoReadLogPause = new global::System.Data.DataColumn("AutoReadLogPause", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoReadLogPause);
                this.columnVisible = new global::System.Data.DataColumn("Visible", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisible);
                this.columnAutoReadLogConditions = new global::System.Data.DataColumn("AutoReadLogConditions", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoReadLogConditions);
                this.columnAutoReadBtrConditions = new global::System.Data.DataColumn("AutoReadBtrConditions", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoReadBtrConditions);
                this.columnAutoCrashResetConditions = new global::System.Data.DataColumn("AutoCrashResetConditions", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoCrashResetConditions);
                this.columnAutoUpdateConditions = new global::System.Data.DataColumn("AutoUpdateConditions", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoUpdateConditions);
                this.columnInfo = new global::System.Data.DataColumn("Info", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInfo);
                this.columnAutoReadBtrPause = new global::System.Data.DataColumn("AutoReadBtrPause", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoReadBtrPause);
                this.columnDoUpdateOrderConditions = new global::System.Data.DataColumn("DoUpdateOrderConditions", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoUpdateOrderConditions);
                this.columnDoInfoOrderConditions = new global::System.Data.DataColumn("DoInfoOrderConditions", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoInfoOrderConditions);
                this.columnDoStateOrderConditions = new global::System.Data.DataColumn("DoStateOrderConditions", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoStateOrderConditions);
                this.columnAutoTimeSyncConditions = new global::System.Data.DataColumn("AutoTimeSyncConditions", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoTimeSyncConditions);
                this.columnAutoTimeSyncDiff = new global::System.Data.DataColumn("AutoTimeSyncDiff", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoTimeSyncDiff);
                this.columnPort = new global::System.Data.DataColumn("Port", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPort);
                this.columnIpProtocol = new global::System.Data.DataColumn("IpProtocol", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIpProtocol);
                this.columnConnectTimeout = new global::System.Data.DataColumn("ConnectTimeout", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectTimeout);
                this.columnAutoReadLogUseLimitation = new global::System.Data.DataColumn("AutoReadLogUseLimitation", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoReadLogUseLimitation);
                this.columnAutoReadLogLimitation = new global::System.Data.DataColumn("AutoReadLogLimitation", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoReadLogLimitation);
                this.columnUseProxy = new global::System.Data.DataColumn("UseProxy", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseProxy);
                this.columnReturnAddress = new global::System.Data.DataColumn("ReturnAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnAddress);
                this.columnSocketPassword = new global::System.Data.DataColumn("SocketPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSocketPassword);
                this.columnRetryCount = new global::System.Data.DataColumn("RetryCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetryCount);
                this.columnRetryPause = new global::System.Data.DataColumn("RetryPause", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetryPause);
                this.columnTimeout = new global::System.Data.DataColumn("Timeout", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeout);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnManagerID }, true));
                this.columnManagerID.AllowDBNull = false;
                this.columnOnNetwork.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnAutoStart.AllowDBNull = false;
                this.columnHardwareConnection.AllowDBNull = false;
                this.columnHardwareAddress.AllowDBNull = false;
                this.columnHardwareConfig.AllowDBNull = false;
                this.columnDebugFilename.AllowDBNull = false;
                this.columnState.AllowDBNull = false;
                this.columnOrderConnections.AllowDBNull = false;
                this.columnUseDebugMode.AllowDBNull = false;
                this.columnAskForOrder.AllowDBNull = false;
                this.columnAutoReadLogPause.AllowDBNull = false;
                this.columnVisible.AllowDBNull = false;
                this.columnAutoReadLogConditions.AllowDBNull = false;
                this.columnAutoReadBtrConditions.AllowDBNull = false;
                this.columnAutoCrashResetConditions.AllowDBNull = false;
                this.columnAutoUpdateConditions.AllowDBNull = false;
                this.columnInfo.AllowDBNull = false;
                this.columnAutoReadBtrPause.AllowDBNull = false;
                this.columnDoUpdateOrderConditions.AllowDBNull = false;
                this.columnDoInfoOrderConditions.AllowDBNull = false;
                this.columnDoStateOrderConditions.AllowDBNull = false;
                this.columnAutoTimeSyncConditions.AllowDBNull = false;
                this.columnAutoTimeSyncDiff.AllowDBNull = false;
                this.columnPort.AllowDBNull = false;
                this.columnIpProtocol.AllowDBNull = false;
                this.columnConnectTimeout.AllowDBNull = false;
                this.columnAutoReadLogUseLimitation.AllowDBNull = false;
                this.columnAutoReadLogLimitation.AllowDBNull = false;
                this.columnUseProxy.AllowDBNull = false;
                this.columnReturnAddress.AllowDBNull = false;
                this.columnSocketPassword.AllowDBNull = false;
                this.columnRetryCount.AllowDBNull = false;
                this.columnRetryPause.AllowDBNull = false;
                this.columnTimeout.AllowDBNull = false;
            }

            public DbOrderManagerRow NewDbOrderManagerRow()
            {
                return (DbOrderManagerRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DbOrderManagerRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DbOrderManagerRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DbOrderManagerRowChanged?.Invoke(this, new DbOrderManagerRowChangeEvent((DbOrderManagerRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DbOrderManagerRowChanging?.Invoke(this, new DbOrderManagerRowChangeEvent((DbOrderManagerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DbOrderManagerRowDeleted?.Invoke(this, new DbOrderManagerRowChangeEvent((DbOrderManagerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DbOrderManagerRowDeleting?.Invoke(this, new DbOrderManagerRowChangeEvent((DbOrderManagerRow)e.Row, e.Action));
            }

            public void RemoveDbOrderManagerRow(DbOrderManagerRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DbOrderManagerRowChangeEventHandler(object sender, DbOrderManagerRowChangeEvent e);

        public class DbOrderManagerRowChangeEvent : global::System.EventArgs
        {
            public DbOrderManagerRowChangeEvent(DbOrderManagerRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DbOrderManagerRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DbOrderManager.</summary>
        public partial class DbOrderManagerRow : global::System.Data.DataRow
        {
            private DbOrderManagerDataTable tableDbOrderManager;

            internal DbOrderManagerRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDbOrderManager = (DbOrderManagerDataTable)this.Table;
            }

            public global::System.Guid ManagerID
            {
                get { return (global::System.Guid)this[this.tableDbOrderManager.ManagerIDColumn]; }
                set { this[this.tableDbOrderManager.ManagerIDColumn] = value; }
            }

            public bool OnNetwork
            {
                get { return (bool)this[this.tableDbOrderManager.OnNetworkColumn]; }
                set { this[this.tableDbOrderManager.OnNetworkColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDbOrderManager.NameColumn]; }
                set { this[this.tableDbOrderManager.NameColumn] = value; }
            }

            public bool AutoStart
            {
                get { return (bool)this[this.tableDbOrderManager.AutoStartColumn]; }
                set { this[this.tableDbOrderManager.AutoStartColumn] = value; }
            }

            public int HardwareConnection
            {
                get { return (int)this[this.tableDbOrderManager.HardwareConnectionColumn]; }
                set { this[this.tableDbOrderManager.HardwareConnectionColumn] = value; }
            }

            public string HardwareAddress
            {
                get { return (string)this[this.tableDbOrderManager.HardwareAddressColumn]; }
                set { this[this.tableDbOrderManager.HardwareAddressColumn] = value; }
            }

            public string HardwareConfig
            {
                get { return (string)this[this.tableDbOrderManager.HardwareConfigColumn]; }
                set { this[this.tableDbOrderManager.HardwareConfigColumn] = value; }
            }

            public string DebugFilename
            {
                get { return (string)this[this.tableDbOrderManager.DebugFilenameColumn]; }
                set { this[this.tableDbOrderManager.DebugFilenameColumn] = value; }
            }

            public int State
            {
                get { return (int)this[this.tableDbOrderManager.StateColumn]; }
                set { this[this.tableDbOrderManager.StateColumn] = value; }
            }

            public int OrderConnections
            {
                get { return (int)this[this.tableDbOrderManager.OrderConnectionsColumn]; }
                set { this[this.tableDbOrderManager.OrderConnectionsColumn] = value; }
            }

            public bool UseDebugMode
            {
                get { return (bool)this[this.tableDbOrderManager.UseDebugModeColumn]; }
                set { this[this.tableDbOrderManager.UseDebugModeColumn] = value; }
            }

            public bool AskForOrder
            {
                get { return (bool)this[this.tableDbOrderManager.AskForOrderColumn]; }
                set { this[this.tableDbOrderManager.AskForOrderColumn] = value; }
            }

            public long AutoReadLogPause
            {
                get { return (long)this[this.tableDbOrderManager.AutoReadLogPauseColumn]; }
                set { this[this.tableDbOrderManager.AutoReadLogPauseColumn] = value; }
            }

            public int Visible
            {
                get { return (int)this[this.tableDbOrderManager.VisibleColumn]; }
                set { this[this.tableDbOrderManager.VisibleColumn] = value; }
            }

            public long AutoReadLogConditions
            {
                get { return (long)this[this.tableDbOrderManager.AutoReadLogConditionsColumn]; }
                set { this[this.tableDbOrderManager.AutoReadLogConditionsColumn] = value; }
            }

            public long AutoReadBtrConditions
            {
                get { return (long)this[this.tableDbOrderManager.AutoReadBtrConditionsColumn]; }
                set { this[this.tableDbOrderManager.AutoReadBtrConditionsColumn] = value; }
            }

            public long AutoCrashResetConditions
            {
                get { return (long)this[this.tableDbOrderManager.AutoCrashResetConditionsColumn]; }
                set { this[this.tableDbOrderManager.AutoCrashResetConditionsColumn] = value; }
            }

            public long AutoUpdateConditions
            {
                get { return (long)this[this.tableDbOrderManager.AutoUpdateConditionsColumn]; }
                set { this[this.tableDbOrderManager.AutoUpdateConditionsColumn] = value; }
            }

            public string Info
            {
                get { return (string)this[this.tableDbOrderManager.InfoColumn]; }
                set { this[this.tableDbOrderManager.InfoColumn] = value; }
            }

            public long AutoReadBtrPause
            {
                get { return (long)this[this.tableDbOrderManager.AutoReadBtrPauseColumn]; }
                set { this[this.tableDbOrderManager.AutoReadBtrPauseColumn] = value; }
            }

            public long DoUpdateOrderConditions
            {
                get { return (long)this[this.tableDbOrderManager.DoUpdateOrderConditionsColumn]; }
                set { this[this.tableDbOrderManager.DoUpdateOrderConditionsColumn] = value; }
            }

            public long DoInfoOrderConditions
            {
                get { return (long)this[this.tableDbOrderManager.DoInfoOrderConditionsColumn]; }
                set { this[this.tableDbOrderManager.DoInfoOrderConditionsColumn] = value; }
            }

            public long DoStateOrderConditions
            {
                get { return (long)this[this.tableDbOrderManager.DoStateOrderConditionsColumn]; }
                set { this[this.tableDbOrderManager.DoStateOrderConditionsColumn] = value; }
            }

            public long AutoTimeSyncConditions
            {
                get { return (long)this[this.tableDbOrderManager.AutoTimeSyncConditionsColumn]; }
                set { this[this.tableDbOrderManager.AutoTimeSyncConditionsColumn] = value; }
            }

            public long AutoTimeSyncDiff
            {
                get { return (long)this[this.tableDbOrderManager.AutoTimeSyncDiffColumn]; }
                set { this[this.tableDbOrderManager.AutoTimeSyncDiffColumn] = value; }
            }

            public int Port
            {
                get { return (int)this[this.tableDbOrderManager.PortColumn]; }
                set { this[this.tableDbOrderManager.PortColumn] = value; }
            }

            public int IpProtocol
            {
                get { return (int)this[this.tableDbOrderManager.IpProtocolColumn]; }
                set { this[this.tableDbOrderManager.IpProtocolColumn] = value; }
            }

            public int ConnectTimeout
            {
                get { return (int)this[this.tableDbOrderManager.ConnectTimeoutColumn]; }
                set { this[this.tableDbOrderManager.ConnectTimeoutColumn] = value; }
            }

            public bool AutoReadLogUseLimitation
            {
                get { return (bool)this[this.tableDbOrderManager.AutoReadLogUseLimitationColumn]; }
                set { this[this.tableDbOrderManager.AutoReadLogUseLimitationColumn] = value; }
            }

            public int AutoReadLogLimitation
            {
                get { return (int)this[this.tableDbOrderManager.AutoReadLogLimitationColumn]; }
                set { this[this.tableDbOrderManager.AutoReadLogLimitationColumn] = value; }
            }

            public bool UseProxy
            {
                get { return (bool)this[this.tableDbOrderManager.UseProxyColumn]; }
                set { this[this.tableDbOrderManager.UseProxyColumn] = value; }
            }

            public string ReturnAddress
            {
                get { return (string)this[this.tableDbOrderManager.ReturnAddressColumn]; }
                set { this[this.tableDbOrderManager.ReturnAddressColumn] = value; }
            }

            public string SocketPassword
            {
                get { return (string)this[this.tableDbOrderManager.SocketPasswordColumn]; }
                set { this[this.tableDbOrderManager.SocketPasswordColumn] = value; }
            }

            public int RetryCount
            {
                get { return (int)this[this.tableDbOrderManager.RetryCountColumn]; }
                set { this[this.tableDbOrderManager.RetryCountColumn] = value; }
            }

            public int RetryPause
            {
                get { return (int)this[this.tableDbOrderManager.RetryPauseColumn]; }
                set { this[this.tableDbOrderManager.RetryPauseColumn] = value; }
            }

            public int Timeout
            {
                get { return (int)this[this.tableDbOrderManager.TimeoutColumn]; }
                set { this[this.tableDbOrderManager.TimeoutColumn] = value; }
            }
        }

        /// <summary>The table DbStdHardwareManager.</summary>
        public partial class DbStdHardwareManagerDataTable : global::System.Data.TypedTableBase<DbStdHardwareManagerRow>
        {
            private global::System.Data.DataColumn columnHardwareID;
            private global::System.Data.DataColumn columnOnNetwork;
            private global::System.Data.DataColumn columnAutoStart;
            private global::System.Data.DataColumn columnHardwareConnection;
            private global::System.Data.DataColumn columnHardwareAddress;
            private global::System.Data.DataColumn columnDriverLogging;
            private global::System.Data.DataColumn columnSmtpServer;
            private global::System.Data.DataColumn columnSmtpUsername;
            private global::System.Data.DataColumn columnSmtpPassword;
            private global::System.Data.DataColumn columnSmtpFromAddress;
            private global::System.Data.DataColumn columnSmtpNeedAuth;
            private global::System.Data.DataColumn columnSmtpFromName;
            private global::System.Data.DataColumn columnPop3Server;
            private global::System.Data.DataColumn columnUsePop3;
            private global::System.Data.DataColumn columnReadMailInterval;
            private global::System.Data.DataColumn columnPop3Username;
            private global::System.Data.DataColumn columnPop3Password;
            private global::System.Data.DataColumn columnTestmail;
            private global::System.Data.DataColumn columnUseTestmail;
            private global::System.Data.DataColumn columnSmtpPort;
            private global::System.Data.DataColumn columnSmtpSSL;
            private global::System.Data.DataColumn columnPop3Port;
            private global::System.Data.DataColumn columnPop3SSL;
            private global::System.Data.DataColumn columnSmtpStartTLS;
            private global::System.Data.DataColumn columnPop3StartTLS;
            private global::System.Data.DataColumn columnAllowSelfSignedCertificates;
            private global::System.Data.DataColumn columnLastComport;
            private global::System.Data.DataColumn columnLegacy;
            private global::System.Data.DataColumn columnAllowCertificateNameMismatch;

            public DbStdHardwareManagerDataTable()
            {
                this.TableName = "DbStdHardwareManager";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn HardwareIDColumn => this.columnHardwareID;

            public global::System.Data.DataColumn OnNetworkColumn => this.columnOnNetwork;

            public global::System.Data.DataColumn AutoStartColumn => this.columnAutoStart;

            public global::System.Data.DataColumn HardwareConnectionColumn => this.columnHardwareConnection;

            public global::System.Data.DataColumn HardwareAddressColumn => this.columnHardwareAddress;

            public global::System.Data.DataColumn DriverLoggingColumn => this.columnDriverLogging;

            public global::System.Data.DataColumn SmtpServerColumn => this.columnSmtpServer;

            public global::System.Data.DataColumn SmtpUsernameColumn => this.columnSmtpUsername;

            public global::System.Data.DataColumn SmtpPasswordColumn => this.columnSmtpPassword;

            public global::System.Data.DataColumn SmtpFromAddressColumn => this.columnSmtpFromAddress;

            public global::System.Data.DataColumn SmtpNeedAuthColumn => this.columnSmtpNeedAuth;

            public global::System.Data.DataColumn SmtpFromNameColumn => this.columnSmtpFromName;

            public global::System.Data.DataColumn Pop3ServerColumn => this.columnPop3Server;

            public global::System.Data.DataColumn UsePop3Column => this.columnUsePop3;

            public global::System.Data.DataColumn ReadMailIntervalColumn => this.columnReadMailInterval;

            public global::System.Data.DataColumn Pop3UsernameColumn => this.columnPop3Username;

            public global::System.Data.DataColumn Pop3PasswordColumn => this.columnPop3Password;

            public global::System.Data.DataColumn TestmailColumn => this.columnTestmail;

            public global::System.Data.DataColumn UseTestmailColumn => this.columnUseTestmail;

            public global::System.Data.DataColumn SmtpPortColumn => this.columnSmtpPort;

            public global::System.Data.DataColumn SmtpSSLColumn => this.columnSmtpSSL;

            public global::System.Data.DataColumn Pop3PortColumn => this.columnPop3Port;

            public global::System.Data.DataColumn Pop3SSLColumn => this.columnPop3SSL;

            public global::System.Data.DataColumn SmtpStartTLSColumn => this.columnSmtpStartTLS;

            public global::System.Data.DataColumn Pop3StartTLSColumn => this.columnPop3StartTLS;

            public global::System.Data.DataColumn AllowSelfSignedCertificatesColumn => this.columnAllowSelfSignedCertificates;

            public global::System.Data.DataColumn LastComportColumn => this.columnLastComport;

            public global::System.Data.DataColumn LegacyColumn => this.columnLegacy;

            public global::System.Data.DataColumn AllowCertificateNameMismatchColumn => this.columnAllowCertificateNameMismatch;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DbStdHardwareManagerRow this[int index] => (DbStdHardwareManagerRow)this.Rows[index];

            public event DbStdHardwareManagerRowChangeEventHandler DbStdHardwareManagerRowChanging;

            public event DbStdHardwareManagerRowChangeEventHandler DbStdHardwareManagerRowChanged;

            public event DbStdHardwareManagerRowChangeEventHandler DbStdHardwareManagerRowDeleting;

            public event DbStdHardwareManagerRowChangeEventHandler DbStdHardwareManagerRowDeleted;

            public void AddDbStdHardwareManagerRow(DbStdHardwareManagerRow row)
            {
                this.Rows.Add(row);
            }

            public DbStdHardwareManagerRow AddDbStdHardwareManagerRow(global::System.Guid HardwareID, bool OnNetwork, bool AutoStart, int HardwareConnection, string HardwareAddress, int DriverLogging, string SmtpServer, string SmtpUsername, string SmtpPassword, string SmtpFromAddress, bool SmtpNeedAuth, string SmtpFromName, string Pop3Server, bool UsePop3, int ReadMailInterval, string Pop3Username, string Pop3Password, string Testmail, bool UseTestmail, int SmtpPort, bool SmtpSSL, int Pop3Port, bool Pop3SSL, bool SmtpStartTLS, bool Pop3StartTLS, bool AllowSelfSignedCertificates, string LastComport, bool Legacy, bool AllowCertificateNameMismatch)
            {
                DbStdHardwareManagerRow row = (DbStdHardwareManagerRow)this.NewRow();
                row.ItemArray = new object[] { HardwareID, OnNetwork, AutoStart, HardwareConnection, HardwareAddress, DriverLogging, SmtpServer, SmtpUsername, SmtpPassword, SmtpFromAddress, SmtpNeedAuth, SmtpFromName, Pop3Server, UsePop3, ReadMailInterval, Pop3Username, Pop3Password, Testmail, UseTestmail, SmtpPort, SmtpSSL, Pop3Port, Pop3SSL, SmtpStartTLS, Pop3StartTLS, AllowSelfSignedCertificates, LastComport, Legacy, AllowCertificateNameMismatch };
                this.Rows.Add(row);
                return row;
            }

            public DbStdHardwareManagerRow FindByHardwareID(global::System.Guid HardwareID)
            {
                return (DbStdHardwareManagerRow)this.Rows.Find(new object[] { HardwareID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DbStdHardwareManagerDataTable cln = (DbStdHardwareManagerDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DbStdHardwareManagerDataTable();
            }

            internal void InitVars()
            {
                this.columnHardwareID = base.Columns["HardwareID"];
                this.columnOnNetwork = base.Columns["OnNetwork"];
                this.columnAutoStart = base.Columns["AutoStart"];
                this.columnHardwareConnection = base.Columns["HardwareConnection"];
                this.columnHardwareAddress = base.Columns["HardwareAddress"];
                this.columnDriverLogging = base.Columns["DriverLogging"];
                this.columnSmtpServer = base.Columns["SmtpServer"];
                this.columnSmtpUsername = base.Columns["SmtpUsername"];
                this.columnSmtpPassword = base.Columns["SmtpPassword"];
                this.columnSmtpFromAddress = base.Columns["SmtpFromAddress"];
                this.columnSmtpNeedAuth = base.Columns["SmtpNeedAuth"];
                this.columnSmtpFromName = base.Columns["SmtpFromName"];
                this.columnPop3Server = base.Columns["Pop3Server"];
                this.columnUsePop3 = base.Columns["UsePop3"];
                this.columnReadMailInterval = base.Columns["ReadMailInterval"];
                this.columnPop3Username = base.Columns["Pop3Username"];
                this.columnPop3Password = base.Columns["Pop3Password"];
                this.columnTestmail = base.Columns["Testmail"];
                this.columnUseTestmail = base.Columns["UseTestmail"];
                this.columnSmtpPort = base.Columns["SmtpPort"];
                this.columnSmtpSSL = base.Columns["SmtpSSL"];
                this.columnPop3Port = base.Columns["Pop3Port"];
                this.columnPop3SSL = base.Columns["Pop3SSL"];
                this.columnSmtpStartTLS = base.Columns["SmtpStartTLS"];
                this.columnPop3StartTLS = base.Columns["Pop3StartTLS"];
                this.columnAllowSelfSignedCertificates = base.Columns["AllowSelfSignedCertificates"];
                this.columnLastComport = base.Columns["LastComport"];
                this.columnLegacy = base.Columns["Legacy"];
                this.columnAllowCertificateNameMismatch = base.Columns["AllowCertificateNameMismatch"];
            }

            private void InitClass()
            {
                this.columnHardwareID = new global::System.Data.DataColumn("HardwareID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwareID);
                this.columnOnNetwork = new global::System.Data.DataColumn("OnNetwork", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnNetwork);
                this.columnAutoStart = new global::System.Data.DataColumn("AutoStart", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoStart);
                this.columnHardwareConnection = new global::System.Data.DataColumn("HardwareConnection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwareConnection);
                this.columnHardwareAddress = new global::System.Data.DataColumn("HardwareAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwareAddress);
                this.columnDriverLogging = new global::System.Data.DataColumn("DriverLogging", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverLogging);
                this.columnSmtpServer = new global::System.Data.DataColumn("SmtpServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmtpServer);
                this.columnSmtpUsername = new global::System.Data.DataColumn("SmtpUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmtpUsername);
                this.columnSmtpPassword = new global::System.Data.DataColumn("SmtpPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmtpPassword);
                this.columnSmtpFromAddress = new global::System.Data.DataColumn("SmtpFromAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmtpFromAddress);
                this.columnSmtpNeedAuth = new global::System.Data.DataColumn("SmtpNeedAuth", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmtpNeedAuth);
                this.columnSmtpFromName = new global::System.Data.DataColumn("SmtpFromName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmtpFromName);
                this.columnPop3Server = new global::System.Data.DataColumn("Pop3Server", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPop3Server);
                this.columnUsePop3 = new global::System.Data.DataColumn("UsePop3", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsePop3);
                this.columnReadMailInterval = new global::System.Data.DataColumn("ReadMailInterval", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReadMailInterval);
                this.columnPop3Username = new global::System.Data.DataColumn("Pop3Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPop3Username);
                this.columnPop3Password = new global::System.Data.DataColumn("Pop3Password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPop3Password);
                this.columnTestmail = new global::System.Data.DataColumn("Testmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTestmail);
                this.columnUseTestmail = new global::System.Data.DataColumn("UseTestmail", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseTestmail);
                this.columnSmtpPort = new global::System.Data.DataColumn("SmtpPort", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmtpPort);
                this.columnSmtpSSL = new global::System.Data.DataColumn("SmtpSSL", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmtpSSL);
                this.columnPop3Port = new global::System.Data.DataColumn("Pop3Port", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPop3Port);
                this.columnPop3SSL = new global::System.Data.DataColumn("Pop3SSL", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPop3SSL);
                this.columnSmtpStartTLS = new global::System.Data.DataColumn("SmtpStartTLS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmtpStartTLS);
                this.columnPop3StartTLS = new global::System.Data.DataColumn("Pop3StartTLS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPop3StartTLS);
                this.columnAllowSelfSignedCertificates = new global::System.Data.DataColumn("AllowSelfSignedCertificates", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowSelfSignedCertificates);
                this.columnLastComport = new global::System.Data.DataColumn("LastComport", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastComport);
                this.columnLegacy = new global::System.Data.DataColumn("Legacy", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegacy);
                this.columnAllowCertificateNameMismatch = new global::System.Data.DataColumn("AllowCertificateNameMismatch", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowCertificateNameMismatch);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnHardwareID }, true));
                this.columnHardwareID.AllowDBNull = false;
                this.columnOnNetwork.AllowDBNull = false;
                this.columnAutoStart.AllowDBNull = false;
                this.columnHardwareConnection.AllowDBNull = false;
                this.columnHardwareAddress.AllowDBNull = false;
                this.columnDriverLogging.AllowDBNull = false;
                this.columnSmtpServer.AllowDBNull = false;
                this.columnSmtpUsername.AllowDBNull = false;
                this.columnSmtpPassword.AllowDBNull = false;
                this.columnSmtpFromAddress.AllowDBNull = false;
                this.columnSmtpNeedAuth.AllowDBNull = false;
                this.columnSmtpFromName.AllowDBNull = false;
                this.columnPop3Server.AllowDBNull = false;
                this.columnUsePop3.AllowDBNull = false;
                this.columnReadMailInterval.AllowDBNull = false;
                this.columnPop3Username.AllowDBNull = false;
                this.columnPop3Password.AllowDBNull = false;
            }

            public DbStdHardwareManagerRow NewDbStdHardwareManagerRow()
            {
                return (DbStdHardwareManagerRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DbStdHardwareManagerRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DbStdHardwareManagerRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DbStdHardwareManagerRowChanged?.Invoke(this, new DbStdHardwareManagerRowChangeEvent((DbStdHardwareManagerRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DbStdHardwareManagerRowChanging?.Invoke(this, new DbStdHardwareManagerRowChangeEvent((DbStdHardwareManagerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DbStdHardwareManagerRowDeleted?.Invoke(this, new DbStdHardwareManagerRowChangeEvent((DbStdHardwareManagerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DbStdHardwareManagerRowDeleting?.Invoke(this, new DbStdHardwareManagerRowChangeEvent((DbStdHardwareManagerRow)e.Row, e.Action));
            }

            public void RemoveDbStdHardwareManagerRow(DbStdHardwareManagerRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DbStdHardwareManagerRowChangeEventHandler(object sender, DbStdHardwareManagerRowChangeEvent e);

        public class DbStdHardwareManagerRowChangeEvent : global::System.EventArgs
        {
            public DbStdHardwareManagerRowChangeEvent(DbStdHardwareManagerRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DbStdHardwareManagerRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DbStdHardwareManager.</summary>
        public partial class DbStdHardwareManagerRow : global::System.Data.DataRow
        {
            private DbStdHardwareManagerDataTable tableDbStdHardwareManager;

            internal DbStdHardwareManagerRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDbStdHardwareManager = (DbStdHardwareManagerDataTable)this.Table;
            }

            public global::System.Guid HardwareID
            {
                get { return (global::System.Guid)this[this.tableDbStdHardwareManager.HardwareIDColumn]; }
                set { this[this.tableDbStdHardwareManager.HardwareIDColumn] = value; }
            }

            public bool OnNetwork
            {
                get { return (bool)this[this.tableDbStdHardwareManager.OnNetworkColumn]; }
                set { this[this.tableDbStdHardwareManager.OnNetworkColumn] = value; }
            }

            public bool AutoStart
            {
                get { return (bool)this[this.tableDbStdHardwareManager.AutoStartColumn]; }
                set { this[this.tableDbStdHardwareManager.AutoStartColumn] = value; }
            }

            public int HardwareConnection
            {
                get { return (int)this[this.tableDbStdHardwareManager.HardwareConnectionColumn]; }
                set { this[this.tableDbStdHardwareManager.HardwareConnectionColumn] = value; }
            }

            public string HardwareAddress
            {
                get { return (string)this[this.tableDbStdHardwareManager.HardwareAddressColumn]; }
                set { this[this.tableDbStdHardwareManager.HardwareAddressColumn] = value; }
            }

            public int DriverLogging
            {
                get { return (int)this[this.tableDbStdHardwareManager.DriverLoggingColumn]; }
                set { this[this.tableDbStdHardwareManager.DriverLoggingColumn] = value; }
            }

            public string SmtpServer
            {
                get { return (string)this[this.tableDbStdHardwareManager.SmtpServerColumn]; }
                set { this[this.tableDbStdHardwareManager.SmtpServerColumn] = value; }
            }

            public string SmtpUsername
            {
                get { return (string)this[this.tableDbStdHardwareManager.SmtpUsernameColumn]; }
                set { this[this.tableDbStdHardwareManager.SmtpUsernameColumn] = value; }
            }

            public string SmtpPassword
            {
                get { return (string)this[this.tableDbStdHardwareManager.SmtpPasswordColumn]; }
                set { this[this.tableDbStdHardwareManager.SmtpPasswordColumn] = value; }
            }

            public string SmtpFromAddress
            {
                get { return (string)this[this.tableDbStdHardwareManager.SmtpFromAddressColumn]; }
                set { this[this.tableDbStdHardwareManager.SmtpFromAddressColumn] = value; }
            }

            public bool SmtpNeedAuth
            {
                get { return (bool)this[this.tableDbStdHardwareManager.SmtpNeedAuthColumn]; }
                set { this[this.tableDbStdHardwareManager.SmtpNeedAuthColumn] = value; }
            }

            public string SmtpFromName
            {
                get { return (string)this[this.tableDbStdHardwareManager.SmtpFromNameColumn]; }
                set { this[this.tableDbStdHardwareManager.SmtpFromNameColumn] = value; }
            }

            public string Pop3Server
            {
                get { return (string)this[this.tableDbStdHardwareManager.Pop3ServerColumn]; }
                set { this[this.tableDbStdHardwareManager.Pop3ServerColumn] = value; }
            }

            public bool UsePop3
            {
                get { return (bool)this[this.tableDbStdHardwareManager.UsePop3Column]; }
                set { this[this.tableDbStdHardwareManager.UsePop3Column] = value; }
            }

            public int ReadMailInterval
            {
                get { return (int)this[this.tableDbStdHardwareManager.ReadMailIntervalColumn]; }
                set { this[this.tableDbStdHardwareManager.ReadMailIntervalColumn] = value; }
            }

            public string Pop3Username
            {
                get { return (string)this[this.tableDbStdHardwareManager.Pop3UsernameColumn]; }
                set { this[this.tableDbStdHardwareManager.Pop3UsernameColumn] = value; }
            }

            public string Pop3Password
            {
                get { return (string)this[this.tableDbStdHardwareManager.Pop3PasswordColumn]; }
                set { this[this.tableDbStdHardwareManager.Pop3PasswordColumn] = value; }
            }

            public string Testmail
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDbStdHardwareManager.TestmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Testmail' in table 'DbStdHardwareManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbStdHardwareManager.TestmailColumn] = value; }
            }

            public bool UseTestmail
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDbStdHardwareManager.UseTestmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UseTestmail' in table 'DbStdHardwareManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbStdHardwareManager.UseTestmailColumn] = value; }
            }

            public int SmtpPort
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDbStdHardwareManager.SmtpPortColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmtpPort' in table 'DbStdHardwareManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbStdHardwareManager.SmtpPortColumn] = value; }
            }

            public bool SmtpSSL
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDbStdHardwareManager.SmtpSSLColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmtpSSL' in table 'DbStdHardwareManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbStdHardwareManager.SmtpSSLColumn] = value; }
            }

            public int Pop3Port
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDbStdHardwareManager.Pop3PortColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Pop3Port' in table 'DbStdHardwareManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbStdHardwareManager.Pop3PortColumn] = value; }
            }

            public bool Pop3SSL
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDbStdHardwareManager.Pop3SSLColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Pop3SSL' in table 'DbStdHardwareManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbStdHardwareManager.Pop3SSLColumn] = value; }
            }

            public bool SmtpStartTLS
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDbStdHardwareManager.SmtpStartTLSColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmtpStartTLS' in table 'DbStdHardwareManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbStdHardwareManager.SmtpStartTLSColumn] = value; }
            }

            public bool Pop3StartTLS
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDbStdHardwareManager.Pop3StartTLSColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Pop3StartTLS' in table 'DbStdHardwareManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbStdHardwareManager.Pop3StartTLSColumn] = value; }
            }

            public bool AllowSelfSignedCertificates
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDbStdHardwareManager.AllowSelfSignedCertificatesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AllowSelfSignedCertificates' in table 'DbStdHardwareManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbStdHardwareManager.AllowSelfSignedCertificatesColumn] = value; }
            }

            public string LastComport
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDbStdHardwareManager.LastComportColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastComport' in table 'DbStdHardwareManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbStdHardwareManager.LastComportColumn] = value; }
            }

            public bool Legacy
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDbStdHardwareManager.LegacyColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Legacy' in table 'DbStdHardwareManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbStdHardwareManager.LegacyColumn] = value; }
            }

            public bool AllowCertificateNameMismatch
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDbStdHardwareManager.AllowCertificateNameMismatchColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AllowCertificateNameMismatch' in table 'DbStdHardwareManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbStdHardwareManager.AllowCertificateNameMismatchColumn] = value; }
            }

            public bool IsTestmailNull()
            {
                return this.IsNull(this.tableDbStdHardwareManager.TestmailColumn);
            }

            public void SetTestmailNull()
            {
                this[this.tableDbStdHardwareManager.TestmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsUseTestmailNull()
            {
                return this.IsNull(this.tableDbStdHardwareManager.UseTestmailColumn);
            }

            public void SetUseTestmailNull()
            {
                this[this.tableDbStdHardwareManager.UseTestmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsSmtpPortNull()
            {
                return this.IsNull(this.tableDbStdHardwareManager.SmtpPortColumn);
            }

            public void SetSmtpPortNull()
            {
                this[this.tableDbStdHardwareManager.SmtpPortColumn] = global::System.Convert.DBNull;
            }

            public bool IsSmtpSSLNull()
            {
                return this.IsNull(this.tableDbStdHardwareManager.SmtpSSLColumn);
            }

            public void SetSmtpSSLNull()
            {
                this[this.tableDbStdHardwareManager.SmtpSSLColumn] = global::System.Convert.DBNull;
            }

            public bool IsPop3PortNull()
            {
                return this.IsNull(this.tableDbStdHardwareManager.Pop3PortColumn);
            }

            public void SetPop3PortNull()
            {
                this[this.tableDbStdHardwareManager.Pop3PortColumn] = global::System.Convert.DBNull;
            }

            public bool IsPop3SSLNull()
            {
                return this.IsNull(this.tableDbStdHardwareManager.Pop3SSLColumn);
            }

            public void SetPop3SSLNull()
            {
                this[this.tableDbStdHardwareManager.Pop3SSLColumn] = global::System.Convert.DBNull;
            }

            public bool IsSmtpStartTLSNull()
            {
                return this.IsNull(this.tableDbStdHardwareManager.SmtpStartTLSColumn);
            }

            public void SetSmtpStartTLSNull()
            {
                this[this.tableDbStdHardwareManager.SmtpStartTLSColumn] = global::System.Convert.DBNull;
            }

            public bool IsPop3StartTLSNull()
            {
                return this.IsNull(this.tableDbStdHardwareManager.Pop3StartTLSColumn);
            }

            public void SetPop3StartTLSNull()
            {
                this[this.tableDbStdHardwareManager.Pop3StartTLSColumn] = global::System.Convert.DBNull;
            }

            public bool IsAllowSelfSignedCertificatesNull()
            {
                return this.IsNull(this.tableDbStdHardwareManager.AllowSelfSignedCertificatesColumn);
            }

            public void SetAllowSelfSignedCertificatesNull()
            {
                this[this.tableDbStdHardwareManager.AllowSelfSignedCertificatesColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastComportNull()
            {
                return this.IsNull(this.tableDbStdHardwareManager.LastComportColumn);
            }

            public void SetLastComportNull()
            {
                this[this.tableDbStdHardwareManager.LastComportColumn] = global::System.Convert.DBNull;
            }

            public bool IsLegacyNull()
            {
                return this.IsNull(this.tableDbStdHardwareManager.LegacyColumn);
            }

            public void SetLegacyNull()
            {
                this[this.tableDbStdHardwareManager.LegacyColumn] = global::System.Convert.DBNull;
            }

            public bool IsAllowCertificateNameMismatchNull()
            {
                return this.IsNull(this.tableDbStdHardwareManager.AllowCertificateNameMismatchColumn);
            }

            public void SetAllowCertificateNameMismatchNull()
            {
                this[this.tableDbStdHardwareManager.AllowCertificateNameMismatchColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DbFileManager.</summary>
        public partial class DbFileManagerDataTable : global::System.Data.TypedTableBase<DbFileManagerRow>
        {
            private global::System.Data.DataColumn columnFileDriverID;
            private global::System.Data.DataColumn columnOnNetwork;
            private global::System.Data.DataColumn columnAutoStart;
            private global::System.Data.DataColumn columnHardwareConnection;
            private global::System.Data.DataColumn columnHardwareAddress;
            private global::System.Data.DataColumn columnDriverLogging;
            private global::System.Data.DataColumn columnHourCart;
            private global::System.Data.DataColumn columnPort;
            private global::System.Data.DataColumn columnIpProtocol;
            private global::System.Data.DataColumn columnEfs2_UiSaveMinutes;
            private global::System.Data.DataColumn columnEfs2_SaveUiTime;
            private global::System.Data.DataColumn columnEfs2_KeepURepComment;
            private global::System.Data.DataColumn columnConfig1;
            private global::System.Data.DataColumn columnConfig2;
            private global::System.Data.DataColumn columnEfs2_StatSubPath;

            public DbFileManagerDataTable()
            {
                this.TableName = "DbFileManager";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn FileDriverIDColumn => this.columnFileDriverID;

            public global::System.Data.DataColumn OnNetworkColumn => this.columnOnNetwork;

            public global::System.Data.DataColumn AutoStartColumn => this.columnAutoStart;

            public global::System.Data.DataColumn HardwareConnectionColumn => this.columnHardwareConnection;

            public global::System.Data.DataColumn HardwareAddressColumn => this.columnHardwareAddress;

            public global::System.Data.DataColumn DriverLoggingColumn => this.columnDriverLogging;

            public global::System.Data.DataColumn HourCartColumn => this.columnHourCart;

            public global::System.Data.DataColumn PortColumn => this.columnPort;

            public global::System.Data.DataColumn IpProtocolColumn => this.columnIpProtocol;

            public global::System.Data.DataColumn Efs2_UiSaveMinutesColumn => this.columnEfs2_UiSaveMinutes;

            public global::System.Data.DataColumn Efs2_SaveUiTimeColumn => this.columnEfs2_SaveUiTime;

            public global::System.Data.DataColumn Efs2_KeepURepCommentColumn => this.columnEfs2_KeepURepComment;

            public global::System.Data.DataColumn Config1Column => this.columnConfig1;

            public global::System.Data.DataColumn Config2Column => this.columnConfig2;

            public global::System.Data.DataColumn Efs2_StatSubPathColumn => this.columnEfs2_StatSubPath;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DbFileManagerRow this[int index] => (DbFileManagerRow)this.Rows[index];

            public event DbFileManagerRowChangeEventHandler DbFileManagerRowChanging;

            public event DbFileManagerRowChangeEventHandler DbFileManagerRowChanged;

            public event DbFileManagerRowChangeEventHandler DbFileManagerRowDeleting;

            public event DbFileManagerRowChangeEventHandler DbFileManagerRowDeleted;

            public void AddDbFileManagerRow(DbFileManagerRow row)
            {
                this.Rows.Add(row);
            }

            public DbFileManagerRow AddDbFileManagerRow(global::System.Guid FileDriverID, bool OnNetwork, bool AutoStart, int HardwareConnection, string HardwareAddress, int DriverLogging, byte HourCart, int Port, int IpProtocol, int Efs2_UiSaveMinutes, int Efs2_SaveUiTime, string Efs2_KeepURepComment, string Config1, string Config2, string Efs2_StatSubPath)
            {
                DbFileManagerRow row = (DbFileManagerRow)this.NewRow();
                row.ItemArray = new object[] { FileDriverID, OnNetwork, AutoStart, HardwareConnection, HardwareAddress, DriverLogging, HourCart, Port, IpProtocol, Efs2_UiSaveMinutes, Efs2_SaveUiTime, Efs2_KeepURepComment, Config1, Config2, Efs2_StatSubPath };
                this.Rows.Add(row);
                return row;
            }

            public DbFileManagerRow FindByFileDriverID(global::System.Guid FileDriverID)
            {
                return (DbFileManagerRow)this.Rows.Find(new object[] { FileDriverID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DbFileManagerDataTable cln = (DbFileManagerDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DbFileManagerDataTable();
            }

            internal void InitVars()
            {
                this.columnFileDriverID = base.Columns["FileDriverID"];
                this.columnOnNetwork = base.Columns["OnNetwork"];
                this.columnAutoStart = base.Columns["AutoStart"];
                this.columnHardwareConnection = base.Columns["HardwareConnection"];
                this.columnHardwareAddress = base.Columns["HardwareAddress"];
                this.columnDriverLogging = base.Columns["DriverLogging"];
                this.columnHourCart = base.Columns["HourCart"];
                this.columnPort = base.Columns["Port"];
                this.columnIpProtocol = base.Columns["IpProtocol"];
                this.columnEfs2_UiSaveMinutes = base.Columns["Efs2_UiSaveMinutes"];
                this.columnEfs2_SaveUiTime = base.Columns["Efs2_SaveUiTime"];
                this.columnEfs2_KeepURepComment = base.Columns["Efs2_KeepURepComment"];
                this.columnConfig1 = base.Columns["Config1"];
                this.columnConfig2 = base.Columns["Config2"];
                this.columnEfs2_StatSubPath = base.Columns["Efs2_StatSubPath"];
            }

            private void InitClass()
            {
                this.columnFileDriverID = new global::System.Data.DataColumn("FileDriverID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileDriverID);
                this.columnOnNetwork = new global::System.Data.DataColumn("OnNetwork", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnNetwork);
                this.columnAutoStart = new global::System.Data.DataColumn("AutoStart", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoStart);
                this.columnHardwareConnection = new global::System.Data.DataColumn("HardwareConnection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwareConnection);
                this.columnHardwareAddress = new global::System.Data.DataColumn("HardwareAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwareAddress);
                this.columnDriverLogging = new global::System.Data.DataColumn("DriverLogging", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverLogging);
                this.columnHourCart = new global::System.Data.DataColumn("HourCart", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourCart);
                this.columnPort = new global::System.Data.DataColumn("Port", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPort);
                this.columnIpProtocol = new global::System.Data.DataColumn("IpProtocol", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIpProtocol);
                this.columnEfs2_UiSaveMinutes = new global::System.Data.DataColumn("Efs2_UiSaveMinutes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEfs2_UiSaveMinutes);
                this.columnEfs2_SaveUiTime = new global::System.Data.DataColumn("Efs2_SaveUiTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEfs2_SaveUiTime);
                this.columnEfs2_KeepURepComment = new global::System.Data.DataColumn("Efs2_KeepURepComment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEfs2_KeepURepComment);
                this.columnConfig1 = new global::System.Data.DataColumn("Config1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfig1);
                this.columnConfig2 = new global::System.Data.DataColumn("Config2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfig2);
                this.columnEfs2_StatSubPath = new global::System.Data.DataColumn("Efs2_StatSubPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEfs2_StatSubPath);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnFileDriverID }, true));
                this.columnFileDriverID.AllowDBNull = false;
                this.columnOnNetwork.AllowDBNull = false;
                this.columnAutoStart.AllowDBNull = false;
                this.columnHardwareConnection.AllowDBNull = false;
                this.columnHardwareAddress.AllowDBNull = false;
                this.columnDriverLogging.AllowDBNull = false;
                this.columnHourCart.AllowDBNull = false;
                this.columnPort.AllowDBNull = false;
                this.columnIpProtocol.AllowDBNull = false;
                this.columnEfs2_UiSaveMinutes.AllowDBNull = false;
                this.columnEfs2_SaveUiTime.AllowDBNull = false;
                this.columnEfs2_KeepURepComment.AllowDBNull = false;
                this.columnConfig1.AllowDBNull = false;
                this.columnConfig2.AllowDBNull = false;
                this.columnEfs2_StatSubPath.AllowDBNull = false;
            }

            public DbFileManagerRow NewDbFileManagerRow()
            {
                return (DbFileManagerRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DbFileManagerRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DbFileManagerRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DbFileManagerRowChanged?.Invoke(this, new DbFileManagerRowChangeEvent((DbFileManagerRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DbFileManagerRowChanging?.Invoke(this, new DbFileManagerRowChangeEvent((DbFileManagerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DbFileManagerRowDeleted?.Invoke(this, new DbFileManagerRowChangeEvent((DbFileManagerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DbFileManagerRowDeleting?.Invoke(this, new DbFileManagerRowChangeEvent((DbFileManagerRow)e.Row, e.Action));
            }

            public void RemoveDbFileManagerRow(DbFileManagerRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DbFileManagerRowChangeEventHandler(object sender, DbFileManagerRowChangeEvent e);

        public class DbFileManagerRowChangeEvent : global::System.EventArgs
        {
            public DbFileManagerRowChangeEvent(DbFileManagerRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DbFileManagerRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DbFileManager.</summary>
        public partial class DbFileManagerRow : global::System.Data.DataRow
        {
            private DbFileManagerDataTable tableDbFileManager;

            internal DbFileManagerRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDbFileManager = (DbFileManagerDataTable)this.Table;
            }

            public global::System.Guid FileDriverID
            {
                get { return (global::System.Guid)this[this.tableDbFileManager.FileDriverIDColumn]; }
                set { this[this.tableDbFileManager.FileDriverIDColumn] = value; }
            }

            public bool OnNetwork
            {
                get { return (bool)this[this.tableDbFileManager.OnNetworkColumn]; }
                set { this[this.tableDbFileManager.OnNetworkColumn] = value; }
            }

            public bool AutoStart
            {
                get { return (bool)this[this.tableDbFileManager.AutoStartColumn]; }
                set { this[this.tableDbFileManager.AutoStartColumn] = value; }
            }

            public int HardwareConnection
            {
                get { return (int)this[this.tableDbFileManager.HardwareConnectionColumn]; }
                set { this[this.tableDbFileManager.HardwareConnectionColumn] = value; }
            }

            public string HardwareAddress
            {
                get { return (string)this[this.tableDbFileManager.HardwareAddressColumn]; }
                set { this[this.tableDbFileManager.HardwareAddressColumn] = value; }
            }

            public int DriverLogging
            {
                get { return (int)this[this.tableDbFileManager.DriverLoggingColumn]; }
                set { this[this.tableDbFileManager.DriverLoggingColumn] = value; }
            }

            public byte HourCart
            {
                get { return (byte)this[this.tableDbFileManager.HourCartColumn]; }
                set { this[this.tableDbFileManager.HourCartColumn] = value; }
            }

            public int Port
            {
                get { return (int)this[this.tableDbFileManager.PortColumn]; }
                set { this[this.tableDbFileManager.PortColumn] = value; }
            }

            public int IpProtocol
            {
                get { return (int)this[this.tableDbFileManager.IpProtocolColumn]; }
                set { this[this.tableDbFileManager.IpProtocolColumn] = value; }
            }

            public int Efs2_UiSaveMinutes
            {
                get { return (int)this[this.tableDbFileManager.Efs2_UiSaveMinutesColumn]; }
                set { this[this.tableDbFileManager.Efs2_UiSaveMinutesColumn] = value; }
            }

            public int Efs2_SaveUiTime
            {
                get { return (int)this[this.tableDbFileManager.Efs2_SaveUiTimeColumn]; }
                set { this[this.tableDbFileManager.Efs2_SaveUiTimeColumn] = value; }
            }

            public string Efs2_KeepURepComment
            {
                get { return (string)this[this.tableDbFileManager.Efs2_KeepURepCommentColumn]; }
                set { this[this.tableDbFileManager.Efs2_KeepURepCommentColumn] = value; }
            }

            public string Config1
            {
                get { return (string)this[this.tableDbFileManager.Config1Column]; }
                set { this[this.tableDbFileManager.Config1Column] = value; }
            }

            public string Config2
            {
                get { return (string)this[this.tableDbFileManager.Config2Column]; }
                set { this[this.tableDbFileManager.Config2Column] = value; }
            }

            public string Efs2_StatSubPath
            {
                get { return (string)this[this.tableDbFileManager.Efs2_StatSubPathColumn]; }
                set { this[this.tableDbFileManager.Efs2_StatSubPathColumn] = value; }
            }
        }

        /// <summary>The table DbForwardManager.</summary>
        public partial class DbForwardManagerDataTable : global::System.Data.TypedTableBase<DbForwardManagerRow>
        {
            private global::System.Data.DataColumn columnForwarderID;
            private global::System.Data.DataColumn columnOnNetwork;
            private global::System.Data.DataColumn columnAutoStart;
            private global::System.Data.DataColumn columnHardwareConnection;
            private global::System.Data.DataColumn columnDriverLogging;
            private global::System.Data.DataColumn columnPort;
            private global::System.Data.DataColumn columnIpProtocol;
            private global::System.Data.DataColumn columnInterval;
            private global::System.Data.DataColumn columnRetryCount;
            private global::System.Data.DataColumn columnTimeout;
            private global::System.Data.DataColumn columnInfo;
            private global::System.Data.DataColumn columnConfig;

            public DbForwardManagerDataTable()
            {
                this.TableName = "DbForwardManager";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ForwarderIDColumn => this.columnForwarderID;

            public global::System.Data.DataColumn OnNetworkColumn => this.columnOnNetwork;

            public global::System.Data.DataColumn AutoStartColumn => this.columnAutoStart;

            public global::System.Data.DataColumn HardwareConnectionColumn => this.columnHardwareConnection;

            public global::System.Data.DataColumn DriverLoggingColumn => this.columnDriverLogging;

            public global::System.Data.DataColumn PortColumn => this.columnPort;

            public global::System.Data.DataColumn IpProtocolColumn => this.columnIpProtocol;

            public global::System.Data.DataColumn IntervalColumn => this.columnInterval;

            public global::System.Data.DataColumn RetryCountColumn => this.columnRetryCount;

            public global::System.Data.DataColumn TimeoutColumn => this.columnTimeout;

            public global::System.Data.DataColumn InfoColumn => this.columnInfo;

            public global::System.Data.DataColumn ConfigColumn => this.columnConfig;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DbForwardManagerRow this[int index] => (DbForwardManagerRow)this.Rows[index];

            public event DbForwardManagerRowChangeEventHandler DbForwardManagerRowChanging;

            public event DbForwardManagerRowChangeEventHandler DbForwardManagerRowChanged;

            public event DbForwardManagerRowChangeEventHandler DbForwardManagerRowDeleting;

            public event DbForwardManagerRowChangeEventHandler DbForwardManagerRowDeleted;

            public void AddDbForwardManagerRow(DbForwardManagerRow row)
            {
                this.Rows.Add(row);
            }

            public DbForwardManagerRow AddDbForwardManagerRow(global::System.Guid ForwarderID, bool OnNetwork, bool AutoStart, int HardwareConnection, int DriverLogging, int Port, int IpProtocol, int Interval, int RetryCount, int Timeout, string Info, string Config)
            {
                DbForwardManagerRow row = (DbForwardManagerRow)this.NewRow();
                row.ItemArray = new object[] { ForwarderID, OnNetwork, AutoStart, HardwareConnection, DriverLogging, Port, IpProtocol, Interval, RetryCount, Timeout, Info, Config };
                this.Rows.Add(row);
                return row;
            }

            public DbForwardManagerRow FindByForwarderID(global::System.Guid ForwarderID)
            {
                return (DbForwardManagerRow)this.Rows.Find(new object[] { ForwarderID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DbForwardManagerDataTable cln = (DbForwardManagerDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DbForwardManagerDataTable();
            }

            internal void InitVars()
            {
                this.columnForwarderID = base.Columns["ForwarderID"];
                this.columnOnNetwork = base.Columns["OnNetwork"];
                this.columnAutoStart = base.Columns["AutoStart"];
                this.columnHardwareConnection = base.Columns["HardwareConnection"];
                this.columnDriverLogging = base.Columns["DriverLogging"];
                this.columnPort = base.Columns["Port"];
                this.columnIpProtocol = base.Columns["IpProtocol"];
                this.columnInterval = base.Columns["Interval"];
                this.columnRetryCount = base.Columns["RetryCount"];
                this.columnTimeout = base.Columns["Timeout"];
                this.columnInfo = base.Columns["Info"];
                this.columnConfig = base.Columns["Config"];
            }

            private void InitClass()
            {
                this.columnForwarderID = new global::System.Data.DataColumn("ForwarderID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForwarderID);
                this.columnOnNetwork = new global::System.Data.DataColumn("OnNetwork", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnNetwork);
                this.columnAutoStart = new global::System.Data.DataColumn("AutoStart", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoStart);
                this.columnHardwareConnection = new global::System.Data.DataColumn("HardwareConnection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwareConnection);
                this.columnDriverLogging = new global::System.Data.DataColumn("DriverLogging", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverLogging);
                this.columnPort = new global::System.Data.DataColumn("Port", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPort);
                this.columnIpProtocol = new global::System.Data.DataColumn("IpProtocol", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIpProtocol);
                this.columnInterval = new global::System.Data.DataColumn("Interval", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInterval);
                this.columnRetryCount = new global::System.Data.DataColumn("RetryCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetryCount);
                this.columnTimeout = new global::System.Data.DataColumn("Timeout", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeout);
                this.columnInfo = new global::System.Data.DataColumn("Info", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInfo);
                this.columnConfig = new global::System.Data.DataColumn("Config", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfig);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnForwarderID }, true));
                this.columnForwarderID.AllowDBNull = false;
                this.columnOnNetwork.AllowDBNull = false;
                this.columnAutoStart.AllowDBNull = false;
                this.columnHardwareConnection.AllowDBNull = false;
                this.columnDriverLogging.AllowDBNull = false;
                this.columnPort.AllowDBNull = false;
                this.columnIpProtocol.AllowDBNull = false;
                this.columnInterval.AllowDBNull = false;
                this.columnRetryCount.AllowDBNull = false;
                this.columnTimeout.AllowDBNull = false;
                this.columnInfo.AllowDBNull = false;
                this.columnConfig.AllowDBNull = false;
            }

            public DbForwardManagerRow NewDbForwardManagerRow()
            {
                return (DbForwardManagerRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DbForwardManagerRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DbForwardManagerRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DbForwardManagerRowChanged?.Invoke(this, new DbForwardManagerRowChangeEvent((DbForwardManagerRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DbForwardManagerRowChanging?.Invoke(this, new DbForwardManagerRowChangeEvent((DbForwardManagerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DbForwardManagerRowDeleted?.Invoke(this, new DbForwardManagerRowChangeEvent((DbForwardManagerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DbForwardManagerRowDeleting?.Invoke(this, new DbForwardManagerRowChangeEvent((DbForwardManagerRow)e.Row, e.Action));
            }

            public void RemoveDbForwardManagerRow(DbForwardManagerRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DbForwardManagerRowChangeEventHandler(object sender, DbForwardManagerRowChangeEvent e);

        public class DbForwardManagerRowChangeEvent : global::System.EventArgs
        {
            public DbForwardManagerRowChangeEvent(DbForwardManagerRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DbForwardManagerRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DbForwardManager.</summary>
        public partial class DbForwardManagerRow : global::System.Data.DataRow
        {
            private DbForwardManagerDataTable tableDbForwardManager;

            internal DbForwardManagerRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDbForwardManager = (DbForwardManagerDataTable)this.Table;
            }

            public global::System.Guid ForwarderID
            {
                get { return (global::System.Guid)this[this.tableDbForwardManager.ForwarderIDColumn]; }
                set { this[this.tableDbForwardManager.ForwarderIDColumn] = value; }
            }

            public bool OnNetwork
            {
                get { return (bool)this[this.tableDbForwardManager.OnNetworkColumn]; }
                set { this[this.tableDbForwardManager.OnNetworkColumn] = value; }
            }

            public bool AutoStart
            {
                get { return (bool)this[this.tableDbForwardManager.AutoStartColumn]; }
                set { this[this.tableDbForwardManager.AutoStartColumn] = value; }
            }

            public int HardwareConnection
            {
                get { return (int)this[this.tableDbForwardManager.HardwareConnectionColumn]; }
                set { this[this.tableDbForwardManager.HardwareConnectionColumn] = value; }
            }

            public int DriverLogging
            {
                get { return (int)this[this.tableDbForwardManager.DriverLoggingColumn]; }
                set { this[this.tableDbForwardManager.DriverLoggingColumn] = value; }
            }

            public int Port
            {
                get { return (int)this[this.tableDbForwardManager.PortColumn]; }
                set { this[this.tableDbForwardManager.PortColumn] = value; }
            }

            public int IpProtocol
            {
                get { return (int)this[this.tableDbForwardManager.IpProtocolColumn]; }
                set { this[this.tableDbForwardManager.IpProtocolColumn] = value; }
            }

            public int Interval
            {
                get { return (int)this[this.tableDbForwardManager.IntervalColumn]; }
                set { this[this.tableDbForwardManager.IntervalColumn] = value; }
            }

            public int RetryCount
            {
                get { return (int)this[this.tableDbForwardManager.RetryCountColumn]; }
                set { this[this.tableDbForwardManager.RetryCountColumn] = value; }
            }

            public int Timeout
            {
                get { return (int)this[this.tableDbForwardManager.TimeoutColumn]; }
                set { this[this.tableDbForwardManager.TimeoutColumn] = value; }
            }

            public string Info
            {
                get { return (string)this[this.tableDbForwardManager.InfoColumn]; }
                set { this[this.tableDbForwardManager.InfoColumn] = value; }
            }

            public string Config
            {
                get { return (string)this[this.tableDbForwardManager.ConfigColumn]; }
                set { this[this.tableDbForwardManager.ConfigColumn] = value; }
            }
        }

        /// <summary>The table DbPlugAndPlayManager.</summary>
        public partial class DbPlugAndPlayManagerDataTable : global::System.Data.TypedTableBase<DbPlugAndPlayManagerRow>
        {
            private global::System.Data.DataColumn columnPlugID;
            private global::System.Data.DataColumn columnHardwareConnection;
            private global::System.Data.DataColumn columnHardwareAddress;
            private global::System.Data.DataColumn columnDriverLogging;
            private global::System.Data.DataColumn columnInfo;
            private global::System.Data.DataColumn columnAutoDetect;
            private global::System.Data.DataColumn columnLastComport;

            public DbPlugAndPlayManagerDataTable()
            {
                this.TableName = "DbPlugAndPlayManager";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PlugIDColumn => this.columnPlugID;

            public global::System.Data.DataColumn HardwareConnectionColumn => this.columnHardwareConnection;

            public global::System.Data.DataColumn HardwareAddressColumn => this.columnHardwareAddress;

            public global::System.Data.DataColumn DriverLoggingColumn => this.columnDriverLogging;

            public global::System.Data.DataColumn InfoColumn => this.columnInfo;

            public global::System.Data.DataColumn AutoDetectColumn => this.columnAutoDetect;

            public global::System.Data.DataColumn LastComportColumn => this.columnLastComport;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DbPlugAndPlayManagerRow this[int index] => (DbPlugAndPlayManagerRow)this.Rows[index];

            public event DbPlugAndPlayManagerRowChangeEventHandler DbPlugAndPlayManagerRowChanging;

            public event DbPlugAndPlayManagerRowChangeEventHandler DbPlugAndPlayManagerRowChanged;

            public event DbPlugAndPlayManagerRowChangeEventHandler DbPlugAndPlayManagerRowDeleting;

            public event DbPlugAndPlayManagerRowChangeEventHandler DbPlugAndPlayManagerRowDeleted;

            public void AddDbPlugAndPlayManagerRow(DbPlugAndPlayManagerRow row)
            {
                this.Rows.Add(row);
            }

            public DbPlugAndPlayManagerRow AddDbPlugAndPlayManagerRow(global::System.Guid PlugID, int HardwareConnection, string HardwareAddress, int DriverLogging, string Info, bool AutoDetect, string LastComport)
            {
                DbPlugAndPlayManagerRow row = (DbPlugAndPlayManagerRow)this.NewRow();
                row.ItemArray = new object[] { PlugID, HardwareConnection, HardwareAddress, DriverLogging, Info, AutoDetect, LastComport };
                this.Rows.Add(row);
                return row;
            }

            public DbPlugAndPlayManagerRow FindByPlugID(global::System.Guid PlugID)
            {
                return (DbPlugAndPlayManagerRow)this.Rows.Find(new object[] { PlugID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DbPlugAndPlayManagerDataTable cln = (DbPlugAndPlayManagerDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DbPlugAndPlayManagerDataTable();
            }

            internal void InitVars()
            {
                this.columnPlugID = base.Columns["PlugID"];
                this.columnHardwareConnection = base.Columns["HardwareConnection"];
                this.columnHardwareAddress = base.Columns["HardwareAddress"];
                this.columnDriverLogging = base.Columns["DriverLogging"];
                this.columnInfo = base.Columns["Info"];
                this.columnAutoDetect = base.Columns["AutoDetect"];
                this.columnLastComport = base.Columns["LastComport"];
            }

            private void InitClass()
            {
                this.columnPlugID = new global::System.Data.DataColumn("PlugID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlugID);
                this.columnHardwareConnection = new global::System.Data.DataColumn("HardwareConnection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwareConnection);
                this.columnHardwareAddress = new global::System.Data.DataColumn("HardwareAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwareAddress);
                this.columnDriverLogging = new global::System.Data.DataColumn("DriverLogging", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverLogging);
                this.columnInfo = new global::System.Data.DataColumn("Info", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInfo);
                this.columnAutoDetect = new global::System.Data.DataColumn("AutoDetect", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoDetect);
                this.columnLastComport = new global::System.Data.DataColumn("LastComport", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastComport);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnPlugID }, true));
                this.columnPlugID.AllowDBNull = false;
                this.columnHardwareConnection.AllowDBNull = false;
                this.columnHardwareAddress.AllowDBNull = false;
                this.columnDriverLogging.AllowDBNull = false;
                this.columnInfo.AllowDBNull = false;
                this.columnAutoDetect.AllowDBNull = false;
            }

            public DbPlugAndPlayManagerRow NewDbPlugAndPlayManagerRow()
            {
                return (DbPlugAndPlayManagerRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DbPlugAndPlayManagerRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DbPlugAndPlayManagerRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DbPlugAndPlayManagerRowChanged?.Invoke(this, new DbPlugAndPlayManagerRowChangeEvent((DbPlugAndPlayManagerRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DbPlugAndPlayManagerRowChanging?.Invoke(this, new DbPlugAndPlayManagerRowChangeEvent((DbPlugAndPlayManagerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DbPlugAndPlayManagerRowDeleted?.Invoke(this, new DbPlugAndPlayManagerRowChangeEvent((DbPlugAndPlayManagerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DbPlugAndPlayManagerRowDeleting?.Invoke(this, new DbPlugAndPlayManagerRowChangeEvent((DbPlugAndPlayManagerRow)e.Row, e.Action));
            }

            public void RemoveDbPlugAndPlayManagerRow(DbPlugAndPlayManagerRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DbPlugAndPlayManagerRowChangeEventHandler(object sender, DbPlugAndPlayManagerRowChangeEvent e);

        public class DbPlugAndPlayManagerRowChangeEvent : global::System.EventArgs
        {
            public DbPlugAndPlayManagerRowChangeEvent(DbPlugAndPlayManagerRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DbPlugAndPlayManagerRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DbPlugAndPlayManager.</summary>
        public partial class DbPlugAndPlayManagerRow : global::System.Data.DataRow
        {
            private DbPlugAndPlayManagerDataTable tableDbPlugAndPlayManager;

            internal DbPlugAndPlayManagerRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDbPlugAndPlayManager = (DbPlugAndPlayManagerDataTable)this.Table;
            }

            public global::System.Guid PlugID
            {
                get { return (global::System.Guid)this[this.tableDbPlugAndPlayManager.PlugIDColumn]; }
                set { this[this.tableDbPlugAndPlayManager.PlugIDColumn] = value; }
            }

            public int HardwareConnection
            {
                get { return (int)this[this.tableDbPlugAndPlayManager.HardwareConnectionColumn]; }
                set { this[this.tableDbPlugAndPlayManager.HardwareConnectionColumn] = value; }
            }

            public string HardwareAddress
            {
                get { return (string)this[this.tableDbPlugAndPlayManager.HardwareAddressColumn]; }
                set { this[this.tableDbPlugAndPlayManager.HardwareAddressColumn] = value; }
            }

            public int DriverLogging
            {
                get { return (int)this[this.tableDbPlugAndPlayManager.DriverLoggingColumn]; }
                set { this[this.tableDbPlugAndPlayManager.DriverLoggingColumn] = value; }
            }

            public string Info
            {
                get { return (string)this[this.tableDbPlugAndPlayManager.InfoColumn]; }
                set { this[this.tableDbPlugAndPlayManager.InfoColumn] = value; }
            }

            public bool AutoDetect
            {
                get { return (bool)this[this.tableDbPlugAndPlayManager.AutoDetectColumn]; }
                set { this[this.tableDbPlugAndPlayManager.AutoDetectColumn] = value; }
            }

            public string LastComport
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDbPlugAndPlayManager.LastComportColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastComport' in table 'DbPlugAndPlayManager' is DBNull.", e);
                    }
                }
                set { this[this.tableDbPlugAndPlayManager.LastComportColumn] = value; }
            }

            public bool IsLastComportNull()
            {
                return this.IsNull(this.tableDbPlugAndPlayManager.LastComportColumn);
            }

            public void SetLastComportNull()
            {
                this[this.tableDbPlugAndPlayManager.LastComportColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DbActiveSyncDirs.</summary>
        public partial class DbActiveSyncDirsDataTable : global::System.Data.TypedTableBase<DbActiveSyncDirsRow>
        {
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnActiveSyncDir;

            public DbActiveSyncDirsDataTable()
            {
                this.TableName = "DbActiveSyncDirs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ActiveSyncDirColumn => this.columnActiveSyncDir;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DbActiveSyncDirsRow this[int index] => (DbActiveSyncDirsRow)this.Rows[index];

            public event DbActiveSyncDirsRowChangeEventHandler DbActiveSyncDirsRowChanging;

            public event DbActiveSyncDirsRowChangeEventHandler DbActiveSyncDirsRowChanged;

            public event DbActiveSyncDirsRowChangeEventHandler DbActiveSyncDirsRowDeleting;

            public event DbActiveSyncDirsRowChangeEventHandler DbActiveSyncDirsRowDeleted;

            public void AddDbActiveSyncDirsRow(DbActiveSyncDirsRow row)
            {
                this.Rows.Add(row);
            }

            public DbActiveSyncDirsRow AddDbActiveSyncDirsRow(string Name, string ActiveSyncDir)
            {
                DbActiveSyncDirsRow row = (DbActiveSyncDirsRow)this.NewRow();
                row.ItemArray = new object[] { Name, ActiveSyncDir };
                this.Rows.Add(row);
                return row;
            }

            public DbActiveSyncDirsRow FindByName(string Name)
            {
                return (DbActiveSyncDirsRow)this.Rows.Find(new object[] { Name });
            }

            public override global::System.Data.DataTable Clone()
            {
                DbActiveSyncDirsDataTable cln = (DbActiveSyncDirsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DbActiveSyncDirsDataTable();
            }

            internal void InitVars()
            {
                this.columnName = base.Columns["Name"];
                this.columnActiveSyncDir = base.Columns["ActiveSyncDir"];
            }

            private void InitClass()
            {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnActiveSyncDir = new global::System.Data.DataColumn("ActiveSyncDir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveSyncDir);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnName }, true));
                this.columnName.AllowDBNull = false;
                this.columnActiveSyncDir.AllowDBNull = false;
            }

            public DbActiveSyncDirsRow NewDbActiveSyncDirsRow()
            {
                return (DbActiveSyncDirsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DbActiveSyncDirsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DbActiveSyncDirsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DbActiveSyncDirsRowChanged?.Invoke(this, new DbActiveSyncDirsRowChangeEvent((DbActiveSyncDirsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DbActiveSyncDirsRowChanging?.Invoke(this, new DbActiveSyncDirsRowChangeEvent((DbActiveSyncDirsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DbActiveSyncDirsRowDeleted?.Invoke(this, new DbActiveSyncDirsRowChangeEvent((DbActiveSyncDirsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DbActiveSyncDirsRowDeleting?.Invoke(this, new DbActiveSyncDirsRowChangeEvent((DbActiveSyncDirsRow)e.Row, e.Action));
            }

            public void RemoveDbActiveSyncDirsRow(DbActiveSyncDirsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DbActiveSyncDirsRowChangeEventHandler(object sender, DbActiveSyncDirsRowChangeEvent e);

        public class DbActiveSyncDirsRowChangeEvent : global::System.EventArgs
        {
            public DbActiveSyncDirsRowChangeEvent(DbActiveSyncDirsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DbActiveSyncDirsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DbActiveSyncDirs.</summary>
        public partial class DbActiveSyncDirsRow : global::System.Data.DataRow
        {
            private DbActiveSyncDirsDataTable tableDbActiveSyncDirs;

            internal DbActiveSyncDirsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDbActiveSyncDirs = (DbActiveSyncDirsDataTable)this.Table;
            }

            public string Name
            {
                get { return (string)this[this.tableDbActiveSyncDirs.NameColumn]; }
                set { this[this.tableDbActiveSyncDirs.NameColumn] = value; }
            }

            public string ActiveSyncDir
            {
                get { return (string)this[this.tableDbActiveSyncDirs.ActiveSyncDirColumn]; }
                set { this[this.tableDbActiveSyncDirs.ActiveSyncDirColumn] = value; }
            }
        }

    }
}
