namespace SolreVik
{
    /// <summary>Typed DataSet DataSetSelroniaApp: its tables and typed rows.</summary>
    public partial class DataSetSelroniaApp : global::System.Data.DataSet
    {
        private ModulesDataTable tableModules;

        public DataSetSelroniaApp()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public ModulesDataTable Modules => this.tableModules;

        public override global::System.Data.DataSet Clone()
        {
            DataSetSelroniaApp cln = (DataSetSelroniaApp)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableModules = (ModulesDataTable)base.Tables["Modules"];
            if (this.tableModules != null) this.tableModules.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetSelroniaApp";
            this.EnforceConstraints = true;
            this.tableModules = new ModulesDataTable();
            base.Tables.Add(this.tableModules);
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

    }
}
