namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDs: its tables and typed rows.</summary>
    public partial class DataSetDs : global::System.Data.DataSet
    {
        private DsTasksDataTable tableDsTasks;
        private DsTasksViewDataTable tableDsTasksView;
        private DsRunningTasksDataTable tableDsRunningTasks;
        private DsElementsGroupsLinksDataTable tableDsElementsGroupsLinks;
        private GroupIDDataTable tableGroupID;

        public DataSetDs()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DsTasksDataTable DsTasks => this.tableDsTasks;

        [global::System.ComponentModel.Browsable(false)]
        public DsTasksViewDataTable DsTasksView => this.tableDsTasksView;

        [global::System.ComponentModel.Browsable(false)]
        public DsRunningTasksDataTable DsRunningTasks => this.tableDsRunningTasks;

        [global::System.ComponentModel.Browsable(false)]
        public DsElementsGroupsLinksDataTable DsElementsGroupsLinks => this.tableDsElementsGroupsLinks;

        [global::System.ComponentModel.Browsable(false)]
        public GroupIDDataTable GroupID => this.tableGroupID;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDs cln = (DataSetDs)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDsTasks = (DsTasksDataTable)base.Tables["DsTasks"];
            if (this.tableDsTasks != null) this.tableDsTasks.InitVars();
            this.tableDsTasksView = (DsTasksViewDataTable)base.Tables["DsTasksView"];
            if (this.tableDsTasksView != null) this.tableDsTasksView.InitVars();
            this.tableDsRunningTasks = (DsRunningTasksDataTable)base.Tables["DsRunningTasks"];
            if (this.tableDsRunningTasks != null) this.tableDsRunningTasks.InitVars();
            this.tableDsElementsGroupsLinks = (DsElementsGroupsLinksDataTable)base.Tables["DsElementsGroupsLinks"];
            if (this.tableDsElementsGroupsLinks != null) this.tableDsElementsGroupsLinks.InitVars();
            this.tableGroupID = (GroupIDDataTable)base.Tables["GroupID"];
            if (this.tableGroupID != null) this.tableGroupID.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDs";
            this.EnforceConstraints = true;
            this.tableDsTasks = new DsTasksDataTable();
            base.Tables.Add(this.tableDsTasks);
            this.tableDsTasksView = new DsTasksViewDataTable();
            base.Tables.Add(this.tableDsTasksView);
            this.tableDsRunningTasks = new DsRunningTasksDataTable();
            base.Tables.Add(this.tableDsRunningTasks);
            this.tableDsElementsGroupsLinks = new DsElementsGroupsLinksDataTable();
            base.Tables.Add(this.tableDsElementsGroupsLinks);
            this.tableGroupID = new GroupIDDataTable();
            base.Tables.Add(this.tableGroupID);
        }

        /// <summary>The table DsTasks.</summary>
        public partial class DsTasksDataTable : global::System.Data.TypedTableBase<DsTasksRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnActionType;
            private global::System.Data.DataColumn columnActionParam;
            private global::System.Data.DataColumn columnModulOrGroupID;
            private global::System.Data.DataColumn columnFirstTrigger;
            private global::System.Data.DataColumn columnLastTrigger;
            private global::System.Data.DataColumn columnNextTrigger;
            private global::System.Data.DataColumn columnTriggerType;
            private global::System.Data.DataColumn columnTriggerValue;
            private global::System.Data.DataColumn columnComputerName;
            private global::System.Data.DataColumn columnLastUpdate;
            private global::System.Data.DataColumn columnPercentDone;
            private global::System.Data.DataColumn columnTryCount;
            private global::System.Data.DataColumn columnMessage;
            private global::System.Data.DataColumn columnEmailState;
            private global::System.Data.DataColumn columnKey1;
            private global::System.Data.DataColumn columnEmailAddresses;
            private global::System.Data.DataColumn columnSelectedNodes1;
            private global::System.Data.DataColumn columnSelectedNodes2;
            private global::System.Data.DataColumn columnParamsJson;
            private global::System.Data.DataColumn columnTimestamp;

            public DsTasksDataTable()
            {
                this.TableName = "DsTasks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ActionTypeColumn => this.columnActionType;

            public global::System.Data.DataColumn ActionParamColumn => this.columnActionParam;

            public global::System.Data.DataColumn ModulOrGroupIDColumn => this.columnModulOrGroupID;

            public global::System.Data.DataColumn FirstTriggerColumn => this.columnFirstTrigger;

            public global::System.Data.DataColumn LastTriggerColumn => this.columnLastTrigger;

            public global::System.Data.DataColumn NextTriggerColumn => this.columnNextTrigger;

            public global::System.Data.DataColumn TriggerTypeColumn => this.columnTriggerType;

            public global::System.Data.DataColumn TriggerValueColumn => this.columnTriggerValue;

            public global::System.Data.DataColumn ComputerNameColumn => this.columnComputerName;

            public global::System.Data.DataColumn LastUpdateColumn => this.columnLastUpdate;

            public global::System.Data.DataColumn PercentDoneColumn => this.columnPercentDone;

            public global::System.Data.DataColumn TryCountColumn => this.columnTryCount;

            public global::System.Data.DataColumn MessageColumn => this.columnMessage;

            public global::System.Data.DataColumn EmailStateColumn => this.columnEmailState;

            public global::System.Data.DataColumn Key1Column => this.columnKey1;

            public global::System.Data.DataColumn EmailAddressesColumn => this.columnEmailAddresses;

            public global::System.Data.DataColumn SelectedNodes1Column => this.columnSelectedNodes1;

            public global::System.Data.DataColumn SelectedNodes2Column => this.columnSelectedNodes2;

            public global::System.Data.DataColumn ParamsJsonColumn => this.columnParamsJson;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsTasksRow this[int index] => (DsTasksRow)this.Rows[index];

            public event DsTasksRowChangeEventHandler DsTasksRowChanging;

            public event DsTasksRowChangeEventHandler DsTasksRowChanged;

            public event DsTasksRowChangeEventHandler DsTasksRowDeleting;

            public event DsTasksRowChangeEventHandler DsTasksRowDeleted;

            public void AddDsTasksRow(DsTasksRow row)
            {
                this.Rows.Add(row);
            }

            public DsTasksRow AddDsTasksRow(global::System.Guid ID, string Name, int ActionType, string ActionParam, global::System.Guid ModulOrGroupID, global::System.DateTime FirstTrigger, global::System.DateTime LastTrigger, global::System.DateTime NextTrigger, short TriggerType, long TriggerValue, string ComputerName, global::System.DateTime LastUpdate, int PercentDone, int TryCount, string Message, byte EmailState, string Key1, string EmailAddresses, string SelectedNodes1, string SelectedNodes2, string ParamsJson, byte[] Timestamp)
            {
                DsTasksRow row = (DsTasksRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, ActionType, ActionParam, ModulOrGroupID, FirstTrigger, LastTrigger, NextTrigger, TriggerType, TriggerValue, ComputerName, LastUpdate, PercentDone, TryCount, Message, EmailState, Key1, EmailAddresses, SelectedNodes1, SelectedNodes2, ParamsJson, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DsTasksRow FindByID(global::System.Guid ID)
            {
                return (DsTasksRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsTasksDataTable cln = (DsTasksDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsTasksDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnActionType = base.Columns["ActionType"];
                this.columnActionParam = base.Columns["ActionParam"];
                this.columnModulOrGroupID = base.Columns["ModulOrGroupID"];
                this.columnFirstTrigger = base.Columns["FirstTrigger"];
                this.columnLastTrigger = base.Columns["LastTrigger"];
                this.columnNextTrigger = base.Columns["NextTrigger"];
                this.columnTriggerType = base.Columns["TriggerType"];
                this.columnTriggerValue = base.Columns["TriggerValue"];
                this.columnComputerName = base.Columns["ComputerName"];
                this.columnLastUpdate = base.Columns["LastUpdate"];
                this.columnPercentDone = base.Columns["PercentDone"];
                this.columnTryCount = base.Columns["TryCount"];
                this.columnMessage = base.Columns["Message"];
                this.columnEmailState = base.Columns["EmailState"];
                this.columnKey1 = base.Columns["Key1"];
                this.columnEmailAddresses = base.Columns["EmailAddresses"];
                this.columnSelectedNodes1 = base.Columns["SelectedNodes1"];
                this.columnSelectedNodes2 = base.Columns["SelectedNodes2"];
                this.columnParamsJson = base.Columns["ParamsJson"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnActionType = new global::System.Data.DataColumn("ActionType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActionType);
                this.columnActionParam = new global::System.Data.DataColumn("ActionParam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActionParam);
                this.columnModulOrGroupID = new global::System.Data.DataColumn("ModulOrGroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulOrGroupID);
                this.columnFirstTrigger = new global::System.Data.DataColumn("FirstTrigger", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstTrigger);
                this.columnLastTrigger = new global::System.Data.DataColumn("LastTrigger", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastTrigger);
                this.columnNextTrigger = new global::System.Data.DataColumn("NextTrigger", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextTrigger);
                this.columnTriggerType = new global::System.Data.DataColumn("TriggerType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTriggerType);
                this.columnTriggerValue = new global::System.Data.DataColumn("TriggerValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTriggerValue);
                this.columnComputerName = new global::System.Data.DataColumn("ComputerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputerName);
                this.columnLastUpdate = new global::System.Data.DataColumn("LastUpdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdate);
                this.columnPercentDone = new global::System.Data.DataColumn("PercentDone", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentDone);
                this.columnTryCount = new global::System.Data.DataColumn("TryCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTryCount);
                this.columnMessage = new global::System.Data.DataColumn("Message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessage);
                this.columnEmailState = new global::System.Data.DataColumn("EmailState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailState);
                this.columnKey1 = new global::System.Data.DataColumn("Key1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey1);
                this.columnEmailAddresses = new global::System.Data.DataColumn("EmailAddresses", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailAddresses);
                this.columnSelectedNodes1 = new global::System.Data.DataColumn("SelectedNodes1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectedNodes1);
                this.columnSelectedNodes2 = new global::System.Data.DataColumn("SelectedNodes2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectedNodes2);
                this.columnParamsJson = new global::System.Data.DataColumn("ParamsJson", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParamsJson);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnActionType.AllowDBNull = false;
                this.columnFirstTrigger.AllowDBNull = false;
                this.columnTriggerType.AllowDBNull = false;
                this.columnTriggerValue.AllowDBNull = false;
                this.columnTryCount.AllowDBNull = false;
            }

            public DsTasksRow NewDsTasksRow()
            {
                return (DsTasksRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsTasksRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsTasksRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsTasksRowChanged?.Invoke(this, new DsTasksRowChangeEvent((DsTasksRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsTasksRowChanging?.Invoke(this, new DsTasksRowChangeEvent((DsTasksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsTasksRowDeleted?.Invoke(this, new DsTasksRowChangeEvent((DsTasksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsTasksRowDeleting?.Invoke(this, new DsTasksRowChangeEvent((DsTasksRow)e.Row, e.Action));
            }

            public void RemoveDsTasksRow(DsTasksRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsTasksRowChangeEventHandler(object sender, DsTasksRowChangeEvent e);

        public class DsTasksRowChangeEvent : global::System.EventArgs
        {
            public DsTasksRowChangeEvent(DsTasksRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsTasksRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsTasks.</summary>
        public partial class DsTasksRow : global::System.Data.DataRow
        {
            private DsTasksDataTable tableDsTasks;

            internal DsTasksRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsTasks = (DsTasksDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDsTasks.IDColumn]; }
                set { this[this.tableDsTasks.IDColumn] = value; }
            }

            public string Name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasks.NameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.NameColumn] = value; }
            }

            public int ActionType
            {
                get { return (int)this[this.tableDsTasks.ActionTypeColumn]; }
                set { this[this.tableDsTasks.ActionTypeColumn] = value; }
            }

            public string ActionParam
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasks.ActionParamColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActionParam' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.ActionParamColumn] = value; }
            }

            public global::System.Guid ModulOrGroupID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDsTasks.ModulOrGroupIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulOrGroupID' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.ModulOrGroupIDColumn] = value; }
            }

            public global::System.DateTime FirstTrigger
            {
                get { return (global::System.DateTime)this[this.tableDsTasks.FirstTriggerColumn]; }
                set { this[this.tableDsTasks.FirstTriggerColumn] = value; }
            }

            public global::System.DateTime LastTrigger
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDsTasks.LastTriggerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastTrigger' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.LastTriggerColumn] = value; }
            }

            public global::System.DateTime NextTrigger
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDsTasks.NextTriggerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextTrigger' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.NextTriggerColumn] = value; }
            }

            public short TriggerType
            {
                get { return (short)this[this.tableDsTasks.TriggerTypeColumn]; }
                set { this[this.tableDsTasks.TriggerTypeColumn] = value; }
            }

            public long TriggerValue
            {
                get { return (long)this[this.tableDsTasks.TriggerValueColumn]; }
                set { this[this.tableDsTasks.TriggerValueColumn] = value; }
            }

            public string ComputerName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasks.ComputerNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ComputerName' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.ComputerNameColumn] = value; }
            }

            public global::System.DateTime LastUpdate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDsTasks.LastUpdateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastUpdate' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.LastUpdateColumn] = value; }
            }

            public int PercentDone
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDsTasks.PercentDoneColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PercentDone' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.PercentDoneColumn] = value; }
            }

            public int TryCount
            {
                get { return (int)this[this.tableDsTasks.TryCountColumn]; }
                set { this[this.tableDsTasks.TryCountColumn] = value; }
            }

            public string Message
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasks.MessageColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Message' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.MessageColumn] = value; }
            }

            public byte EmailState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDsTasks.EmailStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EmailState' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.EmailStateColumn] = value; }
            }

            public string Key1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasks.Key1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Key1' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.Key1Column] = value; }
            }

            public string EmailAddresses
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasks.EmailAddressesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EmailAddresses' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.EmailAddressesColumn] = value; }
            }

            public string SelectedNodes1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasks.SelectedNodes1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SelectedNodes1' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.SelectedNodes1Column] = value; }
            }

            public string SelectedNodes2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasks.SelectedNodes2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SelectedNodes2' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.SelectedNodes2Column] = value; }
            }

            public string ParamsJson
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasks.ParamsJsonColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ParamsJson' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.ParamsJsonColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsTasks.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DsTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasks.TimestampColumn] = value; }
            }

            public bool IsNameNull()
            {
                return this.IsNull(this.tableDsTasks.NameColumn);
            }

            public void SetNameNull()
            {
                this[this.tableDsTasks.NameColumn] = global::System.Convert.DBNull;
            }

            public bool IsActionParamNull()
            {
                return this.IsNull(this.tableDsTasks.ActionParamColumn);
            }

            public void SetActionParamNull()
            {
                this[this.tableDsTasks.ActionParamColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulOrGroupIDNull()
            {
                return this.IsNull(this.tableDsTasks.ModulOrGroupIDColumn);
            }

            public void SetModulOrGroupIDNull()
            {
                this[this.tableDsTasks.ModulOrGroupIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastTriggerNull()
            {
                return this.IsNull(this.tableDsTasks.LastTriggerColumn);
            }

            public void SetLastTriggerNull()
            {
                this[this.tableDsTasks.LastTriggerColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextTriggerNull()
            {
                return this.IsNull(this.tableDsTasks.NextTriggerColumn);
            }

            public void SetNextTriggerNull()
            {
                this[this.tableDsTasks.NextTriggerColumn] = global::System.Convert.DBNull;
            }

            public bool IsComputerNameNull()
            {
                return this.IsNull(this.tableDsTasks.ComputerNameColumn);
            }

            public void SetComputerNameNull()
            {
                this[this.tableDsTasks.ComputerNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastUpdateNull()
            {
                return this.IsNull(this.tableDsTasks.LastUpdateColumn);
            }

            public void SetLastUpdateNull()
            {
                this[this.tableDsTasks.LastUpdateColumn] = global::System.Convert.DBNull;
            }

            public bool IsPercentDoneNull()
            {
                return this.IsNull(this.tableDsTasks.PercentDoneColumn);
            }

            public void SetPercentDoneNull()
            {
                this[this.tableDsTasks.PercentDoneColumn] = global::System.Convert.DBNull;
            }

            public bool IsMessageNull()
            {
                return this.IsNull(this.tableDsTasks.MessageColumn);
            }

            public void SetMessageNull()
            {
                this[this.tableDsTasks.MessageColumn] = global::System.Convert.DBNull;
            }

            public bool IsEmailStateNull()
            {
                return this.IsNull(this.tableDsTasks.EmailStateColumn);
            }

            public void SetEmailStateNull()
            {
                this[this.tableDsTasks.EmailStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsKey1Null()
            {
                return this.IsNull(this.tableDsTasks.Key1Column);
            }

            public void SetKey1Null()
            {
                this[this.tableDsTasks.Key1Column] = global::System.Convert.DBNull;
            }

            public bool IsEmailAddressesNull()
            {
                return this.IsNull(this.tableDsTasks.EmailAddressesColumn);
            }

            public void SetEmailAddressesNull()
            {
                this[this.tableDsTasks.EmailAddressesColumn] = global::System.Convert.DBNull;
            }

            public bool IsSelectedNodes1Null()
            {
                return this.IsNull(this.tableDsTasks.SelectedNodes1Column);
            }

            public void SetSelectedNodes1Null()
            {
                this[this.tableDsTasks.SelectedNodes1Column] = global::System.Convert.DBNull;
            }

            public bool IsSelectedNodes2Null()
            {
                return this.IsNull(this.tableDsTasks.SelectedNodes2Column);
            }

            public void SetSelectedNodes2Null()
            {
                this[this.tableDsTasks.SelectedNodes2Column] = global::System.Convert.DBNull;
            }

            public bool IsParamsJsonNull()
            {
                return this.IsNull(this.tableDsTasks.ParamsJsonColumn);
            }

            public void SetParamsJsonNull()
            {
                this[this.tableDsTasks.ParamsJsonColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDsTasks.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDsTasks.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DsTasksView.</summary>
        public partial class DsTasksViewDataTable : global::System.Data.TypedTableBase<DsTasksViewRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnActionType;
            private global::System.Data.DataColumn columnActionParam;
            private global::System.Data.DataColumn columnModulOrGroupID;
            private global::System.Data.DataColumn columnFirstTrigger;
            private global::System.Data.DataColumn columnLastTrigger;
            private global::System.Data.DataColumn columnNextTrigger;
            private global::System.Data.DataColumn columnTriggerType;
            private global::System.Data.DataColumn columnTriggerValue;
            private global::System.Data.DataColumn columnComputerName;
            private global::System.Data.DataColumn columnLastUpdate;
            private global::System.Data.DataColumn columnLastUpdateSecondsAgo;
            private global::System.Data.DataColumn columnPercentDone;
            private global::System.Data.DataColumn columnTryCount;
            private global::System.Data.DataColumn columnMessage;
            private global::System.Data.DataColumn columnEmailState;
            private global::System.Data.DataColumn columnKey1;
            private global::System.Data.DataColumn columnEmailAddresses;
            private global::System.Data.DataColumn columnSelectedNodes1;
            private global::System.Data.DataColumn columnSelectedNodes2;
            private global::System.Data.DataColumn columnParamsJson;
            private global::System.Data.DataColumn columnTimestamp;

            public DsTasksViewDataTable()
            {
                this.TableName = "DsTasksView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ActionTypeColumn => this.columnActionType;

            public global::System.Data.DataColumn ActionParamColumn => this.columnActionParam;

            public global::System.Data.DataColumn ModulOrGroupIDColumn => this.columnModulOrGroupID;

            public global::System.Data.DataColumn FirstTriggerColumn => this.columnFirstTrigger;

            public global::System.Data.DataColumn LastTriggerColumn => this.columnLastTrigger;

            public global::System.Data.DataColumn NextTriggerColumn => this.columnNextTrigger;

            public global::System.Data.DataColumn TriggerTypeColumn => this.columnTriggerType;

            public global::System.Data.DataColumn TriggerValueColumn => this.columnTriggerValue;

            public global::System.Data.DataColumn ComputerNameColumn => this.columnComputerName;

            public global::System.Data.DataColumn LastUpdateColumn => this.columnLastUpdate;

            public global::System.Data.DataColumn LastUpdateSecondsAgoColumn => this.columnLastUpdateSecondsAgo;

            public global::System.Data.DataColumn PercentDoneColumn => this.columnPercentDone;

            public global::System.Data.DataColumn TryCountColumn => this.columnTryCount;

            public global::System.Data.DataColumn MessageColumn => this.columnMessage;

            public global::System.Data.DataColumn EmailStateColumn => this.columnEmailState;

            public global::System.Data.DataColumn Key1Column => this.columnKey1;

            public global::System.Data.DataColumn EmailAddressesColumn => this.columnEmailAddresses;

            public global::System.Data.DataColumn SelectedNodes1Column => this.columnSelectedNodes1;

            public global::System.Data.DataColumn SelectedNodes2Column => this.columnSelectedNodes2;

            public global::System.Data.DataColumn ParamsJsonColumn => this.columnParamsJson;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsTasksViewRow this[int index] => (DsTasksViewRow)this.Rows[index];

            public event DsTasksViewRowChangeEventHandler DsTasksViewRowChanging;

            public event DsTasksViewRowChangeEventHandler DsTasksViewRowChanged;

            public event DsTasksViewRowChangeEventHandler DsTasksViewRowDeleting;

            public event DsTasksViewRowChangeEventHandler DsTasksViewRowDeleted;

            public void AddDsTasksViewRow(DsTasksViewRow row)
            {
                this.Rows.Add(row);
            }

            public DsTasksViewRow AddDsTasksViewRow(global::System.Guid ID, string Name, int ActionType, string ActionParam, global::System.Guid ModulOrGroupID, global::System.DateTime FirstTrigger, global::System.DateTime LastTrigger, global::System.DateTime NextTrigger, short TriggerType, long TriggerValue, string ComputerName, global::System.DateTime LastUpdate, int LastUpdateSecondsAgo, int PercentDone, int TryCount, string Message, byte EmailState, string Key1, string EmailAddresses, string SelectedNodes1, string SelectedNodes2, string ParamsJson, byte[] Timestamp)
            {
                DsTasksViewRow row = (DsTasksViewRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, ActionType, ActionParam, ModulOrGroupID, FirstTrigger, LastTrigger, NextTrigger, TriggerType, TriggerValue, ComputerName, LastUpdate, LastUpdateSecondsAgo, PercentDone, TryCount, Message, EmailState, Key1, EmailAddresses, SelectedNodes1, SelectedNodes2, ParamsJson, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DsTasksViewRow FindByID(global::System.Guid ID)
            {
                return (DsTasksViewRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsTasksViewDataTable cln = (DsTasksViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsTasksViewDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnActionType = base.Columns["ActionType"];
                this.columnActionParam = base.Columns["ActionParam"];
                this.columnModulOrGroupID = base.Columns["ModulOrGroupID"];
                this.columnFirstTrigger = base.Columns["FirstTrigger"];
                this.columnLastTrigger = base.Columns["LastTrigger"];
                this.columnNextTrigger = base.Columns["NextTrigger"];
                this.columnTriggerType = base.Columns["TriggerType"];
                this.columnTriggerValue = base.Columns["TriggerValue"];
                this.columnComputerName = base.Columns["ComputerName"];
                this.columnLastUpdate = base.Columns["LastUpdate"];
                this.columnLastUpdateSecondsAgo = base.Columns["LastUpdateSecondsAgo"];
                this.columnPercentDone = base.Columns["PercentDone"];
                this.columnTryCount = base.Columns["TryCount"];
                this.columnMessage = base.Columns["Message"];
                this.columnEmailState = base.Columns["EmailState"];
                this.columnKey1 = base.Columns["Key1"];
                this.columnEmailAddresses = base.Columns["EmailAddresses"];
                this.columnSelectedNodes1 = base.Columns["SelectedNodes1"];
                this.columnSelectedNodes2 = base.Columns["SelectedNodes2"];
                this.columnParamsJson = base.Columns["ParamsJson"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnActionType = new global::System.Data.DataColumn("ActionType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActionType);
                this.columnActionParam = new global::System.Data.DataColumn("ActionParam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActionParam);
                this.columnModulOrGroupID = new global::System.Data.DataColumn("ModulOrGroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulOrGroupID);
                this.columnFirstTrigger = new global::System.Data.DataColumn("FirstTrigger", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstTrigger);
                this.columnLastTrigger = new global::System.Data.DataColumn("LastTrigger", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastTrigger);
                this.columnNextTrigger = new global::System.Data.DataColumn("NextTrigger", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextTrigger);
                this.columnTriggerType = new global::System.Data.DataColumn("TriggerType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTriggerType);
                this.columnTriggerValue = new global::System.Data.DataColumn("TriggerValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTriggerValue);
                this.columnComputerName = new global::System.Data.DataColumn("ComputerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputerName);
                this.columnLastUpdate = new global::System.Data.DataColumn("LastUpdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdate);
                this.columnLastUpdateSecondsAgo = new global::System.Data.DataColumn("LastUpdateSecondsAgo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdateSecondsAgo);
                this.columnPercentDone = new global::System.Data.DataColumn("PercentDone", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentDone);
                this.columnTryCount = new global::System.Data.DataColumn("TryCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTryCount);
                this.columnMessage = new global::System.Data.DataColumn("Message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessage);
                this.columnEmailState = new global::System.Data.DataColumn("EmailState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailState);
                this.columnKey1 = new global::System.Data.DataColumn("Key1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey1);
                this.columnEmailAddresses = new global::System.Data.DataColumn("EmailAddresses", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailAddresses);
                this.columnSelectedNodes1 = new global::System.Data.DataColumn("SelectedNodes1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectedNodes1);
                this.columnSelectedNodes2 = new global::System.Data.DataColumn("SelectedNodes2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectedNodes2);
                this.columnParamsJson = new global::System.Data.DataColumn("ParamsJson", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParamsJson);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnActionType.AllowDBNull = false;
                this.columnFirstTrigger.AllowDBNull = false;
                this.columnTriggerType.AllowDBNull = false;
                this.columnTriggerValue.AllowDBNull = false;
                this.columnTryCount.AllowDBNull = false;
            }

            public DsTasksViewRow NewDsTasksViewRow()
            {
                return (DsTasksViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsTasksViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsTasksViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsTasksViewRowChanged?.Invoke(this, new DsTasksViewRowChangeEvent((DsTasksViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsTasksViewRowChanging?.Invoke(this, new DsTasksViewRowChangeEvent((DsTasksViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsTasksViewRowDeleted?.Invoke(this, new DsTasksViewRowChangeEvent((DsTasksViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsTasksViewRowDeleting?.Invoke(this, new DsTasksViewRowChangeEvent((DsTasksViewRow)e.Row, e.Action));
            }

            public void RemoveDsTasksViewRow(DsTasksViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsTasksViewRowChangeEventHandler(object sender, DsTasksViewRowChangeEvent e);

        public class DsTasksViewRowChangeEvent : global::System.EventArgs
        {
            public DsTasksViewRowChangeEvent(DsTasksViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsTasksViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsTasksView.</summary>
        public partial class DsTasksViewRow : global::System.Data.DataRow
        {
            private DsTasksViewDataTable tableDsTasksView;

            internal DsTasksViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsTasksView = (DsTasksViewDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDsTasksView.IDColumn]; }
                set { this[this.tableDsTasksView.IDColumn] = value; }
            }

            public string Name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasksView.NameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.NameColumn] = value; }
            }

            public int ActionType
            {
                get { return (int)this[this.tableDsTasksView.ActionTypeColumn]; }
                set { this[this.tableDsTasksView.ActionTypeColumn] = value; }
            }

            public string ActionParam
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasksView.ActionParamColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActionParam' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.ActionParamColumn] = value; }
            }

            public global::System.Guid ModulOrGroupID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDsTasksView.ModulOrGroupIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulOrGroupID' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.ModulOrGroupIDColumn] = value; }
            }

            public global::System.DateTime FirstTrigger
            {
                get { return (global::System.DateTime)this[this.tableDsTasksView.FirstTriggerColumn]; }
                set { this[this.tableDsTasksView.FirstTriggerColumn] = value; }
            }

            public global::System.DateTime LastTrigger
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDsTasksView.LastTriggerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastTrigger' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.LastTriggerColumn] = value; }
            }

            public global::System.DateTime NextTrigger
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDsTasksView.NextTriggerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextTrigger' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.NextTriggerColumn] = value; }
            }

            public short TriggerType
            {
                get { return (short)this[this.tableDsTasksView.TriggerTypeColumn]; }
                set { this[this.tableDsTasksView.TriggerTypeColumn] = value; }
            }

            public long TriggerValue
            {
                get { return (long)this[this.tableDsTasksView.TriggerValueColumn]; }
                set { this[this.tableDsTasksView.TriggerValueColumn] = value; }
            }

            public string ComputerName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasksView.ComputerNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ComputerName' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.ComputerNameColumn] = value; }
            }

            public global::System.DateTime LastUpdate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDsTasksView.LastUpdateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastUpdate' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.LastUpdateColumn] = value; }
            }

            public int LastUpdateSecondsAgo
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDsTasksView.LastUpdateSecondsAgoColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastUpdateSecondsAgo' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.LastUpdateSecondsAgoColumn] = value; }
            }

            public int PercentDone
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDsTasksView.PercentDoneColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PercentDone' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.PercentDoneColumn] = value; }
            }

            public int TryCount
            {
                get { return (int)this[this.tableDsTasksView.TryCountColumn]; }
                set { this[this.tableDsTasksView.TryCountColumn] = value; }
            }

            public string Message
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasksView.MessageColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Message' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.MessageColumn] = value; }
            }

            public byte EmailState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDsTasksView.EmailStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EmailState' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.EmailStateColumn] = value; }
            }

            public string Key1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasksView.Key1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Key1' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.Key1Column] = value; }
            }

            public string EmailAddresses
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasksView.EmailAddressesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EmailAddresses' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.EmailAddressesColumn] = value; }
            }

            public string SelectedNodes1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasksView.SelectedNodes1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SelectedNodes1' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.SelectedNodes1Column] = value; }
            }

            public string SelectedNodes2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasksView.SelectedNodes2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SelectedNodes2' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.SelectedNodes2Column] = value; }
            }

            public string ParamsJson
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsTasksView.ParamsJsonColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ParamsJson' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.ParamsJsonColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDsTasksView.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DsTasksView' is DBNull.", e);
                    }
                }
                set { this[this.tableDsTasksView.TimestampColumn] = value; }
            }

            public bool IsNameNull()
            {
                return this.IsNull(this.tableDsTasksView.NameColumn);
            }

            public void SetNameNull()
            {
                this[this.tableDsTasksView.NameColumn] = global::System.Convert.DBNull;
            }

            public bool IsActionParamNull()
            {
                return this.IsNull(this.tableDsTasksView.ActionParamColumn);
            }

            public void SetActionParamNull()
            {
                this[this.tableDsTasksView.ActionParamColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulOrGroupIDNull()
            {
                return this.IsNull(this.tableDsTasksView.ModulOrGroupIDColumn);
            }

            public void SetModulOrGroupIDNull()
            {
                this[this.tableDsTasksView.ModulOrGroupIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastTriggerNull()
            {
                return this.IsNull(this.tableDsTasksView.LastTriggerColumn);
            }

            public void SetLastTriggerNull()
            {
                this[this.tableDsTasksView.LastTriggerColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextTriggerNull()
            {
                return this.IsNull(this.tableDsTasksView.NextTriggerColumn);
            }

            public void SetNextTriggerNull()
            {
                this[this.tableDsTasksView.NextTriggerColumn] = global::System.Convert.DBNull;
            }

            public bool IsComputerNameNull()
            {
                return this.IsNull(this.tableDsTasksView.ComputerNameColumn);
            }

            public void SetComputerNameNull()
            {
                this[this.tableDsTasksView.ComputerNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastUpdateNull()
            {
                return this.IsNull(this.tableDsTasksView.LastUpdateColumn);
            }

            public void SetLastUpdateNull()
            {
                this[this.tableDsTasksView.LastUpdateColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastUpdateSecondsAgoNull()
            {
                return this.IsNull(this.tableDsTasksView.LastUpdateSecondsAgoColumn);
            }

            public void SetLastUpdateSecondsAgoNull()
            {
                this[this.tableDsTasksView.LastUpdateSecondsAgoColumn] = global::System.Convert.DBNull;
            }

            public bool IsPercentDoneNull()
            {
                return this.IsNull(this.tableDsTasksView.PercentDoneColumn);
            }

            public void SetPercentDoneNull()
            {
                this[this.tableDsTasksView.PercentDoneColumn] = global::System.Convert.DBNull;
            }

            public bool IsMessageNull()
            {
                return this.IsNull(this.tableDsTasksView.MessageColumn);
            }

            public void SetMessageNull()
            {
                this[this.tableDsTasksView.MessageColumn] = global::System.Convert.DBNull;
            }

            public bool IsEmailStateNull()
            {
                return this.IsNull(this.tableDsTasksView.EmailStateColumn);
            }

            public void SetEmailStateNull()
            {
                this[this.tableDsTasksView.EmailStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsKey1Null()
            {
                return this.IsNull(this.tableDsTasksView.Key1Column);
            }

            public void SetKey1Null()
            {
                this[this.tableDsTasksView.Key1Column] = global::System.Convert.DBNull;
            }

            public bool IsEmailAddressesNull()
            {
                return this.IsNull(this.tableDsTasksView.EmailAddressesColumn);
            }

            public void SetEmailAddressesNull()
            {
                this[this.tableDsTasksView.EmailAddressesColumn] = global::System.Convert.DBNull;
            }

            public bool IsSelectedNodes1Null()
            {
                return this.IsNull(this.tableDsTasksView.SelectedNodes1Column);
            }

            public void SetSelectedNodes1Null()
            {
                this[this.tableDsTasksView.SelectedNodes1Column] = global::System.Convert.DBNull;
            }

            public bool IsSelectedNodes2Null()
            {
                return this.IsNull(this.tableDsTasksView.SelectedNodes2Column);
            }

            public void SetSelectedNodes2Null()
            {
                this[this.tableDsTasksView.SelectedNodes2Column] = global::System.Convert.DBNull;
            }

            public bool IsParamsJsonNull()
            {
                return this.IsNull(this.tableDsTasksView.ParamsJsonColumn);
            }

            public void SetParamsJsonNull()
            {
                this[this.tableDsTasksView.ParamsJsonColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDsTasksView.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDsTasksView.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DsRunningTasks.</summary>
        public partial class DsRunningTasksDataTable : global::System.Data.TypedTableBase<DsRunningTasksRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnComputerName;
            private global::System.Data.DataColumn columnLastUpdate;
            private global::System.Data.DataColumn columnPercentDone;

            public DsRunningTasksDataTable()
            {
                this.TableName = "DsRunningTasks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn ComputerNameColumn => this.columnComputerName;

            public global::System.Data.DataColumn LastUpdateColumn => this.columnLastUpdate;

            public global::System.Data.DataColumn PercentDoneColumn => this.columnPercentDone;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsRunningTasksRow this[int index] => (DsRunningTasksRow)this.Rows[index];

            public event DsRunningTasksRowChangeEventHandler DsRunningTasksRowChanging;

            public event DsRunningTasksRowChangeEventHandler DsRunningTasksRowChanged;

            public event DsRunningTasksRowChangeEventHandler DsRunningTasksRowDeleting;

            public event DsRunningTasksRowChangeEventHandler DsRunningTasksRowDeleted;

            public void AddDsRunningTasksRow(DsRunningTasksRow row)
            {
                this.Rows.Add(row);
            }

            public DsRunningTasksRow AddDsRunningTasksRow(global::System.Guid ID, string ComputerName, global::System.DateTime LastUpdate, int PercentDone)
            {
                DsRunningTasksRow row = (DsRunningTasksRow)this.NewRow();
                row.ItemArray = new object[] { ID, ComputerName, LastUpdate, PercentDone };
                this.Rows.Add(row);
                return row;
            }

            public DsRunningTasksRow FindByID(global::System.Guid ID)
            {
                return (DsRunningTasksRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsRunningTasksDataTable cln = (DsRunningTasksDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsRunningTasksDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnComputerName = base.Columns["ComputerName"];
                this.columnLastUpdate = base.Columns["LastUpdate"];
                this.columnPercentDone = base.Columns["PercentDone"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnComputerName = new global::System.Data.DataColumn("ComputerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputerName);
                this.columnLastUpdate = new global::System.Data.DataColumn("LastUpdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdate);
                this.columnPercentDone = new global::System.Data.DataColumn("PercentDone", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentDone);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
            }

            public DsRunningTasksRow NewDsRunningTasksRow()
            {
                return (DsRunningTasksRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsRunningTasksRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsRunningTasksRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsRunningTasksRowChanged?.Invoke(this, new DsRunningTasksRowChangeEvent((DsRunningTasksRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsRunningTasksRowChanging?.Invoke(this, new DsRunningTasksRowChangeEvent((DsRunningTasksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsRunningTasksRowDeleted?.Invoke(this, new DsRunningTasksRowChangeEvent((DsRunningTasksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsRunningTasksRowDeleting?.Invoke(this, new DsRunningTasksRowChangeEvent((DsRunningTasksRow)e.Row, e.Action));
            }

            public void RemoveDsRunningTasksRow(DsRunningTasksRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsRunningTasksRowChangeEventHandler(object sender, DsRunningTasksRowChangeEvent e);

        public class DsRunningTasksRowChangeEvent : global::System.EventArgs
        {
            public DsRunningTasksRowChangeEvent(DsRunningTasksRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsRunningTasksRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsRunningTasks.</summary>
        public partial class DsRunningTasksRow : global::System.Data.DataRow
        {
            private DsRunningTasksDataTable tableDsRunningTasks;

            internal DsRunningTasksRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsRunningTasks = (DsRunningTasksDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDsRunningTasks.IDColumn]; }
                set { this[this.tableDsRunningTasks.IDColumn] = value; }
            }

            public string ComputerName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDsRunningTasks.ComputerNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ComputerName' in table 'DsRunningTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsRunningTasks.ComputerNameColumn] = value; }
            }

            public global::System.DateTime LastUpdate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDsRunningTasks.LastUpdateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastUpdate' in table 'DsRunningTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsRunningTasks.LastUpdateColumn] = value; }
            }

            public int PercentDone
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDsRunningTasks.PercentDoneColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PercentDone' in table 'DsRunningTasks' is DBNull.", e);
                    }
                }
                set { this[this.tableDsRunningTasks.PercentDoneColumn] = value; }
            }

            public bool IsComputerNameNull()
            {
                return this.IsNull(this.tableDsRunningTasks.ComputerNameColumn);
            }

            public void SetComputerNameNull()
            {
                this[this.tableDsRunningTasks.ComputerNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastUpdateNull()
            {
                return this.IsNull(this.tableDsRunningTasks.LastUpdateColumn);
            }

            public void SetLastUpdateNull()
            {
                this[this.tableDsRunningTasks.LastUpdateColumn] = global::System.Convert.DBNull;
            }

            public bool IsPercentDoneNull()
            {
                return this.IsNull(this.tableDsRunningTasks.PercentDoneColumn);
            }

            public void SetPercentDoneNull()
            {
                this[this.tableDsRunningTasks.PercentDoneColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DsElementsGroupsLinks.</summary>
        public partial class DsElementsGroupsLinksDataTable : global::System.Data.TypedTableBase<DsElementsGroupsLinksRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnElementID;
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnTimestamp;

            public DsElementsGroupsLinksDataTable()
            {
                this.TableName = "DsElementsGroupsLinks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn ElementIDColumn => this.columnElementID;

            public global::System.Data.DataColumn GroupIDColumn => this.columnGroupID;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsElementsGroupsLinksRow this[int index] => (DsElementsGroupsLinksRow)this.Rows[index];

            public event DsElementsGroupsLinksRowChangeEventHandler DsElementsGroupsLinksRowChanging;

            public event DsElementsGroupsLinksRowChangeEventHandler DsElementsGroupsLinksRowChanged;

            public event DsElementsGroupsLinksRowChangeEventHandler DsElementsGroupsLinksRowDeleting;

            public event DsElementsGroupsLinksRowChangeEventHandler DsElementsGroupsLinksRowDeleted;

            public void AddDsElementsGroupsLinksRow(DsElementsGroupsLinksRow row)
            {
                this.Rows.Add(row);
            }

            public DsElementsGroupsLinksRow AddDsElementsGroupsLinksRow(global::System.Guid ID, global::System.Guid ElementID, global::System.Guid GroupID, bool Deleted, byte[] Timestamp)
            {
                DsElementsGroupsLinksRow row = (DsElementsGroupsLinksRow)this.NewRow();
                row.ItemArray = new object[] { ID, ElementID, GroupID, Deleted, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DsElementsGroupsLinksRow FindByID(global::System.Guid ID)
            {
                return (DsElementsGroupsLinksRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsElementsGroupsLinksDataTable cln = (DsElementsGroupsLinksDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsElementsGroupsLinksDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnElementID = base.Columns["ElementID"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnElementID = new global::System.Data.DataColumn("ElementID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElementID);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnElementID.AllowDBNull = false;
                this.columnGroupID.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnTimestamp.AllowDBNull = false;
            }

            public DsElementsGroupsLinksRow NewDsElementsGroupsLinksRow()
            {
                return (DsElementsGroupsLinksRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsElementsGroupsLinksRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsElementsGroupsLinksRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsElementsGroupsLinksRowChanged?.Invoke(this, new DsElementsGroupsLinksRowChangeEvent((DsElementsGroupsLinksRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsElementsGroupsLinksRowChanging?.Invoke(this, new DsElementsGroupsLinksRowChangeEvent((DsElementsGroupsLinksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsElementsGroupsLinksRowDeleted?.Invoke(this, new DsElementsGroupsLinksRowChangeEvent((DsElementsGroupsLinksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsElementsGroupsLinksRowDeleting?.Invoke(this, new DsElementsGroupsLinksRowChangeEvent((DsElementsGroupsLinksRow)e.Row, e.Action));
            }

            public void RemoveDsElementsGroupsLinksRow(DsElementsGroupsLinksRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsElementsGroupsLinksRowChangeEventHandler(object sender, DsElementsGroupsLinksRowChangeEvent e);

        public class DsElementsGroupsLinksRowChangeEvent : global::System.EventArgs
        {
            public DsElementsGroupsLinksRowChangeEvent(DsElementsGroupsLinksRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsElementsGroupsLinksRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsElementsGroupsLinks.</summary>
        public partial class DsElementsGroupsLinksRow : global::System.Data.DataRow
        {
            private DsElementsGroupsLinksDataTable tableDsElementsGroupsLinks;

            internal DsElementsGroupsLinksRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsElementsGroupsLinks = (DsElementsGroupsLinksDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDsElementsGroupsLinks.IDColumn]; }
                set { this[this.tableDsElementsGroupsLinks.IDColumn] = value; }
            }

            public global::System.Guid ElementID
            {
                get { return (global::System.Guid)this[this.tableDsElementsGroupsLinks.ElementIDColumn]; }
                set { this[this.tableDsElementsGroupsLinks.ElementIDColumn] = value; }
            }

            public global::System.Guid GroupID
            {
                get { return (global::System.Guid)this[this.tableDsElementsGroupsLinks.GroupIDColumn]; }
                set { this[this.tableDsElementsGroupsLinks.GroupIDColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDsElementsGroupsLinks.DeletedColumn]; }
                set { this[this.tableDsElementsGroupsLinks.DeletedColumn] = value; }
            }

            public byte[] Timestamp
            {
                get { return (byte[])this[this.tableDsElementsGroupsLinks.TimestampColumn]; }
                set { this[this.tableDsElementsGroupsLinks.TimestampColumn] = value; }
            }
        }

        /// <summary>The table GroupID.</summary>
        public partial class GroupIDDataTable : global::System.Data.TypedTableBase<GroupIDRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnNr;

            public GroupIDDataTable()
            {
                this.TableName = "GroupID";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NrColumn => this.columnNr;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public GroupIDRow this[int index] => (GroupIDRow)this.Rows[index];

            public event GroupIDRowChangeEventHandler GroupIDRowChanging;

            public event GroupIDRowChangeEventHandler GroupIDRowChanged;

            public event GroupIDRowChangeEventHandler GroupIDRowDeleting;

            public event GroupIDRowChangeEventHandler GroupIDRowDeleted;

            public void AddGroupIDRow(GroupIDRow row)
            {
                this.Rows.Add(row);
            }

            public GroupIDRow AddGroupIDRow(global::System.Guid ID, int Nr)
            {
                GroupIDRow row = (GroupIDRow)this.NewRow();
                row.ItemArray = new object[] { ID, Nr };
                this.Rows.Add(row);
                return row;
            }

            public GroupIDRow FindByID(global::System.Guid ID)
            {
                return (GroupIDRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                GroupIDDataTable cln = (GroupIDDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new GroupIDDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnNr = base.Columns["Nr"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNr = new global::System.Data.DataColumn("Nr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnNr.AllowDBNull = false;
            }

            public GroupIDRow NewGroupIDRow()
            {
                return (GroupIDRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new GroupIDRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(GroupIDRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.GroupIDRowChanged?.Invoke(this, new GroupIDRowChangeEvent((GroupIDRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.GroupIDRowChanging?.Invoke(this, new GroupIDRowChangeEvent((GroupIDRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.GroupIDRowDeleted?.Invoke(this, new GroupIDRowChangeEvent((GroupIDRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.GroupIDRowDeleting?.Invoke(this, new GroupIDRowChangeEvent((GroupIDRow)e.Row, e.Action));
            }

            public void RemoveGroupIDRow(GroupIDRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void GroupIDRowChangeEventHandler(object sender, GroupIDRowChangeEvent e);

        public class GroupIDRowChangeEvent : global::System.EventArgs
        {
            public GroupIDRowChangeEvent(GroupIDRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public GroupIDRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of GroupID.</summary>
        public partial class GroupIDRow : global::System.Data.DataRow
        {
            private GroupIDDataTable tableGroupID;

            internal GroupIDRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableGroupID = (GroupIDDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableGroupID.IDColumn]; }
                set { this[this.tableGroupID.IDColumn] = value; }
            }

            public int Nr
            {
                get { return (int)this[this.tableGroupID.NrColumn]; }
                set { this[this.tableGroupID.NrColumn] = value; }
            }
        }

    }
}
