namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDd: its tables and typed rows.</summary>
    public partial class DataSetDd : global::System.Data.DataSet
    {
        private DdDriversDataTable tableDdDrivers;
        private DdPanelDataTable tableDdPanel;
        private DdQuickDataTable tableDdQuick;
        private DdDriverConfigDataTable tableDdDriverConfig;

        public DataSetDd()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DdDriversDataTable DdDrivers => this.tableDdDrivers;

        [global::System.ComponentModel.Browsable(false)]
        public DdPanelDataTable DdPanel => this.tableDdPanel;

        [global::System.ComponentModel.Browsable(false)]
        public DdQuickDataTable DdQuick => this.tableDdQuick;

        [global::System.ComponentModel.Browsable(false)]
        public DdDriverConfigDataTable DdDriverConfig => this.tableDdDriverConfig;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDd cln = (DataSetDd)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDdDrivers = (DdDriversDataTable)base.Tables["DdDrivers"];
            if (this.tableDdDrivers != null) this.tableDdDrivers.InitVars();
            this.tableDdPanel = (DdPanelDataTable)base.Tables["DdPanel"];
            if (this.tableDdPanel != null) this.tableDdPanel.InitVars();
            this.tableDdQuick = (DdQuickDataTable)base.Tables["DdQuick"];
            if (this.tableDdQuick != null) this.tableDdQuick.InitVars();
            this.tableDdDriverConfig = (DdDriverConfigDataTable)base.Tables["DdDriverConfig"];
            if (this.tableDdDriverConfig != null) this.tableDdDriverConfig.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDd";
            this.EnforceConstraints = true;
            this.tableDdDrivers = new DdDriversDataTable();
            base.Tables.Add(this.tableDdDrivers);
            this.tableDdPanel = new DdPanelDataTable();
            base.Tables.Add(this.tableDdPanel);
            this.tableDdQuick = new DdQuickDataTable();
            base.Tables.Add(this.tableDdQuick);
            this.tableDdDriverConfig = new DdDriverConfigDataTable();
            base.Tables.Add(this.tableDdDriverConfig);
        }

        /// <summary>The table DdDrivers.</summary>
        public partial class DdDriversDataTable : global::System.Data.TypedTableBase<DdDriversRow>
        {
            private global::System.Data.DataColumn columnDriverID;
            private global::System.Data.DataColumn columnDriverName;
            private global::System.Data.DataColumn columnDriverType;
            private global::System.Data.DataColumn columnComputername;
            private global::System.Data.DataColumn columnLastActionTime;

            public DdDriversDataTable()
            {
                this.TableName = "DdDrivers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DriverIDColumn => this.columnDriverID;

            public global::System.Data.DataColumn DriverNameColumn => this.columnDriverName;

            public global::System.Data.DataColumn DriverTypeColumn => this.columnDriverType;

            public global::System.Data.DataColumn ComputernameColumn => this.columnComputername;

            public global::System.Data.DataColumn LastActionTimeColumn => this.columnLastActionTime;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DdDriversRow this[int index] => (DdDriversRow)this.Rows[index];

            public event DdDriversRowChangeEventHandler DdDriversRowChanging;

            public event DdDriversRowChangeEventHandler DdDriversRowChanged;

            public event DdDriversRowChangeEventHandler DdDriversRowDeleting;

            public event DdDriversRowChangeEventHandler DdDriversRowDeleted;

            public void AddDdDriversRow(DdDriversRow row)
            {
                this.Rows.Add(row);
            }

            public DdDriversRow AddDdDriversRow(global::System.Guid DriverID, string DriverName, string DriverType, string Computername, global::System.DateTime LastActionTime)
            {
                DdDriversRow row = (DdDriversRow)this.NewRow();
                row.ItemArray = new object[] { DriverID, DriverName, DriverType, Computername, LastActionTime };
                this.Rows.Add(row);
                return row;
            }

            public DdDriversRow FindByDriverID(global::System.Guid DriverID)
            {
                return (DdDriversRow)this.Rows.Find(new object[] { DriverID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DdDriversDataTable cln = (DdDriversDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DdDriversDataTable();
            }

            internal void InitVars()
            {
                this.columnDriverID = base.Columns["DriverID"];
                this.columnDriverName = base.Columns["DriverName"];
                this.columnDriverType = base.Columns["DriverType"];
                this.columnComputername = base.Columns["Computername"];
                this.columnLastActionTime = base.Columns["LastActionTime"];
            }

            private void InitClass()
            {
                this.columnDriverID = new global::System.Data.DataColumn("DriverID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverID);
                this.columnDriverName = new global::System.Data.DataColumn("DriverName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverName);
                this.columnDriverType = new global::System.Data.DataColumn("DriverType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverType);
                this.columnComputername = new global::System.Data.DataColumn("Computername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputername);
                this.columnLastActionTime = new global::System.Data.DataColumn("LastActionTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastActionTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnDriverID }, true));
                this.columnDriverID.AllowDBNull = false;
                this.columnDriverName.AllowDBNull = false;
                this.columnDriverType.AllowDBNull = false;
                this.columnComputername.AllowDBNull = false;
            }

            public DdDriversRow NewDdDriversRow()
            {
                return (DdDriversRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DdDriversRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DdDriversRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DdDriversRowChanged?.Invoke(this, new DdDriversRowChangeEvent((DdDriversRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DdDriversRowChanging?.Invoke(this, new DdDriversRowChangeEvent((DdDriversRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DdDriversRowDeleted?.Invoke(this, new DdDriversRowChangeEvent((DdDriversRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DdDriversRowDeleting?.Invoke(this, new DdDriversRowChangeEvent((DdDriversRow)e.Row, e.Action));
            }

            public void RemoveDdDriversRow(DdDriversRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DdDriversRowChangeEventHandler(object sender, DdDriversRowChangeEvent e);

        public class DdDriversRowChangeEvent : global::System.EventArgs
        {
            public DdDriversRowChangeEvent(DdDriversRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DdDriversRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DdDrivers.</summary>
        public partial class DdDriversRow : global::System.Data.DataRow
        {
            private DdDriversDataTable tableDdDrivers;

            internal DdDriversRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDdDrivers = (DdDriversDataTable)this.Table;
            }

            public global::System.Guid DriverID
            {
                get { return (global::System.Guid)this[this.tableDdDrivers.DriverIDColumn]; }
                set { this[this.tableDdDrivers.DriverIDColumn] = value; }
            }

            public string DriverName
            {
                get { return (string)this[this.tableDdDrivers.DriverNameColumn]; }
                set { this[this.tableDdDrivers.DriverNameColumn] = value; }
            }

            public string DriverType
            {
                get { return (string)this[this.tableDdDrivers.DriverTypeColumn]; }
                set { this[this.tableDdDrivers.DriverTypeColumn] = value; }
            }

            public string Computername
            {
                get { return (string)this[this.tableDdDrivers.ComputernameColumn]; }
                set { this[this.tableDdDrivers.ComputernameColumn] = value; }
            }

            public global::System.DateTime LastActionTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDdDrivers.LastActionTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastActionTime' in table 'DdDrivers' is DBNull.", e);
                    }
                }
                set { this[this.tableDdDrivers.LastActionTimeColumn] = value; }
            }

            public bool IsLastActionTimeNull()
            {
                return this.IsNull(this.tableDdDrivers.LastActionTimeColumn);
            }

            public void SetLastActionTimeNull()
            {
                this[this.tableDdDrivers.LastActionTimeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DdPanel.</summary>
        public partial class DdPanelDataTable : global::System.Data.TypedTableBase<DdPanelRow>
        {
            private global::System.Data.DataColumn columnDriverID;
            private global::System.Data.DataColumn columnIP;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnName2;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnConnectable;
            private global::System.Data.DataColumn columnAction;
            private global::System.Data.DataColumn columnConnected;
            private global::System.Data.DataColumn columnLastConnectTry;
            private global::System.Data.DataColumn columnNextConnectTry;
            private global::System.Data.DataColumn columnLastConnect;
            private global::System.Data.DataColumn columnLastDataAccess;
            private global::System.Data.DataColumn columnModulSignalState;
            private global::System.Data.DataColumn columnSerialNumber;
            private global::System.Data.DataColumn columnModulAddress;
            private global::System.Data.DataColumn columnModulVersion;
            private global::System.Data.DataColumn columnMAC;
            private global::System.Data.DataColumn columnHostName;
            private global::System.Data.DataColumn columnAccessPointName;
            private global::System.Data.DataColumn columnGpsLatitude;
            private global::System.Data.DataColumn columnGpsLongitude;
            private global::System.Data.DataColumn columnLastError;
            private global::System.Data.DataColumn columnLastException;
            private global::System.Data.DataColumn columnTimestamp;

            public DdPanelDataTable()
            {
                this.TableName = "DdPanel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DriverIDColumn => this.columnDriverID;

            public global::System.Data.DataColumn IPColumn => this.columnIP;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn Name2Column => this.columnName2;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn ConnectableColumn => this.columnConnectable;

            public global::System.Data.DataColumn ActionColumn => this.columnAction;

            public global::System.Data.DataColumn ConnectedColumn => this.columnConnected;

            public global::System.Data.DataColumn LastConnectTryColumn => this.columnLastConnectTry;

            public global::System.Data.DataColumn NextConnectTryColumn => this.columnNextConnectTry;

            public global::System.Data.DataColumn LastConnectColumn => this.columnLastConnect;

            public global::System.Data.DataColumn LastDataAccessColumn => this.columnLastDataAccess;

            public global::System.Data.DataColumn ModulSignalStateColumn => this.columnModulSignalState;

            public global::System.Data.DataColumn SerialNumberColumn => this.columnSerialNumber;

            public global::System.Data.DataColumn ModulAddressColumn => this.columnModulAddress;

            public global::System.Data.DataColumn ModulVersionColumn => this.columnModulVersion;

            public global::System.Data.DataColumn MACColumn => this.columnMAC;

            public global::System.Data.DataColumn HostNameColumn => this.columnHostName;

            public global::System.Data.DataColumn AccessPointNameColumn => this.columnAccessPointName;

            public global::System.Data.DataColumn GpsLatitudeColumn => this.columnGpsLatitude;

            public global::System.Data.DataColumn GpsLongitudeColumn => this.columnGpsLongitude;

            public global::System.Data.DataColumn LastErrorColumn => this.columnLastError;

            public global::System.Data.DataColumn LastExceptionColumn => this.columnLastException;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DdPanelRow this[int index] => (DdPanelRow)this.Rows[index];

            public event DdPanelRowChangeEventHandler DdPanelRowChanging;

            public event DdPanelRowChangeEventHandler DdPanelRowChanged;

            public event DdPanelRowChangeEventHandler DdPanelRowDeleting;

            public event DdPanelRowChangeEventHandler DdPanelRowDeleted;

            public void AddDdPanelRow(DdPanelRow row)
            {
                this.Rows.Add(row);
            }

            public DdPanelRow AddDdPanelRow(global::System.Guid DriverID, string IP, global::System.Guid ModulID, string Name, string Name2, global::System.Guid Icon, bool IsValid, byte Connectable, byte Action, bool Connected, global::System.DateTime LastConnectTry, global::System.DateTime NextConnectTry, global::System.DateTime LastConnect, global::System.DateTime LastDataAccess, int ModulSignalState, string SerialNumber, string ModulAddress, string ModulVersion, string MAC, string HostName, string AccessPointName, double GpsLatitude, double GpsLongitude, string LastError, string LastException, byte[] Timestamp)
            {
                DdPanelRow row = (DdPanelRow)this.NewRow();
                row.ItemArray = new object[] { DriverID, IP, ModulID, Name, Name2, Icon, IsValid, Connectable, Action, Connected, LastConnectTry, NextConnectTry, LastConnect, LastDataAccess, ModulSignalState, SerialNumber, ModulAddress, ModulVersion, MAC, HostName, AccessPointName, GpsLatitude, GpsLongitude, LastError, LastException, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DdPanelRow FindByDriverIDIP(global::System.Guid DriverID, string IP)
            {
                return (DdPanelRow)this.Rows.Find(new object[] { DriverID, IP });
            }

            public override global::System.Data.DataTable Clone()
            {
                DdPanelDataTable cln = (DdPanelDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DdPanelDataTable();
            }

            internal void InitVars()
            {
                this.columnDriverID = base.Columns["DriverID"];
                this.columnIP = base.Columns["IP"];
                this.columnModulID = base.Columns["ModulID"];
                this.columnName = base.Columns["Name"];
                this.columnName2 = base.Columns["Name2"];
                this.columnIcon = base.Columns["Icon"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnConnectable = base.Columns["Connectable"];
                this.columnAction = base.Columns["Action"];
                this.columnConnected = base.Columns["Connected"];
                this.columnLastConnectTry = base.Columns["LastConnectTry"];
                this.columnNextConnectTry = base.Columns["NextConnectTry"];
                this.columnLastConnect = base.Columns["LastConnect"];
                this.columnLastDataAccess = base.Columns["LastDataAccess"];
                this.columnModulSignalState = base.Columns["ModulSignalState"];
                this.columnSerialNumber = base.Columns["SerialNumber"];
                this.columnModulAddress = base.Columns["ModulAddress"];
                this.columnModulVersion = base.Columns["ModulVersion"];
                this.columnMAC = base.Columns["MAC"];
                this.columnHostName = base.Columns["HostName"];
                this.columnAccessPointName = base.Columns["AccessPointName"];
                this.columnGpsLatitude = base.Columns["GpsLatitude"];
                this.columnGpsLongitude = base.Columns["GpsLongitude"];
                this.columnLastError = base.Columns["LastError"];
                this.columnLastException = base.Columns["LastException"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnDriverID = new global::System.Data.DataColumn("DriverID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverID);
                this.columnIP = new global::System.Data.DataColumn("IP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIP);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnName2 = new global::System.Data.DataColumn("Name2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName2);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnConnectable = new global::System.Data.DataColumn("Connectable", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectable);
                this.columnAction = new global::System.Data.DataColumn("Action", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAction);
                this.columnConnected = new global::System.Data.DataColumn("Connected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnected);
                this.columnLastConnectTry = new global::System.Data.DataColumn("LastConnectTry", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastConnectTry);
                this.columnNextConnectTry = new global::System.Data.DataColumn("NextConnectTry", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextConnectTry);
                this.columnLastConnect = new global::System.Data.DataColumn("LastConnect", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastConnect);
                this.columnLastDataAccess = new global::System.Data.DataColumn("LastDataAccess", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDataAccess);
                this.columnModulSignalState = new global::System.Data.DataColumn("ModulSignalState", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulSignalState);
                this.columnSerialNumber = new global::System.Data.DataColumn("SerialNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNumber);
                this.columnModulAddress = new global::System.Data.DataColumn("ModulAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulAddress);
                this.columnModulVersion = new global::System.Data.DataColumn("ModulVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulVersion);
                this.columnMAC = new global::System.Data.DataColumn("MAC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAC);
                this.columnHostName = new global::System.Data.DataColumn("HostName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHostName);
                this.columnAccessPointName = new global::System.Data.DataColumn("AccessPointName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessPointName);
                this.columnGpsLatitude = new global::System.Data.DataColumn("GpsLatitude", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpsLatitude);
                this.columnGpsLongitude = new global::System.Data.DataColumn("GpsLongitude", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpsLongitude);
                this.columnLastError = new global::System.Data.DataColumn("LastError", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastError);
                this.columnLastException = new global::System.Data.DataColumn("LastException", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastException);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnDriverID, this.columnIP }, true));
                this.columnDriverID.AllowDBNull = false;
                this.columnIP.AllowDBNull = false;
                this.columnConnectable.AllowDBNull = false;
                this.columnAction.AllowDBNull = false;
                this.columnConnected.AllowDBNull = false;
                this.columnTimestamp.AllowDBNull = false;
            }

            public DdPanelRow NewDdPanelRow()
            {
                return (DdPanelRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DdPanelRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DdPanelRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DdPanelRowChanged?.Invoke(this, new DdPanelRowChangeEvent((DdPanelRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DdPanelRowChanging?.Invoke(this, new DdPanelRowChangeEvent((DdPanelRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DdPanelRowDeleted?.Invoke(this, new DdPanelRowChangeEvent((DdPanelRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DdPanelRowDeleting?.Invoke(this, new DdPanelRowChangeEvent((DdPanelRow)e.Row, e.Action));
            }

            public void RemoveDdPanelRow(DdPanelRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DdPanelRowChangeEventHandler(object sender, DdPanelRowChangeEvent e);

        public class DdPanelRowChangeEvent : global::System.EventArgs
        {
            public DdPanelRowChangeEvent(DdPanelRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DdPanelRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DdPanel.</summary>
        public partial class DdPanelRow : global::System.Data.DataRow
        {
            private DdPanelDataTable tableDdPanel;

            internal DdPanelRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDdPanel = (DdPanelDataTable)this.Table;
            }

            public global::System.Guid DriverID
            {
                get { return (global::System.Guid)this[this.tableDdPanel.DriverIDColumn]; }
                set { this[this.tableDdPanel.DriverIDColumn] = value; }
            }

            public string IP
            {
                get { return (string)this[this.tableDdPanel.IPColumn]; }
                set { this[this.tableDdPanel.IPColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDdPanel.ModulIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulID' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.ModulIDColumn] = value; }
            }

            public string Name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdPanel.NameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.NameColumn] = value; }
            }

            public string Name2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdPanel.Name2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Name2' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.Name2Column] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDdPanel.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.IconColumn] = value; }
            }

            public bool IsValid
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDdPanel.IsValidColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'IsValid' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.IsValidColumn] = value; }
            }

            public byte Connectable
            {
                get { return (byte)this[this.tableDdPanel.ConnectableColumn]; }
                set { this[this.tableDdPanel.ConnectableColumn] = value; }
            }

            public byte Action
            {
                get { return (byte)this[this.tableDdPanel.ActionColumn]; }
                set { this[this.tableDdPanel.ActionColumn] = value; }
            }

            public bool Connected
            {
                get { return (bool)this[this.tableDdPanel.ConnectedColumn]; }
                set { this[this.tableDdPanel.ConnectedColumn] = value; }
            }

            public global::System.DateTime LastConnectTry
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDdPanel.LastConnectTryColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastConnectTry' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.LastConnectTryColumn] = value; }
            }

            public global::System.DateTime NextConnectTry
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDdPanel.NextConnectTryColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextConnectTry' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.NextConnectTryColumn] = value; }
            }

            public global::System.DateTime LastConnect
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDdPanel.LastConnectColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastConnect' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.LastConnectColumn] = value; }
            }

            public global::System.DateTime LastDataAccess
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDdPanel.LastDataAccessColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDataAccess' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.LastDataAccessColumn] = value; }
            }

            public int ModulSignalState
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDdPanel.ModulSignalStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulSignalState' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.ModulSignalStateColumn] = value; }
            }

            public string SerialNumber
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdPanel.SerialNumberColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SerialNumber' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.SerialNumberColumn] = value; }
            }

            public string ModulAddress
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdPanel.ModulAddressColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulAddress' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.ModulAddressColumn] = value; }
            }

            public string ModulVersion
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdPanel.ModulVersionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulVersion' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.ModulVersionColumn] = value; }
            }

            public string MAC
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdPanel.MACColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MAC' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.MACColumn] = value; }
            }

            public string HostName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdPanel.HostNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HostName' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.HostNameColumn] = value; }
            }

            public string AccessPointName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdPanel.AccessPointNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AccessPointName' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.AccessPointNameColumn] = value; }
            }

            public double GpsLatitude
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDdPanel.GpsLatitudeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GpsLatitude' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.GpsLatitudeColumn] = value; }
            }

            public double GpsLongitude
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDdPanel.GpsLongitudeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GpsLongitude' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.GpsLongitudeColumn] = value; }
            }

            public string LastError
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdPanel.LastErrorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastError' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.LastErrorColumn] = value; }
            }

            public string LastException
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdPanel.LastExceptionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastException' in table 'DdPanel' is DBNull.", e);
                    }
                }
                set { this[this.tableDdPanel.LastExceptionColumn] = value; }
            }

            public byte[] Timestamp
            {
                get { return (byte[])this[this.tableDdPanel.TimestampColumn]; }
                set { this[this.tableDdPanel.TimestampColumn] = value; }
            }

            public bool IsModulIDNull()
            {
                return this.IsNull(this.tableDdPanel.ModulIDColumn);
            }

            public void SetModulIDNull()
            {
                this[this.tableDdPanel.ModulIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsNameNull()
            {
                return this.IsNull(this.tableDdPanel.NameColumn);
            }

            public void SetNameNull()
            {
                this[this.tableDdPanel.NameColumn] = global::System.Convert.DBNull;
            }

            public bool IsName2Null()
            {
                return this.IsNull(this.tableDdPanel.Name2Column);
            }

            public void SetName2Null()
            {
                this[this.tableDdPanel.Name2Column] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableDdPanel.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableDdPanel.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsValidNull()
            {
                return this.IsNull(this.tableDdPanel.IsValidColumn);
            }

            public void SetIsValidNull()
            {
                this[this.tableDdPanel.IsValidColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastConnectTryNull()
            {
                return this.IsNull(this.tableDdPanel.LastConnectTryColumn);
            }

            public void SetLastConnectTryNull()
            {
                this[this.tableDdPanel.LastConnectTryColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextConnectTryNull()
            {
                return this.IsNull(this.tableDdPanel.NextConnectTryColumn);
            }

            public void SetNextConnectTryNull()
            {
                this[this.tableDdPanel.NextConnectTryColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastConnectNull()
            {
                return this.IsNull(this.tableDdPanel.LastConnectColumn);
            }

            public void SetLastConnectNull()
            {
                this[this.tableDdPanel.LastConnectColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDataAccessNull()
            {
                return this.IsNull(this.tableDdPanel.LastDataAccessColumn);
            }

            public void SetLastDataAccessNull()
            {
                this[this.tableDdPanel.LastDataAccessColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulSignalStateNull()
            {
                return this.IsNull(this.tableDdPanel.ModulSignalStateColumn);
            }

            public void SetModulSignalStateNull()
            {
                this[this.tableDdPanel.ModulSignalStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsSerialNumberNull()
            {
                return this.IsNull(this.tableDdPanel.SerialNumberColumn);
            }

            public void SetSerialNumberNull()
            {
                this[this.tableDdPanel.SerialNumberColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulAddressNull()
            {
                return this.IsNull(this.tableDdPanel.ModulAddressColumn);
            }

            public void SetModulAddressNull()
            {
                this[this.tableDdPanel.ModulAddressColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulVersionNull()
            {
                return this.IsNull(this.tableDdPanel.ModulVersionColumn);
            }

            public void SetModulVersionNull()
            {
                this[this.tableDdPanel.ModulVersionColumn] = global::System.Convert.DBNull;
            }

            public bool IsMACNull()
            {
                return this.IsNull(this.tableDdPanel.MACColumn);
            }

            public void SetMACNull()
            {
                this[this.tableDdPanel.MACColumn] = global::System.Convert.DBNull;
            }

            public bool IsHostNameNull()
            {
                return this.IsNull(this.tableDdPanel.HostNameColumn);
            }

            public void SetHostNameNull()
            {
                this[this.tableDdPanel.HostNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsAccessPointNameNull()
            {
                return this.IsNull(this.tableDdPanel.AccessPointNameColumn);
            }

            public void SetAccessPointNameNull()
            {
                this[this.tableDdPanel.AccessPointNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsGpsLatitudeNull()
            {
                return this.IsNull(this.tableDdPanel.GpsLatitudeColumn);
            }

            public void SetGpsLatitudeNull()
            {
                this[this.tableDdPanel.GpsLatitudeColumn] = global::System.Convert.DBNull;
            }

            public bool IsGpsLongitudeNull()
            {
                return this.IsNull(this.tableDdPanel.GpsLongitudeColumn);
            }

            public void SetGpsLongitudeNull()
            {
                this[this.tableDdPanel.GpsLongitudeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastErrorNull()
            {
                return this.IsNull(this.tableDdPanel.LastErrorColumn);
            }

            public void SetLastErrorNull()
            {
                this[this.tableDdPanel.LastErrorColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastExceptionNull()
            {
                return this.IsNull(this.tableDdPanel.LastExceptionColumn);
            }

            public void SetLastExceptionNull()
            {
                this[this.tableDdPanel.LastExceptionColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DdQuick.</summary>
        public partial class DdQuickDataTable : global::System.Data.TypedTableBase<DdQuickRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnAddress1;
            private global::System.Data.DataColumn columnAddress2;
            private global::System.Data.DataColumn columnAddress3;
            private global::System.Data.DataColumn columnBluetooth;
            private global::System.Data.DataColumn columnTryCount;
            private global::System.Data.DataColumn columnNextTry;
            private global::System.Data.DataColumn columnRunningTil;

            public DdQuickDataTable()
            {
                this.TableName = "DdQuick";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn Address1Column => this.columnAddress1;

            public global::System.Data.DataColumn Address2Column => this.columnAddress2;

            public global::System.Data.DataColumn Address3Column => this.columnAddress3;

            public global::System.Data.DataColumn BluetoothColumn => this.columnBluetooth;

            public global::System.Data.DataColumn TryCountColumn => this.columnTryCount;

            public global::System.Data.DataColumn NextTryColumn => this.columnNextTry;

            public global::System.Data.DataColumn RunningTilColumn => this.columnRunningTil;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DdQuickRow this[int index] => (DdQuickRow)this.Rows[index];

            public event DdQuickRowChangeEventHandler DdQuickRowChanging;

            public event DdQuickRowChangeEventHandler DdQuickRowChanged;

            public event DdQuickRowChangeEventHandler DdQuickRowDeleting;

            public event DdQuickRowChangeEventHandler DdQuickRowDeleted;

            public void AddDdQuickRow(DdQuickRow row)
            {
                this.Rows.Add(row);
            }

            public DdQuickRow AddDdQuickRow(global::System.Guid ModulID, string Address1, string Address2, string Address3, bool Bluetooth, int TryCount, global::System.DateTime NextTry, global::System.DateTime RunningTil)
            {
                DdQuickRow row = (DdQuickRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Address1, Address2, Address3, Bluetooth, TryCount, NextTry, RunningTil };
                this.Rows.Add(row);
                return row;
            }

            public DdQuickRow FindByModulID(global::System.Guid ModulID)
            {
                return (DdQuickRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DdQuickDataTable cln = (DdQuickDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DdQuickDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnAddress1 = base.Columns["Address1"];
                this.columnAddress2 = base.Columns["Address2"];
                this.columnAddress3 = base.Columns["Address3"];
                this.columnBluetooth = base.Columns["Bluetooth"];
                this.columnTryCount = base.Columns["TryCount"];
                this.columnNextTry = base.Columns["NextTry"];
                this.columnRunningTil = base.Columns["RunningTil"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnAddress1 = new global::System.Data.DataColumn("Address1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress1);
                this.columnAddress2 = new global::System.Data.DataColumn("Address2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress2);
                this.columnAddress3 = new global::System.Data.DataColumn("Address3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress3);
                this.columnBluetooth = new global::System.Data.DataColumn("Bluetooth", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBluetooth);
                this.columnTryCount = new global::System.Data.DataColumn("TryCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTryCount);
                this.columnNextTry = new global::System.Data.DataColumn("NextTry", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextTry);
                this.columnRunningTil = new global::System.Data.DataColumn("RunningTil", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunningTil);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnBluetooth.AllowDBNull = false;
                this.columnTryCount.AllowDBNull = false;
                this.columnNextTry.AllowDBNull = false;
                this.columnRunningTil.AllowDBNull = false;
            }

            public DdQuickRow NewDdQuickRow()
            {
                return (DdQuickRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DdQuickRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DdQuickRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DdQuickRowChanged?.Invoke(this, new DdQuickRowChangeEvent((DdQuickRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DdQuickRowChanging?.Invoke(this, new DdQuickRowChangeEvent((DdQuickRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DdQuickRowDeleted?.Invoke(this, new DdQuickRowChangeEvent((DdQuickRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DdQuickRowDeleting?.Invoke(this, new DdQuickRowChangeEvent((DdQuickRow)e.Row, e.Action));
            }

            public void RemoveDdQuickRow(DdQuickRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DdQuickRowChangeEventHandler(object sender, DdQuickRowChangeEvent e);

        public class DdQuickRowChangeEvent : global::System.EventArgs
        {
            public DdQuickRowChangeEvent(DdQuickRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DdQuickRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DdQuick.</summary>
        public partial class DdQuickRow : global::System.Data.DataRow
        {
            private DdQuickDataTable tableDdQuick;

            internal DdQuickRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDdQuick = (DdQuickDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDdQuick.ModulIDColumn]; }
                set { this[this.tableDdQuick.ModulIDColumn] = value; }
            }

            public string Address1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdQuick.Address1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Address1' in table 'DdQuick' is DBNull.", e);
                    }
                }
                set { this[this.tableDdQuick.Address1Column] = value; }
            }

            public string Address2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdQuick.Address2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Address2' in table 'DdQuick' is DBNull.", e);
                    }
                }
                set { this[this.tableDdQuick.Address2Column] = value; }
            }

            public string Address3
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdQuick.Address3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Address3' in table 'DdQuick' is DBNull.", e);
                    }
                }
                set { this[this.tableDdQuick.Address3Column] = value; }
            }

            public bool Bluetooth
            {
                get { return (bool)this[this.tableDdQuick.BluetoothColumn]; }
                set { this[this.tableDdQuick.BluetoothColumn] = value; }
            }

            public int TryCount
            {
                get { return (int)this[this.tableDdQuick.TryCountColumn]; }
                set { this[this.tableDdQuick.TryCountColumn] = value; }
            }

            public global::System.DateTime NextTry
            {
                get { return (global::System.DateTime)this[this.tableDdQuick.NextTryColumn]; }
                set { this[this.tableDdQuick.NextTryColumn] = value; }
            }

            public global::System.DateTime RunningTil
            {
                get { return (global::System.DateTime)this[this.tableDdQuick.RunningTilColumn]; }
                set { this[this.tableDdQuick.RunningTilColumn] = value; }
            }

            public bool IsAddress1Null()
            {
                return this.IsNull(this.tableDdQuick.Address1Column);
            }

            public void SetAddress1Null()
            {
                this[this.tableDdQuick.Address1Column] = global::System.Convert.DBNull;
            }

            public bool IsAddress2Null()
            {
                return this.IsNull(this.tableDdQuick.Address2Column);
            }

            public void SetAddress2Null()
            {
                this[this.tableDdQuick.Address2Column] = global::System.Convert.DBNull;
            }

            public bool IsAddress3Null()
            {
                return this.IsNull(this.tableDdQuick.Address3Column);
            }

            public void SetAddress3Null()
            {
                this[this.tableDdQuick.Address3Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DdDriverConfig.</summary>
        public partial class DdDriverConfigDataTable : global::System.Data.TypedTableBase<DdDriverConfigRow>
        {
            private global::System.Data.DataColumn columnDriverID;
            private global::System.Data.DataColumn columnDriverName;
            private global::System.Data.DataColumn columnDriverType;
            private global::System.Data.DataColumn columnComputerName;
            private global::System.Data.DataColumn columnIsService;
            private global::System.Data.DataColumn columnDriverConfigXml;
            private global::System.Data.DataColumn columnRunning;
            private global::System.Data.DataColumn columnStartTime;
            private global::System.Data.DataColumn columnLastRunningConfirmation;

            public DdDriverConfigDataTable()
            {
                this.TableName = "DdDriverConfig";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DriverIDColumn => this.columnDriverID;

            public global::System.Data.DataColumn DriverNameColumn => this.columnDriverName;

            public global::System.Data.DataColumn DriverTypeColumn => this.columnDriverType;

            public global::System.Data.DataColumn ComputerNameColumn => this.columnComputerName;

            public global::System.Data.DataColumn IsServiceColumn => this.columnIsService;

            public global::System.Data.DataColumn DriverConfigXmlColumn => this.columnDriverConfigXml;

            public global::System.Data.DataColumn RunningColumn => this.columnRunning;

            public global::System.Data.DataColumn StartTimeColumn => this.columnStartTime;

            public global::System.Data.DataColumn LastRunningConfirmationColumn => this.columnLastRunningConfirmation;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DdDriverConfigRow this[int index] => (DdDriverConfigRow)this.Rows[index];

            public event DdDriverConfigRowChangeEventHandler DdDriverConfigRowChanging;

            public event DdDriverConfigRowChangeEventHandler DdDriverConfigRowChanged;

            public event DdDriverConfigRowChangeEventHandler DdDriverConfigRowDeleting;

            public event DdDriverConfigRowChangeEventHandler DdDriverConfigRowDeleted;

            public void AddDdDriverConfigRow(DdDriverConfigRow row)
            {
                this.Rows.Add(row);
            }

            public DdDriverConfigRow AddDdDriverConfigRow(global::System.Guid DriverID, string DriverName, int DriverType, string ComputerName, bool IsService, string DriverConfigXml, bool Running, global::System.DateTime StartTime, global::System.DateTime LastRunningConfirmation)
            {
                DdDriverConfigRow row = (DdDriverConfigRow)this.NewRow();
                row.ItemArray = new object[] { DriverID, DriverName, DriverType, ComputerName, IsService, DriverConfigXml, Running, StartTime, LastRunningConfirmation };
                this.Rows.Add(row);
                return row;
            }

            public DdDriverConfigRow FindByDriverID(global::System.Guid DriverID)
            {
                return (DdDriverConfigRow)this.Rows.Find(new object[] { DriverID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DdDriverConfigDataTable cln = (DdDriverConfigDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DdDriverConfigDataTable();
            }

            internal void InitVars()
            {
                this.columnDriverID = base.Columns["DriverID"];
                this.columnDriverName = base.Columns["DriverName"];
                this.columnDriverType = base.Columns["DriverType"];
                this.columnComputerName = base.Columns["ComputerName"];
                this.columnIsService = base.Columns["IsService"];
                this.columnDriverConfigXml = base.Columns["DriverConfigXml"];
                this.columnRunning = base.Columns["Running"];
                this.columnStartTime = base.Columns["StartTime"];
                this.columnLastRunningConfirmation = base.Columns["LastRunningConfirmation"];
            }

            private void InitClass()
            {
                this.columnDriverID = new global::System.Data.DataColumn("DriverID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverID);
                this.columnDriverName = new global::System.Data.DataColumn("DriverName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverName);
                this.columnDriverType = new global::System.Data.DataColumn("DriverType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverType);
                this.columnComputerName = new global::System.Data.DataColumn("ComputerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputerName);
                this.columnIsService = new global::System.Data.DataColumn("IsService", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsService);
                this.columnDriverConfigXml = new global::System.Data.DataColumn("DriverConfigXml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverConfigXml);
                this.columnRunning = new global::System.Data.DataColumn("Running", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunning);
                this.columnStartTime = new global::System.Data.DataColumn("StartTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartTime);
                this.columnLastRunningConfirmation = new global::System.Data.DataColumn("LastRunningConfirmation", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastRunningConfirmation);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnDriverID }, true));
                this.columnDriverID.AllowDBNull = false;
                this.columnDriverName.AllowDBNull = false;
                this.columnDriverType.AllowDBNull = false;
                this.columnComputerName.AllowDBNull = false;
                this.columnIsService.AllowDBNull = false;
                this.columnRunning.AllowDBNull = false;
                this.columnLastRunningConfirmation.AllowDBNull = false;
            }

            public DdDriverConfigRow NewDdDriverConfigRow()
            {
                return (DdDriverConfigRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DdDriverConfigRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DdDriverConfigRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DdDriverConfigRowChanged?.Invoke(this, new DdDriverConfigRowChangeEvent((DdDriverConfigRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DdDriverConfigRowChanging?.Invoke(this, new DdDriverConfigRowChangeEvent((DdDriverConfigRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DdDriverConfigRowDeleted?.Invoke(this, new DdDriverConfigRowChangeEvent((DdDriverConfigRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DdDriverConfigRowDeleting?.Invoke(this, new DdDriverConfigRowChangeEvent((DdDriverConfigRow)e.Row, e.Action));
            }

            public void RemoveDdDriverConfigRow(DdDriverConfigRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DdDriverConfigRowChangeEventHandler(object sender, DdDriverConfigRowChangeEvent e);

        public class DdDriverConfigRowChangeEvent : global::System.EventArgs
        {
            public DdDriverConfigRowChangeEvent(DdDriverConfigRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DdDriverConfigRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DdDriverConfig.</summary>
        public partial class DdDriverConfigRow : global::System.Data.DataRow
        {
            private DdDriverConfigDataTable tableDdDriverConfig;

            internal DdDriverConfigRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDdDriverConfig = (DdDriverConfigDataTable)this.Table;
            }

            public global::System.Guid DriverID
            {
                get { return (global::System.Guid)this[this.tableDdDriverConfig.DriverIDColumn]; }
                set { this[this.tableDdDriverConfig.DriverIDColumn] = value; }
            }

            public string DriverName
            {
                get { return (string)this[this.tableDdDriverConfig.DriverNameColumn]; }
                set { this[this.tableDdDriverConfig.DriverNameColumn] = value; }
            }

            public int DriverType
            {
                get { return (int)this[this.tableDdDriverConfig.DriverTypeColumn]; }
                set { this[this.tableDdDriverConfig.DriverTypeColumn] = value; }
            }

            public string ComputerName
            {
                get { return (string)this[this.tableDdDriverConfig.ComputerNameColumn]; }
                set { this[this.tableDdDriverConfig.ComputerNameColumn] = value; }
            }

            public bool IsService
            {
                get { return (bool)this[this.tableDdDriverConfig.IsServiceColumn]; }
                set { this[this.tableDdDriverConfig.IsServiceColumn] = value; }
            }

            public string DriverConfigXml
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDdDriverConfig.DriverConfigXmlColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DriverConfigXml' in table 'DdDriverConfig' is DBNull.", e);
                    }
                }
                set { this[this.tableDdDriverConfig.DriverConfigXmlColumn] = value; }
            }

            public bool Running
            {
                get { return (bool)this[this.tableDdDriverConfig.RunningColumn]; }
                set { this[this.tableDdDriverConfig.RunningColumn] = value; }
            }

            public global::System.DateTime StartTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDdDriverConfig.StartTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StartTime' in table 'DdDriverConfig' is DBNull.", e);
                    }
                }
                set { this[this.tableDdDriverConfig.StartTimeColumn] = value; }
            }

            public global::System.DateTime LastRunningConfirmation
            {
                get { return (global::System.DateTime)this[this.tableDdDriverConfig.LastRunningConfirmationColumn]; }
                set { this[this.tableDdDriverConfig.LastRunningConfirmationColumn] = value; }
            }

            public bool IsDriverConfigXmlNull()
            {
                return this.IsNull(this.tableDdDriverConfig.DriverConfigXmlColumn);
            }

            public void SetDriverConfigXmlNull()
            {
                this[this.tableDdDriverConfig.DriverConfigXmlColumn] = global::System.Convert.DBNull;
            }

            public bool IsStartTimeNull()
            {
                return this.IsNull(this.tableDdDriverConfig.StartTimeColumn);
            }

            public void SetStartTimeNull()
            {
                this[this.tableDdDriverConfig.StartTimeColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
