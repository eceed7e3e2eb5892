namespace MEKM3
{
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetMekm3 : global::System.Data.DataSet
    {
        public partial class ModulesRow : global::System.Data.DataRow
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsKpiLoadTypeNull()
            {
                return this.IsNull(this.tableModules.KpiLoadTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetKpiLoadTypeNull()
            {
                this[this.tableModules.KpiLoadTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsKpiLoginTypeNull()
            {
                return this.IsNull(this.tableModules.KpiLoginTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetKpiLoginTypeNull()
            {
                this[this.tableModules.KpiLoginTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsAlarmProfileKpiPowerNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileKpiPowerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetAlarmProfileKpiPowerNull()
            {
                this[this.tableModules.AlarmProfileKpiPowerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsAlarmProfileKpiLoginNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileKpiLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetAlarmProfileKpiLoginNull()
            {
                this[this.tableModules.AlarmProfileKpiLoginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsAlarmProfileKpiUsedNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileKpiUsedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetAlarmProfileKpiUsedNull()
            {
                this[this.tableModules.AlarmProfileKpiUsedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsAlarmProfileKpiBlsNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileKpiBlsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetAlarmProfileKpiBlsNull()
            {
                this[this.tableModules.AlarmProfileKpiBlsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsAlarmProfileKpiTotalNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileKpiTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetAlarmProfileKpiTotalNull()
            {
                this[this.tableModules.AlarmProfileKpiTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsAlarmProfileLongLoginNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileLongLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetAlarmProfileLongLoginNull()
            {
                this[this.tableModules.AlarmProfileLongLoginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsCO2FactorNull()
            {
                return this.IsNull(this.tableModules.CO2FactorColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetCO2FactorNull()
            {
                this[this.tableModules.CO2FactorColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsBuiltYearNull()
            {
                return this.IsNull(this.tableModules.BuiltYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetBuiltYearNull()
            {
                this[this.tableModules.BuiltYearColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsAlarmProfileCrashCountINull()
            {
                return this.IsNull(this.tableModules.AlarmProfileCrashCountIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetAlarmProfileCrashCountINull()
            {
                this[this.tableModules.AlarmProfileCrashCountIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsAlarmProfileCrashCountIINull()
            {
                return this.IsNull(this.tableModules.AlarmProfileCrashCountIIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetAlarmProfileCrashCountIINull()
            {
                this[this.tableModules.AlarmProfileCrashCountIIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsAlarmProfileCrashCountIIINull()
            {
                return this.IsNull(this.tableModules.AlarmProfileCrashCountIIIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetAlarmProfileCrashCountIIINull()
            {
                this[this.tableModules.AlarmProfileCrashCountIIIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsAlarmProfileRelCrashCountINull()
            {
                return this.IsNull(this.tableModules.AlarmProfileRelCrashCountIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetAlarmProfileRelCrashCountINull()
            {
                this[this.tableModules.AlarmProfileRelCrashCountIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsAlarmProfileRelCrashCountIINull()
            {
                return this.IsNull(this.tableModules.AlarmProfileRelCrashCountIIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetAlarmProfileRelCrashCountIINull()
            {
                this[this.tableModules.AlarmProfileRelCrashCountIIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsAlarmProfileRelCrashCountIIINull()
            {
                return this.IsNull(this.tableModules.AlarmProfileRelCrashCountIIIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetAlarmProfileRelCrashCountIIINull()
            {
                this[this.tableModules.AlarmProfileRelCrashCountIIIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsLastProfileNull()
            {
                return this.IsNull(this.tableModules.LastProfileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetLastProfileNull()
            {
                this[this.tableModules.LastProfileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsLastCrashProfileNull()
            {
                return this.IsNull(this.tableModules.LastCrashProfileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetLastCrashProfileNull()
            {
                this[this.tableModules.LastCrashProfileColumn] = global::System.Convert.DBNull;
            }
        }
        
        public partial class ModulGroupsRow : global::System.Data.DataRow
        {
            private ModulGroupsDataTable tableModulGroups;

            public Guid Scope
            {
                get
                {
                    return IsScope ? GroupID : ParentScope;
                }

            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ModulGroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableModulGroups = ((ModulGroupsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public System.Guid GroupID
            {
                get
                {
                    return ((global::System.Guid)(this[this.tableModulGroups.GroupIDColumn]));
                }
                set
                {
                    this[this.tableModulGroups.GroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public System.Guid Icon
            {
                get
                {
                    try
                    {
                        return ((global::System.Guid)(this[this.tableModulGroups.IconColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Icon\' in table \'ModulGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableModulGroups.IconColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Name
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableModulGroups.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'ModulGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableModulGroups.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Description
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableModulGroups.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'ModulGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableModulGroups.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public System.Guid Parent
            {
                get
                {
                    try
                    {
                        return ((global::System.Guid)(this[this.tableModulGroups.ParentColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Parent\' in table \'ModulGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableModulGroups.ParentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return ((byte[])(this[this.tableModulGroups.TimestampColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Timestamp\' in table \'ModulGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableModulGroups.TimestampColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsScope
            {
                get
                {
                    return ((bool)(this[this.tableModulGroups.IsScopeColumn]));
                }
                set
                {
                    this[this.tableModulGroups.IsScopeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public System.Guid ParentScope
            {
                get
                {
                    return ((global::System.Guid)(this[this.tableModulGroups.ParentScopeColumn]));
                }
                set
                {
                    this[this.tableModulGroups.ParentScopeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsIconNull()
            {
                return this.IsNull(this.tableModulGroups.IconColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetIconNull()
            {
                this[this.tableModulGroups.IconColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsNameNull()
            {
                return this.IsNull(this.tableModulGroups.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetNameNull()
            {
                this[this.tableModulGroups.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsDescriptionNull()
            {
                return this.IsNull(this.tableModulGroups.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetDescriptionNull()
            {
                this[this.tableModulGroups.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsParentNull()
            {
                return this.IsNull(this.tableModulGroups.ParentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetParentNull()
            {
                this[this.tableModulGroups.ParentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableModulGroups.TimestampColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetTimestampNull()
            {
                this[this.tableModulGroups.TimestampColumn] = global::System.Convert.DBNull;
            }
        }
        
        public partial class UserGroupsRow : global::System.Data.DataRow
        {
            private UserGroupsDataTable tableUserGroups;

            public Guid Scope
            {
                get
                {
                    return IsScope ? GroupID : ParentScope;
                }

            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal UserGroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableUserGroups = ((UserGroupsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public System.Guid GroupID
            {
                get
                {
                    return ((global::System.Guid)(this[this.tableUserGroups.GroupIDColumn]));
                }
                set
                {
                    this[this.tableUserGroups.GroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public System.Guid Icon
            {
                get
                {
                    try
                    {
                        return ((global::System.Guid)(this[this.tableUserGroups.IconColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Icon\' in table \'UserGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUserGroups.IconColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Name
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUserGroups.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'UserGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUserGroups.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Description
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableUserGroups.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'UserGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUserGroups.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public System.Guid Parent
            {
                get
                {
                    try
                    {
                        return ((global::System.Guid)(this[this.tableUserGroups.ParentColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Parent\' in table \'UserGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUserGroups.ParentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return ((byte[])(this[this.tableUserGroups.TimestampColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Timestamp\' in table \'UserGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUserGroups.TimestampColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsScope
            {
                get
                {
                    return ((bool)(this[this.tableUserGroups.IsScopeColumn]));
                }
                set
                {
                    this[this.tableUserGroups.IsScopeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsBatteryGroup
            {
                get
                {
                    return ((bool)(this[this.tableUserGroups.IsBatteryGroupColumn]));
                }
                set
                {
                    this[this.tableUserGroups.IsBatteryGroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsUserGroup
            {
                get
                {
                    return ((bool)(this[this.tableUserGroups.IsUserGroupColumn]));
                }
                set
                {
                    this[this.tableUserGroups.IsUserGroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public System.Guid ParentScope
            {
                get
                {
                    return ((global::System.Guid)(this[this.tableUserGroups.ParentScopeColumn]));
                }
                set
                {
                    this[this.tableUserGroups.ParentScopeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsSwUserGroup
            {
                get
                {
                    return ((bool)(this[this.tableUserGroups.IsSwUserGroupColumn]));
                }
                set
                {
                    this[this.tableUserGroups.IsSwUserGroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsIconNull()
            {
                return this.IsNull(this.tableUserGroups.IconColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetIconNull()
            {
                this[this.tableUserGroups.IconColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsNameNull()
            {
                return this.IsNull(this.tableUserGroups.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetNameNull()
            {
                this[this.tableUserGroups.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsDescriptionNull()
            {
                return this.IsNull(this.tableUserGroups.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetDescriptionNull()
            {
                this[this.tableUserGroups.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsParentNull()
            {
                return this.IsNull(this.tableUserGroups.ParentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetParentNull()
            {
                this[this.tableUserGroups.ParentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableUserGroups.TimestampColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void SetTimestampNull()
            {
                this[this.tableUserGroups.TimestampColumn] = global::System.Convert.DBNull;
            }
        }
        
        public partial class UI_AlarmProfileGroupsRow : global::System.Data.DataRow
        {
            private UI_AlarmProfileGroupsDataTable tableUI_AlarmProfileGroups;

            public Guid Scope
            {
                get
                {
                    return IsScope ? GroupID : ParentScope;
                }

            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal UI_AlarmProfileGroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableUI_AlarmProfileGroups = ((UI_AlarmProfileGroupsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public System.Guid GroupID
            {
                get
                {
                    return ((global::System.Guid)(this[this.tableUI_AlarmProfileGroups.GroupIDColumn]));
                }
                set
                {
                    this[this.tableUI_AlarmProfileGroups.GroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return ((byte[])(this[this.tableUI_AlarmProfileGroups.TimestampColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Timestamp\' in table \'UI_AlarmProfileGroups\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableUI_AlarmProfileGroups.TimestampColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public System.Guid Icon
            {
                get
                {
                    return ((global::System.Guid)(this[this.tableUI_AlarmProfileGroups.IconColumn]));
                }
                set
                {
                    this[this.tableUI_AlarmProfileGroups.IconColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Name
            {
                get
                {
                    return ((string)(this[this.tableUI_AlarmProfileGroups.NameColumn]));
                }
                set
                {
                    this[this.tableUI_AlarmProfileGroups.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string Description
            {
                get
                {
                    return ((string)(this[this.tableUI_AlarmProfileGroups.DescriptionColumn]));
                }
                set
                {
                    this[this.tableUI_AlarmProfileGroups.DescriptionColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
