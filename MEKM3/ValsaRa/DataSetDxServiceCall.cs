namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDxServiceCall: its tables and typed rows.</summary>
    public partial class DataSetDxServiceCall : global::System.Data.DataSet
    {
        private DxServiceCallViewDataTable tableDxServiceCallView;
        private DxServiceCallDataDataTable tableDxServiceCallData;

        public DataSetDxServiceCall()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DxServiceCallViewDataTable DxServiceCallView => this.tableDxServiceCallView;

        [global::System.ComponentModel.Browsable(false)]
        public DxServiceCallDataDataTable DxServiceCallData => this.tableDxServiceCallData;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDxServiceCall cln = (DataSetDxServiceCall)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDxServiceCallView = (DxServiceCallViewDataTable)base.Tables["DxServiceCallView"];
            if (this.tableDxServiceCallView != null) this.tableDxServiceCallView.InitVars();
            this.tableDxServiceCallData = (DxServiceCallDataDataTable)base.Tables["DxServiceCallData"];
            if (this.tableDxServiceCallData != null) this.tableDxServiceCallData.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDxServiceCall";
            this.EnforceConstraints = true;
            this.tableDxServiceCallView = new DxServiceCallViewDataTable();
            base.Tables.Add(this.tableDxServiceCallView);
            this.tableDxServiceCallData = new DxServiceCallDataDataTable();
            base.Tables.Add(this.tableDxServiceCallData);
        }

        /// <summary>The table DxServiceCallView.</summary>
        public partial class DxServiceCallViewDataTable : global::System.Data.TypedTableBase<DxServiceCallViewRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnNr;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulName;
            private global::System.Data.DataColumn columnManufacturer;
            private global::System.Data.DataColumn columnSerialNumber;
            private global::System.Data.DataColumn columnServiceCallType;
            private global::System.Data.DataColumn columnServiceCallState;
            private global::System.Data.DataColumn columnPriority;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnDateCreated;
            private global::System.Data.DataColumn columnDateCompleted;
            private global::System.Data.DataColumn columnDateCanceled;
            private global::System.Data.DataColumn columnCompletedBy;
            private global::System.Data.DataColumn columnCanceledBy;
            private global::System.Data.DataColumn columnWorkStartBy;
            private global::System.Data.DataColumn columnWorkEndBy;
            private global::System.Data.DataColumn columnSwUserID;
            private global::System.Data.DataColumn columnServicePartnerID;
            private global::System.Data.DataColumn columnHasPdf;
            private global::System.Data.DataColumn columnEffBtr;
            private global::System.Data.DataColumn columnEffBtrDate;
            private global::System.Data.DataColumn columnLocation;
            private global::System.Data.DataColumn columnLocationDate;
            private global::System.Data.DataColumn columnTimestamp;

            public DxServiceCallViewDataTable()
            {
                this.TableName = "DxServiceCallView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NrColumn => this.columnNr;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulNameColumn => this.columnModulName;

            public global::System.Data.DataColumn ManufacturerColumn => this.columnManufacturer;

            public global::System.Data.DataColumn SerialNumberColumn => this.columnSerialNumber;

            public global::System.Data.DataColumn ServiceCallTypeColumn => this.columnServiceCallType;

            public global::System.Data.DataColumn ServiceCallStateColumn => this.columnServiceCallState;

            public global::System.Data.DataColumn PriorityColumn => this.columnPriority;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn DateCreatedColumn => this.columnDateCreated;

            public global::System.Data.DataColumn DateCompletedColumn => this.columnDateCompleted;

            public global::System.Data.DataColumn DateCanceledColumn => this.columnDateCanceled;

            public global::System.Data.DataColumn CompletedByColumn => this.columnCompletedBy;

            public global::System.Data.DataColumn CanceledByColumn => this.columnCanceledBy;

            public global::System.Data.DataColumn WorkStartByColumn => this.columnWorkStartBy;

            public global::System.Data.DataColumn WorkEndByColumn => this.columnWorkEndBy;

            public global::System.Data.DataColumn SwUserIDColumn => this.columnSwUserID;

            public global::System.Data.DataColumn ServicePartnerIDColumn => this.columnServicePartnerID;

            public global::System.Data.DataColumn HasPdfColumn => this.columnHasPdf;

            public global::System.Data.DataColumn EffBtrColumn => this.columnEffBtr;

            public global::System.Data.DataColumn EffBtrDateColumn => this.columnEffBtrDate;

            public global::System.Data.DataColumn LocationColumn => this.columnLocation;

            public global::System.Data.DataColumn LocationDateColumn => this.columnLocationDate;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxServiceCallViewRow this[int index] => (DxServiceCallViewRow)this.Rows[index];

            public event DxServiceCallViewRowChangeEventHandler DxServiceCallViewRowChanging;

            public event DxServiceCallViewRowChangeEventHandler DxServiceCallViewRowChanged;

            public event DxServiceCallViewRowChangeEventHandler DxServiceCallViewRowDeleting;

            public event DxServiceCallViewRowChangeEventHandler DxServiceCallViewRowDeleted;

            public void AddDxServiceCallViewRow(DxServiceCallViewRow row)
            {
                this.Rows.Add(row);
            }

            public DxServiceCallViewRow AddDxServiceCallViewRow(global::System.Guid ID, int Nr, global::System.Guid ModulID, string ModulName, string Manufacturer, string SerialNumber, byte ServiceCallType, byte ServiceCallState, byte Priority, string Description, global::System.DateTime DateCreated, global::System.DateTime DateCompleted, global::System.DateTime DateCanceled, global::System.Guid CompletedBy, global::System.Guid CanceledBy, global::System.Guid WorkStartBy, global::System.Guid WorkEndBy, global::System.Guid SwUserID, global::System.Guid ServicePartnerID, bool HasPdf, long EffBtr, global::System.DateTime EffBtrDate, string Location, global::System.DateTime LocationDate, byte[] Timestamp)
            {
                DxServiceCallViewRow row = (DxServiceCallViewRow)this.NewRow();
                row.ItemArray = new object[] { ID, Nr, ModulID, ModulName, Manufacturer, SerialNumber, ServiceCallType, ServiceCallState, Priority, Description, DateCreated, DateCompleted, DateCanceled, CompletedBy, CanceledBy, WorkStartBy, WorkEndBy, SwUserID, ServicePartnerID, HasPdf, EffBtr, EffBtrDate, Location, LocationDate, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DxServiceCallViewRow FindByID(global::System.Guid ID)
            {
                return (DxServiceCallViewRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxServiceCallViewDataTable cln = (DxServiceCallViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxServiceCallViewDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnNr = base.Columns["Nr"];
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulName = base.Columns["ModulName"];
                this.columnManufacturer = base.Columns["Manufacturer"];
                this.columnSerialNumber = base.Columns["SerialNumber"];
                this.columnServiceCallType = base.Columns["ServiceCallType"];
                this.columnServiceCallState = base.Columns["ServiceCallState"];
                this.columnPriority = base.Columns["Priority"];
                this.columnDescription = base.Columns["Description"];
                this.columnDateCreated = base.Columns["DateCreated"];
                this.columnDateCompleted = base.Columns["DateCompleted"];
                this.columnDateCanceled = base.Columns["DateCanceled"];
                this.columnCompletedBy = base.Columns["CompletedBy"];
                this.columnCanceledBy = base.Columns["CanceledBy"];
                this.columnWorkStartBy = base.Columns["WorkStartBy"];
                this.columnWorkEndBy = base.Columns["WorkEndBy"];
                this.columnSwUserID = base.Columns["SwUserID"];
                this.columnServicePartnerID = base.Columns["ServicePartnerID"];
                this.columnHasPdf = base.Columns["HasPdf"];
                this.columnEffBtr = base.Columns["EffBtr"];
                this.columnEffBtrDate = base.Columns["EffBtrDate"];
                this.columnLocation = base.Columns["Location"];
                this.columnLocationDate = base.Columns["LocationDate"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNr = new global::System.Data.DataColumn("Nr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulName = new global::System.Data.DataColumn("ModulName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulName);
                this.columnManufacturer = new global::System.Data.DataColumn("Manufacturer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManufacturer);
                this.columnSerialNumber = new global::System.Data.DataColumn("SerialNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNumber);
                this.columnServiceCallType = new global::System.Data.DataColumn("ServiceCallType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServiceCallType);
                this.columnServiceCallState = new global::System.Data.DataColumn("ServiceCallState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServiceCallState);
                this.columnPriority = new global::System.Data.DataColumn("Priority", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnDateCreated = new global::System.Data.DataColumn("DateCreated", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateCreated);
                this.columnDateCompleted = new global::System.Data.DataColumn("DateCompleted", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateCompleted);
                this.columnDateCanceled = new global::System.Data.DataColumn("DateCanceled", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateCanceled);
                this.columnCompletedBy = new global::System.Data.DataColumn("CompletedBy", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompletedBy);
                this.columnCanceledBy = new global::System.Data.DataColumn("CanceledBy", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanceledBy);
                this.columnWorkStartBy = new global::System.Data.DataColumn("WorkStartBy", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkStartBy);
                this.columnWorkEndBy = new global::System.Data.DataColumn("WorkEndBy", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkEndBy);
                this.columnSwUserID = new global::System.Data.DataColumn("SwUserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwUserID);
                this.columnServicePartnerID = new global::System.Data.DataColumn("ServicePartnerID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServicePartnerID);
                this.columnHasPdf = new global::System.Data.DataColumn("HasPdf", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasPdf);
                this.columnEffBtr = new global::System.Data.DataColumn("EffBtr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffBtr);
                this.columnEffBtrDate = new global::System.Data.DataColumn("EffBtrDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffBtrDate);
                this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocation);
                this.columnLocationDate = new global::System.Data.DataColumn("LocationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationDate);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnNr.AllowDBNull = false;
                this.columnModulID.AllowDBNull = false;
                this.columnModulName.AllowDBNull = false;
                this.columnServiceCallType.AllowDBNull = false;
                this.columnServiceCallState.AllowDBNull = false;
                this.columnPriority.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnDateCreated.AllowDBNull = false;
                this.columnSwUserID.AllowDBNull = false;
                this.columnHasPdf.AllowDBNull = false;
            }

            public DxServiceCallViewRow NewDxServiceCallViewRow()
            {
                return (DxServiceCallViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxServiceCallViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxServiceCallViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxServiceCallViewRowChanged?.Invoke(this, new DxServiceCallViewRowChangeEvent((DxServiceCallViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxServiceCallViewRowChanging?.Invoke(this, new DxServiceCallViewRowChangeEvent((DxServiceCallViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxServiceCallViewRowDeleted?.Invoke(this, new DxServiceCallViewRowChangeEvent((DxServiceCallViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxServiceCallViewRowDeleting?.Invoke(this, new DxServiceCallViewRowChangeEvent((DxServiceCallViewRow)e.Row, e.Action));
            }

            public void RemoveDxServiceCallViewRow(DxServiceCallViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxServiceCallViewRowChangeEventHandler(object sender, DxServiceCallViewRowChangeEvent e);

        public class DxServiceCallViewRowChangeEvent : global::System.EventArgs
        {
            public DxServiceCallViewRowChangeEvent(DxServiceCallViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxServiceCallViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxServiceCallView.</summary>
        public partial class DxServiceCallViewRow : global::System.Data.DataRow
        {
            private DxServiceCallViewDataTable tableDxServiceCallView;

            internal DxServiceCallViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxServiceCallView = (DxServiceCallViewDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDxServiceCallView.IDColumn]; }
                set { this[this.tableDxServiceCallView.IDColumn] = value; }
            }

            public int Nr
            {
                get { return (int)this[this.tableDxServiceCallView.NrColumn]; }
                set { this[this.tableDxServiceCallView.NrColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxServiceCallView.ModulIDColumn]; }
                set { this[this.tableDxServiceCallView.ModulIDColumn] = value; }
            }

            public string ModulName
            {
                get { return (string)this[this.tableDxServiceCallView.ModulNameColumn]; }
                set { this[this.tableDxServiceCallView.ModulNameColumn] = value; }
            }

            public string Manufacturer
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxServiceCallView.ManufacturerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Manufacturer' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.ManufacturerColumn] = value; }
            }

            public string SerialNumber
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxServiceCallView.SerialNumberColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SerialNumber' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.SerialNumberColumn] = value; }
            }

            public byte ServiceCallType
            {
                get { return (byte)this[this.tableDxServiceCallView.ServiceCallTypeColumn]; }
                set { this[this.tableDxServiceCallView.ServiceCallTypeColumn] = value; }
            }

            public byte ServiceCallState
            {
                get { return (byte)this[this.tableDxServiceCallView.ServiceCallStateColumn]; }
                set { this[this.tableDxServiceCallView.ServiceCallStateColumn] = value; }
            }

            public byte Priority
            {
                get { return (byte)this[this.tableDxServiceCallView.PriorityColumn]; }
                set { this[this.tableDxServiceCallView.PriorityColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableDxServiceCallView.DescriptionColumn]; }
                set { this[this.tableDxServiceCallView.DescriptionColumn] = value; }
            }

            public global::System.DateTime DateCreated
            {
                get { return (global::System.DateTime)this[this.tableDxServiceCallView.DateCreatedColumn]; }
                set { this[this.tableDxServiceCallView.DateCreatedColumn] = value; }
            }

            public global::System.DateTime DateCompleted
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxServiceCallView.DateCompletedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DateCompleted' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.DateCompletedColumn] = value; }
            }

            public global::System.DateTime DateCanceled
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxServiceCallView.DateCanceledColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DateCanceled' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.DateCanceledColumn] = value; }
            }

            public global::System.Guid CompletedBy
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxServiceCallView.CompletedByColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CompletedBy' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.CompletedByColumn] = value; }
            }

            public global::System.Guid CanceledBy
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxServiceCallView.CanceledByColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CanceledBy' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.CanceledByColumn] = value; }
            }

            public global::System.Guid WorkStartBy
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxServiceCallView.WorkStartByColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'WorkStartBy' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.WorkStartByColumn] = value; }
            }

            public global::System.Guid WorkEndBy
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxServiceCallView.WorkEndByColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'WorkEndBy' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.WorkEndByColumn] = value; }
            }

            public global::System.Guid SwUserID
            {
                get { return (global::System.Guid)this[this.tableDxServiceCallView.SwUserIDColumn]; }
                set { this[this.tableDxServiceCallView.SwUserIDColumn] = value; }
            }

            public global::System.Guid ServicePartnerID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxServiceCallView.ServicePartnerIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServicePartnerID' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.ServicePartnerIDColumn] = value; }
            }

            public bool HasPdf
            {
                get { return (bool)this[this.tableDxServiceCallView.HasPdfColumn]; }
                set { this[this.tableDxServiceCallView.HasPdfColumn] = value; }
            }

            public long EffBtr
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxServiceCallView.EffBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EffBtr' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.EffBtrColumn] = value; }
            }

            public global::System.DateTime EffBtrDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxServiceCallView.EffBtrDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EffBtrDate' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.EffBtrDateColumn] = value; }
            }

            public string Location
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxServiceCallView.LocationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Location' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.LocationColumn] = value; }
            }

            public global::System.DateTime LocationDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxServiceCallView.LocationDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LocationDate' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.LocationDateColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxServiceCallView.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DxServiceCallView' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallView.TimestampColumn] = value; }
            }

            public bool IsManufacturerNull()
            {
                return this.IsNull(this.tableDxServiceCallView.ManufacturerColumn);
            }

            public void SetManufacturerNull()
            {
                this[this.tableDxServiceCallView.ManufacturerColumn] = global::System.Convert.DBNull;
            }

            public bool IsSerialNumberNull()
            {
                return this.IsNull(this.tableDxServiceCallView.SerialNumberColumn);
            }

            public void SetSerialNumberNull()
            {
                this[this.tableDxServiceCallView.SerialNumberColumn] = global::System.Convert.DBNull;
            }

            public bool IsDateCompletedNull()
            {
                return this.IsNull(this.tableDxServiceCallView.DateCompletedColumn);
            }

            public void SetDateCompletedNull()
            {
                this[this.tableDxServiceCallView.DateCompletedColumn] = global::System.Convert.DBNull;
            }

            public bool IsDateCanceledNull()
            {
                return this.IsNull(this.tableDxServiceCallView.DateCanceledColumn);
            }

            public void SetDateCanceledNull()
            {
                this[this.tableDxServiceCallView.DateCanceledColumn] = global::System.Convert.DBNull;
            }

            public bool IsCompletedByNull()
            {
                return this.IsNull(this.tableDxServiceCallView.CompletedByColumn);
            }

            public void SetCompletedByNull()
            {
                this[this.tableDxServiceCallView.CompletedByColumn] = global::System.Convert.DBNull;
            }

            public bool IsCanceledByNull()
            {
                return this.IsNull(this.tableDxServiceCallView.CanceledByColumn);
            }

            public void SetCanceledByNull()
            {
                this[this.tableDxServiceCallView.CanceledByColumn] = global::System.Convert.DBNull;
            }

            public bool IsWorkStartByNull()
            {
                return this.IsNull(this.tableDxServiceCallView.WorkStartByColumn);
            }

            public void SetWorkStartByNull()
            {
                this[this.tableDxServiceCallView.WorkStartByColumn] = global::System.Convert.DBNull;
            }

            public bool IsWorkEndByNull()
            {
                return this.IsNull(this.tableDxServiceCallView.WorkEndByColumn);
            }

            public void SetWorkEndByNull()
            {
                this[this.tableDxServiceCallView.WorkEndByColumn] = global::System.Convert.DBNull;
            }

            public bool IsServicePartnerIDNull()
            {
                return this.IsNull(this.tableDxServiceCallView.ServicePartnerIDColumn);
            }

            public void SetServicePartnerIDNull()
            {
                this[this.tableDxServiceCallView.ServicePartnerIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsEffBtrNull()
            {
                return this.IsNull(this.tableDxServiceCallView.EffBtrColumn);
            }

            public void SetEffBtrNull()
            {
                this[this.tableDxServiceCallView.EffBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsEffBtrDateNull()
            {
                return this.IsNull(this.tableDxServiceCallView.EffBtrDateColumn);
            }

            public void SetEffBtrDateNull()
            {
                this[this.tableDxServiceCallView.EffBtrDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsLocationNull()
            {
                return this.IsNull(this.tableDxServiceCallView.LocationColumn);
            }

            public void SetLocationNull()
            {
                this[this.tableDxServiceCallView.LocationColumn] = global::System.Convert.DBNull;
            }

            public bool IsLocationDateNull()
            {
                return this.IsNull(this.tableDxServiceCallView.LocationDateColumn);
            }

            public void SetLocationDateNull()
            {
                this[this.tableDxServiceCallView.LocationDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDxServiceCallView.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDxServiceCallView.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxServiceCallData.</summary>
        public partial class DxServiceCallDataDataTable : global::System.Data.TypedTableBase<DxServiceCallDataRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnPdf;

            public DxServiceCallDataDataTable()
            {
                this.TableName = "DxServiceCallData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn PdfColumn => this.columnPdf;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxServiceCallDataRow this[int index] => (DxServiceCallDataRow)this.Rows[index];

            public event DxServiceCallDataRowChangeEventHandler DxServiceCallDataRowChanging;

            public event DxServiceCallDataRowChangeEventHandler DxServiceCallDataRowChanged;

            public event DxServiceCallDataRowChangeEventHandler DxServiceCallDataRowDeleting;

            public event DxServiceCallDataRowChangeEventHandler DxServiceCallDataRowDeleted;

            public void AddDxServiceCallDataRow(DxServiceCallDataRow row)
            {
                this.Rows.Add(row);
            }

            public DxServiceCallDataRow AddDxServiceCallDataRow(global::System.Guid ID, byte[] Pdf)
            {
                DxServiceCallDataRow row = (DxServiceCallDataRow)this.NewRow();
                row.ItemArray = new object[] { ID, Pdf };
                this.Rows.Add(row);
                return row;
            }

            public DxServiceCallDataRow FindByID(global::System.Guid ID)
            {
                return (DxServiceCallDataRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxServiceCallDataDataTable cln = (DxServiceCallDataDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxServiceCallDataDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnPdf = base.Columns["Pdf"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnPdf = new global::System.Data.DataColumn("Pdf", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPdf);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
            }

            public DxServiceCallDataRow NewDxServiceCallDataRow()
            {
                return (DxServiceCallDataRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxServiceCallDataRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxServiceCallDataRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxServiceCallDataRowChanged?.Invoke(this, new DxServiceCallDataRowChangeEvent((DxServiceCallDataRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxServiceCallDataRowChanging?.Invoke(this, new DxServiceCallDataRowChangeEvent((DxServiceCallDataRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxServiceCallDataRowDeleted?.Invoke(this, new DxServiceCallDataRowChangeEvent((DxServiceCallDataRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxServiceCallDataRowDeleting?.Invoke(this, new DxServiceCallDataRowChangeEvent((DxServiceCallDataRow)e.Row, e.Action));
            }

            public void RemoveDxServiceCallDataRow(DxServiceCallDataRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxServiceCallDataRowChangeEventHandler(object sender, DxServiceCallDataRowChangeEvent e);

        public class DxServiceCallDataRowChangeEvent : global::System.EventArgs
        {
            public DxServiceCallDataRowChangeEvent(DxServiceCallDataRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxServiceCallDataRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxServiceCallData.</summary>
        public partial class DxServiceCallDataRow : global::System.Data.DataRow
        {
            private DxServiceCallDataDataTable tableDxServiceCallData;

            internal DxServiceCallDataRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxServiceCallData = (DxServiceCallDataDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDxServiceCallData.IDColumn]; }
                set { this[this.tableDxServiceCallData.IDColumn] = value; }
            }

            public byte[] Pdf
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxServiceCallData.PdfColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Pdf' in table 'DxServiceCallData' is DBNull.", e);
                    }
                }
                set { this[this.tableDxServiceCallData.PdfColumn] = value; }
            }

            public bool IsPdfNull()
            {
                return this.IsNull(this.tableDxServiceCallData.PdfColumn);
            }

            public void SetPdfNull()
            {
                this[this.tableDxServiceCallData.PdfColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
