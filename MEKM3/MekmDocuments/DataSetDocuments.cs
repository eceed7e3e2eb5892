namespace MekmDocuments
{
    /// <summary>Typed DataSet DataSetDocuments: its tables and typed rows.</summary>
    public partial class DataSetDocuments : global::System.Data.DataSet
    {
        private DocumentsDataTable tableDocuments;
        private DocumentsListDataTable tableDocumentsList;

        public DataSetDocuments()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DocumentsDataTable Documents => this.tableDocuments;

        [global::System.ComponentModel.Browsable(false)]
        public DocumentsListDataTable DocumentsList => this.tableDocumentsList;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDocuments cln = (DataSetDocuments)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDocuments = (DocumentsDataTable)base.Tables["Documents"];
            if (this.tableDocuments != null) this.tableDocuments.InitVars();
            this.tableDocumentsList = (DocumentsListDataTable)base.Tables["DocumentsList"];
            if (this.tableDocumentsList != null) this.tableDocumentsList.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDocuments";
            this.EnforceConstraints = true;
            this.tableDocuments = new DocumentsDataTable();
            base.Tables.Add(this.tableDocuments);
            this.tableDocumentsList = new DocumentsListDataTable();
            base.Tables.Add(this.tableDocumentsList);
        }

        /// <summary>The table Documents.</summary>
        public partial class DocumentsDataTable : global::System.Data.TypedTableBase<DocumentsRow>
        {
            private global::System.Data.DataColumn columnDocumentID;
            private global::System.Data.DataColumn columnParentID;
            private global::System.Data.DataColumn columnParentType;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnData;
            private global::System.Data.DataColumn columnFileSize;
            private global::System.Data.DataColumn columnFileSizeCompressed;
            private global::System.Data.DataColumn columnCreated;
            private global::System.Data.DataColumn columnCreatedBy;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnDelTime;
            private global::System.Data.DataColumn columnDelUser;
            private global::System.Data.DataColumn columnTimestamp;

            public DocumentsDataTable()
            {
                this.TableName = "Documents";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DocumentIDColumn => this.columnDocumentID;

            public global::System.Data.DataColumn ParentIDColumn => this.columnParentID;

            public global::System.Data.DataColumn ParentTypeColumn => this.columnParentType;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TypeColumn => this.columnType;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn DataColumn => this.columnData;

            public global::System.Data.DataColumn FileSizeColumn => this.columnFileSize;

            public global::System.Data.DataColumn FileSizeCompressedColumn => this.columnFileSizeCompressed;

            public global::System.Data.DataColumn CreatedColumn => this.columnCreated;

            public global::System.Data.DataColumn CreatedByColumn => this.columnCreatedBy;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn DelTimeColumn => this.columnDelTime;

            public global::System.Data.DataColumn DelUserColumn => this.columnDelUser;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DocumentsRow this[int index] => (DocumentsRow)this.Rows[index];

            public event DocumentsRowChangeEventHandler DocumentsRowChanging;

            public event DocumentsRowChangeEventHandler DocumentsRowChanged;

            public event DocumentsRowChangeEventHandler DocumentsRowDeleting;

            public event DocumentsRowChangeEventHandler DocumentsRowDeleted;

            public void AddDocumentsRow(DocumentsRow row)
            {
                this.Rows.Add(row);
            }

            public DocumentsRow AddDocumentsRow(global::System.Guid DocumentID, global::System.Guid ParentID, byte ParentType, string Name, string Type, string Description, byte[] Data, long FileSize, long FileSizeCompressed, global::System.DateTime Created, global::System.Guid CreatedBy, bool Deleted, global::System.DateTime DelTime, global::System.Guid DelUser, byte[] Timestamp)
            {
                DocumentsRow row = (DocumentsRow)this.NewRow();
                row.ItemArray = new object[] { DocumentID, ParentID, ParentType, Name, Type, Description, Data, FileSize, FileSizeCompressed, Created, CreatedBy, Deleted, DelTime, DelUser, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DocumentsRow FindByDocumentID(global::System.Guid DocumentID)
            {
                return (DocumentsRow)this.Rows.Find(new object[] { DocumentID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DocumentsDataTable cln = (DocumentsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DocumentsDataTable();
            }

            internal void InitVars()
            {
                this.columnDocumentID = base.Columns["DocumentID"];
                this.columnParentID = base.Columns["ParentID"];
                this.columnParentType = base.Columns["ParentType"];
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnDescription = base.Columns["Description"];
                this.columnData = base.Columns["Data"];
                this.columnFileSize = base.Columns["FileSize"];
                this.columnFileSizeCompressed = base.Columns["FileSizeCompressed"];
                this.columnCreated = base.Columns["Created"];
                this.columnCreatedBy = base.Columns["CreatedBy"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnDelTime = base.Columns["DelTime"];
                this.columnDelUser = base.Columns["DelUser"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnDocumentID = new global::System.Data.DataColumn("DocumentID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentID);
                this.columnParentID = new global::System.Data.DataColumn("ParentID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentID);
                this.columnParentType = new global::System.Data.DataColumn("ParentType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentType);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnFileSize = new global::System.Data.DataColumn("FileSize", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileSize);
                this.columnFileSizeCompressed = new global::System.Data.DataColumn("FileSizeCompressed", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileSizeCompressed);
                this.columnCreated = new global::System.Data.DataColumn("Created", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreated);
                this.columnCreatedBy = new global::System.Data.DataColumn("CreatedBy", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedBy);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnDelTime = new global::System.Data.DataColumn("DelTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelTime);
                this.columnDelUser = new global::System.Data.DataColumn("DelUser", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelUser);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnDocumentID }, true));
                this.columnDocumentID.AllowDBNull = false;
                this.columnParentID.AllowDBNull = false;
                this.columnParentType.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnFileSize.AllowDBNull = false;
                this.columnFileSizeCompressed.AllowDBNull = false;
                this.columnCreated.AllowDBNull = false;
                this.columnCreatedBy.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
            }

            public DocumentsRow NewDocumentsRow()
            {
                return (DocumentsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DocumentsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DocumentsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DocumentsRowChanged?.Invoke(this, new DocumentsRowChangeEvent((DocumentsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DocumentsRowChanging?.Invoke(this, new DocumentsRowChangeEvent((DocumentsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DocumentsRowDeleted?.Invoke(this, new DocumentsRowChangeEvent((DocumentsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DocumentsRowDeleting?.Invoke(this, new DocumentsRowChangeEvent((DocumentsRow)e.Row, e.Action));
            }

            public void RemoveDocumentsRow(DocumentsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DocumentsRowChangeEventHandler(object sender, DocumentsRowChangeEvent e);

        public class DocumentsRowChangeEvent : global::System.EventArgs
        {
            public DocumentsRowChangeEvent(DocumentsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DocumentsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Documents.</summary>
        public partial class DocumentsRow : global::System.Data.DataRow
        {
            private DocumentsDataTable tableDocuments;

            internal DocumentsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDocuments = (DocumentsDataTable)this.Table;
            }

            public global::System.Guid DocumentID
            {
                get { return (global::System.Guid)this[this.tableDocuments.DocumentIDColumn]; }
                set { this[this.tableDocuments.DocumentIDColumn] = value; }
            }

            public global::System.Guid ParentID
            {
                get { return (global::System.Guid)this[this.tableDocuments.ParentIDColumn]; }
                set { this[this.tableDocuments.ParentIDColumn] = value; }
            }

            public byte ParentType
            {
                get { return (byte)this[this.tableDocuments.ParentTypeColumn]; }
                set { this[this.tableDocuments.ParentTypeColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDocuments.NameColumn]; }
                set { this[this.tableDocuments.NameColumn] = value; }
            }

            public string Type
            {
                get { return (string)this[this.tableDocuments.TypeColumn]; }
                set { this[this.tableDocuments.TypeColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableDocuments.DescriptionColumn]; }
                set { this[this.tableDocuments.DescriptionColumn] = value; }
            }

            public byte[] Data
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDocuments.DataColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Data' in table 'Documents' is DBNull.", e);
                    }
                }
                set { this[this.tableDocuments.DataColumn] = value; }
            }

            public long FileSize
            {
                get { return (long)this[this.tableDocuments.FileSizeColumn]; }
                set { this[this.tableDocuments.FileSizeColumn] = value; }
            }

            public long FileSizeCompressed
            {
                get { return (long)this[this.tableDocuments.FileSizeCompressedColumn]; }
                set { this[this.tableDocuments.FileSizeCompressedColumn] = value; }
            }

            public global::System.DateTime Created
            {
                get { return (global::System.DateTime)this[this.tableDocuments.CreatedColumn]; }
                set { this[this.tableDocuments.CreatedColumn] = value; }
            }

            public global::System.Guid CreatedBy
            {
                get { return (global::System.Guid)this[this.tableDocuments.CreatedByColumn]; }
                set { this[this.tableDocuments.CreatedByColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDocuments.DeletedColumn]; }
                set { this[this.tableDocuments.DeletedColumn] = value; }
            }

            public global::System.DateTime DelTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDocuments.DelTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DelTime' in table 'Documents' is DBNull.", e);
                    }
                }
                set { this[this.tableDocuments.DelTimeColumn] = value; }
            }

            public global::System.Guid DelUser
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDocuments.DelUserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DelUser' in table 'Documents' is DBNull.", e);
                    }
                }
                set { this[this.tableDocuments.DelUserColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDocuments.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'Documents' is DBNull.", e);
                    }
                }
                set { this[this.tableDocuments.TimestampColumn] = value; }
            }

            public bool IsDataNull()
            {
                return this.IsNull(this.tableDocuments.DataColumn);
            }

            public void SetDataNull()
            {
                this[this.tableDocuments.DataColumn] = global::System.Convert.DBNull;
            }

            public bool IsDelTimeNull()
            {
                return this.IsNull(this.tableDocuments.DelTimeColumn);
            }

            public void SetDelTimeNull()
            {
                this[this.tableDocuments.DelTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsDelUserNull()
            {
                return this.IsNull(this.tableDocuments.DelUserColumn);
            }

            public void SetDelUserNull()
            {
                this[this.tableDocuments.DelUserColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDocuments.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDocuments.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DocumentsList.</summary>
        public partial class DocumentsListDataTable : global::System.Data.TypedTableBase<DocumentsListRow>
        {
            private global::System.Data.DataColumn columnDocumentID;
            private global::System.Data.DataColumn columnParentID;
            private global::System.Data.DataColumn columnParentType;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnFileSize;
            private global::System.Data.DataColumn columnFileSizeCompressed;
            private global::System.Data.DataColumn columnCreated;
            private global::System.Data.DataColumn columnCreatedBy;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnDelTime;
            private global::System.Data.DataColumn columnDelUser;
            private global::System.Data.DataColumn columnTimestamp;

            public DocumentsListDataTable()
            {
                this.TableName = "DocumentsList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DocumentIDColumn => this.columnDocumentID;

            public global::System.Data.DataColumn ParentIDColumn => this.columnParentID;

            public global::System.Data.DataColumn ParentTypeColumn => this.columnParentType;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TypeColumn => this.columnType;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn FileSizeColumn => this.columnFileSize;

            public global::System.Data.DataColumn FileSizeCompressedColumn => this.columnFileSizeCompressed;

            public global::System.Data.DataColumn CreatedColumn => this.columnCreated;

            public global::System.Data.DataColumn CreatedByColumn => this.columnCreatedBy;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn DelTimeColumn => this.columnDelTime;

            public global::System.Data.DataColumn DelUserColumn => this.columnDelUser;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DocumentsListRow this[int index] => (DocumentsListRow)this.Rows[index];

            public event DocumentsListRowChangeEventHandler DocumentsListRowChanging;

            public event DocumentsListRowChangeEventHandler DocumentsListRowChanged;

            public event DocumentsListRowChangeEventHandler DocumentsListRowDeleting;

            public event DocumentsListRowChangeEventHandler DocumentsListRowDeleted;

            public void AddDocumentsListRow(DocumentsListRow row)
            {
                this.Rows.Add(row);
            }

            public DocumentsListRow AddDocumentsListRow(global::System.Guid DocumentID, global::System.Guid ParentID, byte ParentType, string Name, string Type, string Description, long FileSize, long FileSizeCompressed, global::System.DateTime Created, global::System.Guid CreatedBy, bool Deleted, global::System.DateTime DelTime, global::System.Guid DelUser, byte[] Timestamp)
            {
                DocumentsListRow row = (DocumentsListRow)this.NewRow();
                row.ItemArray = new object[] { DocumentID, ParentID, ParentType, Name, Type, Description, FileSize, FileSizeCompressed, Created, CreatedBy, Deleted, DelTime, DelUser, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DocumentsListRow FindByDocumentID(global::System.Guid DocumentID)
            {
                return (DocumentsListRow)this.Rows.Find(new object[] { DocumentID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DocumentsListDataTable cln = (DocumentsListDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DocumentsListDataTable();
            }

            internal void InitVars()
            {
                this.columnDocumentID = base.Columns["DocumentID"];
                this.columnParentID = base.Columns["ParentID"];
                this.columnParentType = base.Columns["ParentType"];
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnDescription = base.Columns["Description"];
                this.columnFileSize = base.Columns["FileSize"];
                this.columnFileSizeCompressed = base.Columns["FileSizeCompressed"];
                this.columnCreated = base.Columns["Created"];
                this.columnCreatedBy = base.Columns["CreatedBy"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnDelTime = base.Columns["DelTime"];
                this.columnDelUser = base.Columns["DelUser"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnDocumentID = new global::System.Data.DataColumn("DocumentID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentID);
                this.columnParentID = new global::System.Data.DataColumn("ParentID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentID);
                this.columnParentType = new global::System.Data.DataColumn("ParentType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentType);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // The documents pages read the sizes as int (the sizes of one document).
                this.columnFileSize = new global::System.Data.DataColumn("FileSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileSize);
                this.columnFileSizeCompressed = new global::System.Data.DataColumn("FileSizeCompressed", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileSizeCompressed);
                this.columnCreated = new global::System.Data.DataColumn("Created", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreated);
                this.columnCreatedBy = new global::System.Data.DataColumn("CreatedBy", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedBy);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnDelTime = new global::System.Data.DataColumn("DelTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelTime);
                this.columnDelUser = new global::System.Data.DataColumn("DelUser", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelUser);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnDocumentID }, true));
                this.columnDocumentID.AllowDBNull = false;
                this.columnParentID.AllowDBNull = false;
                this.columnParentType.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnFileSize.AllowDBNull = false;
                this.columnFileSizeCompressed.AllowDBNull = false;
                this.columnCreated.AllowDBNull = false;
                this.columnCreatedBy.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                // The documents pages read the date and owner as Date and Owner, and sort by the names of the
                // parent (invoice: ElementName) and of the owner; a user's name is read with the key of its row.
                base.Columns.Add("Date", typeof(global::System.DateTime), "Created");
                base.Columns.Add("Owner", typeof(global::System.Guid), "CreatedBy");
                base.Columns.Add("ParentName", typeof(string));
                base.Columns.Add("ParentKey", typeof(byte[]));
                base.Columns.Add("OwnerName", typeof(string));
                base.Columns.Add("OwnerKey", typeof(byte[]));
                base.Columns.Add("ElementName", typeof(string), "ParentName");
            }

            public DocumentsListRow NewDocumentsListRow()
            {
                return (DocumentsListRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DocumentsListRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DocumentsListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DocumentsListRowChanged?.Invoke(this, new DocumentsListRowChangeEvent((DocumentsListRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DocumentsListRowChanging?.Invoke(this, new DocumentsListRowChangeEvent((DocumentsListRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DocumentsListRowDeleted?.Invoke(this, new DocumentsListRowChangeEvent((DocumentsListRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DocumentsListRowDeleting?.Invoke(this, new DocumentsListRowChangeEvent((DocumentsListRow)e.Row, e.Action));
            }

            public void RemoveDocumentsListRow(DocumentsListRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DocumentsListRowChangeEventHandler(object sender, DocumentsListRowChangeEvent e);

        public class DocumentsListRowChangeEvent : global::System.EventArgs
        {
            public DocumentsListRowChangeEvent(DocumentsListRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DocumentsListRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DocumentsList.</summary>
        public partial class DocumentsListRow : global::System.Data.DataRow
        {
            private DocumentsListDataTable tableDocumentsList;

            internal DocumentsListRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDocumentsList = (DocumentsListDataTable)this.Table;
            }

            public global::System.Guid DocumentID
            {
                get { return (global::System.Guid)this[this.tableDocumentsList.DocumentIDColumn]; }
                set { this[this.tableDocumentsList.DocumentIDColumn] = value; }
            }

            public global::System.Guid ParentID
            {
                get { return (global::System.Guid)this[this.tableDocumentsList.ParentIDColumn]; }
                set { this[this.tableDocumentsList.ParentIDColumn] = value; }
            }

            public byte ParentType
            {
                get { return (byte)this[this.tableDocumentsList.ParentTypeColumn]; }
                set { this[this.tableDocumentsList.ParentTypeColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDocumentsList.NameColumn]; }
                set { this[this.tableDocumentsList.NameColumn] = value; }
            }

            public string Type
            {
                get { return (string)this[this.tableDocumentsList.TypeColumn]; }
                set { this[this.tableDocumentsList.TypeColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableDocumentsList.DescriptionColumn]; }
                set { this[this.tableDocumentsList.DescriptionColumn] = value; }
            }

            public long FileSize
            {
                get { return (int)this[this.tableDocumentsList.FileSizeColumn]; }
                set { this[this.tableDocumentsList.FileSizeColumn] = value; }
            }

            public long FileSizeCompressed
            {
                get { return (int)this[this.tableDocumentsList.FileSizeCompressedColumn]; }
                set { this[this.tableDocumentsList.FileSizeCompressedColumn] = value; }
            }

            public global::System.DateTime Created
            {
                get { return (global::System.DateTime)this[this.tableDocumentsList.CreatedColumn]; }
                set { this[this.tableDocumentsList.CreatedColumn] = value; }
            }

            public global::System.Guid CreatedBy
            {
                get { return (global::System.Guid)this[this.tableDocumentsList.CreatedByColumn]; }
                set { this[this.tableDocumentsList.CreatedByColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDocumentsList.DeletedColumn]; }
                set { this[this.tableDocumentsList.DeletedColumn] = value; }
            }

            public global::System.DateTime DelTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDocumentsList.DelTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DelTime' in table 'DocumentsList' is DBNull.", e);
                    }
                }
                set { this[this.tableDocumentsList.DelTimeColumn] = value; }
            }

            public global::System.Guid DelUser
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDocumentsList.DelUserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DelUser' in table 'DocumentsList' is DBNull.", e);
                    }
                }
                set { this[this.tableDocumentsList.DelUserColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDocumentsList.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DocumentsList' is DBNull.", e);
                    }
                }
                set { this[this.tableDocumentsList.TimestampColumn] = value; }
            }

            public bool IsDelTimeNull()
            {
                return this.IsNull(this.tableDocumentsList.DelTimeColumn);
            }

            public void SetDelTimeNull()
            {
                this[this.tableDocumentsList.DelTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsDelUserNull()
            {
                return this.IsNull(this.tableDocumentsList.DelUserColumn);
            }

            public void SetDelUserNull()
            {
                this[this.tableDocumentsList.DelUserColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDocumentsList.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDocumentsList.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
