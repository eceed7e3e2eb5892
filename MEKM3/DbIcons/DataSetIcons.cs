namespace MEKM3.DbIcons
{
    /// <summary>Typed DataSet DataSetIcons: its tables and typed rows.</summary>
    public partial class DataSetIcons : global::System.Data.DataSet
    {
        private IconsDataTable tableIcons;
        private IconsXmlDataTable tableIconsXml;

        public DataSetIcons()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public IconsDataTable Icons => this.tableIcons;

        [global::System.ComponentModel.Browsable(false)]
        public IconsXmlDataTable IconsXml => this.tableIconsXml;

        public override global::System.Data.DataSet Clone()
        {
            DataSetIcons cln = (DataSetIcons)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableIcons = (IconsDataTable)base.Tables["Icons"];
            if (this.tableIcons != null) this.tableIcons.InitVars();
            this.tableIconsXml = (IconsXmlDataTable)base.Tables["IconsXml"];
            if (this.tableIconsXml != null) this.tableIconsXml.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetIcons";
            this.EnforceConstraints = true;
            this.tableIcons = new IconsDataTable();
            base.Tables.Add(this.tableIcons);
            this.tableIconsXml = new IconsXmlDataTable();
            base.Tables.Add(this.tableIconsXml);
        }

        /// <summary>The table Icons.</summary>
        public partial class IconsDataTable : global::System.Data.TypedTableBase<IconsRow>
        {
            private global::System.Data.DataColumn columnIconID;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnTimestamp;

            public IconsDataTable()
            {
                this.TableName = "Icons";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IconIDColumn => this.columnIconID;

            public global::System.Data.DataColumn TypeColumn => this.columnType;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public IconsRow this[int index] => (IconsRow)this.Rows[index];

            public event IconsRowChangeEventHandler IconsRowChanging;

            public event IconsRowChangeEventHandler IconsRowChanged;

            public event IconsRowChangeEventHandler IconsRowDeleting;

            public event IconsRowChangeEventHandler IconsRowDeleted;

            public void AddIconsRow(IconsRow row)
            {
                this.Rows.Add(row);
            }

            public IconsRow AddIconsRow(global::System.Guid IconID, long Type, byte[] Icon, byte[] Timestamp)
            {
                IconsRow row = (IconsRow)this.NewRow();
                row.ItemArray = new object[] { IconID, Type, Icon, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public IconsRow FindByIconID(global::System.Guid IconID)
            {
                return (IconsRow)this.Rows.Find(new object[] { IconID });
            }

            public override global::System.Data.DataTable Clone()
            {
                IconsDataTable cln = (IconsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new IconsDataTable();
            }

            internal void InitVars()
            {
                this.columnIconID = base.Columns["IconID"];
                this.columnType = base.Columns["Type"];
                this.columnIcon = base.Columns["Icon"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnIconID = new global::System.Data.DataColumn("IconID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIconID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnIconID }, true));
                this.columnIconID.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
            }

            public IconsRow NewIconsRow()
            {
                return (IconsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new IconsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(IconsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.IconsRowChanged?.Invoke(this, new IconsRowChangeEvent((IconsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.IconsRowChanging?.Invoke(this, new IconsRowChangeEvent((IconsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.IconsRowDeleted?.Invoke(this, new IconsRowChangeEvent((IconsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.IconsRowDeleting?.Invoke(this, new IconsRowChangeEvent((IconsRow)e.Row, e.Action));
            }

            public void RemoveIconsRow(IconsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void IconsRowChangeEventHandler(object sender, IconsRowChangeEvent e);

        public class IconsRowChangeEvent : global::System.EventArgs
        {
            public IconsRowChangeEvent(IconsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public IconsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Icons.</summary>
        public partial class IconsRow : global::System.Data.DataRow
        {
            private IconsDataTable tableIcons;

            internal IconsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableIcons = (IconsDataTable)this.Table;
            }

            public global::System.Guid IconID
            {
                get { return (global::System.Guid)this[this.tableIcons.IconIDColumn]; }
                set { this[this.tableIcons.IconIDColumn] = value; }
            }

            public long Type
            {
                get { return (long)this[this.tableIcons.TypeColumn]; }
                set { this[this.tableIcons.TypeColumn] = value; }
            }

            public byte[] Icon
            {
                get { return (byte[])this[this.tableIcons.IconColumn]; }
                set { this[this.tableIcons.IconColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableIcons.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'Icons' is DBNull.", e);
                    }
                }
                set { this[this.tableIcons.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableIcons.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableIcons.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table IconsXml.</summary>
        public partial class IconsXmlDataTable : global::System.Data.TypedTableBase<IconsXmlRow>
        {
            private global::System.Data.DataColumn columnIconID;
            private global::System.Data.DataColumn columnIcon;

            public IconsXmlDataTable()
            {
                this.TableName = "IconsXml";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IconIDColumn => this.columnIconID;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public IconsXmlRow this[int index] => (IconsXmlRow)this.Rows[index];

            public event IconsXmlRowChangeEventHandler IconsXmlRowChanging;

            public event IconsXmlRowChangeEventHandler IconsXmlRowChanged;

            public event IconsXmlRowChangeEventHandler IconsXmlRowDeleting;

            public event IconsXmlRowChangeEventHandler IconsXmlRowDeleted;

            public void AddIconsXmlRow(IconsXmlRow row)
            {
                this.Rows.Add(row);
            }

            public IconsXmlRow AddIconsXmlRow(global::System.Guid IconID, byte[] Icon)
            {
                IconsXmlRow row = (IconsXmlRow)this.NewRow();
                row.ItemArray = new object[] { IconID, Icon };
                this.Rows.Add(row);
                return row;
            }

            public IconsXmlRow FindByIconID(global::System.Guid IconID)
            {
                return (IconsXmlRow)this.Rows.Find(new object[] { IconID });
            }

            public override global::System.Data.DataTable Clone()
            {
                IconsXmlDataTable cln = (IconsXmlDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new IconsXmlDataTable();
            }

            internal void InitVars()
            {
                this.columnIconID = base.Columns["IconID"];
                this.columnIcon = base.Columns["Icon"];
            }

            private void InitClass()
            {
                this.columnIconID = new global::System.Data.DataColumn("IconID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIconID);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnIconID }, true));
                this.columnIconID.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
            }

            public IconsXmlRow NewIconsXmlRow()
            {
                return (IconsXmlRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new IconsXmlRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(IconsXmlRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.IconsXmlRowChanged?.Invoke(this, new IconsXmlRowChangeEvent((IconsXmlRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.IconsXmlRowChanging?.Invoke(this, new IconsXmlRowChangeEvent((IconsXmlRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.IconsXmlRowDeleted?.Invoke(this, new IconsXmlRowChangeEvent((IconsXmlRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.IconsXmlRowDeleting?.Invoke(this, new IconsXmlRowChangeEvent((IconsXmlRow)e.Row, e.Action));
            }

            public void RemoveIconsXmlRow(IconsXmlRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void IconsXmlRowChangeEventHandler(object sender, IconsXmlRowChangeEvent e);

        public class IconsXmlRowChangeEvent : global::System.EventArgs
        {
            public IconsXmlRowChangeEvent(IconsXmlRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public IconsXmlRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of IconsXml.</summary>
        public partial class IconsXmlRow : global::System.Data.DataRow
        {
            private IconsXmlDataTable tableIconsXml;

            internal IconsXmlRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableIconsXml = (IconsXmlDataTable)this.Table;
            }

            public global::System.Guid IconID
            {
                get { return (global::System.Guid)this[this.tableIconsXml.IconIDColumn]; }
                set { this[this.tableIconsXml.IconIDColumn] = value; }
            }

            public byte[] Icon
            {
                get { return (byte[])this[this.tableIconsXml.IconColumn]; }
                set { this[this.tableIconsXml.IconColumn] = value; }
            }
        }

    }
}
