namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDpwr: its tables and typed rows.</summary>
    public partial class DataSetDpwr : global::System.Data.DataSet
    {
        private PWLockedDataTable tablePWLocked;

        public DataSetDpwr()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public PWLockedDataTable PWLocked => this.tablePWLocked;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDpwr cln = (DataSetDpwr)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tablePWLocked = (PWLockedDataTable)base.Tables["PWLocked"];
            if (this.tablePWLocked != null) this.tablePWLocked.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDpwr";
            this.EnforceConstraints = true;
            this.tablePWLocked = new PWLockedDataTable();
            base.Tables.Add(this.tablePWLocked);
        }

        /// <summary>The table PWLocked.</summary>
        public partial class PWLockedDataTable : global::System.Data.TypedTableBase<PWLockedRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnkey2;
            private global::System.Data.DataColumn columnEmailResetPasswordRnd;
            private global::System.Data.DataColumn columnEmailResetPasswordTime;
            private global::System.Data.DataColumn columnLockedTill;
            private global::System.Data.DataColumn columnPWLockedTillSeconds;
            private global::System.Data.DataColumn columnLockedCrypt;
            private global::System.Data.DataColumn columnTimestamp;

            public PWLockedDataTable()
            {
                this.TableName = "PWLocked";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn key2Column => this.columnkey2;

            public global::System.Data.DataColumn EmailResetPasswordRndColumn => this.columnEmailResetPasswordRnd;

            public global::System.Data.DataColumn EmailResetPasswordTimeColumn => this.columnEmailResetPasswordTime;

            public global::System.Data.DataColumn LockedTillColumn => this.columnLockedTill;

            public global::System.Data.DataColumn PWLockedTillSecondsColumn => this.columnPWLockedTillSeconds;

            public global::System.Data.DataColumn LockedCryptColumn => this.columnLockedCrypt;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public PWLockedRow this[int index] => (PWLockedRow)this.Rows[index];

            public event PWLockedRowChangeEventHandler PWLockedRowChanging;

            public event PWLockedRowChangeEventHandler PWLockedRowChanged;

            public event PWLockedRowChangeEventHandler PWLockedRowDeleting;

            public event PWLockedRowChangeEventHandler PWLockedRowDeleted;

            public void AddPWLockedRow(PWLockedRow row)
            {
                this.Rows.Add(row);
            }

            public PWLockedRow AddPWLockedRow(global::System.Guid ID, byte[] key2, string EmailResetPasswordRnd, global::System.DateTime EmailResetPasswordTime, global::System.DateTime LockedTill, int PWLockedTillSeconds, string LockedCrypt, byte[] Timestamp)
            {
                PWLockedRow row = (PWLockedRow)this.NewRow();
                row.ItemArray = new object[] { ID, key2, EmailResetPasswordRnd, EmailResetPasswordTime, LockedTill, PWLockedTillSeconds, LockedCrypt, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public PWLockedRow FindByID(global::System.Guid ID)
            {
                return (PWLockedRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                PWLockedDataTable cln = (PWLockedDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new PWLockedDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnkey2 = base.Columns["key2"];
                this.columnEmailResetPasswordRnd = base.Columns["EmailResetPasswordRnd"];
                this.columnEmailResetPasswordTime = base.Columns["EmailResetPasswordTime"];
                this.columnLockedTill = base.Columns["LockedTill"];
                this.columnPWLockedTillSeconds = base.Columns["PWLockedTillSeconds"];
                this.columnLockedCrypt = base.Columns["LockedCrypt"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnkey2 = new global::System.Data.DataColumn("key2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey2);
                this.columnEmailResetPasswordRnd = new global::System.Data.DataColumn("EmailResetPasswordRnd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailResetPasswordRnd);
                this.columnEmailResetPasswordTime = new global::System.Data.DataColumn("EmailResetPasswordTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailResetPasswordTime);
                this.columnLockedTill = new global::System.Data.DataColumn("LockedTill", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockedTill);
                this.columnPWLockedTillSeconds = new global::System.Data.DataColumn("PWLockedTillSeconds", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPWLockedTillSeconds);
                this.columnLockedCrypt = new global::System.Data.DataColumn("LockedCrypt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockedCrypt);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
            }

            public PWLockedRow NewPWLockedRow()
            {
                return (PWLockedRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new PWLockedRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(PWLockedRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.PWLockedRowChanged?.Invoke(this, new PWLockedRowChangeEvent((PWLockedRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.PWLockedRowChanging?.Invoke(this, new PWLockedRowChangeEvent((PWLockedRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.PWLockedRowDeleted?.Invoke(this, new PWLockedRowChangeEvent((PWLockedRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.PWLockedRowDeleting?.Invoke(this, new PWLockedRowChangeEvent((PWLockedRow)e.Row, e.Action));
            }

            public void RemovePWLockedRow(PWLockedRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void PWLockedRowChangeEventHandler(object sender, PWLockedRowChangeEvent e);

        public class PWLockedRowChangeEvent : global::System.EventArgs
        {
            public PWLockedRowChangeEvent(PWLockedRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public PWLockedRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of PWLocked.</summary>
        public partial class PWLockedRow : global::System.Data.DataRow
        {
            private PWLockedDataTable tablePWLocked;

            internal PWLockedRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablePWLocked = (PWLockedDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tablePWLocked.IDColumn]; }
                set { this[this.tablePWLocked.IDColumn] = value; }
            }

            public byte[] key2
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tablePWLocked.key2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key2' in table 'PWLocked' is DBNull.", e);
                    }
                }
                set { this[this.tablePWLocked.key2Column] = value; }
            }

            public string EmailResetPasswordRnd
            {
                get
                {
                    try
                    {
                        return (string)this[this.tablePWLocked.EmailResetPasswordRndColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EmailResetPasswordRnd' in table 'PWLocked' is DBNull.", e);
                    }
                }
                set { this[this.tablePWLocked.EmailResetPasswordRndColumn] = value; }
            }

            public global::System.DateTime EmailResetPasswordTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tablePWLocked.EmailResetPasswordTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EmailResetPasswordTime' in table 'PWLocked' is DBNull.", e);
                    }
                }
                set { this[this.tablePWLocked.EmailResetPasswordTimeColumn] = value; }
            }

            public global::System.DateTime LockedTill
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tablePWLocked.LockedTillColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LockedTill' in table 'PWLocked' is DBNull.", e);
                    }
                }
                set { this[this.tablePWLocked.LockedTillColumn] = value; }
            }

            public int PWLockedTillSeconds
            {
                get
                {
                    try
                    {
                        return (int)this[this.tablePWLocked.PWLockedTillSecondsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PWLockedTillSeconds' in table 'PWLocked' is DBNull.", e);
                    }
                }
                set { this[this.tablePWLocked.PWLockedTillSecondsColumn] = value; }
            }

            public string LockedCrypt
            {
                get
                {
                    try
                    {
                        return (string)this[this.tablePWLocked.LockedCryptColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LockedCrypt' in table 'PWLocked' is DBNull.", e);
                    }
                }
                set { this[this.tablePWLocked.LockedCryptColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tablePWLocked.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'PWLocked' is DBNull.", e);
                    }
                }
                set { this[this.tablePWLocked.TimestampColumn] = value; }
            }

            public bool Iskey2Null()
            {
                return this.IsNull(this.tablePWLocked.key2Column);
            }

            public void Setkey2Null()
            {
                this[this.tablePWLocked.key2Column] = global::System.Convert.DBNull;
            }

            public bool IsEmailResetPasswordRndNull()
            {
                return this.IsNull(this.tablePWLocked.EmailResetPasswordRndColumn);
            }

            public void SetEmailResetPasswordRndNull()
            {
                this[this.tablePWLocked.EmailResetPasswordRndColumn] = global::System.Convert.DBNull;
            }

            public bool IsEmailResetPasswordTimeNull()
            {
                return this.IsNull(this.tablePWLocked.EmailResetPasswordTimeColumn);
            }

            public void SetEmailResetPasswordTimeNull()
            {
                this[this.tablePWLocked.EmailResetPasswordTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLockedTillNull()
            {
                return this.IsNull(this.tablePWLocked.LockedTillColumn);
            }

            public void SetLockedTillNull()
            {
                this[this.tablePWLocked.LockedTillColumn] = global::System.Convert.DBNull;
            }

            public bool IsPWLockedTillSecondsNull()
            {
                return this.IsNull(this.tablePWLocked.PWLockedTillSecondsColumn);
            }

            public void SetPWLockedTillSecondsNull()
            {
                this[this.tablePWLocked.PWLockedTillSecondsColumn] = global::System.Convert.DBNull;
            }

            public bool IsLockedCryptNull()
            {
                return this.IsNull(this.tablePWLocked.LockedCryptColumn);
            }

            public void SetLockedCryptNull()
            {
                this[this.tablePWLocked.LockedCryptColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tablePWLocked.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tablePWLocked.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
