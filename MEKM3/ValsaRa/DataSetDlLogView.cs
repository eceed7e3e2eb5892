namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDlLogView: its tables and typed rows.</summary>
    public partial class DataSetDlLogView : global::System.Data.DataSet
    {
        private DlLogViewDataTable tableDlLogView;
        private DxLogMinLogTimeDataTable tableDxLogMinLogTime;

        public DataSetDlLogView()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DlLogViewDataTable DlLogView => this.tableDlLogView;

        [global::System.ComponentModel.Browsable(false)]
        public DxLogMinLogTimeDataTable DxLogMinLogTime => this.tableDxLogMinLogTime;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDlLogView cln = (DataSetDlLogView)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDlLogView = (DlLogViewDataTable)base.Tables["DlLogView"];
            if (this.tableDlLogView != null) this.tableDlLogView.InitVars();
            this.tableDxLogMinLogTime = (DxLogMinLogTimeDataTable)base.Tables["DxLogMinLogTime"];
            if (this.tableDxLogMinLogTime != null) this.tableDxLogMinLogTime.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDlLogView";
            this.EnforceConstraints = true;
            this.tableDlLogView = new DlLogViewDataTable();
            base.Tables.Add(this.tableDlLogView);
            this.tableDxLogMinLogTime = new DxLogMinLogTimeDataTable();
            base.Tables.Add(this.tableDxLogMinLogTime);
        }

        /// <summary>The table DlLogView.</summary>
        public partial class DlLogViewDataTable : global::System.Data.TypedTableBase<DlLogViewRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnMemPos;
            private global::System.Data.DataColumn columnLogTime;
            private global::System.Data.DataColumn columnLogNr;
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnLogAction;
            private global::System.Data.DataColumn columnLogSubAction;
            private global::System.Data.DataColumn columnLogValue;
            private global::System.Data.DataColumn columnConsistent;
            private global::System.Data.DataColumn columnLastConsistent;
            private global::System.Data.DataColumn columnCorrectionMode;
            private global::System.Data.DataColumn columnDuration;
            private global::System.Data.DataColumn columnDurationEff;
            private global::System.Data.DataColumn columnEndTime;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnRawData;
            private global::System.Data.DataColumn columnComment;
            private global::System.Data.DataColumn columnComment2;
            private global::System.Data.DataColumn columnPosition;
            private global::System.Data.DataColumn columnCS3Sensor;
            private global::System.Data.DataColumn columnCS3Mikro;
            private global::System.Data.DataColumn columnCS3Value;
            private global::System.Data.DataColumn columnCS3ValueQV;
            private global::System.Data.DataColumn columnCS3Time;
            private global::System.Data.DataColumn columnCrashMode;
            private global::System.Data.DataColumn columnLogRelais;
            private global::System.Data.DataColumn columnAlarmState;
            private global::System.Data.DataColumn columnInconsistentRemoved;
            private global::System.Data.DataColumn columnImageCount;
            private global::System.Data.DataColumn columnModulGroup;
            private global::System.Data.DataColumn columnProfile;
            private global::System.Data.DataColumn columnTimestamp;

            public DlLogViewDataTable()
            {
                this.TableName = "DlLogView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn MemPosColumn => this.columnMemPos;

            public global::System.Data.DataColumn LogTimeColumn => this.columnLogTime;

            public global::System.Data.DataColumn LogNrColumn => this.columnLogNr;

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn LogActionColumn => this.columnLogAction;

            public global::System.Data.DataColumn LogSubActionColumn => this.columnLogSubAction;

            public global::System.Data.DataColumn LogValueColumn => this.columnLogValue;

            public global::System.Data.DataColumn ConsistentColumn => this.columnConsistent;

            public global::System.Data.DataColumn LastConsistentColumn => this.columnLastConsistent;

            public global::System.Data.DataColumn CorrectionModeColumn => this.columnCorrectionMode;

            public global::System.Data.DataColumn DurationColumn => this.columnDuration;

            public global::System.Data.DataColumn DurationEffColumn => this.columnDurationEff;

            public global::System.Data.DataColumn EndTimeColumn => this.columnEndTime;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn RawDataColumn => this.columnRawData;

            public global::System.Data.DataColumn CommentColumn => this.columnComment;

            public global::System.Data.DataColumn Comment2Column => this.columnComment2;

            public global::System.Data.DataColumn PositionColumn => this.columnPosition;

            public global::System.Data.DataColumn CS3SensorColumn => this.columnCS3Sensor;

            public global::System.Data.DataColumn CS3MikroColumn => this.columnCS3Mikro;

            public global::System.Data.DataColumn CS3ValueColumn => this.columnCS3Value;

            public global::System.Data.DataColumn CS3ValueQVColumn => this.columnCS3ValueQV;

            public global::System.Data.DataColumn CS3TimeColumn => this.columnCS3Time;

            public global::System.Data.DataColumn CrashModeColumn => this.columnCrashMode;

            public global::System.Data.DataColumn LogRelaisColumn => this.columnLogRelais;

            public global::System.Data.DataColumn AlarmStateColumn => this.columnAlarmState;

            public global::System.Data.DataColumn InconsistentRemovedColumn => this.columnInconsistentRemoved;

            public global::System.Data.DataColumn ImageCountColumn => this.columnImageCount;

            public global::System.Data.DataColumn ModulGroupColumn => this.columnModulGroup;

            public global::System.Data.DataColumn ProfileColumn => this.columnProfile;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DlLogViewRow this[int index] => (DlLogViewRow)this.Rows[index];

            public event DlLogViewRowChangeEventHandler DlLogViewRowChanging;

            public event DlLogViewRowChangeEventHandler DlLogViewRowChanged;

            public event DlLogViewRowChangeEventHandler DlLogViewRowDeleting;

            public event DlLogViewRowChangeEventHandler DlLogViewRowDeleted;

            public void AddDlLogViewRow(DlLogViewRow row)
            {
                this.Rows.Add(row);
            }

            public DlLogViewRow AddDlLogViewRow(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime, long LogNr, int OrderID, short LogAction, byte LogSubAction, long LogValue, bool Consistent, bool LastConsistent, byte CorrectionMode, int Duration, int DurationEff, global::System.DateTime EndTime, global::System.Guid UserID, byte[] RawData, string Comment, string Comment2, byte[] Position, byte CS3Sensor, byte CS3Mikro, int CS3Value, int CS3ValueQV, global::System.DateTime CS3Time, byte CrashMode, byte LogRelais, byte AlarmState, bool InconsistentRemoved, int ImageCount, global::System.Guid ModulGroup, global::System.Guid Profile, byte[] Timestamp)
            {
                DlLogViewRow row = (DlLogViewRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, CS3Time, CrashMode, LogRelais, AlarmState, InconsistentRemoved, ImageCount, ModulGroup, Profile, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DlLogViewRow FindByModulIDMemPosLogTime(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
            {
                return (DlLogViewRow)this.Rows.Find(new object[] { ModulID, MemPos, LogTime });
            }

            public override global::System.Data.DataTable Clone()
            {
                DlLogViewDataTable cln = (DlLogViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DlLogViewDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnMemPos = base.Columns["MemPos"];
                this.columnLogTime = base.Columns["LogTime"];
                this.columnLogNr = base.Columns["LogNr"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnLogAction = base.Columns["LogAction"];
                this.columnLogSubAction = base.Columns["LogSubAction"];
                this.columnLogValue = base.Columns["LogValue"];
                this.columnConsistent = base.Columns["Consistent"];
                this.columnLastConsistent = base.Columns["LastConsistent"];
                this.columnCorrectionMode = base.Columns["CorrectionMode"];
                this.columnDuration = base.Columns["Duration"];
                this.columnDurationEff = base.Columns["DurationEff"];
                this.columnEndTime = base.Columns["EndTime"];
                this.columnUserID = base.Columns["UserID"];
                this.columnRawData = base.Columns["RawData"];
                this.columnComment = base.Columns["Comment"];
                this.columnComment2 = base.Columns["Comment2"];
                this.columnPosition = base.Columns["Position"];
                this.columnCS3Sensor = base.Columns["CS3Sensor"];
                this.columnCS3Mikro = base.Columns["CS3Mikro"];
                this.columnCS3Value = base.Columns["CS3Value"];
                this.columnCS3ValueQV = base.Columns["CS3ValueQV"];
                this.columnCS3Time = base.Columns["CS3Time"];
                this.columnCrashMode = base.Columns["CrashMode"];
                this.columnLogRelais = base.Columns["LogRelais"];
                this.columnAlarmState = base.Columns["AlarmState"];
                this.columnInconsistentRemoved = base.Columns["InconsistentRemoved"];
                this.columnImageCount = base.Columns["ImageCount"];
                this.columnModulGroup = base.Columns["ModulGroup"];
                this.columnProfile = base.Columns["Profile"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnMemPos = new global::System.Data.DataColumn("MemPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemPos);
                this.columnLogTime = new global::System.Data.DataColumn("LogTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogTime);
                this.columnLogNr = new global::System.Data.DataColumn("LogNr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogNr);
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnLogAction = new global::System.Data.DataColumn("LogAction", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogAction);
                this.columnLogSubAction = new global::System.Data.DataColumn("LogSubAction", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogSubAction);
                this.columnLogValue = new global::System.Data.DataColumn("LogValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogValue);
                this.columnConsistent = new global::System.Data.DataColumn("Consistent", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsistent);
                this.columnLastConsistent = new global::System.Data.DataColumn("LastConsistent", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastConsistent);
                this.columnCorrectionMode = new global::System.Data.DataColumn("CorrectionMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorrectionMode);
                this.columnDuration = new global::System.Data.DataColumn("Duration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDuration);
                this.columnDurationEff = new global::System.Data.DataColumn("DurationEff", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDurationEff);
                this.columnEndTime = new global::System.Data.DataColumn("EndTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndTime);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnRawData = new global::System.Data.DataColumn("RawData", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRawData);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnComment2 = new global::System.Data.DataColumn("Comment2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment2);
                this.columnPosition = new global::System.Data.DataColumn("Position", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosition);
                this.columnCS3Sensor = new global::System.Data.DataColumn("CS3Sensor", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3Sensor);
                this.columnCS3Mikro = new global::System.Data.DataColumn("CS3Mikro", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3Mikro);
                this.columnCS3Value = new global::System.Data.DataColumn("CS3Value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3Value);
                this.columnCS3ValueQV = new global::System.Data.DataColumn("CS3ValueQV", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3ValueQV);
                this.columnCS3Time = new global::System.Data.DataColumn("CS3Time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3Time);
                this.columnCrashMode = new global::System.Data.DataColumn("CrashMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashMode);
                this.columnLogRelais = new global::System.Data.DataColumn("LogRelais", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogRelais);
                this.columnAlarmState = new global::System.Data.DataColumn("AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmState);
                this.columnInconsistentRemoved = new global::System.Data.DataColumn("InconsistentRemoved", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInconsistentRemoved);
                this.columnImageCount = new global::System.Data.DataColumn("ImageCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageCount);
                this.columnModulGroup = new global::System.Data.DataColumn("ModulGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulGroup);
                this.columnProfile = new global::System.Data.DataColumn("Profile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfile);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnMemPos, this.columnLogTime }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnMemPos.AllowDBNull = false;
                this.columnLogTime.AllowDBNull = false;
                this.columnLogNr.AllowDBNull = false;
                this.columnLogAction.AllowDBNull = false;
                this.columnLogValue.AllowDBNull = false;
                this.columnConsistent.AllowDBNull = false;
                this.columnLastConsistent.AllowDBNull = false;
            }

            public DlLogViewRow NewDlLogViewRow()
            {
                return (DlLogViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DlLogViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DlLogViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DlLogViewRowChanged?.Invoke(this, new DlLogViewRowChangeEvent((DlLogViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DlLogViewRowChanging?.Invoke(this, new DlLogViewRowChangeEvent((DlLogViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DlLogViewRowDeleted?.Invoke(this, new DlLogViewRowChangeEvent((DlLogViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DlLogViewRowDeleting?.Invoke(this, new DlLogViewRowChangeEvent((DlLogViewRow)e.Row, e.Action));
            }

            public void RemoveDlLogViewRow(DlLogViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DlLogViewRowChangeEventHandler(object sender, DlLogViewRowChangeEvent e);

        public class DlLogViewRowChangeEvent : global::System.EventArgs
        {
            public DlLogViewRowChangeEvent(DlLogViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DlLogViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DlLogView.</summary>
        public partial class DlLogViewRow : global::System.Data.DataRow
        {
            private DlLogViewDataTable tableDlLogView;

            internal DlLogViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDlLogView = (DlLogViewDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDlLogView.ModulIDColumn]; }
                set { this[this.tableDlLogView.ModulIDColumn] = value; }
            }

            public int MemPos
            {
                get { return (int)this[this.tableDlLogView.MemPosColumn]; }
                set { this[this.tableDlLogView.MemPosColumn] = value; }
            }

            public global::System.DateTime LogTime
            {
                get { return (global::System.DateTime)this[this.tableDlLogView.LogTimeColumn]; }
                set { this[this.tableDlLogView.LogTimeColumn] = value; }
            }

            public long LogNr
            {
                get { return (long)this[this.tableDlLogView.LogNrColumn]; }
                set { this[this.tableDlLogView.LogNrColumn] = value; }
            }

            public int OrderID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDlLogView.OrderIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OrderID' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.OrderIDColumn] = value; }
            }

            public short LogAction
            {
                get { return (short)this[this.tableDlLogView.LogActionColumn]; }
                set { this[this.tableDlLogView.LogActionColumn] = value; }
            }

            public byte LogSubAction
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDlLogView.LogSubActionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogSubAction' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.LogSubActionColumn] = value; }
            }

            public long LogValue
            {
                get { return (long)this[this.tableDlLogView.LogValueColumn]; }
                set { this[this.tableDlLogView.LogValueColumn] = value; }
            }

            public bool Consistent
            {
                get { return (bool)this[this.tableDlLogView.ConsistentColumn]; }
                set { this[this.tableDlLogView.ConsistentColumn] = value; }
            }

            public bool LastConsistent
            {
                get { return (bool)this[this.tableDlLogView.LastConsistentColumn]; }
                set { this[this.tableDlLogView.LastConsistentColumn] = value; }
            }

            public byte CorrectionMode
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDlLogView.CorrectionModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CorrectionMode' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.CorrectionModeColumn] = value; }
            }

            public int Duration
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDlLogView.DurationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Duration' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.DurationColumn] = value; }
            }

            public int DurationEff
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDlLogView.DurationEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DurationEff' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.DurationEffColumn] = value; }
            }

            public global::System.DateTime EndTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDlLogView.EndTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EndTime' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.EndTimeColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDlLogView.UserIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UserID' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.UserIDColumn] = value; }
            }

            public byte[] RawData
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDlLogView.RawDataColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RawData' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.RawDataColumn] = value; }
            }

            public string Comment
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDlLogView.CommentColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Comment' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.CommentColumn] = value; }
            }

            public string Comment2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDlLogView.Comment2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Comment2' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.Comment2Column] = value; }
            }

            public byte[] Position
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDlLogView.PositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Position' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.PositionColumn] = value; }
            }

            public byte CS3Sensor
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDlLogView.CS3SensorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3Sensor' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.CS3SensorColumn] = value; }
            }

            public byte CS3Mikro
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDlLogView.CS3MikroColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3Mikro' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.CS3MikroColumn] = value; }
            }

            public int CS3Value
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDlLogView.CS3ValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3Value' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.CS3ValueColumn] = value; }
            }

            public int CS3ValueQV
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDlLogView.CS3ValueQVColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3ValueQV' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.CS3ValueQVColumn] = value; }
            }

            public global::System.DateTime CS3Time
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDlLogView.CS3TimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3Time' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.CS3TimeColumn] = value; }
            }

            public byte CrashMode
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDlLogView.CrashModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashMode' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.CrashModeColumn] = value; }
            }

            public byte LogRelais
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDlLogView.LogRelaisColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogRelais' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.LogRelaisColumn] = value; }
            }

            public byte AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDlLogView.AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmState' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.AlarmStateColumn] = value; }
            }

            public bool InconsistentRemoved
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDlLogView.InconsistentRemovedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InconsistentRemoved' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.InconsistentRemovedColumn] = value; }
            }

            public int ImageCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDlLogView.ImageCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ImageCount' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.ImageCountColumn] = value; }
            }

            public global::System.Guid ModulGroup
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDlLogView.ModulGroupColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulGroup' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.ModulGroupColumn] = value; }
            }

            public global::System.Guid Profile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDlLogView.ProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Profile' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.ProfileColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDlLogView.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DlLogView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlLogView.TimestampColumn] = value; }
            }

            public bool IsOrderIDNull()
            {
                return this.IsNull(this.tableDlLogView.OrderIDColumn);
            }

            public void SetOrderIDNull()
            {
                this[this.tableDlLogView.OrderIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogSubActionNull()
            {
                return this.IsNull(this.tableDlLogView.LogSubActionColumn);
            }

            public void SetLogSubActionNull()
            {
                this[this.tableDlLogView.LogSubActionColumn] = global::System.Convert.DBNull;
            }

            public bool IsCorrectionModeNull()
            {
                return this.IsNull(this.tableDlLogView.CorrectionModeColumn);
            }

            public void SetCorrectionModeNull()
            {
                this[this.tableDlLogView.CorrectionModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsDurationNull()
            {
                return this.IsNull(this.tableDlLogView.DurationColumn);
            }

            public void SetDurationNull()
            {
                this[this.tableDlLogView.DurationColumn] = global::System.Convert.DBNull;
            }

            public bool IsDurationEffNull()
            {
                return this.IsNull(this.tableDlLogView.DurationEffColumn);
            }

            public void SetDurationEffNull()
            {
                this[this.tableDlLogView.DurationEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsEndTimeNull()
            {
                return this.IsNull(this.tableDlLogView.EndTimeColumn);
            }

            public void SetEndTimeNull()
            {
                this[this.tableDlLogView.EndTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUserIDNull()
            {
                return this.IsNull(this.tableDlLogView.UserIDColumn);
            }

            public void SetUserIDNull()
            {
                this[this.tableDlLogView.UserIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsRawDataNull()
            {
                return this.IsNull(this.tableDlLogView.RawDataColumn);
            }

            public void SetRawDataNull()
            {
                this[this.tableDlLogView.RawDataColumn] = global::System.Convert.DBNull;
            }

            public bool IsCommentNull()
            {
                return this.IsNull(this.tableDlLogView.CommentColumn);
            }

            public void SetCommentNull()
            {
                this[this.tableDlLogView.CommentColumn] = global::System.Convert.DBNull;
            }

            public bool IsComment2Null()
            {
                return this.IsNull(this.tableDlLogView.Comment2Column);
            }

            public void SetComment2Null()
            {
                this[this.tableDlLogView.Comment2Column] = global::System.Convert.DBNull;
            }

            public bool IsPositionNull()
            {
                return this.IsNull(this.tableDlLogView.PositionColumn);
            }

            public void SetPositionNull()
            {
                this[this.tableDlLogView.PositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3SensorNull()
            {
                return this.IsNull(this.tableDlLogView.CS3SensorColumn);
            }

            public void SetCS3SensorNull()
            {
                this[this.tableDlLogView.CS3SensorColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3MikroNull()
            {
                return this.IsNull(this.tableDlLogView.CS3MikroColumn);
            }

            public void SetCS3MikroNull()
            {
                this[this.tableDlLogView.CS3MikroColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3ValueNull()
            {
                return this.IsNull(this.tableDlLogView.CS3ValueColumn);
            }

            public void SetCS3ValueNull()
            {
                this[this.tableDlLogView.CS3ValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3ValueQVNull()
            {
                return this.IsNull(this.tableDlLogView.CS3ValueQVColumn);
            }

            public void SetCS3ValueQVNull()
            {
                this[this.tableDlLogView.CS3ValueQVColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3TimeNull()
            {
                return this.IsNull(this.tableDlLogView.CS3TimeColumn);
            }

            public void SetCS3TimeNull()
            {
                this[this.tableDlLogView.CS3TimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashModeNull()
            {
                return this.IsNull(this.tableDlLogView.CrashModeColumn);
            }

            public void SetCrashModeNull()
            {
                this[this.tableDlLogView.CrashModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogRelaisNull()
            {
                return this.IsNull(this.tableDlLogView.LogRelaisColumn);
            }

            public void SetLogRelaisNull()
            {
                this[this.tableDlLogView.LogRelaisColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmStateNull()
            {
                return this.IsNull(this.tableDlLogView.AlarmStateColumn);
            }

            public void SetAlarmStateNull()
            {
                this[this.tableDlLogView.AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsInconsistentRemovedNull()
            {
                return this.IsNull(this.tableDlLogView.InconsistentRemovedColumn);
            }

            public void SetInconsistentRemovedNull()
            {
                this[this.tableDlLogView.InconsistentRemovedColumn] = global::System.Convert.DBNull;
            }

            public bool IsImageCountNull()
            {
                return this.IsNull(this.tableDlLogView.ImageCountColumn);
            }

            public void SetImageCountNull()
            {
                this[this.tableDlLogView.ImageCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulGroupNull()
            {
                return this.IsNull(this.tableDlLogView.ModulGroupColumn);
            }

            public void SetModulGroupNull()
            {
                this[this.tableDlLogView.ModulGroupColumn] = global::System.Convert.DBNull;
            }

            public bool IsProfileNull()
            {
                return this.IsNull(this.tableDlLogView.ProfileColumn);
            }

            public void SetProfileNull()
            {
                this[this.tableDlLogView.ProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDlLogView.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDlLogView.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxLogMinLogTime.</summary>
        public partial class DxLogMinLogTimeDataTable : global::System.Data.TypedTableBase<DxLogMinLogTimeRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnMinLogTime;
            private global::System.Data.DataColumn columnMaxLogTime;
            private global::System.Data.DataColumn columnMinMinLogTime;
            private global::System.Data.DataColumn columnMaxMaxLogTime;
            private global::System.Data.DataColumn columnTimestamp;

            public DxLogMinLogTimeDataTable()
            {
                this.TableName = "DxLogMinLogTime";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn MinLogTimeColumn => this.columnMinLogTime;

            public global::System.Data.DataColumn MaxLogTimeColumn => this.columnMaxLogTime;

            public global::System.Data.DataColumn MinMinLogTimeColumn => this.columnMinMinLogTime;

            public global::System.Data.DataColumn MaxMaxLogTimeColumn => this.columnMaxMaxLogTime;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxLogMinLogTimeRow this[int index] => (DxLogMinLogTimeRow)this.Rows[index];

            public event DxLogMinLogTimeRowChangeEventHandler DxLogMinLogTimeRowChanging;

            public event DxLogMinLogTimeRowChangeEventHandler DxLogMinLogTimeRowChanged;

            public event DxLogMinLogTimeRowChangeEventHandler DxLogMinLogTimeRowDeleting;

            public event DxLogMinLogTimeRowChangeEventHandler DxLogMinLogTimeRowDeleted;

            public void AddDxLogMinLogTimeRow(DxLogMinLogTimeRow row)
            {
                this.Rows.Add(row);
            }

            public DxLogMinLogTimeRow AddDxLogMinLogTimeRow(global::System.Guid ModulID, string Name, global::System.DateTime MinLogTime, global::System.DateTime MaxLogTime, global::System.DateTime MinMinLogTime, global::System.DateTime MaxMaxLogTime, byte[] Timestamp)
            {
                DxLogMinLogTimeRow row = (DxLogMinLogTimeRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Name, MinLogTime, MaxLogTime, MinMinLogTime, MaxMaxLogTime, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DxLogMinLogTimeRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxLogMinLogTimeRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxLogMinLogTimeDataTable cln = (DxLogMinLogTimeDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxLogMinLogTimeDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnName = base.Columns["Name"];
                this.columnMinLogTime = base.Columns["MinLogTime"];
                this.columnMaxLogTime = base.Columns["MaxLogTime"];
                this.columnMinMinLogTime = base.Columns["MinMinLogTime"];
                this.columnMaxMaxLogTime = base.Columns["MaxMaxLogTime"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnMinLogTime = new global::System.Data.DataColumn("MinLogTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinLogTime);
                this.columnMaxLogTime = new global::System.Data.DataColumn("MaxLogTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLogTime);
                this.columnMinMinLogTime = new global::System.Data.DataColumn("MinMinLogTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinMinLogTime);
                this.columnMaxMaxLogTime = new global::System.Data.DataColumn("MaxMaxLogTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxMaxLogTime);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnMinLogTime.AllowDBNull = false;
                this.columnMaxLogTime.AllowDBNull = false;
            }

            public DxLogMinLogTimeRow NewDxLogMinLogTimeRow()
            {
                return (DxLogMinLogTimeRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxLogMinLogTimeRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxLogMinLogTimeRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxLogMinLogTimeRowChanged?.Invoke(this, new DxLogMinLogTimeRowChangeEvent((DxLogMinLogTimeRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxLogMinLogTimeRowChanging?.Invoke(this, new DxLogMinLogTimeRowChangeEvent((DxLogMinLogTimeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxLogMinLogTimeRowDeleted?.Invoke(this, new DxLogMinLogTimeRowChangeEvent((DxLogMinLogTimeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxLogMinLogTimeRowDeleting?.Invoke(this, new DxLogMinLogTimeRowChangeEvent((DxLogMinLogTimeRow)e.Row, e.Action));
            }

            public void RemoveDxLogMinLogTimeRow(DxLogMinLogTimeRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxLogMinLogTimeRowChangeEventHandler(object sender, DxLogMinLogTimeRowChangeEvent e);

        public class DxLogMinLogTimeRowChangeEvent : global::System.EventArgs
        {
            public DxLogMinLogTimeRowChangeEvent(DxLogMinLogTimeRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxLogMinLogTimeRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxLogMinLogTime.</summary>
        public partial class DxLogMinLogTimeRow : global::System.Data.DataRow
        {
            private DxLogMinLogTimeDataTable tableDxLogMinLogTime;

            internal DxLogMinLogTimeRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxLogMinLogTime = (DxLogMinLogTimeDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxLogMinLogTime.ModulIDColumn]; }
                set { this[this.tableDxLogMinLogTime.ModulIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDxLogMinLogTime.NameColumn]; }
                set { this[this.tableDxLogMinLogTime.NameColumn] = value; }
            }

            public global::System.DateTime MinLogTime
            {
                get { return (global::System.DateTime)this[this.tableDxLogMinLogTime.MinLogTimeColumn]; }
                set { this[this.tableDxLogMinLogTime.MinLogTimeColumn] = value; }
            }

            public global::System.DateTime MaxLogTime
            {
                get { return (global::System.DateTime)this[this.tableDxLogMinLogTime.MaxLogTimeColumn]; }
                set { this[this.tableDxLogMinLogTime.MaxLogTimeColumn] = value; }
            }

            public global::System.DateTime MinMinLogTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxLogMinLogTime.MinMinLogTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MinMinLogTime' in table 'DxLogMinLogTime' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogMinLogTime.MinMinLogTimeColumn] = value; }
            }

            public global::System.DateTime MaxMaxLogTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxLogMinLogTime.MaxMaxLogTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MaxMaxLogTime' in table 'DxLogMinLogTime' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogMinLogTime.MaxMaxLogTimeColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxLogMinLogTime.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DxLogMinLogTime' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogMinLogTime.TimestampColumn] = value; }
            }

            public bool IsMinMinLogTimeNull()
            {
                return this.IsNull(this.tableDxLogMinLogTime.MinMinLogTimeColumn);
            }

            public void SetMinMinLogTimeNull()
            {
                this[this.tableDxLogMinLogTime.MinMinLogTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsMaxMaxLogTimeNull()
            {
                return this.IsNull(this.tableDxLogMinLogTime.MaxMaxLogTimeColumn);
            }

            public void SetMaxMaxLogTimeNull()
            {
                this[this.tableDxLogMinLogTime.MaxMaxLogTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDxLogMinLogTime.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDxLogMinLogTime.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
