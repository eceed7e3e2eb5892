namespace SolreVik
{
    /// <summary>Typed DataSet DataSetEvroLin: its tables and typed rows.</summary>
    public partial class DataSetEvroLin : global::System.Data.DataSet
    {
        private ModulesDataTable tableModules;
        private DxModulesStateBtrDataTable tableDxModulesStateBtr;
        private DxModulesStateUvvDataTable tableDxModulesStateUvv;
        private UI_AlarmProfilesDataTable tableUI_AlarmProfiles;
        private DaOrdersDataTable tableDaOrders;

        public DataSetEvroLin()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public ModulesDataTable Modules => this.tableModules;

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateBtrDataTable DxModulesStateBtr => this.tableDxModulesStateBtr;

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateUvvDataTable DxModulesStateUvv => this.tableDxModulesStateUvv;

        [global::System.ComponentModel.Browsable(false)]
        public UI_AlarmProfilesDataTable UI_AlarmProfiles => this.tableUI_AlarmProfiles;

        [global::System.ComponentModel.Browsable(false)]
        public DaOrdersDataTable DaOrders => this.tableDaOrders;

        public override global::System.Data.DataSet Clone()
        {
            DataSetEvroLin cln = (DataSetEvroLin)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableModules = (ModulesDataTable)base.Tables["Modules"];
            if (this.tableModules != null) this.tableModules.InitVars();
            this.tableDxModulesStateBtr = (DxModulesStateBtrDataTable)base.Tables["DxModulesStateBtr"];
            if (this.tableDxModulesStateBtr != null) this.tableDxModulesStateBtr.InitVars();
            this.tableDxModulesStateUvv = (DxModulesStateUvvDataTable)base.Tables["DxModulesStateUvv"];
            if (this.tableDxModulesStateUvv != null) this.tableDxModulesStateUvv.InitVars();
            this.tableUI_AlarmProfiles = (UI_AlarmProfilesDataTable)base.Tables["UI_AlarmProfiles"];
            if (this.tableUI_AlarmProfiles != null) this.tableUI_AlarmProfiles.InitVars();
            this.tableDaOrders = (DaOrdersDataTable)base.Tables["DaOrders"];
            if (this.tableDaOrders != null) this.tableDaOrders.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetEvroLin";
            this.EnforceConstraints = true;
            this.tableModules = new ModulesDataTable();
            base.Tables.Add(this.tableModules);
            this.tableDxModulesStateBtr = new DxModulesStateBtrDataTable();
            base.Tables.Add(this.tableDxModulesStateBtr);
            this.tableDxModulesStateUvv = new DxModulesStateUvvDataTable();
            base.Tables.Add(this.tableDxModulesStateUvv);
            this.tableUI_AlarmProfiles = new UI_AlarmProfilesDataTable();
            base.Tables.Add(this.tableUI_AlarmProfiles);
            this.tableDaOrders = new DaOrdersDataTable();
            base.Tables.Add(this.tableDaOrders);
        }

        /// <summary>The table Modules.</summary>
        public partial class ModulesDataTable : global::System.Data.TypedTableBase<ModulesRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnLastIPAddress;
            private global::System.Data.DataColumn columnLastFriendlyName;
            private global::System.Data.DataColumn columnScope;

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

            public global::System.Data.DataColumn LastIPAddressColumn => this.columnLastIPAddress;

            public global::System.Data.DataColumn LastFriendlyNameColumn => this.columnLastFriendlyName;

            public global::System.Data.DataColumn ScopeColumn => this.columnScope;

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

            public ModulesRow AddModulesRow(global::System.Guid ModulID, string Name, int ModulType, string LastIPAddress, string LastFriendlyName, global::System.Guid Scope)
            {
                ModulesRow row = (ModulesRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Name, ModulType, LastIPAddress, LastFriendlyName, Scope };
                this.Rows.Add(row);
                return row;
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
                this.columnLastIPAddress = base.Columns["LastIPAddress"];
                this.columnLastFriendlyName = base.Columns["LastFriendlyName"];
                this.columnScope = base.Columns["Scope"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnLastIPAddress = new global::System.Data.DataColumn("LastIPAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastIPAddress);
                this.columnLastFriendlyName = new global::System.Data.DataColumn("LastFriendlyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastFriendlyName);
                this.columnScope = new global::System.Data.DataColumn("Scope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScope);
                this.columnModulID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnScope.AllowDBNull = false;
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

            public string LastFriendlyName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.LastFriendlyNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastFriendlyName' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.LastFriendlyNameColumn] = value; }
            }

            public global::System.Guid Scope
            {
                get { return (global::System.Guid)this[this.tableModules.ScopeColumn]; }
                set { this[this.tableModules.ScopeColumn] = value; }
            }

            public bool IsLastIPAddressNull()
            {
                return this.IsNull(this.tableModules.LastIPAddressColumn);
            }

            public void SetLastIPAddressNull()
            {
                this[this.tableModules.LastIPAddressColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastFriendlyNameNull()
            {
                return this.IsNull(this.tableModules.LastFriendlyNameColumn);
            }

            public void SetLastFriendlyNameNull()
            {
                this[this.tableModules.LastFriendlyNameColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxModulesStateBtr.</summary>
        public partial class DxModulesStateBtrDataTable : global::System.Data.TypedTableBase<DxModulesStateBtrRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnAlarmProfileBtr1;
            private global::System.Data.DataColumn columnNextBtr1Alarm;
            private global::System.Data.DataColumn columnBtr1AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileBtr2;
            private global::System.Data.DataColumn columnNextBtr2Alarm;
            private global::System.Data.DataColumn columnBtr2AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileBtr3;
            private global::System.Data.DataColumn columnNextBtr3Alarm;
            private global::System.Data.DataColumn columnBtr3AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileBtr4;
            private global::System.Data.DataColumn columnNextBtr4Alarm;
            private global::System.Data.DataColumn columnBtr4AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileBtr5;
            private global::System.Data.DataColumn columnNextBtr5Alarm;
            private global::System.Data.DataColumn columnBtr5AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileBtr6;
            private global::System.Data.DataColumn columnNextBtr6Alarm;
            private global::System.Data.DataColumn columnBtr6AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileBtr7;
            private global::System.Data.DataColumn columnNextBtr7Alarm;
            private global::System.Data.DataColumn columnBtr7AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileBtr8;
            private global::System.Data.DataColumn columnNextBtr8Alarm;
            private global::System.Data.DataColumn columnBtr8AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileBtr9;
            private global::System.Data.DataColumn columnNextBtr9Alarm;
            private global::System.Data.DataColumn columnBtr9AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileBtr10;
            private global::System.Data.DataColumn columnNextBtr10Alarm;
            private global::System.Data.DataColumn columnBtr10AlarmState;

            public DxModulesStateBtrDataTable()
            {
                this.TableName = "DxModulesStateBtr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn AlarmProfileBtr1Column => this.columnAlarmProfileBtr1;

            public global::System.Data.DataColumn NextBtr1AlarmColumn => this.columnNextBtr1Alarm;

            public global::System.Data.DataColumn Btr1AlarmStateColumn => this.columnBtr1AlarmState;

            public global::System.Data.DataColumn AlarmProfileBtr2Column => this.columnAlarmProfileBtr2;

            public global::System.Data.DataColumn NextBtr2AlarmColumn => this.columnNextBtr2Alarm;

            public global::System.Data.DataColumn Btr2AlarmStateColumn => this.columnBtr2AlarmState;

            public global::System.Data.DataColumn AlarmProfileBtr3Column => this.columnAlarmProfileBtr3;

            public global::System.Data.DataColumn NextBtr3AlarmColumn => this.columnNextBtr3Alarm;

            public global::System.Data.DataColumn Btr3AlarmStateColumn => this.columnBtr3AlarmState;

            public global::System.Data.DataColumn AlarmProfileBtr4Column => this.columnAlarmProfileBtr4;

            public global::System.Data.DataColumn NextBtr4AlarmColumn => this.columnNextBtr4Alarm;

            public global::System.Data.DataColumn Btr4AlarmStateColumn => this.columnBtr4AlarmState;

            public global::System.Data.DataColumn AlarmProfileBtr5Column => this.columnAlarmProfileBtr5;

            public global::System.Data.DataColumn NextBtr5AlarmColumn => this.columnNextBtr5Alarm;

            public global::System.Data.DataColumn Btr5AlarmStateColumn => this.columnBtr5AlarmState;

            public global::System.Data.DataColumn AlarmProfileBtr6Column => this.columnAlarmProfileBtr6;

            public global::System.Data.DataColumn NextBtr6AlarmColumn => this.columnNextBtr6Alarm;

            public global::System.Data.DataColumn Btr6AlarmStateColumn => this.columnBtr6AlarmState;

            public global::System.Data.DataColumn AlarmProfileBtr7Column => this.columnAlarmProfileBtr7;

            public global::System.Data.DataColumn NextBtr7AlarmColumn => this.columnNextBtr7Alarm;

            public global::System.Data.DataColumn Btr7AlarmStateColumn => this.columnBtr7AlarmState;

            public global::System.Data.DataColumn AlarmProfileBtr8Column => this.columnAlarmProfileBtr8;

            public global::System.Data.DataColumn NextBtr8AlarmColumn => this.columnNextBtr8Alarm;

            public global::System.Data.DataColumn Btr8AlarmStateColumn => this.columnBtr8AlarmState;

            public global::System.Data.DataColumn AlarmProfileBtr9Column => this.columnAlarmProfileBtr9;

            public global::System.Data.DataColumn NextBtr9AlarmColumn => this.columnNextBtr9Alarm;

            public global::System.Data.DataColumn Btr9AlarmStateColumn => this.columnBtr9AlarmState;

            public global::System.Data.DataColumn AlarmProfileBtr10Column => this.columnAlarmProfileBtr10;

            public global::System.Data.DataColumn NextBtr10AlarmColumn => this.columnNextBtr10Alarm;

            public global::System.Data.DataColumn Btr10AlarmStateColumn => this.columnBtr10AlarmState;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulesStateBtrRow this[int index] => (DxModulesStateBtrRow)this.Rows[index];

            public event DxModulesStateBtrRowChangeEventHandler DxModulesStateBtrRowChanging;

            public event DxModulesStateBtrRowChangeEventHandler DxModulesStateBtrRowChanged;

            public event DxModulesStateBtrRowChangeEventHandler DxModulesStateBtrRowDeleting;

            public event DxModulesStateBtrRowChangeEventHandler DxModulesStateBtrRowDeleted;

            public void AddDxModulesStateBtrRow(DxModulesStateBtrRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulesStateBtrRow AddDxModulesStateBtrRow(global::System.Guid ModulID, global::System.Guid AlarmProfileBtr1, long NextBtr1Alarm, byte Btr1AlarmState, global::System.Guid AlarmProfileBtr2, long NextBtr2Alarm, byte Btr2AlarmState, global::System.Guid AlarmProfileBtr3, long NextBtr3Alarm, byte Btr3AlarmState, global::System.Guid AlarmProfileBtr4, long NextBtr4Alarm, byte Btr4AlarmState, global::System.Guid AlarmProfileBtr5, long NextBtr5Alarm, byte Btr5AlarmState, global::System.Guid AlarmProfileBtr6, long NextBtr6Alarm, byte Btr6AlarmState, global::System.Guid AlarmProfileBtr7, long NextBtr7Alarm, byte Btr7AlarmState, global::System.Guid AlarmProfileBtr8, long NextBtr8Alarm, byte Btr8AlarmState, global::System.Guid AlarmProfileBtr9, long NextBtr9Alarm, byte Btr9AlarmState, global::System.Guid AlarmProfileBtr10, long NextBtr10Alarm, byte Btr10AlarmState)
            {
                DxModulesStateBtrRow row = (DxModulesStateBtrRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, AlarmProfileBtr1, NextBtr1Alarm, Btr1AlarmState, AlarmProfileBtr2, NextBtr2Alarm, Btr2AlarmState, AlarmProfileBtr3, NextBtr3Alarm, Btr3AlarmState, AlarmProfileBtr4, NextBtr4Alarm, Btr4AlarmState, AlarmProfileBtr5, NextBtr5Alarm, Btr5AlarmState, AlarmProfileBtr6, NextBtr6Alarm, Btr6AlarmState, AlarmProfileBtr7, NextBtr7Alarm, Btr7AlarmState, AlarmProfileBtr8, NextBtr8Alarm, Btr8AlarmState, AlarmProfileBtr9, NextBtr9Alarm, Btr9AlarmState, AlarmProfileBtr10, NextBtr10Alarm, Btr10AlarmState };
                this.Rows.Add(row);
                return row;
            }

            public DxModulesStateBtrRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxModulesStateBtrRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulesStateBtrDataTable cln = (DxModulesStateBtrDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulesStateBtrDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnAlarmProfileBtr1 = base.Columns["AlarmProfileBtr1"];
                this.columnNextBtr1Alarm = base.Columns["NextBtr1Alarm"];
                this.columnBtr1AlarmState = base.Columns["Btr1AlarmState"];
                this.columnAlarmProfileBtr2 = base.Columns["AlarmProfileBtr2"];
                this.columnNextBtr2Alarm = base.Columns["NextBtr2Alarm"];
                this.columnBtr2AlarmState = base.Columns["Btr2AlarmState"];
                this.columnAlarmProfileBtr3 = base.Columns["AlarmProfileBtr3"];
                this.columnNextBtr3Alarm = base.Columns["NextBtr3Alarm"];
                this.columnBtr3AlarmState = base.Columns["Btr3AlarmState"];
                this.columnAlarmProfileBtr4 = base.Columns["AlarmProfileBtr4"];
                this.columnNextBtr4Alarm = base.Columns["NextBtr4Alarm"];
                this.columnBtr4AlarmState = base.Columns["Btr4AlarmState"];
                this.columnAlarmProfileBtr5 = base.Columns["AlarmProfileBtr5"];
                this.columnNextBtr5Alarm = base.Columns["NextBtr5Alarm"];
                this.columnBtr5AlarmState = base.Columns["Btr5AlarmState"];
                this.columnAlarmProfileBtr6 = base.Columns["AlarmProfileBtr6"];
                this.columnNextBtr6Alarm = base.Columns["NextBtr6Alarm"];
                this.columnBtr6AlarmState = base.Columns["Btr6AlarmState"];
                this.columnAlarmProfileBtr7 = base.Columns["AlarmProfileBtr7"];
                this.columnNextBtr7Alarm = base.Columns["NextBtr7Alarm"];
                this.columnBtr7AlarmState = base.Columns["Btr7AlarmState"];
                this.columnAlarmProfileBtr8 = base.Columns["AlarmProfileBtr8"];
                this.columnNextBtr8Alarm = base.Columns["NextBtr8Alarm"];
                this.columnBtr8AlarmState = base.Columns["Btr8AlarmState"];
                this.columnAlarmProfileBtr9 = base.Columns["AlarmProfileBtr9"];
                this.columnNextBtr9Alarm = base.Columns["NextBtr9Alarm"];
                this.columnBtr9AlarmState = base.Columns["Btr9AlarmState"];
                this.columnAlarmProfileBtr10 = base.Columns["AlarmProfileBtr10"];
                this.columnNextBtr10Alarm = base.Columns["NextBtr10Alarm"];
                this.columnBtr10AlarmState = base.Columns["Btr10AlarmState"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnAlarmProfileBtr1 = new global::System.Data.DataColumn("AlarmProfileBtr1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr1);
                this.columnNextBtr1Alarm = new global::System.Data.DataColumn("NextBtr1Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr1Alarm);
                this.columnBtr1AlarmState = new global::System.Data.DataColumn("Btr1AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr1AlarmState);
                this.columnAlarmProfileBtr2 = new global::System.Data.DataColumn("AlarmProfileBtr2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr2);
                this.columnNextBtr2Alarm = new global::System.Data.DataColumn("NextBtr2Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr2Alarm);
                this.columnBtr2AlarmState = new global::System.Data.DataColumn("Btr2AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr2AlarmState);
                this.columnAlarmProfileBtr3 = new global::System.Data.DataColumn("AlarmProfileBtr3", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr3);
                this.columnNextBtr3Alarm = new global::System.Data.DataColumn("NextBtr3Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr3Alarm);
                this.columnBtr3AlarmState = new global::System.Data.DataColumn("Btr3AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr3AlarmState);
                this.columnAlarmProfileBtr4 = new global::System.Data.DataColumn("AlarmProfileBtr4", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr4);
                this.columnNextBtr4Alarm = new global::System.Data.DataColumn("NextBtr4Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr4Alarm);
                this.columnBtr4AlarmState = new global::System.Data.DataColumn("Btr4AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr4AlarmState);
                this.columnAlarmProfileBtr5 = new global::System.Data.DataColumn("AlarmProfileBtr5", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr5);
                this.columnNextBtr5Alarm = new global::System.Data.DataColumn("NextBtr5Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr5Alarm);
                this.columnBtr5AlarmState = new global::System.Data.DataColumn("Btr5AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr5AlarmState);
                this.columnAlarmProfileBtr6 = new global::System.Data.DataColumn("AlarmProfileBtr6", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr6);
                this.columnNextBtr6Alarm = new global::System.Data.DataColumn("NextBtr6Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr6Alarm);
                this.columnBtr6AlarmState = new global::System.Data.DataColumn("Btr6AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr6AlarmState);
                this.columnAlarmProfileBtr7 = new global::System.Data.DataColumn("AlarmProfileBtr7", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr7);
                this.columnNextBtr7Alarm = new global::System.Data.DataColumn("NextBtr7Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr7Alarm);
                this.columnBtr7AlarmState = new global::System.Data.DataColumn("Btr7AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr7AlarmState);
                this.columnAlarmProfileBtr8 = new global::System.Data.DataColumn("AlarmProfileBtr8", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr8);
                this.columnNextBtr8Alarm = new global::System.Data.DataColumn("NextBtr8Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr8Alarm);
                this.columnBtr8AlarmState = new global::System.Data.DataColumn("Btr8AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr8AlarmState);
                this.columnAlarmProfileBtr9 = new global::System.Data.DataColumn("AlarmProfileBtr9", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr9);
                this.columnNextBtr9Alarm = new global::System.Data.DataColumn("NextBtr9Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr9Alarm);
                this.columnBtr9AlarmState = new global::System.Data.DataColumn("Btr9AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr9AlarmState);
                this.columnAlarmProfileBtr10 = new global::System.Data.DataColumn("AlarmProfileBtr10", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr10);
                this.columnNextBtr10Alarm = new global::System.Data.DataColumn("NextBtr10Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr10Alarm);
                this.columnBtr10AlarmState = new global::System.Data.DataColumn("Btr10AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr10AlarmState);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnNextBtr1Alarm.AllowDBNull = false;
                this.columnBtr1AlarmState.AllowDBNull = false;
                this.columnNextBtr2Alarm.AllowDBNull = false;
                this.columnBtr2AlarmState.AllowDBNull = false;
                this.columnNextBtr3Alarm.AllowDBNull = false;
                this.columnBtr3AlarmState.AllowDBNull = false;
                this.columnNextBtr4Alarm.AllowDBNull = false;
                this.columnBtr4AlarmState.AllowDBNull = false;
                this.columnNextBtr5Alarm.AllowDBNull = false;
                this.columnBtr5AlarmState.AllowDBNull = false;
                this.columnNextBtr6Alarm.AllowDBNull = false;
                this.columnBtr6AlarmState.AllowDBNull = false;
                this.columnNextBtr7Alarm.AllowDBNull = false;
                this.columnBtr7AlarmState.AllowDBNull = false;
                this.columnNextBtr8Alarm.AllowDBNull = false;
                this.columnBtr8AlarmState.AllowDBNull = false;
                this.columnNextBtr9Alarm.AllowDBNull = false;
                this.columnBtr9AlarmState.AllowDBNull = false;
                this.columnNextBtr10Alarm.AllowDBNull = false;
                this.columnBtr10AlarmState.AllowDBNull = false;
            }

            public DxModulesStateBtrRow NewDxModulesStateBtrRow()
            {
                return (DxModulesStateBtrRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulesStateBtrRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulesStateBtrRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulesStateBtrRowChanged?.Invoke(this, new DxModulesStateBtrRowChangeEvent((DxModulesStateBtrRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulesStateBtrRowChanging?.Invoke(this, new DxModulesStateBtrRowChangeEvent((DxModulesStateBtrRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulesStateBtrRowDeleted?.Invoke(this, new DxModulesStateBtrRowChangeEvent((DxModulesStateBtrRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulesStateBtrRowDeleting?.Invoke(this, new DxModulesStateBtrRowChangeEvent((DxModulesStateBtrRow)e.Row, e.Action));
            }

            public void RemoveDxModulesStateBtrRow(DxModulesStateBtrRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulesStateBtrRowChangeEventHandler(object sender, DxModulesStateBtrRowChangeEvent e);

        public class DxModulesStateBtrRowChangeEvent : global::System.EventArgs
        {
            public DxModulesStateBtrRowChangeEvent(DxModulesStateBtrRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulesStateBtrRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulesStateBtr.</summary>
        public partial class DxModulesStateBtrRow : global::System.Data.DataRow
        {
            private DxModulesStateBtrDataTable tableDxModulesStateBtr;

            internal DxModulesStateBtrRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulesStateBtr = (DxModulesStateBtrDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxModulesStateBtr.ModulIDColumn]; }
                set { this[this.tableDxModulesStateBtr.ModulIDColumn] = value; }
            }

            public global::System.Guid AlarmProfileBtr1
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateBtr.AlarmProfileBtr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr1' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.AlarmProfileBtr1Column] = value; }
            }

            public long NextBtr1Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr1AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr1AlarmColumn] = value; }
            }

            public byte Btr1AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr1AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr1AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileBtr2
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateBtr.AlarmProfileBtr2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr2' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.AlarmProfileBtr2Column] = value; }
            }

            public long NextBtr2Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr2AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr2AlarmColumn] = value; }
            }

            public byte Btr2AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr2AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr2AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileBtr3
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateBtr.AlarmProfileBtr3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr3' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.AlarmProfileBtr3Column] = value; }
            }

            public long NextBtr3Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr3AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr3AlarmColumn] = value; }
            }

            public byte Btr3AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr3AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr3AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileBtr4
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateBtr.AlarmProfileBtr4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr4' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.AlarmProfileBtr4Column] = value; }
            }

            public long NextBtr4Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr4AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr4AlarmColumn] = value; }
            }

            public byte Btr4AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr4AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr4AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileBtr5
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateBtr.AlarmProfileBtr5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr5' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.AlarmProfileBtr5Column] = value; }
            }

            public long NextBtr5Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr5AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr5AlarmColumn] = value; }
            }

            public byte Btr5AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr5AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr5AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileBtr6
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateBtr.AlarmProfileBtr6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr6' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.AlarmProfileBtr6Column] = value; }
            }

            public long NextBtr6Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr6AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr6AlarmColumn] = value; }
            }

            public byte Btr6AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr6AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr6AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileBtr7
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateBtr.AlarmProfileBtr7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr7' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.AlarmProfileBtr7Column] = value; }
            }

            public long NextBtr7Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr7AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr7AlarmColumn] = value; }
            }

            public byte Btr7AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr7AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr7AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileBtr8
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateBtr.AlarmProfileBtr8Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr8' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.AlarmProfileBtr8Column] = value; }
            }

            public long NextBtr8Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr8AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr8AlarmColumn] = value; }
            }

            public byte Btr8AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr8AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr8AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileBtr9
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateBtr.AlarmProfileBtr9Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr9' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.AlarmProfileBtr9Column] = value; }
            }

            public long NextBtr9Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr9AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr9AlarmColumn] = value; }
            }

            public byte Btr9AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr9AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr9AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileBtr10
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateBtr.AlarmProfileBtr10Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr10' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.AlarmProfileBtr10Column] = value; }
            }

            public long NextBtr10Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr10AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr10AlarmColumn] = value; }
            }

            public byte Btr10AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr10AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr10AlarmStateColumn] = value; }
            }

            public bool IsAlarmProfileBtr1Null()
            {
                return this.IsNull(this.tableDxModulesStateBtr.AlarmProfileBtr1Column);
            }

            public void SetAlarmProfileBtr1Null()
            {
                this[this.tableDxModulesStateBtr.AlarmProfileBtr1Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr2Null()
            {
                return this.IsNull(this.tableDxModulesStateBtr.AlarmProfileBtr2Column);
            }

            public void SetAlarmProfileBtr2Null()
            {
                this[this.tableDxModulesStateBtr.AlarmProfileBtr2Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr3Null()
            {
                return this.IsNull(this.tableDxModulesStateBtr.AlarmProfileBtr3Column);
            }

            public void SetAlarmProfileBtr3Null()
            {
                this[this.tableDxModulesStateBtr.AlarmProfileBtr3Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr4Null()
            {
                return this.IsNull(this.tableDxModulesStateBtr.AlarmProfileBtr4Column);
            }

            public void SetAlarmProfileBtr4Null()
            {
                this[this.tableDxModulesStateBtr.AlarmProfileBtr4Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr5Null()
            {
                return this.IsNull(this.tableDxModulesStateBtr.AlarmProfileBtr5Column);
            }

            public void SetAlarmProfileBtr5Null()
            {
                this[this.tableDxModulesStateBtr.AlarmProfileBtr5Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr6Null()
            {
                return this.IsNull(this.tableDxModulesStateBtr.AlarmProfileBtr6Column);
            }

            public void SetAlarmProfileBtr6Null()
            {
                this[this.tableDxModulesStateBtr.AlarmProfileBtr6Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr7Null()
            {
                return this.IsNull(this.tableDxModulesStateBtr.AlarmProfileBtr7Column);
            }

            public void SetAlarmProfileBtr7Null()
            {
                this[this.tableDxModulesStateBtr.AlarmProfileBtr7Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr8Null()
            {
                return this.IsNull(this.tableDxModulesStateBtr.AlarmProfileBtr8Column);
            }

            public void SetAlarmProfileBtr8Null()
            {
                this[this.tableDxModulesStateBtr.AlarmProfileBtr8Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr9Null()
            {
                return this.IsNull(this.tableDxModulesStateBtr.AlarmProfileBtr9Column);
            }

            public void SetAlarmProfileBtr9Null()
            {
                this[this.tableDxModulesStateBtr.AlarmProfileBtr9Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr10Null()
            {
                return this.IsNull(this.tableDxModulesStateBtr.AlarmProfileBtr10Column);
            }

            public void SetAlarmProfileBtr10Null()
            {
                this[this.tableDxModulesStateBtr.AlarmProfileBtr10Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxModulesStateUvv.</summary>
        public partial class DxModulesStateUvvDataTable : global::System.Data.TypedTableBase<DxModulesStateUvvRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnAlarmProfileUvv1;
            private global::System.Data.DataColumn columnNextUvv1Alarm;
            private global::System.Data.DataColumn columnUvv1AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv2;
            private global::System.Data.DataColumn columnNextUvv2Alarm;
            private global::System.Data.DataColumn columnUvv2AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv3;
            private global::System.Data.DataColumn columnNextUvv3Alarm;
            private global::System.Data.DataColumn columnUvv3AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv4;
            private global::System.Data.DataColumn columnNextUvv4Alarm;
            private global::System.Data.DataColumn columnUvv4AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv5;
            private global::System.Data.DataColumn columnNextUvv5Alarm;
            private global::System.Data.DataColumn columnUvv5AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv6;
            private global::System.Data.DataColumn columnNextUvv6Alarm;
            private global::System.Data.DataColumn columnUvv6AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv7;
            private global::System.Data.DataColumn columnNextUvv7Alarm;
            private global::System.Data.DataColumn columnUvv7AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv8;
            private global::System.Data.DataColumn columnNextUvv8Alarm;
            private global::System.Data.DataColumn columnUvv8AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv9;
            private global::System.Data.DataColumn columnNextUvv9Alarm;
            private global::System.Data.DataColumn columnUvv9AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv10;
            private global::System.Data.DataColumn columnNextUvv10Alarm;
            private global::System.Data.DataColumn columnUvv10AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv11;
            private global::System.Data.DataColumn columnNextUvv11Alarm;
            private global::System.Data.DataColumn columnUvv11AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv12;
            private global::System.Data.DataColumn columnNextUvv12Alarm;
            private global::System.Data.DataColumn columnUvv12AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv13;
            private global::System.Data.DataColumn columnNextUvv13Alarm;
            private global::System.Data.DataColumn columnUvv13AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv14;
            private global::System.Data.DataColumn columnNextUvv14Alarm;
            private global::System.Data.DataColumn columnUvv14AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv15;
            private global::System.Data.DataColumn columnNextUvv15Alarm;
            private global::System.Data.DataColumn columnUvv15AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv16;
            private global::System.Data.DataColumn columnNextUvv16Alarm;
            private global::System.Data.DataColumn columnUvv16AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv17;
            private global::System.Data.DataColumn columnNextUvv17Alarm;
            private global::System.Data.DataColumn columnUvv17AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv18;
            private global::System.Data.DataColumn columnNextUvv18Alarm;
            private global::System.Data.DataColumn columnUvv18AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv19;
            private global::System.Data.DataColumn columnNextUvv19Alarm;
            private global::System.Data.DataColumn columnUvv19AlarmState;
            private global::System.Data.DataColumn columnAlarmProfileUvv20;
            private global::System.Data.DataColumn columnNextUvv20Alarm;
            private global::System.Data.DataColumn columnUvv20AlarmState;

            public DxModulesStateUvvDataTable()
            {
                this.TableName = "DxModulesStateUvv";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn AlarmProfileUvv1Column => this.columnAlarmProfileUvv1;

            public global::System.Data.DataColumn NextUvv1AlarmColumn => this.columnNextUvv1Alarm;

            public global::System.Data.DataColumn Uvv1AlarmStateColumn => this.columnUvv1AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv2Column => this.columnAlarmProfileUvv2;

            public global::System.Data.DataColumn NextUvv2AlarmColumn => this.columnNextUvv2Alarm;

            public global::System.Data.DataColumn Uvv2AlarmStateColumn => this.columnUvv2AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv3Column => this.columnAlarmProfileUvv3;

            public global::System.Data.DataColumn NextUvv3AlarmColumn => this.columnNextUvv3Alarm;

            public global::System.Data.DataColumn Uvv3AlarmStateColumn => this.columnUvv3AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv4Column => this.columnAlarmProfileUvv4;

            public global::System.Data.DataColumn NextUvv4AlarmColumn => this.columnNextUvv4Alarm;

            public global::System.Data.DataColumn Uvv4AlarmStateColumn => this.columnUvv4AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv5Column => this.columnAlarmProfileUvv5;

            public global::System.Data.DataColumn NextUvv5AlarmColumn => this.columnNextUvv5Alarm;

            public global::System.Data.DataColumn Uvv5AlarmStateColumn => this.columnUvv5AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv6Column => this.columnAlarmProfileUvv6;

            public global::System.Data.DataColumn NextUvv6AlarmColumn => this.columnNextUvv6Alarm;

            public global::System.Data.DataColumn Uvv6AlarmStateColumn => this.columnUvv6AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv7Column => this.columnAlarmProfileUvv7;

            public global::System.Data.DataColumn NextUvv7AlarmColumn => this.columnNextUvv7Alarm;

            public global::System.Data.DataColumn Uvv7AlarmStateColumn => this.columnUvv7AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv8Column => this.columnAlarmProfileUvv8;

            public global::System.Data.DataColumn NextUvv8AlarmColumn => this.columnNextUvv8Alarm;

            public global::System.Data.DataColumn Uvv8AlarmStateColumn => this.columnUvv8AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv9Column => this.columnAlarmProfileUvv9;

            public global::System.Data.DataColumn NextUvv9AlarmColumn => this.columnNextUvv9Alarm;

            public global::System.Data.DataColumn Uvv9AlarmStateColumn => this.columnUvv9AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv10Column => this.columnAlarmProfileUvv10;

            public global::System.Data.DataColumn NextUvv10AlarmColumn => this.columnNextUvv10Alarm;

            public global::System.Data.DataColumn Uvv10AlarmStateColumn => this.columnUvv10AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv11Column => this.columnAlarmProfileUvv11;

            public global::System.Data.DataColumn NextUvv11AlarmColumn => this.columnNextUvv11Alarm;

            public global::System.Data.DataColumn Uvv11AlarmStateColumn => this.columnUvv11AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv12Column => this.columnAlarmProfileUvv12;

            public global::System.Data.DataColumn NextUvv12AlarmColumn => this.columnNextUvv12Alarm;

            public global::System.Data.DataColumn Uvv12AlarmStateColumn => this.columnUvv12AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv13Column => this.columnAlarmProfileUvv13;

            public global::System.Data.DataColumn NextUvv13AlarmColumn => this.columnNextUvv13Alarm;

            public global::System.Data.DataColumn Uvv13AlarmStateColumn => this.columnUvv13AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv14Column => this.columnAlarmProfileUvv14;

            public global::System.Data.DataColumn NextUvv14AlarmColumn => this.columnNextUvv14Alarm;

            public global::System.Data.DataColumn Uvv14AlarmStateColumn => this.columnUvv14AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv15Column => this.columnAlarmProfileUvv15;

            public global::System.Data.DataColumn NextUvv15AlarmColumn => this.columnNextUvv15Alarm;

            public global::System.Data.DataColumn Uvv15AlarmStateColumn => this.columnUvv15AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv16Column => this.columnAlarmProfileUvv16;

            public global::System.Data.DataColumn NextUvv16AlarmColumn => this.columnNextUvv16Alarm;

            public global::System.Data.DataColumn Uvv16AlarmStateColumn => this.columnUvv16AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv17Column => this.columnAlarmProfileUvv17;

            public global::System.Data.DataColumn NextUvv17AlarmColumn => this.columnNextUvv17Alarm;

            public global::System.Data.DataColumn Uvv17AlarmStateColumn => this.columnUvv17AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv18Column => this.columnAlarmProfileUvv18;

            public global::System.Data.DataColumn NextUvv18AlarmColumn => this.columnNextUvv18Alarm;

            public global::System.Data.DataColumn Uvv18AlarmStateColumn => this.columnUvv18AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv19Column => this.columnAlarmProfileUvv19;

            public global::System.Data.DataColumn NextUvv19AlarmColumn => this.columnNextUvv19Alarm;

            public global::System.Data.DataColumn Uvv19AlarmStateColumn => this.columnUvv19AlarmState;

            public global::System.Data.DataColumn AlarmProfileUvv20Column => this.columnAlarmProfileUvv20;

            public global::System.Data.DataColumn NextUvv20AlarmColumn => this.columnNextUvv20Alarm;

            public global::System.Data.DataColumn Uvv20AlarmStateColumn => this.columnUvv20AlarmState;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulesStateUvvRow this[int index] => (DxModulesStateUvvRow)this.Rows[index];

            public event DxModulesStateUvvRowChangeEventHandler DxModulesStateUvvRowChanging;

            public event DxModulesStateUvvRowChangeEventHandler DxModulesStateUvvRowChanged;

            public event DxModulesStateUvvRowChangeEventHandler DxModulesStateUvvRowDeleting;

            public event DxModulesStateUvvRowChangeEventHandler DxModulesStateUvvRowDeleted;

            public void AddDxModulesStateUvvRow(DxModulesStateUvvRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulesStateUvvRow AddDxModulesStateUvvRow(global::System.Guid ModulID, global::System.Guid AlarmProfileUvv1, global::System.DateTime NextUvv1Alarm, byte Uvv1AlarmState, global::System.Guid AlarmProfileUvv2, global::System.DateTime NextUvv2Alarm, byte Uvv2AlarmState, global::System.Guid AlarmProfileUvv3, global::System.DateTime NextUvv3Alarm, byte Uvv3AlarmState, global::System.Guid AlarmProfileUvv4, global::System.DateTime NextUvv4Alarm, byte Uvv4AlarmState, global::System.Guid AlarmProfileUvv5, global::System.DateTime NextUvv5Alarm, byte Uvv5AlarmState, global::System.Guid AlarmProfileUvv6, global::System.DateTime NextUvv6Alarm, byte Uvv6AlarmState, global::System.Guid AlarmProfileUvv7, global::System.DateTime NextUvv7Alarm, byte Uvv7AlarmState, global::System.Guid AlarmProfileUvv8, global::System.DateTime NextUvv8Alarm, byte Uvv8AlarmState, global::System.Guid AlarmProfileUvv9, global::System.DateTime NextUvv9Alarm, byte Uvv9AlarmState, global::System.Guid AlarmProfileUvv10, global::System.DateTime NextUvv10Alarm, byte Uvv10AlarmState, global::System.Guid AlarmProfileUvv11, global::System.DateTime NextUvv11Alarm, byte Uvv11AlarmState, global::System.Guid AlarmProfileUvv12, global::System.DateTime NextUvv12Alarm, byte Uvv12AlarmState, global::System.Guid AlarmProfileUvv13, global::System.DateTime NextUvv13Alarm, byte Uvv13AlarmState, global::System.Guid AlarmProfileUvv14, global::System.DateTime NextUvv14Alarm, byte Uvv14AlarmState, global::System.Guid AlarmProfileUvv15, global::System.DateTime NextUvv15Alarm, byte Uvv15AlarmState, global::System.Guid AlarmProfileUvv16, global::System.DateTime NextUvv16Alarm, byte Uvv16AlarmState, global::System.Guid AlarmProfileUvv17, global::System.DateTime NextUvv17Alarm, byte Uvv17AlarmState, global::System.Guid AlarmProfileUvv18, global::System.DateTime NextUvv18Alarm, byte Uvv18AlarmState, global::System.Guid AlarmProfileUvv19, global::System.DateTime NextUvv19Alarm, byte Uvv19AlarmState, global::System.Guid AlarmProfileUvv20, global::System.DateTime NextUvv20Alarm, byte Uvv20AlarmState)
            {
                DxModulesStateUvvRow row = (DxModulesStateUvvRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, AlarmProfileUvv1, NextUvv1Alarm, Uvv1AlarmState, AlarmProfileUvv2, NextUvv2Alarm, Uvv2AlarmState, AlarmProfileUvv3, NextUvv3Alarm, Uvv3AlarmState, AlarmProfileUvv4, NextUvv4Alarm, Uvv4AlarmState, AlarmProfileUvv5, NextUvv5Alarm, Uvv5AlarmState, AlarmProfileUvv6, NextUvv6Alarm, Uvv6AlarmState, AlarmProfileUvv7, NextUvv7Alarm, Uvv7AlarmState, AlarmProfileUvv8, NextUvv8Alarm, Uvv8AlarmState, AlarmProfileUvv9, NextUvv9Alarm, Uvv9AlarmState, AlarmProfileUvv10, NextUvv10Alarm, Uvv10AlarmState, AlarmProfileUvv11, NextUvv11Alarm, Uvv11AlarmState, AlarmProfileUvv12, NextUvv12Alarm, Uvv12AlarmState, AlarmProfileUvv13, NextUvv13Alarm, Uvv13AlarmState, AlarmProfileUvv14, NextUvv14Alarm, Uvv14AlarmState, AlarmProfileUvv15, NextUvv15Alarm, Uvv15AlarmState, AlarmProfileUvv16, NextUvv16Alarm, Uvv16AlarmState, AlarmProfileUvv17, NextUvv17Alarm, Uvv17AlarmState, AlarmProfileUvv18, NextUvv18Alarm, Uvv18AlarmState, AlarmProfileUvv19, NextUvv19Alarm, Uvv19AlarmState, AlarmProfileUvv20, NextUvv20Alarm, Uvv20AlarmState };
                this.Rows.Add(row);
                return row;
            }

            public DxModulesStateUvvRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxModulesStateUvvRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulesStateUvvDataTable cln = (DxModulesStateUvvDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulesStateUvvDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnAlarmProfileUvv1 = base.Columns["AlarmProfileUvv1"];
                this.columnNextUvv1Alarm = base.Columns["NextUvv1Alarm"];
                this.columnUvv1AlarmState = base.Columns["Uvv1AlarmState"];
                this.columnAlarmProfileUvv2 = base.Columns["AlarmProfileUvv2"];
                this.columnNextUvv2Alarm = base.Columns["NextUvv2Alarm"];
                this.columnUvv2AlarmState = base.Columns["Uvv2AlarmState"];
                this.columnAlarmProfileUvv3 = base.Columns["AlarmProfileUvv3"];
                this.columnNextUvv3Alarm = base.Columns["NextUvv3Alarm"];
                this.columnUvv3AlarmState = base.Columns["Uvv3AlarmState"];
                this.columnAlarmProfileUvv4 = base.Columns["AlarmProfileUvv4"];
                this.columnNextUvv4Alarm = base.Columns["NextUvv4Alarm"];
                this.columnUvv4AlarmState = base.Columns["Uvv4AlarmState"];
                this.columnAlarmProfileUvv5 = base.Columns["AlarmProfileUvv5"];
                this.columnNextUvv5Alarm = base.Columns["NextUvv5Alarm"];
                this.columnUvv5AlarmState = base.Columns["Uvv5AlarmState"];
                this.columnAlarmProfileUvv6 = base.Columns["AlarmProfileUvv6"];
                this.columnNextUvv6Alarm = base.Columns["NextUvv6Alarm"];
                this.columnUvv6AlarmState = base.Columns["Uvv6AlarmState"];
                this.columnAlarmProfileUvv7 = base.Columns["AlarmProfileUvv7"];
                this.columnNextUvv7Alarm = base.Columns["NextUvv7Alarm"];
                this.columnUvv7AlarmState = base.Columns["Uvv7AlarmState"];
                this.columnAlarmProfileUvv8 = base.Columns["AlarmProfileUvv8"];
                this.columnNextUvv8Alarm = base.Columns["NextUvv8Alarm"];
                this.columnUvv8AlarmState = base.Columns["Uvv8AlarmState"];
                this.columnAlarmProfileUvv9 = base.Columns["AlarmProfileUvv9"];
                this.columnNextUvv9Alarm = base.Columns["NextUvv9Alarm"];
                this.columnUvv9AlarmState = base.Columns["Uvv9AlarmState"];
                this.columnAlarmProfileUvv10 = base.Columns["AlarmProfileUvv10"];
                this.columnNextUvv10Alarm = base.Columns["NextUvv10Alarm"];
                this.columnUvv10AlarmState = base.Columns["Uvv10AlarmState"];
                this.columnAlarmProfileUvv11 = base.Columns["AlarmProfileUvv11"];
                this.columnNextUvv11Alarm = base.Columns["NextUvv11Alarm"];
                this.columnUvv11AlarmState = base.Columns["Uvv11AlarmState"];
                this.columnAlarmProfileUvv12 = base.Columns["AlarmProfileUvv12"];
                this.columnNextUvv12Alarm = base.Columns["NextUvv12Alarm"];
                this.columnUvv12AlarmState = base.Columns["Uvv12AlarmState"];
                this.columnAlarmProfileUvv13 = base.Columns["AlarmProfileUvv13"];
                this.columnNextUvv13Alarm = base.Columns["NextUvv13Alarm"];
                this.columnUvv13AlarmState = base.Columns["Uvv13AlarmState"];
                this.columnAlarmProfileUvv14 = base.Columns["AlarmProfileUvv14"];
                this.columnNextUvv14Alarm = base.Columns["NextUvv14Alarm"];
                this.columnUvv14AlarmState = base.Columns["Uvv14AlarmState"];
                this.columnAlarmProfileUvv15 = base.Columns["AlarmProfileUvv15"];
                this.columnNextUvv15Alarm = base.Columns["NextUvv15Alarm"];
                this.columnUvv15AlarmState = base.Columns["Uvv15AlarmState"];
                this.columnAlarmProfileUvv16 = base.Columns["AlarmProfileUvv16"];
                this.columnNextUvv16Alarm = base.Columns["NextUvv16Alarm"];
                this.columnUvv16AlarmState = base.Columns["Uvv16AlarmState"];
                this.columnAlarmProfileUvv17 = base.Columns["AlarmProfileUvv17"];
                this.columnNextUvv17Alarm = base.Columns["NextUvv17Alarm"];
                this.columnUvv17AlarmState = base.Columns["Uvv17AlarmState"];
                this.columnAlarmProfileUvv18 = base.Columns["AlarmProfileUvv18"];
                this.columnNextUvv18Alarm = base.Columns["NextUvv18Alarm"];
                this.columnUvv18AlarmState = base.Columns["Uvv18AlarmState"];
                this.columnAlarmProfileUvv19 = base.Columns["AlarmProfileUvv19"];
                this.columnNextUvv19Alarm = base.Columns["NextUvv19Alarm"];
                this.columnUvv19AlarmState = base.Columns["Uvv19AlarmState"];
                this.columnAlarmProfileUvv20 = base.Columns["AlarmProfileUvv20"];
                this.columnNextUvv20Alarm = base.Columns["NextUvv20Alarm"];
                this.columnUvv20AlarmState = base.Columns["Uvv20AlarmState"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnAlarmProfileUvv1 = new global::System.Data.DataColumn("AlarmProfileUvv1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv1);
                this.columnNextUvv1Alarm = new global::System.Data.DataColumn("NextUvv1Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv1Alarm);
                this.columnUvv1AlarmState = new global::System.Data.DataColumn("Uvv1AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv1AlarmState);
                this.columnAlarmProfileUvv2 = new global::System.Data.DataColumn("AlarmProfileUvv2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv2);
                this.columnNextUvv2Alarm = new global::System.Data.DataColumn("NextUvv2Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv2Alarm);
                this.columnUvv2AlarmState = new global::System.Data.DataColumn("Uvv2AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv2AlarmState);
                this.columnAlarmProfileUvv3 = new global::System.Data.DataColumn("AlarmProfileUvv3", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv3);
                this.columnNextUvv3Alarm = new global::System.Data.DataColumn("NextUvv3Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv3Alarm);
                this.columnUvv3AlarmState = new global::System.Data.DataColumn("Uvv3AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv3AlarmState);
                this.columnAlarmProfileUvv4 = new global::System.Data.DataColumn("AlarmProfileUvv4", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv4);
                this.columnNextUvv4Alarm = new global::System.Data.DataColumn("NextUvv4Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv4Alarm);
                this.columnUvv4AlarmState = new global::System.Data.DataColumn("Uvv4AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv4AlarmState);
                this.columnAlarmProfileUvv5 = new global::System.Data.DataColumn("AlarmProfileUvv5", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv5);
                this.columnNextUvv5Alarm = new global::System.Data.DataColumn("NextUvv5Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv5Alarm);
                this.columnUvv5AlarmState = new global::System.Data.DataColumn("Uvv5AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv5AlarmState);
                this.columnAlarmProfileUvv6 = new global::System.Data.DataColumn("AlarmProfileUvv6", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv6);
                this.columnNextUvv6Alarm = new global::System.Data.DataColumn("NextUvv6Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv6Alarm);
                this.columnUvv6AlarmState = new global::System.Data.DataColumn("Uvv6AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv6AlarmState);
                this.columnAlarmProfileUvv7 = new global::System.Data.DataColumn("AlarmProfileUvv7", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv7);
                this.columnNextUvv7Alarm = new global::System.Data.DataColumn("NextUvv7Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv7Alarm);
                this.columnUvv7AlarmState = new global::System.Data.DataColumn("Uvv7AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv7AlarmState);
                this.columnAlarmProfileUvv8 = new global::System.Data.DataColumn("AlarmProfileUvv8", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv8);
                this.columnNextUvv8Alarm = new global::System.Data.DataColumn("NextUvv8Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv8Alarm);
                this.columnUvv8AlarmState = new global::System.Data.DataColumn("Uvv8AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv8AlarmState);
                this.columnAlarmProfileUvv9 = new global::System.Data.DataColumn("AlarmProfileUvv9", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv9);
                this.columnNextUvv9Alarm = new global::System.Data.DataColumn("NextUvv9Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv9Alarm);
                this.columnUvv9AlarmState = new global::System.Data.DataColumn("Uvv9AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv9AlarmState);
                this.columnAlarmProfileUvv10 = new global::System.Data.DataColumn("AlarmProfileUvv10", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv10);
                this.columnNextUvv10Alarm = new global::System.Data.DataColumn("NextUvv10Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv10Alarm);
                this.columnUvv10AlarmState = new global::System.Data.DataColumn("Uvv10AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv10AlarmState);
                this.columnAlarmProfileUvv11 = new global::System.Data.DataColumn("AlarmProfileUvv11", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv11);
                this.columnNextUvv11Alarm = new global::System.Data.DataColumn("NextUvv11Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv11Alarm);
                this.columnUvv11AlarmState = new global::System.Data.DataColumn("Uvv11AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv11AlarmState);
                this.columnAlarmProfileUvv12 = new global::System.Data.DataColumn("AlarmProfileUvv12", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv12);
                this.columnNextUvv12Alarm = new global::System.Data.DataColumn("NextUvv12Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv12Alarm);
                this.columnUvv12AlarmState = new global::System.Data.DataColumn("Uvv12AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv12AlarmState);
                this.columnAlarmProfileUvv13 = new global::System.Data.DataColumn("AlarmProfileUvv13", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv13);
                this.columnNextUvv13Alarm = new global::System.Data.DataColumn("NextUvv13Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv13Alarm);
                this.columnUvv13AlarmState = new global::System.Data.DataColumn("Uvv13AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv13AlarmState);
                this.columnAlarmProfileUvv14 = new global::System.Data.DataColumn("AlarmProfileUvv14", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv14);
                this.columnNextUvv14Alarm = new global::System.Data.DataColumn("NextUvv14Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv14Alarm);
                this.columnUvv14AlarmState = new global::System.Data.DataColumn("Uvv14AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv14AlarmState);
                this.columnAlarmProfileUvv15 = new global::System.Data.DataColumn("AlarmProfileUvv15", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv15);
                this.columnNextUvv15Alarm = new global::System.Data.DataColumn("NextUvv15Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv15Alarm);
                this.columnUvv15AlarmState = new global::System.Data.DataColumn("Uvv15AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv15AlarmState);
                this.columnAlarmProfileUvv16 = new global::System.Data.DataColumn("AlarmProfileUvv16", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv16);
                this.columnNextUvv16Alarm = new global::System.Data.DataColumn("NextUvv16Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv16Alarm);
                this.columnUvv16AlarmState = new global::System.Data.DataColumn("Uvv16AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv16AlarmState);
                this.columnAlarmProfileUvv17 = new global::System.Data.DataColumn("AlarmProfileUvv17", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv17);
                this.columnNextUvv17Alarm = new global::System.Data.DataColumn("NextUvv17Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv17Alarm);
                this.columnUvv17AlarmState = new global::System.Data.DataColumn("Uvv17AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv17AlarmState);
                this.columnAlarmProfileUvv18 = new global::System.Data.DataColumn("AlarmProfileUvv18", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv18);
                this.columnNextUvv18Alarm = new global::System.Data.DataColumn("NextUvv18Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv18Alarm);
                this.columnUvv18AlarmState = new global::System.Data.DataColumn("Uvv18AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv18AlarmState);
                this.columnAlarmProfileUvv19 = new global::System.Data.DataColumn("AlarmProfileUvv19", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv19);
                this.columnNextUvv19Alarm = new global::System.Data.DataColumn("NextUvv19Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv19Alarm);
                this.columnUvv19AlarmState = new global::System.Data.DataColumn("Uvv19AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv19AlarmState);
                this.columnAlarmProfileUvv20 = new global::System.Data.DataColumn("AlarmProfileUvv20", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv20);
                this.columnNextUvv20Alarm = new global::System.Data.DataColumn("NextUvv20Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv20Alarm);
                this.columnUvv20AlarmState = new global::System.Data.DataColumn("Uvv20AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv20AlarmState);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnNextUvv1Alarm.AllowDBNull = false;
                this.columnUvv1AlarmState.AllowDBNull = false;
                this.columnNextUvv2Alarm.AllowDBNull = false;
                this.columnUvv2AlarmState.AllowDBNull = false;
                this.columnNextUvv3Alarm.AllowDBNull = false;
                this.columnUvv3AlarmState.AllowDBNull = false;
                this.columnNextUvv4Alarm.AllowDBNull = false;
                this.columnUvv4AlarmState.AllowDBNull = false;
                this.columnNextUvv5Alarm.AllowDBNull = false;
                this.columnUvv5AlarmState.AllowDBNull = false;
                this.columnNextUvv6Alarm.AllowDBNull = false;
                this.columnUvv6AlarmState.AllowDBNull = false;
                this.columnNextUvv7Alarm.AllowDBNull = false;
                this.columnUvv7AlarmState.AllowDBNull = false;
                this.columnNextUvv8Alarm.AllowDBNull = false;
                this.columnUvv8AlarmState.AllowDBNull = false;
                this.columnNextUvv9Alarm.AllowDBNull = false;
                this.columnUvv9AlarmState.AllowDBNull = false;
                this.columnNextUvv10Alarm.AllowDBNull = false;
                this.columnUvv10AlarmState.AllowDBNull = false;
                this.columnNextUvv11Alarm.AllowDBNull = false;
                this.columnUvv11AlarmState.AllowDBNull = false;
                this.columnNextUvv12Alarm.AllowDBNull = false;
                this.columnUvv12AlarmState.AllowDBNull = false;
                this.columnNextUvv13Alarm.AllowDBNull = false;
                this.columnUvv13AlarmState.AllowDBNull = false;
                this.columnNextUvv14Alarm.AllowDBNull = false;
                this.columnUvv14AlarmState.AllowDBNull = false;
                this.columnNextUvv15Alarm.AllowDBNull = false;
                this.columnUvv15AlarmState.AllowDBNull = false;
                this.columnNextUvv16Alarm.AllowDBNull = false;
                this.columnUvv16AlarmState.AllowDBNull = false;
                this.columnNextUvv17Alarm.AllowDBNull = false;
                this.columnUvv17AlarmState.AllowDBNull = false;
                this.columnNextUvv18Alarm.AllowDBNull = false;
                this.columnUvv18AlarmState.AllowDBNull = false;
                this.columnNextUvv19Alarm.AllowDBNull = false;
                this.columnUvv19AlarmState.AllowDBNull = false;
                this.columnNextUvv20Alarm.AllowDBNull = false;
                this.columnUvv20AlarmState.AllowDBNull = false;
            }

            public DxModulesStateUvvRow NewDxModulesStateUvvRow()
            {
                return (DxModulesStateUvvRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulesStateUvvRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulesStateUvvRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulesStateUvvRowChanged?.Invoke(this, new DxModulesStateUvvRowChangeEvent((DxModulesStateUvvRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulesStateUvvRowChanging?.Invoke(this, new DxModulesStateUvvRowChangeEvent((DxModulesStateUvvRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulesStateUvvRowDeleted?.Invoke(this, new DxModulesStateUvvRowChangeEvent((DxModulesStateUvvRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulesStateUvvRowDeleting?.Invoke(this, new DxModulesStateUvvRowChangeEvent((DxModulesStateUvvRow)e.Row, e.Action));
            }

            public void RemoveDxModulesStateUvvRow(DxModulesStateUvvRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulesStateUvvRowChangeEventHandler(object sender, DxModulesStateUvvRowChangeEvent e);

        public class DxModulesStateUvvRowChangeEvent : global::System.EventArgs
        {
            public DxModulesStateUvvRowChangeEvent(DxModulesStateUvvRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulesStateUvvRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulesStateUvv.</summary>
        public partial class DxModulesStateUvvRow : global::System.Data.DataRow
        {
            private DxModulesStateUvvDataTable tableDxModulesStateUvv;

            internal DxModulesStateUvvRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulesStateUvv = (DxModulesStateUvvDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxModulesStateUvv.ModulIDColumn]; }
                set { this[this.tableDxModulesStateUvv.ModulIDColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv1
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv1' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv1Column] = value; }
            }

            public global::System.DateTime NextUvv1Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv1AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv1AlarmColumn] = value; }
            }

            public byte Uvv1AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv1AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv1AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv2
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv2' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv2Column] = value; }
            }

            public global::System.DateTime NextUvv2Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv2AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv2AlarmColumn] = value; }
            }

            public byte Uvv2AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv2AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv2AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv3
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv3' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv3Column] = value; }
            }

            public global::System.DateTime NextUvv3Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv3AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv3AlarmColumn] = value; }
            }

            public byte Uvv3AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv3AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv3AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv4
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv4' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv4Column] = value; }
            }

            public global::System.DateTime NextUvv4Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv4AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv4AlarmColumn] = value; }
            }

            public byte Uvv4AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv4AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv4AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv5
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv5' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv5Column] = value; }
            }

            public global::System.DateTime NextUvv5Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv5AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv5AlarmColumn] = value; }
            }

            public byte Uvv5AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv5AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv5AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv6
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv6' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv6Column] = value; }
            }

            public global::System.DateTime NextUvv6Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv6AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv6AlarmColumn] = value; }
            }

            public byte Uvv6AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv6AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv6AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv7
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv7' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv7Column] = value; }
            }

            public global::System.DateTime NextUvv7Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv7AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv7AlarmColumn] = value; }
            }

            public byte Uvv7AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv7AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv7AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv8
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv8Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv8' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv8Column] = value; }
            }

            public global::System.DateTime NextUvv8Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv8AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv8AlarmColumn] = value; }
            }

            public byte Uvv8AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv8AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv8AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv9
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv9Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv9' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv9Column] = value; }
            }

            public global::System.DateTime NextUvv9Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv9AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv9AlarmColumn] = value; }
            }

            public byte Uvv9AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv9AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv9AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv10
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv10Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv10' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv10Column] = value; }
            }

            public global::System.DateTime NextUvv10Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv10AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv10AlarmColumn] = value; }
            }

            public byte Uvv10AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv10AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv10AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv11
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv11Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv11' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv11Column] = value; }
            }

            public global::System.DateTime NextUvv11Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv11AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv11AlarmColumn] = value; }
            }

            public byte Uvv11AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv11AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv11AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv12
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv12Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv12' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv12Column] = value; }
            }

            public global::System.DateTime NextUvv12Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv12AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv12AlarmColumn] = value; }
            }

            public byte Uvv12AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv12AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv12AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv13
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv13Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv13' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv13Column] = value; }
            }

            public global::System.DateTime NextUvv13Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv13AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv13AlarmColumn] = value; }
            }

            public byte Uvv13AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv13AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv13AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv14
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv14Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv14' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv14Column] = value; }
            }

            public global::System.DateTime NextUvv14Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv14AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv14AlarmColumn] = value; }
            }

            public byte Uvv14AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv14AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv14AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv15
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv15Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv15' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv15Column] = value; }
            }

            public global::System.DateTime NextUvv15Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv15AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv15AlarmColumn] = value; }
            }

            public byte Uvv15AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv15AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv15AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv16
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv16Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv16' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv16Column] = value; }
            }

            public global::System.DateTime NextUvv16Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv16AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv16AlarmColumn] = value; }
            }

            public byte Uvv16AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv16AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv16AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv17
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv17Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv17' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv17Column] = value; }
            }

            public global::System.DateTime NextUvv17Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv17AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv17AlarmColumn] = value; }
            }

            public byte Uvv17AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv17AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv17AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv18
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv18Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv18' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv18Column] = value; }
            }

            public global::System.DateTime NextUvv18Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv18AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv18AlarmColumn] = value; }
            }

            public byte Uvv18AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv18AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv18AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv19
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv19Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv19' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv19Column] = value; }
            }

            public global::System.DateTime NextUvv19Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv19AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv19AlarmColumn] = value; }
            }

            public byte Uvv19AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv19AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv19AlarmStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv20
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateUvv.AlarmProfileUvv20Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv20' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.AlarmProfileUvv20Column] = value; }
            }

            public global::System.DateTime NextUvv20Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv20AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv20AlarmColumn] = value; }
            }

            public byte Uvv20AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv20AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv20AlarmStateColumn] = value; }
            }

            public bool IsAlarmProfileUvv1Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv1Column);
            }

            public void SetAlarmProfileUvv1Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv1Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv2Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv2Column);
            }

            public void SetAlarmProfileUvv2Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv2Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv3Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv3Column);
            }

            public void SetAlarmProfileUvv3Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv3Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv4Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv4Column);
            }

            public void SetAlarmProfileUvv4Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv4Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv5Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv5Column);
            }

            public void SetAlarmProfileUvv5Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv5Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv6Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv6Column);
            }

            public void SetAlarmProfileUvv6Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv6Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv7Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv7Column);
            }

            public void SetAlarmProfileUvv7Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv7Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv8Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv8Column);
            }

            public void SetAlarmProfileUvv8Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv8Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv9Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv9Column);
            }

            public void SetAlarmProfileUvv9Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv9Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv10Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv10Column);
            }

            public void SetAlarmProfileUvv10Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv10Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv11Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv11Column);
            }

            public void SetAlarmProfileUvv11Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv11Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv12Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv12Column);
            }

            public void SetAlarmProfileUvv12Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv12Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv13Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv13Column);
            }

            public void SetAlarmProfileUvv13Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv13Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv14Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv14Column);
            }

            public void SetAlarmProfileUvv14Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv14Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv15Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv15Column);
            }

            public void SetAlarmProfileUvv15Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv15Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv16Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv16Column);
            }

            public void SetAlarmProfileUvv16Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv16Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv17Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv17Column);
            }

            public void SetAlarmProfileUvv17Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv17Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv18Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv18Column);
            }

            public void SetAlarmProfileUvv18Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv18Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv19Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv19Column);
            }

            public void SetAlarmProfileUvv19Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv19Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv20Null()
            {
                return this.IsNull(this.tableDxModulesStateUvv.AlarmProfileUvv20Column);
            }

            public void SetAlarmProfileUvv20Null()
            {
                this[this.tableDxModulesStateUvv.AlarmProfileUvv20Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table UI_AlarmProfiles.</summary>
        public partial class UI_AlarmProfilesDataTable : global::System.Data.TypedTableBase<UI_AlarmProfilesRow>
        {
            private global::System.Data.DataColumn columnAlarmProfileID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnAlarmSort;

            public UI_AlarmProfilesDataTable()
            {
                this.TableName = "UI_AlarmProfiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn AlarmProfileIDColumn => this.columnAlarmProfileID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn AlarmSortColumn => this.columnAlarmSort;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UI_AlarmProfilesRow this[int index] => (UI_AlarmProfilesRow)this.Rows[index];

            public event UI_AlarmProfilesRowChangeEventHandler UI_AlarmProfilesRowChanging;

            public event UI_AlarmProfilesRowChangeEventHandler UI_AlarmProfilesRowChanged;

            public event UI_AlarmProfilesRowChangeEventHandler UI_AlarmProfilesRowDeleting;

            public event UI_AlarmProfilesRowChangeEventHandler UI_AlarmProfilesRowDeleted;

            public void AddUI_AlarmProfilesRow(UI_AlarmProfilesRow row)
            {
                this.Rows.Add(row);
            }

            public UI_AlarmProfilesRow AddUI_AlarmProfilesRow(global::System.Guid AlarmProfileID, string Name, global::System.Guid Icon, byte AlarmSort)
            {
                UI_AlarmProfilesRow row = (UI_AlarmProfilesRow)this.NewRow();
                row.ItemArray = new object[] { AlarmProfileID, Name, Icon, AlarmSort };
                this.Rows.Add(row);
                return row;
            }

            public UI_AlarmProfilesRow FindByAlarmProfileID(global::System.Guid AlarmProfileID)
            {
                return (UI_AlarmProfilesRow)this.Rows.Find(new object[] { AlarmProfileID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UI_AlarmProfilesDataTable cln = (UI_AlarmProfilesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UI_AlarmProfilesDataTable();
            }

            internal void InitVars()
            {
                this.columnAlarmProfileID = base.Columns["AlarmProfileID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnAlarmSort = base.Columns["AlarmSort"];
            }

            private void InitClass()
            {
                this.columnAlarmProfileID = new global::System.Data.DataColumn("AlarmProfileID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnAlarmSort = new global::System.Data.DataColumn("AlarmSort", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmSort);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnAlarmProfileID }, true));
                this.columnAlarmProfileID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnAlarmSort.AllowDBNull = false;
            }

            public UI_AlarmProfilesRow NewUI_AlarmProfilesRow()
            {
                return (UI_AlarmProfilesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UI_AlarmProfilesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UI_AlarmProfilesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UI_AlarmProfilesRowChanged?.Invoke(this, new UI_AlarmProfilesRowChangeEvent((UI_AlarmProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UI_AlarmProfilesRowChanging?.Invoke(this, new UI_AlarmProfilesRowChangeEvent((UI_AlarmProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UI_AlarmProfilesRowDeleted?.Invoke(this, new UI_AlarmProfilesRowChangeEvent((UI_AlarmProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UI_AlarmProfilesRowDeleting?.Invoke(this, new UI_AlarmProfilesRowChangeEvent((UI_AlarmProfilesRow)e.Row, e.Action));
            }

            public void RemoveUI_AlarmProfilesRow(UI_AlarmProfilesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UI_AlarmProfilesRowChangeEventHandler(object sender, UI_AlarmProfilesRowChangeEvent e);

        public class UI_AlarmProfilesRowChangeEvent : global::System.EventArgs
        {
            public UI_AlarmProfilesRowChangeEvent(UI_AlarmProfilesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UI_AlarmProfilesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UI_AlarmProfiles.</summary>
        public partial class UI_AlarmProfilesRow : global::System.Data.DataRow
        {
            private UI_AlarmProfilesDataTable tableUI_AlarmProfiles;

            internal UI_AlarmProfilesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUI_AlarmProfiles = (UI_AlarmProfilesDataTable)this.Table;
            }

            public global::System.Guid AlarmProfileID
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfiles.AlarmProfileIDColumn]; }
                set { this[this.tableUI_AlarmProfiles.AlarmProfileIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableUI_AlarmProfiles.NameColumn]; }
                set { this[this.tableUI_AlarmProfiles.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfiles.IconColumn]; }
                set { this[this.tableUI_AlarmProfiles.IconColumn] = value; }
            }

            public byte AlarmSort
            {
                get { return (byte)this[this.tableUI_AlarmProfiles.AlarmSortColumn]; }
                set { this[this.tableUI_AlarmProfiles.AlarmSortColumn] = value; }
            }
        }

        /// <summary>The table DaOrders.</summary>
        public partial class DaOrdersDataTable : global::System.Data.TypedTableBase<DaOrdersRow>
        {
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnOrderType;
            private global::System.Data.DataColumn columnOrderState;
            private global::System.Data.DataColumn columnProgress;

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

            public global::System.Data.DataColumn OrderStateColumn => this.columnOrderState;

            public global::System.Data.DataColumn ProgressColumn => this.columnProgress;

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

            public DaOrdersRow AddDaOrdersRow(int OrderID, global::System.Guid ModulID, int OrderType, int OrderState, int Progress)
            {
                DaOrdersRow row = (DaOrdersRow)this.NewRow();
                row.ItemArray = new object[] { OrderID, ModulID, OrderType, OrderState, Progress };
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
                this.columnOrderState = base.Columns["OrderState"];
                this.columnProgress = base.Columns["Progress"];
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
                this.columnProgress = new global::System.Data.DataColumn("Progress", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgress);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnOrderID }, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnModulID.AllowDBNull = false;
                this.columnOrderType.AllowDBNull = false;
                this.columnOrderState.AllowDBNull = false;
                this.columnProgress.AllowDBNull = false;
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

            public int OrderState
            {
                get { return (int)this[this.tableDaOrders.OrderStateColumn]; }
                set { this[this.tableDaOrders.OrderStateColumn] = value; }
            }

            public int Progress
            {
                get { return (int)this[this.tableDaOrders.ProgressColumn]; }
                set { this[this.tableDaOrders.ProgressColumn] = value; }
            }
        }

    }
}
