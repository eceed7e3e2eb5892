namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDbAlarmLogView: its tables and typed rows.</summary>
    public partial class DataSetDbAlarmLogView : global::System.Data.DataSet
    {
        private DbAlarmLogViewDataTable tableDbAlarmLogView;

        public DataSetDbAlarmLogView()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DbAlarmLogViewDataTable DbAlarmLogView => this.tableDbAlarmLogView;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDbAlarmLogView cln = (DataSetDbAlarmLogView)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDbAlarmLogView = (DbAlarmLogViewDataTable)base.Tables["DbAlarmLogView"];
            if (this.tableDbAlarmLogView != null) this.tableDbAlarmLogView.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDbAlarmLogView";
            this.EnforceConstraints = true;
            this.tableDbAlarmLogView = new DbAlarmLogViewDataTable();
            base.Tables.Add(this.tableDbAlarmLogView);
        }

        /// <summary>The table DbAlarmLogView.</summary>
        public partial class DbAlarmLogViewDataTable : global::System.Data.TypedTableBase<DbAlarmLogViewRow>
        {
            private global::System.Data.DataColumn columnAlarmID;
            private global::System.Data.DataColumn columnOwnerID;
            private global::System.Data.DataColumn columnAlarmGroup;
            private global::System.Data.DataColumn columnAlarmLevel;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnAlarmBeginTime;
            private global::System.Data.DataColumn columnAlarmTime;
            private global::System.Data.DataColumn columnAlarmResetTime;
            private global::System.Data.DataColumn columnAlarmCount;
            private global::System.Data.DataColumn columnAlarmTrigger;
            private global::System.Data.DataColumn columnAlarmLimit;
            private global::System.Data.DataColumn columnCauser;
            private global::System.Data.DataColumn columnAlarmProfileID;
            private global::System.Data.DataColumn columnAlarmText;
            private global::System.Data.DataColumn columnEventState;
            private global::System.Data.DataColumn columnPopup;
            private global::System.Data.DataColumn columnAlarmEmailText;
            private global::System.Data.DataColumn columnBinData;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnEmailAdresses;
            private global::System.Data.DataColumn columnTimestamp;

            public DbAlarmLogViewDataTable()
            {
                this.TableName = "DbAlarmLogView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn AlarmIDColumn => this.columnAlarmID;

            public global::System.Data.DataColumn OwnerIDColumn => this.columnOwnerID;

            public global::System.Data.DataColumn AlarmGroupColumn => this.columnAlarmGroup;

            public global::System.Data.DataColumn AlarmLevelColumn => this.columnAlarmLevel;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn AlarmBeginTimeColumn => this.columnAlarmBeginTime;

            public global::System.Data.DataColumn AlarmTimeColumn => this.columnAlarmTime;

            public global::System.Data.DataColumn AlarmResetTimeColumn => this.columnAlarmResetTime;

            public global::System.Data.DataColumn AlarmCountColumn => this.columnAlarmCount;

            public global::System.Data.DataColumn AlarmTriggerColumn => this.columnAlarmTrigger;

            public global::System.Data.DataColumn AlarmLimitColumn => this.columnAlarmLimit;

            public global::System.Data.DataColumn CauserColumn => this.columnCauser;

            public global::System.Data.DataColumn AlarmProfileIDColumn => this.columnAlarmProfileID;

            public global::System.Data.DataColumn AlarmTextColumn => this.columnAlarmText;

            public global::System.Data.DataColumn EventStateColumn => this.columnEventState;

            public global::System.Data.DataColumn PopupColumn => this.columnPopup;

            public global::System.Data.DataColumn AlarmEmailTextColumn => this.columnAlarmEmailText;

            public global::System.Data.DataColumn BinDataColumn => this.columnBinData;

            public global::System.Data.DataColumn StateColumn => this.columnState;

            public global::System.Data.DataColumn EmailAdressesColumn => this.columnEmailAdresses;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DbAlarmLogViewRow this[int index] => (DbAlarmLogViewRow)this.Rows[index];

            public event DbAlarmLogViewRowChangeEventHandler DbAlarmLogViewRowChanging;

            public event DbAlarmLogViewRowChangeEventHandler DbAlarmLogViewRowChanged;

            public event DbAlarmLogViewRowChangeEventHandler DbAlarmLogViewRowDeleting;

            public event DbAlarmLogViewRowChangeEventHandler DbAlarmLogViewRowDeleted;

            public void AddDbAlarmLogViewRow(DbAlarmLogViewRow row)
            {
                this.Rows.Add(row);
            }

            public DbAlarmLogViewRow AddDbAlarmLogViewRow(int AlarmID, global::System.Guid OwnerID, global::System.Guid AlarmGroup, byte AlarmLevel, global::System.Guid Icon, global::System.DateTime AlarmBeginTime, global::System.DateTime AlarmTime, global::System.DateTime AlarmResetTime, int AlarmCount, long AlarmTrigger, long AlarmLimit, global::System.Guid Causer, global::System.Guid AlarmProfileID, string AlarmText, long EventState, bool Popup, string AlarmEmailText, string BinData, byte State, string EmailAdresses, byte[] Timestamp)
            {
                DbAlarmLogViewRow row = (DbAlarmLogViewRow)this.NewRow();
                row.ItemArray = new object[] { AlarmID, OwnerID, AlarmGroup, AlarmLevel, Icon, AlarmBeginTime, AlarmTime, AlarmResetTime, AlarmCount, AlarmTrigger, AlarmLimit, Causer, AlarmProfileID, AlarmText, EventState, Popup, AlarmEmailText, BinData, State, EmailAdresses, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DbAlarmLogViewRow FindByAlarmID(int AlarmID)
            {
                return (DbAlarmLogViewRow)this.Rows.Find(new object[] { AlarmID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DbAlarmLogViewDataTable cln = (DbAlarmLogViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DbAlarmLogViewDataTable();
            }

            internal void InitVars()
            {
                this.columnAlarmID = base.Columns["AlarmID"];
                this.columnOwnerID = base.Columns["OwnerID"];
                this.columnAlarmGroup = base.Columns["AlarmGroup"];
                this.columnAlarmLevel = base.Columns["AlarmLevel"];
                this.columnIcon = base.Columns["Icon"];
                this.columnAlarmBeginTime = base.Columns["AlarmBeginTime"];
                this.columnAlarmTime = base.Columns["AlarmTime"];
                this.columnAlarmResetTime = base.Columns["AlarmResetTime"];
                this.columnAlarmCount = base.Columns["AlarmCount"];
                this.columnAlarmTrigger = base.Columns["AlarmTrigger"];
                this.columnAlarmLimit = base.Columns["AlarmLimit"];
                this.columnCauser = base.Columns["Causer"];
                this.columnAlarmProfileID = base.Columns["AlarmProfileID"];
                this.columnAlarmText = base.Columns["AlarmText"];
                this.columnEventState = base.Columns["EventState"];
                this.columnPopup = base.Columns["Popup"];
                this.columnAlarmEmailText = base.Columns["AlarmEmailText"];
                this.columnBinData = base.Columns["BinData"];
                this.columnState = base.Columns["State"];
                this.columnEmailAdresses = base.Columns["EmailAdresses"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnAlarmID = new global::System.Data.DataColumn("AlarmID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmID);
                this.columnOwnerID = new global::System.Data.DataColumn("OwnerID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerID);
                this.columnAlarmGroup = new global::System.Data.DataColumn("AlarmGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmGroup);
                this.columnAlarmLevel = new global::System.Data.DataColumn("AlarmLevel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmLevel);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnAlarmBeginTime = new global::System.Data.DataColumn("AlarmBeginTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmBeginTime);
                this.columnAlarmTime = new global::System.Data.DataColumn("AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmTime);
                this.columnAlarmResetTime = new global::System.Data.DataColumn("AlarmResetTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmResetTime);
                this.columnAlarmCount = new global::System.Data.DataColumn("AlarmCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmCount);
                this.columnAlarmTrigger = new global::System.Data.DataColumn("AlarmTrigger", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmTrigger);
                this.columnAlarmLimit = new global::System.Data.DataColumn("AlarmLimit", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmLimit);
                this.columnCauser = new global::System.Data.DataColumn("Causer", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCauser);
                this.columnAlarmProfileID = new global::System.Data.DataColumn("AlarmProfileID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileID);
                this.columnAlarmText = new global::System.Data.DataColumn("AlarmText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmText);
                this.columnEventState = new global::System.Data.DataColumn("EventState", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventState);
                this.columnPopup = new global::System.Data.DataColumn("Popup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPopup);
                this.columnAlarmEmailText = new global::System.Data.DataColumn("AlarmEmailText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmEmailText);
                this.columnBinData = new global::System.Data.DataColumn("BinData", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBinData);
                this.columnState = new global::System.Data.DataColumn("State", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnEmailAdresses = new global::System.Data.DataColumn("EmailAdresses", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailAdresses);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnAlarmID }, true));
                this.columnAlarmID.AllowDBNull = false;
                this.columnOwnerID.AllowDBNull = false;
                this.columnAlarmGroup.AllowDBNull = false;
                this.columnAlarmLevel.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnAlarmBeginTime.AllowDBNull = false;
                this.columnAlarmTime.AllowDBNull = false;
                this.columnAlarmCount.AllowDBNull = false;
                this.columnEventState.AllowDBNull = false;
                this.columnPopup.AllowDBNull = false;
                this.columnState.AllowDBNull = false;
            }

            public DbAlarmLogViewRow NewDbAlarmLogViewRow()
            {
                return (DbAlarmLogViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DbAlarmLogViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DbAlarmLogViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DbAlarmLogViewRowChanged?.Invoke(this, new DbAlarmLogViewRowChangeEvent((DbAlarmLogViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DbAlarmLogViewRowChanging?.Invoke(this, new DbAlarmLogViewRowChangeEvent((DbAlarmLogViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DbAlarmLogViewRowDeleted?.Invoke(this, new DbAlarmLogViewRowChangeEvent((DbAlarmLogViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DbAlarmLogViewRowDeleting?.Invoke(this, new DbAlarmLogViewRowChangeEvent((DbAlarmLogViewRow)e.Row, e.Action));
            }

            public void RemoveDbAlarmLogViewRow(DbAlarmLogViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DbAlarmLogViewRowChangeEventHandler(object sender, DbAlarmLogViewRowChangeEvent e);

        public class DbAlarmLogViewRowChangeEvent : global::System.EventArgs
        {
            public DbAlarmLogViewRowChangeEvent(DbAlarmLogViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DbAlarmLogViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DbAlarmLogView.</summary>
        public partial class DbAlarmLogViewRow : global::System.Data.DataRow
        {
            private DbAlarmLogViewDataTable tableDbAlarmLogView;

            internal DbAlarmLogViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDbAlarmLogView = (DbAlarmLogViewDataTable)this.Table;
            }

            public int AlarmID
            {
                get { return (int)this[this.tableDbAlarmLogView.AlarmIDColumn]; }
                set { this[this.tableDbAlarmLogView.AlarmIDColumn] = value; }
            }

            public global::System.Guid OwnerID
            {
                get { return (global::System.Guid)this[this.tableDbAlarmLogView.OwnerIDColumn]; }
                set { this[this.tableDbAlarmLogView.OwnerIDColumn] = value; }
            }

            public global::System.Guid AlarmGroup
            {
                get { return (global::System.Guid)this[this.tableDbAlarmLogView.AlarmGroupColumn]; }
                set { this[this.tableDbAlarmLogView.AlarmGroupColumn] = value; }
            }

            public byte AlarmLevel
            {
                get { return (byte)this[this.tableDbAlarmLogView.AlarmLevelColumn]; }
                set { this[this.tableDbAlarmLogView.AlarmLevelColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableDbAlarmLogView.IconColumn]; }
                set { this[this.tableDbAlarmLogView.IconColumn] = value; }
            }

            public global::System.DateTime AlarmBeginTime
            {
                get { return (global::System.DateTime)this[this.tableDbAlarmLogView.AlarmBeginTimeColumn]; }
                set { this[this.tableDbAlarmLogView.AlarmBeginTimeColumn] = value; }
            }

            public global::System.DateTime AlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDbAlarmLogView.AlarmTimeColumn]; }
                set { this[this.tableDbAlarmLogView.AlarmTimeColumn] = value; }
            }

            public global::System.DateTime AlarmResetTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDbAlarmLogView.AlarmResetTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmResetTime' in table 'DbAlarmLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDbAlarmLogView.AlarmResetTimeColumn] = value; }
            }

            public int AlarmCount
            {
                get { return (int)this[this.tableDbAlarmLogView.AlarmCountColumn]; }
                set { this[this.tableDbAlarmLogView.AlarmCountColumn] = value; }
            }

            public long AlarmTrigger
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDbAlarmLogView.AlarmTriggerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmTrigger' in table 'DbAlarmLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDbAlarmLogView.AlarmTriggerColumn] = value; }
            }

            public long AlarmLimit
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDbAlarmLogView.AlarmLimitColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmLimit' in table 'DbAlarmLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDbAlarmLogView.AlarmLimitColumn] = value; }
            }

            public global::System.Guid Causer
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDbAlarmLogView.CauserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Causer' in table 'DbAlarmLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDbAlarmLogView.CauserColumn] = value; }
            }

            public global::System.Guid AlarmProfileID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDbAlarmLogView.AlarmProfileIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileID' in table 'DbAlarmLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDbAlarmLogView.AlarmProfileIDColumn] = value; }
            }

            public string AlarmText
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDbAlarmLogView.AlarmTextColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmText' in table 'DbAlarmLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDbAlarmLogView.AlarmTextColumn] = value; }
            }

            public long EventState
            {
                get { return (long)this[this.tableDbAlarmLogView.EventStateColumn]; }
                set { this[this.tableDbAlarmLogView.EventStateColumn] = value; }
            }

            public bool Popup
            {
                get { return (bool)this[this.tableDbAlarmLogView.PopupColumn]; }
                set { this[this.tableDbAlarmLogView.PopupColumn] = value; }
            }

            public string AlarmEmailText
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDbAlarmLogView.AlarmEmailTextColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmEmailText' in table 'DbAlarmLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDbAlarmLogView.AlarmEmailTextColumn] = value; }
            }

            public string BinData
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDbAlarmLogView.BinDataColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BinData' in table 'DbAlarmLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDbAlarmLogView.BinDataColumn] = value; }
            }

            public byte State
            {
                get { return (byte)this[this.tableDbAlarmLogView.StateColumn]; }
                set { this[this.tableDbAlarmLogView.StateColumn] = value; }
            }

            public string EmailAdresses
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDbAlarmLogView.EmailAdressesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EmailAdresses' in table 'DbAlarmLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDbAlarmLogView.EmailAdressesColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDbAlarmLogView.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DbAlarmLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDbAlarmLogView.TimestampColumn] = value; }
            }

            public bool IsAlarmResetTimeNull()
            {
                return this.IsNull(this.tableDbAlarmLogView.AlarmResetTimeColumn);
            }

            public void SetAlarmResetTimeNull()
            {
                this[this.tableDbAlarmLogView.AlarmResetTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmTriggerNull()
            {
                return this.IsNull(this.tableDbAlarmLogView.AlarmTriggerColumn);
            }

            public void SetAlarmTriggerNull()
            {
                this[this.tableDbAlarmLogView.AlarmTriggerColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmLimitNull()
            {
                return this.IsNull(this.tableDbAlarmLogView.AlarmLimitColumn);
            }

            public void SetAlarmLimitNull()
            {
                this[this.tableDbAlarmLogView.AlarmLimitColumn] = global::System.Convert.DBNull;
            }

            public bool IsCauserNull()
            {
                return this.IsNull(this.tableDbAlarmLogView.CauserColumn);
            }

            public void SetCauserNull()
            {
                this[this.tableDbAlarmLogView.CauserColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileIDNull()
            {
                return this.IsNull(this.tableDbAlarmLogView.AlarmProfileIDColumn);
            }

            public void SetAlarmProfileIDNull()
            {
                this[this.tableDbAlarmLogView.AlarmProfileIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmTextNull()
            {
                return this.IsNull(this.tableDbAlarmLogView.AlarmTextColumn);
            }

            public void SetAlarmTextNull()
            {
                this[this.tableDbAlarmLogView.AlarmTextColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmEmailTextNull()
            {
                return this.IsNull(this.tableDbAlarmLogView.AlarmEmailTextColumn);
            }

            public void SetAlarmEmailTextNull()
            {
                this[this.tableDbAlarmLogView.AlarmEmailTextColumn] = global::System.Convert.DBNull;
            }

            public bool IsBinDataNull()
            {
                return this.IsNull(this.tableDbAlarmLogView.BinDataColumn);
            }

            public void SetBinDataNull()
            {
                this[this.tableDbAlarmLogView.BinDataColumn] = global::System.Convert.DBNull;
            }

            public bool IsEmailAdressesNull()
            {
                return this.IsNull(this.tableDbAlarmLogView.EmailAdressesColumn);
            }

            public void SetEmailAdressesNull()
            {
                this[this.tableDbAlarmLogView.EmailAdressesColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDbAlarmLogView.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDbAlarmLogView.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
