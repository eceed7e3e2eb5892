namespace SolreVik
{
    /// <summary>Typed DataSet DataSetDriverHelper: its tables and typed rows.</summary>
    public partial class DataSetDriverHelper : global::System.Data.DataSet
    {
        private DxModulesStateDataTable tableDxModulesState;

        public DataSetDriverHelper()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateDataTable DxModulesState => this.tableDxModulesState;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDriverHelper cln = (DataSetDriverHelper)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDxModulesState = (DxModulesStateDataTable)base.Tables["DxModulesState"];
            if (this.tableDxModulesState != null) this.tableDxModulesState.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDriverHelper";
            this.EnforceConstraints = true;
            this.tableDxModulesState = new DxModulesStateDataTable();
            base.Tables.Add(this.tableDxModulesState);
        }

        /// <summary>The table DxModulesState.</summary>
        public partial class DxModulesStateDataTable : global::System.Data.TypedTableBase<DxModulesStateRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnHybridID;
            private global::System.Data.DataColumn columnActualDbID;
            private global::System.Data.DataColumn columnLastDriverValid;
            private global::System.Data.DataColumn columnHW_State;
            private global::System.Data.DataColumn columnHW_StateD2;
            private global::System.Data.DataColumn columnHW_StateD7;
            private global::System.Data.DataColumn columnLoadSensorBatteryCapacity;
            private global::System.Data.DataColumn columnHW_RepairMode;
            private global::System.Data.DataColumn columnHW_BatteryState;
            private global::System.Data.DataColumn columnHW_BtrAlarmState;
            private global::System.Data.DataColumn columnHW_EffAlarmState;
            private global::System.Data.DataColumn columnHW_UvvState;
            private global::System.Data.DataColumn columnCS_TeachRunning;
            private global::System.Data.DataColumn columnDocked;

            public DxModulesStateDataTable()
            {
                this.TableName = "DxModulesState";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn HybridIDColumn => this.columnHybridID;

            public global::System.Data.DataColumn ActualDbIDColumn => this.columnActualDbID;

            public global::System.Data.DataColumn LastDriverValidColumn => this.columnLastDriverValid;

            public global::System.Data.DataColumn HW_StateColumn => this.columnHW_State;

            public global::System.Data.DataColumn HW_StateD2Column => this.columnHW_StateD2;

            public global::System.Data.DataColumn HW_StateD7Column => this.columnHW_StateD7;

            public global::System.Data.DataColumn LoadSensorBatteryCapacityColumn => this.columnLoadSensorBatteryCapacity;

            public global::System.Data.DataColumn HW_RepairModeColumn => this.columnHW_RepairMode;

            public global::System.Data.DataColumn HW_BatteryStateColumn => this.columnHW_BatteryState;

            public global::System.Data.DataColumn HW_BtrAlarmStateColumn => this.columnHW_BtrAlarmState;

            public global::System.Data.DataColumn HW_EffAlarmStateColumn => this.columnHW_EffAlarmState;

            public global::System.Data.DataColumn HW_UvvStateColumn => this.columnHW_UvvState;

            public global::System.Data.DataColumn CS_TeachRunningColumn => this.columnCS_TeachRunning;

            public global::System.Data.DataColumn DockedColumn => this.columnDocked;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulesStateRow this[int index] => (DxModulesStateRow)this.Rows[index];

            public event DxModulesStateRowChangeEventHandler DxModulesStateRowChanging;

            public event DxModulesStateRowChangeEventHandler DxModulesStateRowChanged;

            public event DxModulesStateRowChangeEventHandler DxModulesStateRowDeleting;

            public event DxModulesStateRowChangeEventHandler DxModulesStateRowDeleted;

            public void AddDxModulesStateRow(DxModulesStateRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulesStateRow AddDxModulesStateRow(global::System.Guid ModulID, string Name, bool Deleted, int ModulType, int HybridID, int ActualDbID, bool LastDriverValid, byte HW_State, byte HW_StateD2, byte HW_StateD7, byte LoadSensorBatteryCapacity, bool HW_RepairMode, byte HW_BatteryState, byte HW_BtrAlarmState, byte HW_EffAlarmState, byte HW_UvvState, bool CS_TeachRunning, int Docked)
            {
                DxModulesStateRow row = (DxModulesStateRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Name, Deleted, ModulType, HybridID, ActualDbID, LastDriverValid, HW_State, HW_StateD2, HW_StateD7, LoadSensorBatteryCapacity, HW_RepairMode, HW_BatteryState, HW_BtrAlarmState, HW_EffAlarmState, HW_UvvState, CS_TeachRunning, Docked };
                this.Rows.Add(row);
                return row;
            }

            public DxModulesStateRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxModulesStateRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulesStateDataTable cln = (DxModulesStateDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulesStateDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnName = base.Columns["Name"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnHybridID = base.Columns["HybridID"];
                this.columnActualDbID = base.Columns["ActualDbID"];
                this.columnLastDriverValid = base.Columns["LastDriverValid"];
                this.columnHW_State = base.Columns["HW_State"];
                this.columnHW_StateD2 = base.Columns["HW_StateD2"];
                this.columnHW_StateD7 = base.Columns["HW_StateD7"];
                this.columnLoadSensorBatteryCapacity = base.Columns["LoadSensorBatteryCapacity"];
                this.columnHW_RepairMode = base.Columns["HW_RepairMode"];
                this.columnHW_BatteryState = base.Columns["HW_BatteryState"];
                this.columnHW_BtrAlarmState = base.Columns["HW_BtrAlarmState"];
                this.columnHW_EffAlarmState = base.Columns["HW_EffAlarmState"];
                this.columnHW_UvvState = base.Columns["HW_UvvState"];
                this.columnCS_TeachRunning = base.Columns["CS_TeachRunning"];
                this.columnDocked = base.Columns["Docked"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnHybridID = new global::System.Data.DataColumn("HybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridID);
                this.columnActualDbID = new global::System.Data.DataColumn("ActualDbID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActualDbID);
                this.columnLastDriverValid = new global::System.Data.DataColumn("LastDriverValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDriverValid);
                this.columnHW_State = new global::System.Data.DataColumn("HW_State", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_State);
                this.columnHW_StateD2 = new global::System.Data.DataColumn("HW_StateD2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_StateD2);
                this.columnHW_StateD7 = new global::System.Data.DataColumn("HW_StateD7", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_StateD7);
                this.columnLoadSensorBatteryCapacity = new global::System.Data.DataColumn("LoadSensorBatteryCapacity", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadSensorBatteryCapacity);
                this.columnHW_RepairMode = new global::System.Data.DataColumn("HW_RepairMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_RepairMode);
                this.columnHW_BatteryState = new global::System.Data.DataColumn("HW_BatteryState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_BatteryState);
                this.columnHW_BtrAlarmState = new global::System.Data.DataColumn("HW_BtrAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_BtrAlarmState);
                this.columnHW_EffAlarmState = new global::System.Data.DataColumn("HW_EffAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_EffAlarmState);
                this.columnHW_UvvState = new global::System.Data.DataColumn("HW_UvvState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_UvvState);
                this.columnCS_TeachRunning = new global::System.Data.DataColumn("CS_TeachRunning", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_TeachRunning);
                this.columnDocked = new global::System.Data.DataColumn("Docked", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocked);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnActualDbID.AllowDBNull = false;
                this.columnLastDriverValid.AllowDBNull = false;
            }

            public DxModulesStateRow NewDxModulesStateRow()
            {
                return (DxModulesStateRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulesStateRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulesStateRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulesStateRowChanged?.Invoke(this, new DxModulesStateRowChangeEvent((DxModulesStateRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulesStateRowChanging?.Invoke(this, new DxModulesStateRowChangeEvent((DxModulesStateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulesStateRowDeleted?.Invoke(this, new DxModulesStateRowChangeEvent((DxModulesStateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulesStateRowDeleting?.Invoke(this, new DxModulesStateRowChangeEvent((DxModulesStateRow)e.Row, e.Action));
            }

            public void RemoveDxModulesStateRow(DxModulesStateRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulesStateRowChangeEventHandler(object sender, DxModulesStateRowChangeEvent e);

        public class DxModulesStateRowChangeEvent : global::System.EventArgs
        {
            public DxModulesStateRowChangeEvent(DxModulesStateRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulesStateRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulesState.</summary>
        public partial class DxModulesStateRow : global::System.Data.DataRow
        {
            private DxModulesStateDataTable tableDxModulesState;

            internal DxModulesStateRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulesState = (DxModulesStateDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxModulesState.ModulIDColumn]; }
                set { this[this.tableDxModulesState.ModulIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDxModulesState.NameColumn]; }
                set { this[this.tableDxModulesState.NameColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDxModulesState.DeletedColumn]; }
                set { this[this.tableDxModulesState.DeletedColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableDxModulesState.ModulTypeColumn]; }
                set { this[this.tableDxModulesState.ModulTypeColumn] = value; }
            }

            public int HybridID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.HybridIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridID' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HybridIDColumn] = value; }
            }

            public int ActualDbID
            {
                get { return (int)this[this.tableDxModulesState.ActualDbIDColumn]; }
                set { this[this.tableDxModulesState.ActualDbIDColumn] = value; }
            }

            public bool LastDriverValid
            {
                get { return (bool)this[this.tableDxModulesState.LastDriverValidColumn]; }
                set { this[this.tableDxModulesState.LastDriverValidColumn] = value; }
            }

            public byte HW_State
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_StateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_State' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_StateColumn] = value; }
            }

            public byte HW_StateD2
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_StateD2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_StateD2' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_StateD2Column] = value; }
            }

            public byte HW_StateD7
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_StateD7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_StateD7' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_StateD7Column] = value; }
            }

            public byte LoadSensorBatteryCapacity
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.LoadSensorBatteryCapacityColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoadSensorBatteryCapacity' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LoadSensorBatteryCapacityColumn] = value; }
            }

            public bool HW_RepairMode
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxModulesState.HW_RepairModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_RepairMode' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_RepairModeColumn] = value; }
            }

            public byte HW_BatteryState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_BatteryStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_BatteryState' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_BatteryStateColumn] = value; }
            }

            public byte HW_BtrAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_BtrAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_BtrAlarmState' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_BtrAlarmStateColumn] = value; }
            }

            public byte HW_EffAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_EffAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_EffAlarmState' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_EffAlarmStateColumn] = value; }
            }

            public byte HW_UvvState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_UvvStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_UvvState' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_UvvStateColumn] = value; }
            }

            public bool CS_TeachRunning
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxModulesState.CS_TeachRunningColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_TeachRunning' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.CS_TeachRunningColumn] = value; }
            }

            public int Docked
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.DockedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Docked' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.DockedColumn] = value; }
            }

            public bool IsHybridIDNull()
            {
                return this.IsNull(this.tableDxModulesState.HybridIDColumn);
            }

            public void SetHybridIDNull()
            {
                this[this.tableDxModulesState.HybridIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_StateNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_StateColumn);
            }

            public void SetHW_StateNull()
            {
                this[this.tableDxModulesState.HW_StateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_StateD2Null()
            {
                return this.IsNull(this.tableDxModulesState.HW_StateD2Column);
            }

            public void SetHW_StateD2Null()
            {
                this[this.tableDxModulesState.HW_StateD2Column] = global::System.Convert.DBNull;
            }

            public bool IsHW_StateD7Null()
            {
                return this.IsNull(this.tableDxModulesState.HW_StateD7Column);
            }

            public void SetHW_StateD7Null()
            {
                this[this.tableDxModulesState.HW_StateD7Column] = global::System.Convert.DBNull;
            }

            public bool IsLoadSensorBatteryCapacityNull()
            {
                return this.IsNull(this.tableDxModulesState.LoadSensorBatteryCapacityColumn);
            }

            public void SetLoadSensorBatteryCapacityNull()
            {
                this[this.tableDxModulesState.LoadSensorBatteryCapacityColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_RepairModeNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_RepairModeColumn);
            }

            public void SetHW_RepairModeNull()
            {
                this[this.tableDxModulesState.HW_RepairModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_BatteryStateNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_BatteryStateColumn);
            }

            public void SetHW_BatteryStateNull()
            {
                this[this.tableDxModulesState.HW_BatteryStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_BtrAlarmStateNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_BtrAlarmStateColumn);
            }

            public void SetHW_BtrAlarmStateNull()
            {
                this[this.tableDxModulesState.HW_BtrAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_EffAlarmStateNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_EffAlarmStateColumn);
            }

            public void SetHW_EffAlarmStateNull()
            {
                this[this.tableDxModulesState.HW_EffAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_UvvStateNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_UvvStateColumn);
            }

            public void SetHW_UvvStateNull()
            {
                this[this.tableDxModulesState.HW_UvvStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_TeachRunningNull()
            {
                return this.IsNull(this.tableDxModulesState.CS_TeachRunningColumn);
            }

            public void SetCS_TeachRunningNull()
            {
                this[this.tableDxModulesState.CS_TeachRunningColumn] = global::System.Convert.DBNull;
            }

            public bool IsDockedNull()
            {
                return this.IsNull(this.tableDxModulesState.DockedColumn);
            }

            public void SetDockedNull()
            {
                this[this.tableDxModulesState.DockedColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
