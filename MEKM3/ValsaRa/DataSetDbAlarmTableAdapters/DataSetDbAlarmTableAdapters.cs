namespace ValsaRa.DataSetDbAlarmTableAdapters
{
    /// <summary>Reads and writes the table UI_AlarmProfiles of DataSetDbAlarm.</summary>
    public partial class UI_AlarmProfilesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UI_AlarmProfilesTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "UI_AlarmProfiles";
            tableMapping.ColumnMappings.Add("AlarmProfileID", "AlarmProfileID");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            tableMapping.ColumnMappings.Add("AlarmSort", "AlarmSort");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("Intervall1Use", "Intervall1Use");
            tableMapping.ColumnMappings.Add("Intervall2Use", "Intervall2Use");
            tableMapping.ColumnMappings.Add("Intervall3Use", "Intervall3Use");
            tableMapping.ColumnMappings.Add("Intervall4Use", "Intervall4Use");
            tableMapping.ColumnMappings.Add("Intervall1Name", "Intervall1Name");
            tableMapping.ColumnMappings.Add("Intervall2Name", "Intervall2Name");
            tableMapping.ColumnMappings.Add("Intervall3Name", "Intervall3Name");
            tableMapping.ColumnMappings.Add("Intervall4Name", "Intervall4Name");
            tableMapping.ColumnMappings.Add("IntervallAllowIndividual", "IntervallAllowIndividual");
            tableMapping.ColumnMappings.Add("IntervallAllowDisable", "IntervallAllowDisable");
            tableMapping.ColumnMappings.Add("Intervall1", "Intervall1");
            tableMapping.ColumnMappings.Add("Intervall2", "Intervall2");
            tableMapping.ColumnMappings.Add("Intervall3", "Intervall3");
            tableMapping.ColumnMappings.Add("Intervall4", "Intervall4");
            tableMapping.ColumnMappings.Add("Intervall1Unit", "Intervall1Unit");
            tableMapping.ColumnMappings.Add("Intervall2Unit", "Intervall2Unit");
            tableMapping.ColumnMappings.Add("Intervall3Unit", "Intervall3Unit");
            tableMapping.ColumnMappings.Add("Intervall4Unit", "Intervall4Unit");
            tableMapping.ColumnMappings.Add("AlarmUsePopup", "AlarmUsePopup");
            tableMapping.ColumnMappings.Add("AlarmUseEmail", "AlarmUseEmail");
            tableMapping.ColumnMappings.Add("AlarmText", "AlarmText");
            tableMapping.ColumnMappings.Add("AlarmEmail", "AlarmEmail");
            tableMapping.ColumnMappings.Add("AlarmParam1", "AlarmParam1");
            tableMapping.ColumnMappings.Add("AlarmParam2", "AlarmParam2");
            tableMapping.ColumnMappings.Add("ResetUsePopup", "ResetUsePopup");
            tableMapping.ColumnMappings.Add("ResetUseEmail", "ResetUseEmail");
            tableMapping.ColumnMappings.Add("ResetText", "ResetText");
            tableMapping.ColumnMappings.Add("ResetEmail", "ResetEmail");
            tableMapping.ColumnMappings.Add("ResetParam1", "ResetParam1");
            tableMapping.ColumnMappings.Add("ResetParam2", "ResetParam2");
            tableMapping.ColumnMappings.Add("ChangeLimitUsePopup", "ChangeLimitUsePopup");
            tableMapping.ColumnMappings.Add("ChangeLimitUseEmail", "ChangeLimitUseEmail");
            tableMapping.ColumnMappings.Add("ChangeLimitText", "ChangeLimitText");
            tableMapping.ColumnMappings.Add("ChangeLimitEmail", "ChangeLimitEmail");
            tableMapping.ColumnMappings.Add("ChangeLimitParam1", "ChangeLimitParam1");
            tableMapping.ColumnMappings.Add("ChangeLimitParam2", "ChangeLimitParam2");
            tableMapping.ColumnMappings.Add("WarningUse", "WarningUse");
            tableMapping.ColumnMappings.Add("WarningUsePopup", "WarningUsePopup");
            tableMapping.ColumnMappings.Add("WarningUseEmail", "WarningUseEmail");
            tableMapping.ColumnMappings.Add("WarningText", "WarningText");
            tableMapping.ColumnMappings.Add("WarningEmail", "WarningEmail");
            tableMapping.ColumnMappings.Add("WarningParam1", "WarningParam1");
            tableMapping.ColumnMappings.Add("WarningParam2", "WarningParam2");
            tableMapping.ColumnMappings.Add("OverdueUse", "OverdueUse");
            tableMapping.ColumnMappings.Add("OverdueUsePopup", "OverdueUsePopup");
            tableMapping.ColumnMappings.Add("OverdueUseEmail", "OverdueUseEmail");
            tableMapping.ColumnMappings.Add("OverdueText", "OverdueText");
            tableMapping.ColumnMappings.Add("OverdueEmail", "OverdueEmail");
            tableMapping.ColumnMappings.Add("OverdueParam1", "OverdueParam1");
            tableMapping.ColumnMappings.Add("OverdueParam2", "OverdueParam2");
            tableMapping.ColumnMappings.Add("PassiveCrash1Use", "PassiveCrash1Use");
            tableMapping.ColumnMappings.Add("PassiveCrash1UsePopup", "PassiveCrash1UsePopup");
            tableMapping.ColumnMappings.Add("PassiveCrash1UseEmail", "PassiveCrash1UseEmail");
            tableMapping.ColumnMappings.Add("PassiveCrash1Text", "PassiveCrash1Text");
            tableMapping.ColumnMappings.Add("PassiveCrash1Email", "PassiveCrash1Email");
            tableMapping.ColumnMappings.Add("PassiveCrash2Use", "PassiveCrash2Use");
            tableMapping.ColumnMappings.Add("PassiveCrash2UsePopup", "PassiveCrash2UsePopup");
            tableMapping.ColumnMappings.Add("PassiveCrash2UseEmail", "PassiveCrash2UseEmail");
            tableMapping.ColumnMappings.Add("PassiveCrash2Text", "PassiveCrash2Text");
            tableMapping.ColumnMappings.Add("PassiveCrash2Email", "PassiveCrash2Email");
            tableMapping.ColumnMappings.Add("PassiveCrash3Use", "PassiveCrash3Use");
            tableMapping.ColumnMappings.Add("PassiveCrash3UsePopup", "PassiveCrash3UsePopup");
            tableMapping.ColumnMappings.Add("PassiveCrash3UseEmail", "PassiveCrash3UseEmail");
            tableMapping.ColumnMappings.Add("PassiveCrash3Text", "PassiveCrash3Text");
            tableMapping.ColumnMappings.Add("PassiveCrash3Email", "PassiveCrash3Email");
            tableMapping.ColumnMappings.Add("ActiveCrash1Use", "ActiveCrash1Use");
            tableMapping.ColumnMappings.Add("ActiveCrash1UsePopup", "ActiveCrash1UsePopup");
            tableMapping.ColumnMappings.Add("ActiveCrash1UseEmail", "ActiveCrash1UseEmail");
            tableMapping.ColumnMappings.Add("ActiveCrash1Text", "ActiveCrash1Text");
            tableMapping.ColumnMappings.Add("ActiveCrash1Email", "ActiveCrash1Email");
            tableMapping.ColumnMappings.Add("ActiveCrash2Use", "ActiveCrash2Use");
            tableMapping.ColumnMappings.Add("ActiveCrash2UsePopup", "ActiveCrash2UsePopup");
            tableMapping.ColumnMappings.Add("ActiveCrash2UseEmail", "ActiveCrash2UseEmail");
            tableMapping.ColumnMappings.Add("ActiveCrash2Text", "ActiveCrash2Text");
            tableMapping.ColumnMappings.Add("ActiveCrash2Email", "ActiveCrash2Email");
            tableMapping.ColumnMappings.Add("ActiveCrash3Use", "ActiveCrash3Use");
            tableMapping.ColumnMappings.Add("ActiveCrash3UsePopup", "ActiveCrash3UsePopup");
            tableMapping.ColumnMappings.Add("ActiveCrash3UseEmail", "ActiveCrash3UseEmail");
            tableMapping.ColumnMappings.Add("ActiveCrash3Text", "ActiveCrash3Text");
            tableMapping.ColumnMappings.Add("ActiveCrash3Email", "ActiveCrash3Email");
            tableMapping.ColumnMappings.Add("WarningUseInHW", "WarningUseInHW");
            tableMapping.ColumnMappings.Add("AlarmUseInHW", "AlarmUseInHW");
            tableMapping.ColumnMappings.Add("OverdueUseInHW", "OverdueUseInHW");
            tableMapping.ColumnMappings.Add("ParentGroup", "ParentGroup");
            tableMapping.ColumnMappings.Add("ParentScope", "ParentScope");
            tableMapping.ColumnMappings.Add("Param1", "Param1");
            tableMapping.ColumnMappings.Add("Param2", "Param2");
            tableMapping.ColumnMappings.Add("AlarmUse", "AlarmUse");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM UI_AlarmProfiles WHERE (AlarmProfileID = @Original_AlarmProfileID) AND (Timestamp = @Original_Timestamp)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO UI_AlarmProfiles (AlarmProfileID, AlarmSort, Icon, Name, Description, Intervall1Use, Intervall2Use, Intervall3Use, Intervall4Use, Intervall1Name, Intervall2Name, Intervall3Name, Intervall4Name, IntervallAllowIndividual, IntervallAllowDisable, Intervall1, Intervall2, Intervall3, Intervall4, Intervall1Unit, Intervall2Unit, Intervall3Unit, Intervall4Unit, AlarmUsePopup, AlarmUseEmail, AlarmText, AlarmEmail, AlarmParam1, AlarmParam2, ResetUsePopup, ResetUseEmail, ResetText, ResetEmail, ResetParam1, ResetParam2, ChangeLimitUsePopup, ChangeLimitUseEmail, ChangeLimitText, ChangeLimitEmail, ChangeLimitParam1, ChangeLimitParam2, WarningUse, WarningUsePopup, WarningUseEmail, WarningText, WarningEmail, WarningParam1, WarningParam2, OverdueUse, OverdueUsePopup, OverdueUseEmail, OverdueText, OverdueEmail, OverdueParam1, OverdueParam2, PassiveCrash1Use, PassiveCrash1UsePopup, PassiveCrash1UseEmail, PassiveCrash1Text, PassiveCrash1Email, PassiveCrash2Use, PassiveCrash2UsePopup, PassiveCrash2UseEmail, PassiveCrash2Text, PassiveCrash2Email, PassiveCrash3Use, PassiveCrash3UsePopup, PassiveCrash3UseEmail, PassiveCrash3Text, PassiveCrash3Email, ActiveCrash1Use, ActiveCrash1UsePopup, ActiveCrash1UseEmail, ActiveCrash1Text, ActiveCrash1Email, ActiveCrash2Use, ActiveCrash2UsePopup, ActiveCrash2UseEmail, ActiveCrash2Text, ActiveCrash2Email, ActiveCrash3Use, ActiveCrash3UsePopup, ActiveCrash3UseEmail, ActiveCrash3Text, ActiveCrash3Email, WarningUseInHW, AlarmUseInHW, OverdueUseInHW, ParentGroup, ParentScope, Param1, Param2, AlarmUse) VALUES (@AlarmProfileID, @AlarmSort, @Icon, @Name, @Description, @Intervall1Use, @Intervall2Use, @Intervall3Use, @Intervall4Use, @Intervall1Name, @Intervall2Name, @Intervall3Name, @Intervall4Name, @IntervallAllowIndividual, @IntervallAllowDisable, @Intervall1, @Intervall2, @Intervall3, @Intervall4, @Intervall1Unit, @Intervall2Unit, @Intervall3Unit, @Intervall4Unit, @AlarmUsePopup, @AlarmUseEmail, @AlarmText, @AlarmEmail, @AlarmParam1, @AlarmParam2, @ResetUsePopup, @ResetUseEmail, @ResetText, @ResetEmail, @ResetParam1, @ResetParam2, @ChangeLimitUsePopup, @ChangeLimitUseEmail, @ChangeLimitText, @ChangeLimitEmail, @ChangeLimitParam1, @ChangeLimitParam2, @WarningUse, @WarningUsePopup, @WarningUseEmail, @WarningText, @WarningEmail, @WarningParam1, @WarningParam2, @OverdueUse, @OverdueUsePopup, @OverdueUseEmail, @OverdueText, @OverdueEmail, @OverdueParam1, @OverdueParam2, @PassiveCrash1Use, @PassiveCrash1UsePopup, @PassiveCrash1UseEmail, @PassiveCrash1Text, @PassiveCrash1Email, @PassiveCrash2Use, @PassiveCrash2UsePopup, @PassiveCrash2UseEmail, @PassiveCrash2Text, @PassiveCrash2Email, @PassiveCrash3Use, @PassiveCrash3UsePopup, @PassiveCrash3UseEmail, @PassiveCrash3Text, @PassiveCrash3Email, @ActiveCrash1Use, @ActiveCrash1UsePopup, @ActiveCrash1UseEmail, @ActiveCrash1Text, @ActiveCrash1Email, @ActiveCrash2Use, @ActiveCrash2UsePopup, @ActiveCrash2UseEmail, @ActiveCrash2Text, @ActiveCrash2Email, @ActiveCrash3Use, @ActiveCrash3UsePopup, @ActiveCrash3UseEmail, @ActiveCrash3Text, @ActiveCrash3Email, @WarningUseInHW, @AlarmUseInHW, @OverdueUseInHW, @ParentGroup, @ParentScope, @Param1, @Param2, @AlarmUse); SELECT AlarmProfileID, Timestamp, AlarmSort, Icon, Name, Description, Intervall1Use, Intervall2Use, Intervall3Use, Intervall4Use, Intervall1Name, Intervall2Name, Intervall3Name, Intervall4Name, IntervallAllowIndividual, IntervallAllowDisable, Intervall1, Intervall2, Intervall3, Intervall4, Intervall1Unit, Intervall2Unit, Intervall3Unit, Intervall4Unit, AlarmUsePopup, AlarmUseEmail, AlarmText, AlarmEmail, AlarmParam1, AlarmParam2, ResetUsePopup, ResetUseEmail, ResetText, ResetEmail, ResetParam1, ResetParam2, ChangeLimitUsePopup, ChangeLimitUseEmail, ChangeLimitText, ChangeLimitEmail, ChangeLimitParam1, ChangeLimitParam2, WarningUse, WarningUsePopup, WarningUseEmail, WarningText, WarningEmail, WarningParam1, WarningParam2, OverdueUse, OverdueUsePopup, OverdueUseEmail, OverdueText, OverdueEmail, OverdueParam1, OverdueParam2, PassiveCrash1Use, PassiveCrash1UsePopup, PassiveCrash1UseEmail, PassiveCrash1Text, PassiveCrash1Email, PassiveCrash2Use, PassiveCrash2UsePopup, PassiveCrash2UseEmail, PassiveCrash2Text, PassiveCrash2Email, PassiveCrash3Use, PassiveCrash3UsePopup, PassiveCrash3UseEmail, PassiveCrash3Text, PassiveCrash3Email, ActiveCrash1Use, ActiveCrash1UsePopup, ActiveCrash1UseEmail, ActiveCrash1Text, ActiveCrash1Email, ActiveCrash2Use, ActiveCrash2UsePopup, ActiveCrash2UseEmail, ActiveCrash2Text, ActiveCrash2Email, ActiveCrash3Use, ActiveCrash3UsePopup, ActiveCrash3UseEmail, ActiveCrash3Text, ActiveCrash3Email, WarningUseInHW, AlarmUseInHW, OverdueUseInHW, ParentGroup, ParentScope, Param1, Param2, AlarmUse FROM UI_AlarmProfiles WHERE (AlarmProfileID = @AlarmProfileID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmSort", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmSort", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Description", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Description", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall1Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall1Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall2Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall2Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall3Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall3Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall4Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall4Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall1Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall1Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall2Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall2Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall3Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall3Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall4Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall4Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IntervallAllowIndividual", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IntervallAllowIndividual", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IntervallAllowDisable", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IntervallAllowDisable", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall1Unit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall1Unit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall2Unit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall2Unit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall3Unit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall3Unit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall4Unit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall4Unit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmUsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmUsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmUseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmUseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmEmail", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmParam1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmParam1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmParam2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmParam2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ResetUsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ResetUsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ResetUseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ResetUseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ResetText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ResetText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ResetEmail", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ResetEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ResetParam1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ResetParam1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ResetParam2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ResetParam2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeLimitUsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ChangeLimitUsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeLimitUseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ChangeLimitUseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeLimitText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ChangeLimitText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeLimitEmail", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ChangeLimitEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeLimitParam1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ChangeLimitParam1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeLimitParam2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ChangeLimitParam2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningUse", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningUse", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningUsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningUsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningUseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningUseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningEmail", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningParam1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningParam1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningParam2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningParam2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueUse", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueUse", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueUsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueUsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueUseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueUseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueEmail", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueParam1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueParam1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueParam2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueParam2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash1Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash1Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash1UsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash1UsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash1UseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash1UseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash1Text", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash1Text", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash1Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash1Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash2Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash2Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash2UsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash2UsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash2UseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash2UseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash2Text", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash2Text", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash2Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash2Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash3Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash3Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash3UsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash3UsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash3UseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash3UseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash3Text", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash3Text", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash3Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash3Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash1Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash1Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash1UsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash1UsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash1UseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash1UseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash1Text", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash1Text", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash1Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash1Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash2Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash2Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash2UsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash2UsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash2UseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash2UseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash2Text", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash2Text", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash2Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash2Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash3Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash3Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash3UsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash3UsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash3UseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash3UseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash3Text", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash3Text", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash3Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash3Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningUseInHW", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningUseInHW", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmUseInHW", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmUseInHW", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueUseInHW", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueUseInHW", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ParentGroup", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ParentGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ParentScope", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ParentScope", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Param1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Param1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Param2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Param2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmUse", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmUse", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE UI_AlarmProfiles SET AlarmProfileID = @AlarmProfileID, AlarmSort = @AlarmSort, Icon = @Icon, Name = @Name, Description = @Description, Intervall1Use = @Intervall1Use, Intervall2Use = @Intervall2Use, Intervall3Use = @Intervall3Use, Intervall4Use = @Intervall4Use, Intervall1Name = @Intervall1Name, Intervall2Name = @Intervall2Name, Intervall3Name = @Intervall3Name, Intervall4Name = @Intervall4Name, IntervallAllowIndividual = @IntervallAllowIndividual, IntervallAllowDisable = @IntervallAllowDisable, Intervall1 = @Intervall1, Intervall2 = @Intervall2, Intervall3 = @Intervall3, Intervall4 = @Intervall4, Intervall1Unit = @Intervall1Unit, Intervall2Unit = @Intervall2Unit, Intervall3Unit = @Intervall3Unit, Intervall4Unit = @Intervall4Unit, AlarmUsePopup = @AlarmUsePopup, AlarmUseEmail = @AlarmUseEmail, AlarmText = @AlarmText, AlarmEmail = @AlarmEmail, AlarmParam1 = @AlarmParam1, AlarmParam2 = @AlarmParam2, ResetUsePopup = @ResetUsePopup, ResetUseEmail = @ResetUseEmail, ResetText = @ResetText, ResetEmail = @ResetEmail, ResetParam1 = @ResetParam1, ResetParam2 = @ResetParam2, ChangeLimitUsePopup = @ChangeLimitUsePopup, ChangeLimitUseEmail = @ChangeLimitUseEmail, ChangeLimitText = @ChangeLimitText, ChangeLimitEmail = @ChangeLimitEmail, ChangeLimitParam1 = @ChangeLimitParam1, ChangeLimitParam2 = @ChangeLimitParam2, WarningUse = @WarningUse, WarningUsePopup = @WarningUsePopup, WarningUseEmail = @WarningUseEmail, WarningText = @WarningText, WarningEmail = @WarningEmail, WarningParam1 = @WarningParam1, WarningParam2 = @WarningParam2, OverdueUse = @OverdueUse, OverdueUsePopup = @OverdueUsePopup, OverdueUseEmail = @OverdueUseEmail, OverdueText = @OverdueText, OverdueEmail = @OverdueEmail, OverdueParam1 = @OverdueParam1, OverdueParam2 = @OverdueParam2, PassiveCrash1Use = @PassiveCrash1Use, PassiveCrash1UsePopup = @PassiveCrash1UsePopup, PassiveCrash1UseEmail = @PassiveCrash1UseEmail, PassiveCrash1Text = @PassiveCrash1Text, PassiveCrash1Email = @PassiveCrash1Email, PassiveCrash2Use = @PassiveCrash2Use, PassiveCrash2UsePopup = @PassiveCrash2UsePopup, PassiveCrash2UseEmail = @PassiveCrash2UseEmail, PassiveCrash2Text = @PassiveCrash2Text, PassiveCrash2Email = @PassiveCrash2Email, PassiveCrash3Use = @PassiveCrash3Use, PassiveCrash3UsePopup = @PassiveCrash3UsePopup, PassiveCrash3UseEmail = @PassiveCrash3UseEmail, PassiveCrash3Text = @PassiveCrash3Text, PassiveCrash3Email = @PassiveCrash3Email, ActiveCrash1Use = @ActiveCrash1Use, ActiveCrash1UsePopup = @ActiveCrash1UsePopup, ActiveCrash1UseEmail = @ActiveCrash1UseEmail, ActiveCrash1Text = @ActiveCrash1Text, ActiveCrash1Email = @ActiveCrash1Email, ActiveCrash2Use = @ActiveCrash2Use, ActiveCrash2UsePopup = @ActiveCrash2UsePopup, ActiveCrash2UseEmail = @ActiveCrash2UseEmail, ActiveCrash2Text = @ActiveCrash2Text, ActiveCrash2Email = @ActiveCrash2Email, ActiveCrash3Use = @ActiveCrash3Use, ActiveCrash3UsePopup = @ActiveCrash3UsePopup, ActiveCrash3UseEmail = @ActiveCrash3UseEmail, ActiveCrash3Text = @ActiveCrash3Text, ActiveCrash3Email = @ActiveCrash3Email, WarningUseInHW = @WarningUseInHW, AlarmUseInHW = @AlarmUseInHW, OverdueUseInHW = @OverdueUseInHW, ParentGroup = @ParentGroup, ParentScope = @ParentScope, Param1 = @Param1, Param2 = @Param2, AlarmUse = @AlarmUse WHERE (AlarmProfileID = @Original_AlarmProfileID) AND (Timestamp = @Original_Timestamp); SELECT AlarmProfileID, Timestamp, AlarmSort, Icon, Name, Description, Intervall1Use, Intervall2Use, Intervall3Use, Intervall4Use, Intervall1Name, Intervall2Name, Intervall3Name, Intervall4Name, IntervallAllowIndividual, IntervallAllowDisable, Intervall1, Intervall2, Intervall3, Intervall4, Intervall1Unit, Intervall2Unit, Intervall3Unit, Intervall4Unit, AlarmUsePopup, AlarmUseEmail, AlarmText, AlarmEmail, AlarmParam1, AlarmParam2, ResetUsePopup, ResetUseEmail, ResetText, ResetEmail, ResetParam1, ResetParam2, ChangeLimitUsePopup, ChangeLimitUseEmail, ChangeLimitText, ChangeLimitEmail, ChangeLimitParam1, ChangeLimitParam2, WarningUse, WarningUsePopup, WarningUseEmail, WarningText, WarningEmail, WarningParam1, WarningParam2, OverdueUse, OverdueUsePopup, OverdueUseEmail, OverdueText, OverdueEmail, OverdueParam1, OverdueParam2, PassiveCrash1Use, PassiveCrash1UsePopup, PassiveCrash1UseEmail, PassiveCrash1Text, PassiveCrash1Email, PassiveCrash2Use, PassiveCrash2UsePopup, PassiveCrash2UseEmail, PassiveCrash2Text, PassiveCrash2Email, PassiveCrash3Use, PassiveCrash3UsePopup, PassiveCrash3UseEmail, PassiveCrash3Text, PassiveCrash3Email, ActiveCrash1Use, ActiveCrash1UsePopup, ActiveCrash1UseEmail, ActiveCrash1Text, ActiveCrash1Email, ActiveCrash2Use, ActiveCrash2UsePopup, ActiveCrash2UseEmail, ActiveCrash2Text, ActiveCrash2Email, ActiveCrash3Use, ActiveCrash3UsePopup, ActiveCrash3UseEmail, ActiveCrash3Text, ActiveCrash3Email, WarningUseInHW, AlarmUseInHW, OverdueUseInHW, ParentGroup, ParentScope, Param1, Param2, AlarmUse FROM UI_AlarmProfiles WHERE (AlarmProfileID = @AlarmProfileID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmSort", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmSort", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Description", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Description", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall1Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall1Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall2Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall2Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall3Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall3Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall4Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall4Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall1Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall1Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall2Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall2Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall3Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall3Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall4Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall4Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IntervallAllowIndividual", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IntervallAllowIndividual", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IntervallAllowDisable", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IntervallAllowDisable", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall1Unit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall1Unit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall2Unit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall2Unit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall3Unit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall3Unit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Intervall4Unit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Intervall4Unit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmUsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmUsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmUseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmUseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmEmail", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmParam1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmParam1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmParam2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmParam2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ResetUsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ResetUsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ResetUseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ResetUseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ResetText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ResetText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ResetEmail", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ResetEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ResetParam1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ResetParam1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ResetParam2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ResetParam2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeLimitUsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ChangeLimitUsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeLimitUseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ChangeLimitUseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeLimitText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ChangeLimitText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeLimitEmail", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ChangeLimitEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeLimitParam1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ChangeLimitParam1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ChangeLimitParam2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ChangeLimitParam2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningUse", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningUse", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningUsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningUsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningUseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningUseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningEmail", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningParam1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningParam1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningParam2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningParam2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueUse", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueUse", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueUsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueUsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueUseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueUseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueEmail", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueParam1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueParam1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueParam2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueParam2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash1Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash1Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash1UsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash1UsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash1UseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash1UseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash1Text", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash1Text", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash1Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash1Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash2Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash2Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash2UsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash2UsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash2UseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash2UseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash2Text", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash2Text", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash2Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash2Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash3Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash3Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash3UsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash3UsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash3UseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash3UseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash3Text", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash3Text", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash3Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash3Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash1Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash1Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash1UsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash1UsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash1UseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash1UseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash1Text", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash1Text", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash1Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash1Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash2Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash2Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash2UsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash2UsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash2UseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash2UseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash2Text", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash2Text", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash2Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash2Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash3Use", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash3Use", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash3UsePopup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash3UsePopup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash3UseEmail", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash3UseEmail", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash3Text", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash3Text", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash3Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash3Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningUseInHW", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningUseInHW", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmUseInHW", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmUseInHW", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueUseInHW", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueUseInHW", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ParentGroup", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ParentGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ParentScope", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ParentScope", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Param1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Param1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Param2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Param2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmUse", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmUse", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT AlarmProfileID, Timestamp, AlarmSort, Icon, Name, Description, Intervall1Use, Intervall2Use, Intervall3Use, Intervall4Use, Intervall1Name, Intervall2Name, Intervall3Name, Intervall4Name, IntervallAllowIndividual, IntervallAllowDisable, Intervall1, Intervall2, Intervall3, Intervall4, Intervall1Unit, Intervall2Unit, Intervall3Unit, Intervall4Unit, AlarmUsePopup, AlarmUseEmail, AlarmText, AlarmEmail, AlarmParam1, AlarmParam2, ResetUsePopup, ResetUseEmail, ResetText, ResetEmail, ResetParam1, ResetParam2, ChangeLimitUsePopup, ChangeLimitUseEmail, ChangeLimitText, ChangeLimitEmail, ChangeLimitParam1, ChangeLimitParam2, WarningUse, WarningUsePopup, WarningUseEmail, WarningText, WarningEmail, WarningParam1, WarningParam2, OverdueUse, OverdueUsePopup, OverdueUseEmail, OverdueText, OverdueEmail, OverdueParam1, OverdueParam2, PassiveCrash1Use, PassiveCrash1UsePopup, PassiveCrash1UseEmail, PassiveCrash1Text, PassiveCrash1Email, PassiveCrash2Use, PassiveCrash2UsePopup, PassiveCrash2UseEmail, PassiveCrash2Text, PassiveCrash2Email, PassiveCrash3Use, PassiveCrash3UsePopup, PassiveCrash3UseEmail, PassiveCrash3Text, PassiveCrash3Email, ActiveCrash1Use, ActiveCrash1UsePopup, ActiveCrash1UseEmail, ActiveCrash1Text, ActiveCrash1Email, ActiveCrash2Use, ActiveCrash2UsePopup, ActiveCrash2UseEmail, ActiveCrash2Text, ActiveCrash2Email, ActiveCrash3Use, ActiveCrash3UsePopup, ActiveCrash3UseEmail, ActiveCrash3Text, ActiveCrash3Email, WarningUseInHW, AlarmUseInHW, OverdueUseInHW, ParentGroup, ParentScope, Param1, Param2, AlarmUse FROM UI_AlarmProfiles";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT AlarmProfileID, Timestamp, AlarmSort, Icon, Name, Description, Intervall1Use, Intervall2Use, Intervall3Use, Intervall4Use, Intervall1Name, Intervall2Name, Intervall3Name, Intervall4Name, IntervallAllowIndividual, IntervallAllowDisable, Intervall1, Intervall2, Intervall3, Intervall4, Intervall1Unit, Intervall2Unit, Intervall3Unit, Intervall4Unit, AlarmUsePopup, AlarmUseEmail, AlarmText, AlarmEmail, AlarmParam1, AlarmParam2, ResetUsePopup, ResetUseEmail, ResetText, ResetEmail, ResetParam1, ResetParam2, ChangeLimitUsePopup, ChangeLimitUseEmail, ChangeLimitText, ChangeLimitEmail, ChangeLimitParam1, ChangeLimitParam2, WarningUse, WarningUsePopup, WarningUseEmail, WarningText, WarningEmail, WarningParam1, WarningParam2, OverdueUse, OverdueUsePopup, OverdueUseEmail, OverdueText, OverdueEmail, OverdueParam1, OverdueParam2, PassiveCrash1Use, PassiveCrash1UsePopup, PassiveCrash1UseEmail, PassiveCrash1Text, PassiveCrash1Email, PassiveCrash2Use, PassiveCrash2UsePopup, PassiveCrash2UseEmail, PassiveCrash2Text, PassiveCrash2Email, PassiveCrash3Use, PassiveCrash3UsePopup, PassiveCrash3UseEmail, PassiveCrash3Text, PassiveCrash3Email, ActiveCrash1Use, ActiveCrash1UsePopup, ActiveCrash1UseEmail, ActiveCrash1Text, ActiveCrash1Email, ActiveCrash2Use, ActiveCrash2UsePopup, ActiveCrash2UseEmail, ActiveCrash2Text, ActiveCrash2Email, ActiveCrash3Use, ActiveCrash3UsePopup, ActiveCrash3UseEmail, ActiveCrash3Text, ActiveCrash3Email, WarningUseInHW, AlarmUseInHW, OverdueUseInHW, ParentGroup, ParentScope, Param1, Param2, AlarmUse FROM UI_AlarmProfiles WHERE (AlarmProfileID = @AlarmProfileID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT AlarmProfileID, Timestamp, AlarmSort, Icon, Name, Description, Intervall1Use, Intervall2Use, Intervall3Use, Intervall4Use, Intervall1Name, Intervall2Name, Intervall3Name, Intervall4Name, IntervallAllowIndividual, IntervallAllowDisable, Intervall1, Intervall2, Intervall3, Intervall4, Intervall1Unit, Intervall2Unit, Intervall3Unit, Intervall4Unit, AlarmUsePopup, AlarmUseEmail, AlarmText, AlarmEmail, AlarmParam1, AlarmParam2, ResetUsePopup, ResetUseEmail, ResetText, ResetEmail, ResetParam1, ResetParam2, ChangeLimitUsePopup, ChangeLimitUseEmail, ChangeLimitText, ChangeLimitEmail, ChangeLimitParam1, ChangeLimitParam2, WarningUse, WarningUsePopup, WarningUseEmail, WarningText, WarningEmail, WarningParam1, WarningParam2, OverdueUse, OverdueUsePopup, OverdueUseEmail, OverdueText, OverdueEmail, OverdueParam1, OverdueParam2, PassiveCrash1Use, PassiveCrash1UsePopup, PassiveCrash1UseEmail, PassiveCrash1Text, PassiveCrash1Email, PassiveCrash2Use, PassiveCrash2UsePopup, PassiveCrash2UseEmail, PassiveCrash2Text, PassiveCrash2Email, PassiveCrash3Use, PassiveCrash3UsePopup, PassiveCrash3UseEmail, PassiveCrash3Text, PassiveCrash3Email, ActiveCrash1Use, ActiveCrash1UsePopup, ActiveCrash1UseEmail, ActiveCrash1Text, ActiveCrash1Email, ActiveCrash2Use, ActiveCrash2UsePopup, ActiveCrash2UseEmail, ActiveCrash2Text, ActiveCrash2Email, ActiveCrash3Use, ActiveCrash3UsePopup, ActiveCrash3UseEmail, ActiveCrash3Text, ActiveCrash3Email, WarningUseInHW, AlarmUseInHW, OverdueUseInHW, ParentGroup, ParentScope, Param1, Param2, AlarmUse FROM UI_AlarmProfiles ORDER BY AlarmSort, Name ;";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDbAlarm.UI_AlarmProfilesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UI_AlarmProfilesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.UI_AlarmProfilesDataTable dataTable = new DataSetDbAlarm.UI_AlarmProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByAlarmProfileID(DataSetDbAlarm.UI_AlarmProfilesDataTable dataTable, global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UI_AlarmProfilesDataTable GetDataByAlarmProfileID(global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            DataSetDbAlarm.UI_AlarmProfilesDataTable dataTable = new DataSetDbAlarm.UI_AlarmProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill10(DataSetDbAlarm.UI_AlarmProfilesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UI_AlarmProfilesDataTable Get10Data()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.UI_AlarmProfilesDataTable dataTable = new DataSetDbAlarm.UI_AlarmProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Update(DataSetDbAlarm.UI_AlarmProfilesDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDbAlarm dataSet)
        {
            return this.Adapter.Update(dataSet, "UI_AlarmProfiles");
        }

        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

    }

    /// <summary>Reads and writes the table UI_AlarmProfilesPart of DataSetDbAlarm.</summary>
    public partial class UI_AlarmProfilesPartTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UI_AlarmProfilesPartTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "UI_AlarmProfilesPart";
            tableMapping.ColumnMappings.Add("AlarmProfileID", "AlarmProfileID");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            tableMapping.ColumnMappings.Add("AlarmSort", "AlarmSort");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("PartUse", "PartUse");
            tableMapping.ColumnMappings.Add("UsePopup", "UsePopup");
            tableMapping.ColumnMappings.Add("UseEmail", "UseEmail");
            tableMapping.ColumnMappings.Add("AlarmText", "AlarmText");
            tableMapping.ColumnMappings.Add("Email", "Email");
            tableMapping.ColumnMappings.Add("Param1", "Param1");
            tableMapping.ColumnMappings.Add("Param2", "Param2");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[6];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT AlarmProfileID, Timestamp, AlarmSort, Icon, Name, Description, PartUse, UsePopup, UseEmail, AlarmText, Email, Param1, Param2 FROM UI_AlarmProfilesPart";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT AlarmProfileID, Timestamp, AlarmSort, Icon, Name, Description, AlarmUse AS PartUse, AlarmUsePopup AS UsePopup, AlarmUseEmail AS UseEmail, AlarmText AS AlarmText, AlarmEmail AS Email, AlarmParam1 AS Param1, AlarmParam2 AS Param2 FROM UI_AlarmProfiles WHERE (AlarmProfileID = @AlarmProfileID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT AlarmProfileID, Timestamp, AlarmSort, Icon, Name, Description, CAST(1 AS bit) AS PartUse, ResetUsePopup AS UsePopup, ResetUseEmail AS UseEmail, ResetText AS AlarmText, ResetEmail AS Email, ResetParam1 AS Param1, ResetParam2 AS Param2 FROM UI_AlarmProfiles WHERE (AlarmProfileID = @AlarmProfileID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT AlarmProfileID, Timestamp, AlarmSort, Icon, Name, Description, CAST(1 AS bit) AS PartUse, ChangeLimitUsePopup AS UsePopup, ChangeLimitUseEmail AS UseEmail, ChangeLimitText AS AlarmText, ChangeLimitEmail AS Email, ChangeLimitParam1 AS Param1, ChangeLimitParam2 AS Param2 FROM UI_AlarmProfiles WHERE (AlarmProfileID = @AlarmProfileID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT AlarmProfileID, Timestamp, AlarmSort, Icon, Name, Description, WarningUse AS PartUse, WarningUsePopup AS UsePopup, WarningUseEmail AS UseEmail, WarningText AS AlarmText, WarningEmail AS Email, WarningParam1 AS Param1, WarningParam2 AS Param2 FROM UI_AlarmProfiles WHERE (AlarmProfileID = @AlarmProfileID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT AlarmProfileID, Timestamp, AlarmSort, Icon, Name, Description, OverdueUse AS PartUse, OverdueUsePopup AS UsePopup, OverdueUseEmail AS UseEmail, OverdueText AS AlarmText, OverdueEmail AS Email, OverdueParam1 AS Param1, OverdueParam2 AS Param2 FROM UI_AlarmProfiles WHERE (AlarmProfileID = @AlarmProfileID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.UI_AlarmProfilesPartDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UI_AlarmProfilesPartDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.UI_AlarmProfilesPartDataTable dataTable = new DataSetDbAlarm.UI_AlarmProfilesPartDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByAlarm(DataSetDbAlarm.UI_AlarmProfilesPartDataTable dataTable, global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UI_AlarmProfilesPartDataTable GetDataByAlarm(global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            DataSetDbAlarm.UI_AlarmProfilesPartDataTable dataTable = new DataSetDbAlarm.UI_AlarmProfilesPartDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByReset(DataSetDbAlarm.UI_AlarmProfilesPartDataTable dataTable, global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UI_AlarmProfilesPartDataTable GetDataByReset(global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            DataSetDbAlarm.UI_AlarmProfilesPartDataTable dataTable = new DataSetDbAlarm.UI_AlarmProfilesPartDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByChangeLimit(DataSetDbAlarm.UI_AlarmProfilesPartDataTable dataTable, global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UI_AlarmProfilesPartDataTable GetDataByChangeLimit(global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            DataSetDbAlarm.UI_AlarmProfilesPartDataTable dataTable = new DataSetDbAlarm.UI_AlarmProfilesPartDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByWarning(DataSetDbAlarm.UI_AlarmProfilesPartDataTable dataTable, global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UI_AlarmProfilesPartDataTable GetDataByWarning(global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            DataSetDbAlarm.UI_AlarmProfilesPartDataTable dataTable = new DataSetDbAlarm.UI_AlarmProfilesPartDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByOverdue(DataSetDbAlarm.UI_AlarmProfilesPartDataTable dataTable, global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UI_AlarmProfilesPartDataTable GetDataByOverdue(global::System.Guid AlarmProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfileID;
            DataSetDbAlarm.UI_AlarmProfilesPartDataTable dataTable = new DataSetDbAlarm.UI_AlarmProfilesPartDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table Modules of DataSetDbAlarm.</summary>
    public partial class ModulesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ModulesTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Modules";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("IsValid", "IsValid");
            tableMapping.ColumnMappings.Add("CreationTime", "CreationTime");
            tableMapping.ColumnMappings.Add("LastChangeTime", "LastChangeTime");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Address", "Address");
            tableMapping.ColumnMappings.Add("Type", "Type");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("ModulGroup", "ModulGroup");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("OptionalConnector", "OptionalConnector");
            tableMapping.ColumnMappings.Add("Profile", "Profile");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            tableMapping.ColumnMappings.Add("Notes", "Notes");
            tableMapping.ColumnMappings.Add("M0", "M0");
            tableMapping.ColumnMappings.Add("M1", "M1");
            tableMapping.ColumnMappings.Add("M2", "M2");
            tableMapping.ColumnMappings.Add("M3", "M3");
            tableMapping.ColumnMappings.Add("M4", "M4");
            tableMapping.ColumnMappings.Add("M5", "M5");
            tableMapping.ColumnMappings.Add("M6", "M6");
            tableMapping.ColumnMappings.Add("M7", "M7");
            tableMapping.ColumnMappings.Add("M8", "M8");
            tableMapping.ColumnMappings.Add("M9", "M9");
            tableMapping.ColumnMappings.Add("M10", "M10");
            tableMapping.ColumnMappings.Add("M11", "M11");
            tableMapping.ColumnMappings.Add("M12", "M12");
            tableMapping.ColumnMappings.Add("M13", "M13");
            tableMapping.ColumnMappings.Add("M14", "M14");
            tableMapping.ColumnMappings.Add("AlarmProfileCrash", "AlarmProfileCrash");
            tableMapping.ColumnMappings.Add("AlarmProfileEvent1", "AlarmProfileEvent1");
            tableMapping.ColumnMappings.Add("AlarmProfileEvent2", "AlarmProfileEvent2");
            tableMapping.ColumnMappings.Add("AlarmProfileRelBtr", "AlarmProfileRelBtr");
            tableMapping.ColumnMappings.Add("AlarmProfileRelEff", "AlarmProfileRelEff");
            tableMapping.ColumnMappings.Add("AlarmProfileHwClock", "AlarmProfileHwClock");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv1", "AlarmProfileUvv1");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv2", "AlarmProfileUvv2");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv3", "AlarmProfileUvv3");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv4", "AlarmProfileUvv4");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv5", "AlarmProfileUvv5");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv6", "AlarmProfileUvv6");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv7", "AlarmProfileUvv7");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv8", "AlarmProfileUvv8");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv9", "AlarmProfileUvv9");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv10", "AlarmProfileUvv10");
            tableMapping.ColumnMappings.Add("Locked", "Locked");
            tableMapping.ColumnMappings.Add("M15", "M15");
            tableMapping.ColumnMappings.Add("M16", "M16");
            tableMapping.ColumnMappings.Add("M17", "M17");
            tableMapping.ColumnMappings.Add("M18", "M18");
            tableMapping.ColumnMappings.Add("M19", "M19");
            tableMapping.ColumnMappings.Add("M20", "M20");
            tableMapping.ColumnMappings.Add("M21", "M21");
            tableMapping.ColumnMappings.Add("M22", "M22");
            tableMapping.ColumnMappings.Add("M23", "M23");
            tableMapping.ColumnMappings.Add("M24", "M24");
            tableMapping.ColumnMappings.Add("M25", "M25");
            tableMapping.ColumnMappings.Add("M26", "M26");
            tableMapping.ColumnMappings.Add("M27", "M27");
            tableMapping.ColumnMappings.Add("M28", "M28");
            tableMapping.ColumnMappings.Add("M29", "M29");
            tableMapping.ColumnMappings.Add("Manufacturer", "Manufacturer");
            tableMapping.ColumnMappings.Add("Model", "Model");
            tableMapping.ColumnMappings.Add("InternalNumber", "InternalNumber");
            tableMapping.ColumnMappings.Add("SerialNumber", "SerialNumber");
            tableMapping.ColumnMappings.Add("LiftPole", "LiftPole");
            tableMapping.ColumnMappings.Add("ForkRake", "ForkRake");
            tableMapping.ColumnMappings.Add("AccessoryEquipment", "AccessoryEquipment");
            tableMapping.ColumnMappings.Add("TireFront", "TireFront");
            tableMapping.ColumnMappings.Add("TireRear", "TireRear");
            tableMapping.ColumnMappings.Add("DriveType", "DriveType");
            tableMapping.ColumnMappings.Add("ShiftModel", "ShiftModel");
            tableMapping.ColumnMappings.Add("ModulClass", "ModulClass");
            tableMapping.ColumnMappings.Add("AlarmProfileGarage", "AlarmProfileGarage");
            tableMapping.ColumnMappings.Add("AlarmProfileBatLoad", "AlarmProfileBatLoad");
            tableMapping.ColumnMappings.Add("AlarmProfileBatChange", "AlarmProfileBatChange");
            tableMapping.ColumnMappings.Add("AlarmProfileWorkloadPower", "AlarmProfileWorkloadPower");
            tableMapping.ColumnMappings.Add("AlarmProfileWorkloadLogin", "AlarmProfileWorkloadLogin");
            tableMapping.ColumnMappings.Add("AlarmProfileWorkloadEff", "AlarmProfileWorkloadEff");
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("SmartLockV2Snr", "SmartLockV2Snr");
            tableMapping.ColumnMappings.Add("FinanceProfile", "FinanceProfile");
            tableMapping.ColumnMappings.Add("ParentScope", "ParentScope");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr1", "AlarmProfileBtr1");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr2", "AlarmProfileBtr2");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr3", "AlarmProfileBtr3");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr4", "AlarmProfileBtr4");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr5", "AlarmProfileBtr5");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr6", "AlarmProfileBtr6");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr7", "AlarmProfileBtr7");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr8", "AlarmProfileBtr8");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr9", "AlarmProfileBtr9");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr10", "AlarmProfileBtr10");
            tableMapping.ColumnMappings.Add("AlarmProfileGPS", "AlarmProfileGPS");
            tableMapping.ColumnMappings.Add("AlarmProfileState", "AlarmProfileState");
            tableMapping.ColumnMappings.Add("AlarmProfileLongPower", "AlarmProfileLongPower");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceMonthBtr", "AlarmProfileFinanceMonthBtr");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceMonthEff", "AlarmProfileFinanceMonthEff");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceAvgBtr", "AlarmProfileFinanceAvgBtr");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceAvgEff", "AlarmProfileFinanceAvgEff");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceMonth", "AlarmProfileFinanceMonth");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceTotal", "AlarmProfileFinanceTotal");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceAvg", "AlarmProfileFinanceAvg");
            tableMapping.ColumnMappings.Add("DepartureControlList", "DepartureControlList");
            tableMapping.ColumnMappings.Add("AlarmProfileElektrolyt", "AlarmProfileElektrolyt");
            tableMapping.ColumnMappings.Add("AlarmProfileDepartureControl", "AlarmProfileDepartureControl");
            tableMapping.ColumnMappings.Add("CrashProfile", "CrashProfile");
            tableMapping.ColumnMappings.Add("CrashValue1", "CrashValue1");
            tableMapping.ColumnMappings.Add("CrashValue2", "CrashValue2");
            tableMapping.ColumnMappings.Add("CrashValue3", "CrashValue3");
            tableMapping.ColumnMappings.Add("CrashMicValue1", "CrashMicValue1");
            tableMapping.ColumnMappings.Add("CrashMicValue2", "CrashMicValue2");
            tableMapping.ColumnMappings.Add("CrashMicValue3", "CrashMicValue3");
            tableMapping.ColumnMappings.Add("VDIMode", "VDIMode");
            tableMapping.ColumnMappings.Add("Battery1", "Battery1");
            tableMapping.ColumnMappings.Add("Battery2", "Battery2");
            tableMapping.ColumnMappings.Add("Battery3", "Battery3");
            tableMapping.ColumnMappings.Add("LoadSensor", "LoadSensor");
            tableMapping.ColumnMappings.Add("LoadSensorThreshold", "LoadSensorThreshold");
            tableMapping.ColumnMappings.Add("AlarmProfileLoadSensorBattery", "AlarmProfileLoadSensorBattery");
            tableMapping.ColumnMappings.Add("AlarmProfileHybridBat", "AlarmProfileHybridBat");
            tableMapping.ColumnMappings.Add("Disconnected", "Disconnected");
            tableMapping.ColumnMappings.Add("ServicePartner", "ServicePartner");
            tableMapping.ColumnMappings.Add("M30", "M30");
            tableMapping.ColumnMappings.Add("M31", "M31");
            tableMapping.ColumnMappings.Add("M32", "M32");
            tableMapping.ColumnMappings.Add("M33", "M33");
            tableMapping.ColumnMappings.Add("M34", "M34");
            tableMapping.ColumnMappings.Add("M35", "M35");
            tableMapping.ColumnMappings.Add("M36", "M36");
            tableMapping.ColumnMappings.Add("M37", "M37");
            tableMapping.ColumnMappings.Add("M38", "M38");
            tableMapping.ColumnMappings.Add("M39", "M39");
            tableMapping.ColumnMappings.Add("M40", "M40");
            tableMapping.ColumnMappings.Add("M41", "M41");
            tableMapping.ColumnMappings.Add("M42", "M42");
            tableMapping.ColumnMappings.Add("M43", "M43");
            tableMapping.ColumnMappings.Add("M44", "M44");
            tableMapping.ColumnMappings.Add("M45", "M45");
            tableMapping.ColumnMappings.Add("M46", "M46");
            tableMapping.ColumnMappings.Add("M47", "M47");
            tableMapping.ColumnMappings.Add("M48", "M48");
            tableMapping.ColumnMappings.Add("M49", "M49");
            tableMapping.ColumnMappings.Add("M50", "M50");
            tableMapping.ColumnMappings.Add("M51", "M51");
            tableMapping.ColumnMappings.Add("M52", "M52");
            tableMapping.ColumnMappings.Add("M53", "M53");
            tableMapping.ColumnMappings.Add("M54", "M54");
            tableMapping.ColumnMappings.Add("M55", "M55");
            tableMapping.ColumnMappings.Add("M56", "M56");
            tableMapping.ColumnMappings.Add("M57", "M57");
            tableMapping.ColumnMappings.Add("M58", "M58");
            tableMapping.ColumnMappings.Add("M59", "M59");
            tableMapping.ColumnMappings.Add("KpiProfile", "KpiProfile");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv11", "AlarmProfileUvv11");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv12", "AlarmProfileUvv12");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv13", "AlarmProfileUvv13");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv14", "AlarmProfileUvv14");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv15", "AlarmProfileUvv15");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv16", "AlarmProfileUvv16");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv17", "AlarmProfileUvv17");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv18", "AlarmProfileUvv18");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv19", "AlarmProfileUvv19");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv20", "AlarmProfileUvv20");
            tableMapping.ColumnMappings.Add("KpiLoadType", "KpiLoadType");
            tableMapping.ColumnMappings.Add("KpiLoginType", "KpiLoginType");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiPower", "AlarmProfileKpiPower");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiLogin", "AlarmProfileKpiLogin");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiUsed", "AlarmProfileKpiUsed");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiBls", "AlarmProfileKpiBls");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiTotal", "AlarmProfileKpiTotal");
            tableMapping.ColumnMappings.Add("AlarmProfileLongLogin", "AlarmProfileLongLogin");
            tableMapping.ColumnMappings.Add("CO2Factor", "CO2Factor");
            tableMapping.ColumnMappings.Add("NewUnconfigured", "NewUnconfigured");
            tableMapping.ColumnMappings.Add("BuiltYear", "BuiltYear");
            tableMapping.ColumnMappings.Add("AlarmProfileCrashCountI", "AlarmProfileCrashCountI");
            tableMapping.ColumnMappings.Add("AlarmProfileCrashCountII", "AlarmProfileCrashCountII");
            tableMapping.ColumnMappings.Add("AlarmProfileCrashCountIII", "AlarmProfileCrashCountIII");
            tableMapping.ColumnMappings.Add("AlarmProfileRelCrashCountI", "AlarmProfileRelCrashCountI");
            tableMapping.ColumnMappings.Add("AlarmProfileRelCrashCountII", "AlarmProfileRelCrashCountII");
            tableMapping.ColumnMappings.Add("AlarmProfileRelCrashCountIII", "AlarmProfileRelCrashCountIII");
            tableMapping.ColumnMappings.Add("LastProfile", "LastProfile");
            tableMapping.ColumnMappings.Add("LastCrashProfile", "LastCrashProfile");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Timestamp, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, ModulNr, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, AlarmProfileElektrolyt, AlarmProfileDepartureControl, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, AlarmProfileLoadSensorBattery, AlarmProfileHybridBat, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, LastCrashProfile FROM Modules";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Timestamp, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, ModulNr, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, AlarmProfileElektrolyt, AlarmProfileDepartureControl, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, AlarmProfileLoadSensorBattery, AlarmProfileHybridBat, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, LastCrashProfile FROM Modules WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.ModulesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.ModulesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.ModulesDataTable dataTable = new DataSetDbAlarm.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDbAlarm.ModulesDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.ModulesDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDbAlarm.ModulesDataTable dataTable = new DataSetDbAlarm.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DxModulesState of DataSetDbAlarm.</summary>
    public partial class DxModulesStateTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DxModulesState";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("TimeStamp", "TimeStamp");
            tableMapping.ColumnMappings.Add("State", "State");
            tableMapping.ColumnMappings.Add("HybridID", "HybridID");
            tableMapping.ColumnMappings.Add("HybridType", "HybridType");
            tableMapping.ColumnMappings.Add("HybridVersion", "HybridVersion");
            tableMapping.ColumnMappings.Add("HybridMemSize", "HybridMemSize");
            tableMapping.ColumnMappings.Add("DeviceType", "DeviceType");
            tableMapping.ColumnMappings.Add("DeviceVersion", "DeviceVersion");
            tableMapping.ColumnMappings.Add("LastLogTime", "LastLogTime");
            tableMapping.ColumnMappings.Add("LastLogEntryTime", "LastLogEntryTime");
            tableMapping.ColumnMappings.Add("LastLogEntryValue", "LastLogEntryValue");
            tableMapping.ColumnMappings.Add("LastLogEntryPosition", "LastLogEntryPosition");
            tableMapping.ColumnMappings.Add("LastBtrTime", "LastBtrTime");
            tableMapping.ColumnMappings.Add("LastStatusTime", "LastStatusTime");
            tableMapping.ColumnMappings.Add("LastPositionTime", "LastPositionTime");
            tableMapping.ColumnMappings.Add("LastDockTime", "LastDockTime");
            tableMapping.ColumnMappings.Add("LastBtrCounter", "LastBtrCounter");
            tableMapping.ColumnMappings.Add("LastEffCounter", "LastEffCounter");
            tableMapping.ColumnMappings.Add("LastPosition", "LastPosition");
            tableMapping.ColumnMappings.Add("LastDock", "LastDock");
            tableMapping.ColumnMappings.Add("Docked", "Docked");
            tableMapping.ColumnMappings.Add("LastRunningUpdate", "LastRunningUpdate");
            tableMapping.ColumnMappings.Add("LastFinishedUpdate", "LastFinishedUpdate");
            tableMapping.ColumnMappings.Add("HybridTimeDiff", "HybridTimeDiff");
            tableMapping.ColumnMappings.Add("LastBtrLogEntryTime", "LastBtrLogEntryTime");
            tableMapping.ColumnMappings.Add("LastBtrLogEntryValue", "LastBtrLogEntryValue");
            tableMapping.ColumnMappings.Add("LastBtrLogEntryPosition", "LastBtrLogEntryPosition");
            tableMapping.ColumnMappings.Add("LastStateLogEntryTime", "LastStateLogEntryTime");
            tableMapping.ColumnMappings.Add("LastStateLogEntryValue", "LastStateLogEntryValue");
            tableMapping.ColumnMappings.Add("LastStateLogEntryPosition", "LastStateLogEntryPosition");
            tableMapping.ColumnMappings.Add("ActualDbID", "ActualDbID");
            tableMapping.ColumnMappings.Add("OldActualDbID", "OldActualDbID");
            tableMapping.ColumnMappings.Add("RelBtrAlarmTime", "RelBtrAlarmTime");
            tableMapping.ColumnMappings.Add("RelEffAlarmTime", "RelEffAlarmTime");
            tableMapping.ColumnMappings.Add("RelBtrAlarmState", "RelBtrAlarmState");
            tableMapping.ColumnMappings.Add("RelEffAlarmState", "RelEffAlarmState");
            tableMapping.ColumnMappings.Add("HybridEEPromReadError", "HybridEEPromReadError");
            tableMapping.ColumnMappings.Add("HybridWatchDogError", "HybridWatchDogError");
            tableMapping.ColumnMappings.Add("HybridReadErrorWithRelais", "HybridReadErrorWithRelais");
            tableMapping.ColumnMappings.Add("HybridReadErrorWithoutRelais", "HybridReadErrorWithoutRelais");
            tableMapping.ColumnMappings.Add("Event1AlarmTime", "Event1AlarmTime");
            tableMapping.ColumnMappings.Add("Event2AlarmTime", "Event2AlarmTime");
            tableMapping.ColumnMappings.Add("Event1AlarmState", "Event1AlarmState");
            tableMapping.ColumnMappings.Add("Event2AlarmState", "Event2AlarmState");
            tableMapping.ColumnMappings.Add("HwClockAlarmTime", "HwClockAlarmTime");
            tableMapping.ColumnMappings.Add("HwClockAlarmState", "HwClockAlarmState");
            tableMapping.ColumnMappings.Add("CrashAlarmTime", "CrashAlarmTime");
            tableMapping.ColumnMappings.Add("CrashAlarmState", "CrashAlarmState");
            tableMapping.ColumnMappings.Add("LastRelBtr", "LastRelBtr");
            tableMapping.ColumnMappings.Add("LastRelEff", "LastRelEff");
            tableMapping.ColumnMappings.Add("RelBtrLimit", "RelBtrLimit");
            tableMapping.ColumnMappings.Add("RelEffLimit", "RelEffLimit");
            tableMapping.ColumnMappings.Add("HwClockLimit", "HwClockLimit");
            tableMapping.ColumnMappings.Add("LastFullLogEntryTime", "LastFullLogEntryTime");
            tableMapping.ColumnMappings.Add("LastFullLogEntryValue", "LastFullLogEntryValue");
            tableMapping.ColumnMappings.Add("LastFullLogEntryPosition", "LastFullLogEntryPosition");
            tableMapping.ColumnMappings.Add("LastFullLogCsEntryTime", "LastFullLogCsEntryTime");
            tableMapping.ColumnMappings.Add("CS_TeachRunning", "CS_TeachRunning");
            tableMapping.ColumnMappings.Add("CS_TeachStartTime", "CS_TeachStartTime");
            tableMapping.ColumnMappings.Add("CS_LastTeachDate", "CS_LastTeachDate");
            tableMapping.ColumnMappings.Add("CS_LastTeachProfile", "CS_LastTeachProfile");
            tableMapping.ColumnMappings.Add("CS_LastMessageDate", "CS_LastMessageDate");
            tableMapping.ColumnMappings.Add("CS_LastMessage", "CS_LastMessage");
            tableMapping.ColumnMappings.Add("DeviceVersionLong", "DeviceVersionLong");
            tableMapping.ColumnMappings.Add("HW_RepairMode", "HW_RepairMode");
            tableMapping.ColumnMappings.Add("HW_BatteryState", "HW_BatteryState");
            tableMapping.ColumnMappings.Add("HW_UvvState", "HW_UvvState");
            tableMapping.ColumnMappings.Add("HW_BtrAlarmState", "HW_BtrAlarmState");
            tableMapping.ColumnMappings.Add("HW_EffAlarmState", "HW_EffAlarmState");
            tableMapping.ColumnMappings.Add("HW_State", "HW_State");
            tableMapping.ColumnMappings.Add("HW_StateD2", "HW_StateD2");
            tableMapping.ColumnMappings.Add("HW_StateD6", "HW_StateD6");
            tableMapping.ColumnMappings.Add("HW_StateD7", "HW_StateD7");
            tableMapping.ColumnMappings.Add("LastDriver", "LastDriver");
            tableMapping.ColumnMappings.Add("LastDriverPosition", "LastDriverPosition");
            tableMapping.ColumnMappings.Add("LastDriverValidDate", "LastDriverValidDate");
            tableMapping.ColumnMappings.Add("LastDriverValid", "LastDriverValid");
            tableMapping.ColumnMappings.Add("LastPositionX", "LastPositionX");
            tableMapping.ColumnMappings.Add("LastIPAddress", "LastIPAddress");
            tableMapping.ColumnMappings.Add("RunningProgCount", "RunningProgCount");
            tableMapping.ColumnMappings.Add("RunningInfoCount", "RunningInfoCount");
            tableMapping.ColumnMappings.Add("LastProgOrderTime", "LastProgOrderTime");
            tableMapping.ColumnMappings.Add("LastInfoOrderTime", "LastInfoOrderTime");
            tableMapping.ColumnMappings.Add("LastPowerOn", "LastPowerOn");
            tableMapping.ColumnMappings.Add("LastBattery", "LastBattery");
            tableMapping.ColumnMappings.Add("LastPowerOffDuration", "LastPowerOffDuration");
            tableMapping.ColumnMappings.Add("LastUser", "LastUser");
            tableMapping.ColumnMappings.Add("LastUserLogin", "LastUserLogin");
            tableMapping.ColumnMappings.Add("LastUserLogoff", "LastUserLogoff");
            tableMapping.ColumnMappings.Add("LastCrash", "LastCrash");
            tableMapping.ColumnMappings.Add("LastCrashCauser", "LastCrashCauser");
            tableMapping.ColumnMappings.Add("LastCrashPosition", "LastCrashPosition");
            tableMapping.ColumnMappings.Add("LastCrashLevel", "LastCrashLevel");
            tableMapping.ColumnMappings.Add("LastCrashStrength", "LastCrashStrength");
            tableMapping.ColumnMappings.Add("LastCrashDuration", "LastCrashDuration");
            tableMapping.ColumnMappings.Add("LastCrashMicLevel", "LastCrashMicLevel");
            tableMapping.ColumnMappings.Add("LastCrashMicStrength", "LastCrashMicStrength");
            tableMapping.ColumnMappings.Add("LastCrashAction", "LastCrashAction");
            tableMapping.ColumnMappings.Add("LastCrashReset", "LastCrashReset");
            tableMapping.ColumnMappings.Add("LastCrashResetCauser", "LastCrashResetCauser");
            tableMapping.ColumnMappings.Add("LastGarageOn", "LastGarageOn");
            tableMapping.ColumnMappings.Add("LastGarageOnCauser", "LastGarageOnCauser");
            tableMapping.ColumnMappings.Add("LastGarageOff", "LastGarageOff");
            tableMapping.ColumnMappings.Add("LastGarageOffCauser", "LastGarageOffCauser");
            tableMapping.ColumnMappings.Add("LastBatteryInvalid", "LastBatteryInvalid");
            tableMapping.ColumnMappings.Add("GarageAlarmTime", "GarageAlarmTime");
            tableMapping.ColumnMappings.Add("GarageAlarmState", "GarageAlarmState");
            tableMapping.ColumnMappings.Add("BatLoadAlarmTime", "BatLoadAlarmTime");
            tableMapping.ColumnMappings.Add("BatLoadAlarmState", "BatLoadAlarmState");
            tableMapping.ColumnMappings.Add("BatChangeAlarmTime", "BatChangeAlarmTime");
            tableMapping.ColumnMappings.Add("BatChangeAlarmState", "BatChangeAlarmState");
            tableMapping.ColumnMappings.Add("WorkloadPowerAlarmTime", "WorkloadPowerAlarmTime");
            tableMapping.ColumnMappings.Add("WorkloadPowerAlarmState", "WorkloadPowerAlarmState");
            tableMapping.ColumnMappings.Add("WorkloadLoginAlarmTime", "WorkloadLoginAlarmTime");
            tableMapping.ColumnMappings.Add("WorkloadLoginAlarmState", "WorkloadLoginAlarmState");
            tableMapping.ColumnMappings.Add("WorkloadEffAlarmTime", "WorkloadEffAlarmTime");
            tableMapping.ColumnMappings.Add("WorkloadEffAlarmState", "WorkloadEffAlarmState");
            tableMapping.ColumnMappings.Add("LastBatteryOffDuration", "LastBatteryOffDuration");
            tableMapping.ColumnMappings.Add("LastWorkloadPower", "LastWorkloadPower");
            tableMapping.ColumnMappings.Add("LastWorkloadLogin", "LastWorkloadLogin");
            tableMapping.ColumnMappings.Add("LastWorkloadEff", "LastWorkloadEff");
            tableMapping.ColumnMappings.Add("LastSignalStrength", "LastSignalStrength");
            tableMapping.ColumnMappings.Add("Date2010Count", "Date2010Count");
            tableMapping.ColumnMappings.Add("LastDate2012Count", "LastDate2012Count");
            tableMapping.ColumnMappings.Add("FutureDateCount", "FutureDateCount");
            tableMapping.ColumnMappings.Add("LastFutureDateCount", "LastFutureDateCount");
            tableMapping.ColumnMappings.Add("PastDateCount", "PastDateCount");
            tableMapping.ColumnMappings.Add("LastPastDateCount", "LastPastDateCount");
            tableMapping.ColumnMappings.Add("GPSAlarmTime", "GPSAlarmTime");
            tableMapping.ColumnMappings.Add("GPSAlarmState", "GPSAlarmState");
            tableMapping.ColumnMappings.Add("StateAlarmTime", "StateAlarmTime");
            tableMapping.ColumnMappings.Add("StateAlarmState", "StateAlarmState");
            tableMapping.ColumnMappings.Add("LongPowerAlarmTime", "LongPowerAlarmTime");
            tableMapping.ColumnMappings.Add("LongPowerAlarmState", "LongPowerAlarmState");
            tableMapping.ColumnMappings.Add("SelroniaDeviceType", "SelroniaDeviceType");
            tableMapping.ColumnMappings.Add("LastFriendlyName", "LastFriendlyName");
            tableMapping.ColumnMappings.Add("ElektrolytAlarmTime", "ElektrolytAlarmTime");
            tableMapping.ColumnMappings.Add("ElektrolytAlarmState", "ElektrolytAlarmState");
            tableMapping.ColumnMappings.Add("DepartureControlAlarmTime", "DepartureControlAlarmTime");
            tableMapping.ColumnMappings.Add("DepartureControlAlarmState", "DepartureControlAlarmState");
            tableMapping.ColumnMappings.Add("LastMacAddress", "LastMacAddress");
            tableMapping.ColumnMappings.Add("HW_ActivePassive", "HW_ActivePassive");
            tableMapping.ColumnMappings.Add("HW_VDI", "HW_VDI");
            tableMapping.ColumnMappings.Add("LastCrashPositionX", "LastCrashPositionX");
            tableMapping.ColumnMappings.Add("LastDiagnosisTime", "LastDiagnosisTime");
            tableMapping.ColumnMappings.Add("LastDiagnosisState", "LastDiagnosisState");
            tableMapping.ColumnMappings.Add("LastAccessPointMac", "LastAccessPointMac");
            tableMapping.ColumnMappings.Add("LoadSensorBatteryCapacity", "LoadSensorBatteryCapacity");
            tableMapping.ColumnMappings.Add("LoadSensorBytteryCapacityAlarmTime", "LoadSensorBytteryCapacityAlarmTime");
            tableMapping.ColumnMappings.Add("LoadSensorBytteryCapacityAlarmState", "LoadSensorBytteryCapacityAlarmState");
            tableMapping.ColumnMappings.Add("PreInitDbID", "PreInitDbID");
            tableMapping.ColumnMappings.Add("PreInitBtr", "PreInitBtr");
            tableMapping.ColumnMappings.Add("PreInitEff", "PreInitEff");
            tableMapping.ColumnMappings.Add("PreInitFirstLogTime", "PreInitFirstLogTime");
            tableMapping.ColumnMappings.Add("PreInitFirstLogValue", "PreInitFirstLogValue");
            tableMapping.ColumnMappings.Add("PreInitFirstLogPos", "PreInitFirstLogPos");
            tableMapping.ColumnMappings.Add("PreInitOldHybridID", "PreInitOldHybridID");
            tableMapping.ColumnMappings.Add("PreInitOldDbID", "PreInitOldDbID");
            tableMapping.ColumnMappings.Add("PreInitOldLastLogTime", "PreInitOldLastLogTime");
            tableMapping.ColumnMappings.Add("PreInitOldLastLogValue", "PreInitOldLastLogValue");
            tableMapping.ColumnMappings.Add("PreInitOldLastLogPos", "PreInitOldLastLogPos");
            tableMapping.ColumnMappings.Add("PreInitFirstPowerOn", "PreInitFirstPowerOn");
            tableMapping.ColumnMappings.Add("PreInitFirstPowerOnPos", "PreInitFirstPowerOnPos");
            tableMapping.ColumnMappings.Add("PreInitSetBtr", "PreInitSetBtr");
            tableMapping.ColumnMappings.Add("PreInitSetEff", "PreInitSetEff");
            tableMapping.ColumnMappings.Add("HybridBatUtcDate", "HybridBatUtcDate");
            tableMapping.ColumnMappings.Add("HybridBatType", "HybridBatType");
            tableMapping.ColumnMappings.Add("HybridBatAlarmTime", "HybridBatAlarmTime");
            tableMapping.ColumnMappings.Add("HybridBatAlarmState", "HybridBatAlarmState");
            tableMapping.ColumnMappings.Add("CrashSensorError", "CrashSensorError");
            tableMapping.ColumnMappings.Add("RelBtrLimit2", "RelBtrLimit2");
            tableMapping.ColumnMappings.Add("RelEffLimit2", "RelEffLimit2");
            tableMapping.ColumnMappings.Add("LongLoginAlarmTime", "LongLoginAlarmTime");
            tableMapping.ColumnMappings.Add("LongLoginAlarmState", "LongLoginAlarmState");
            tableMapping.ColumnMappings.Add("ElsBlsChanged", "ElsBlsChanged");
            tableMapping.ColumnMappings.Add("DepartureControlChanged", "DepartureControlChanged");
            tableMapping.ColumnMappings.Add("LastHybridTime", "LastHybridTime");
            tableMapping.ColumnMappings.Add("LastLogin", "LastLogin");
            tableMapping.ColumnMappings.Add("LastMonthUsedQuality", "LastMonthUsedQuality");
            tableMapping.ColumnMappings.Add("LastMonthUsedEx", "LastMonthUsedEx");
            tableMapping.ColumnMappings.Add("MonthBeforeLastUsedQuality", "MonthBeforeLastUsedQuality");
            tableMapping.ColumnMappings.Add("MonthBeforeLastUsedEx", "MonthBeforeLastUsedEx");
            tableMapping.ColumnMappings.Add("ManagerId", "ManagerId");
            tableMapping.ColumnMappings.Add("ModularProPassword", "ModularProPassword");
            tableMapping.ColumnMappings.Add("HybridSubVersion", "HybridSubVersion");
            tableMapping.ColumnMappings.Add("HwSerialNumber", "HwSerialNumber");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, TimeStamp, State, HybridID, HybridType, HybridVersion, HybridMemSize, DeviceType, DeviceVersion, LastLogTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, LastBtrTime, LastStatusTime, LastPositionTime, LastDockTime, LastBtrCounter, LastEffCounter, LastPosition, LastDock, Docked, LastRunningUpdate, LastFinishedUpdate, HybridTimeDiff, LastBtrLogEntryTime, LastBtrLogEntryValue, LastBtrLogEntryPosition, LastStateLogEntryTime, LastStateLogEntryValue, LastStateLogEntryPosition, ActualDbID, OldActualDbID, RelBtrAlarmTime, RelEffAlarmTime, RelBtrAlarmState, RelEffAlarmState, HybridEEPromReadError, HybridWatchDogError, HybridReadErrorWithRelais, HybridReadErrorWithoutRelais, Event1AlarmTime, Event2AlarmTime, Event1AlarmState, Event2AlarmState, HwClockAlarmTime, HwClockAlarmState, CrashAlarmTime, CrashAlarmState, LastRelBtr, LastRelEff, RelBtrLimit, RelEffLimit, HwClockLimit, LastFullLogEntryTime, LastFullLogEntryValue, LastFullLogEntryPosition, LastFullLogCsEntryTime, CS_TeachRunning, CS_TeachStartTime, CS_LastTeachDate, CS_LastTeachProfile, CS_LastMessageDate, CS_LastMessage, DeviceVersionLong, HW_RepairMode, HW_BatteryState, HW_UvvState, HW_BtrAlarmState, HW_EffAlarmState, HW_State, HW_StateD2, HW_StateD6, HW_StateD7, LastDriver, LastDriverPosition, LastDriverValidDate, LastDriverValid, LastPositionX, LastIPAddress, RunningProgCount, RunningInfoCount, LastProgOrderTime, LastInfoOrderTime, LastPowerOn, LastBattery, LastPowerOffDuration, LastUser, LastUserLogin, LastUserLogoff, LastCrash, LastCrashCauser, LastCrashPosition, LastCrashLevel, LastCrashStrength, LastCrashDuration, LastCrashMicLevel, LastCrashMicStrength, LastCrashAction, LastCrashReset, LastCrashResetCauser, LastGarageOn, LastGarageOnCauser, LastGarageOff, LastGarageOffCauser, LastBatteryInvalid, GarageAlarmTime, GarageAlarmState, BatLoadAlarmTime, BatLoadAlarmState, BatChangeAlarmTime, BatChangeAlarmState, WorkloadPowerAlarmTime, WorkloadPowerAlarmState, WorkloadLoginAlarmTime, WorkloadLoginAlarmState, WorkloadEffAlarmTime, WorkloadEffAlarmState, LastBatteryOffDuration, LastWorkloadPower, LastWorkloadLogin, LastWorkloadEff, LastSignalStrength, Date2010Count, LastDate2012Count, FutureDateCount, LastFutureDateCount, PastDateCount, LastPastDateCount, GPSAlarmTime, GPSAlarmState, StateAlarmTime, StateAlarmState, LongPowerAlarmTime, LongPowerAlarmState, SelroniaDeviceType, LastFriendlyName, ElektrolytAlarmTime, ElektrolytAlarmState, DepartureControlAlarmTime, DepartureControlAlarmState, LastMacAddress, HW_ActivePassive, HW_VDI, LastCrashPositionX, LastDiagnosisTime, LastDiagnosisState, LastAccessPointMac, LoadSensorBatteryCapacity, LoadSensorBytteryCapacityAlarmTime, LoadSensorBytteryCapacityAlarmState, PreInitDbID, PreInitBtr, PreInitEff, PreInitFirstLogTime, PreInitFirstLogValue, PreInitFirstLogPos, PreInitOldHybridID, PreInitOldDbID, PreInitOldLastLogTime, PreInitOldLastLogValue, PreInitOldLastLogPos, PreInitFirstPowerOn, PreInitFirstPowerOnPos, PreInitSetBtr, PreInitSetEff, HybridBatUtcDate, HybridBatType, HybridBatAlarmTime, HybridBatAlarmState, CrashSensorError, RelBtrLimit2, RelEffLimit2, LongLoginAlarmTime, LongLoginAlarmState, ElsBlsChanged, DepartureControlChanged, LastHybridTime, LastLogin, LastMonthUsedQuality, LastMonthUsedEx, MonthBeforeLastUsedQuality, MonthBeforeLastUsedEx, ManagerId, ModularProPassword, HybridSubVersion, HwSerialNumber FROM DxModulesState";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, TimeStamp, State, HybridID, HybridType, HybridVersion, HybridMemSize, DeviceType, DeviceVersion, LastLogTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, LastBtrTime, LastStatusTime, LastPositionTime, LastDockTime, LastBtrCounter, LastEffCounter, LastPosition, LastDock, Docked, LastRunningUpdate, LastFinishedUpdate, HybridTimeDiff, LastBtrLogEntryTime, LastBtrLogEntryValue, LastBtrLogEntryPosition, LastStateLogEntryTime, LastStateLogEntryValue, LastStateLogEntryPosition, ActualDbID, OldActualDbID, RelBtrAlarmTime, RelEffAlarmTime, RelBtrAlarmState, RelEffAlarmState, HybridEEPromReadError, HybridWatchDogError, HybridReadErrorWithRelais, HybridReadErrorWithoutRelais, Event1AlarmTime, Event2AlarmTime, Event1AlarmState, Event2AlarmState, HwClockAlarmTime, HwClockAlarmState, CrashAlarmTime, CrashAlarmState, LastRelBtr, LastRelEff, RelBtrLimit, RelEffLimit, HwClockLimit, LastFullLogEntryTime, LastFullLogEntryValue, LastFullLogEntryPosition, LastFullLogCsEntryTime, CS_TeachRunning, CS_TeachStartTime, CS_LastTeachDate, CS_LastTeachProfile, CS_LastMessageDate, CS_LastMessage, DeviceVersionLong, HW_RepairMode, HW_BatteryState, HW_UvvState, HW_BtrAlarmState, HW_EffAlarmState, HW_State, HW_StateD2, HW_StateD6, HW_StateD7, LastDriver, LastDriverPosition, LastDriverValidDate, LastDriverValid, LastPositionX, LastIPAddress, RunningProgCount, RunningInfoCount, LastProgOrderTime, LastInfoOrderTime, LastPowerOn, LastBattery, LastPowerOffDuration, LastUser, LastUserLogin, LastUserLogoff, LastCrash, LastCrashCauser, LastCrashPosition, LastCrashLevel, LastCrashStrength, LastCrashDuration, LastCrashMicLevel, LastCrashMicStrength, LastCrashAction, LastCrashReset, LastCrashResetCauser, LastGarageOn, LastGarageOnCauser, LastGarageOff, LastGarageOffCauser, LastBatteryInvalid, GarageAlarmTime, GarageAlarmState, BatLoadAlarmTime, BatLoadAlarmState, BatChangeAlarmTime, BatChangeAlarmState, WorkloadPowerAlarmTime, WorkloadPowerAlarmState, WorkloadLoginAlarmTime, WorkloadLoginAlarmState, WorkloadEffAlarmTime, WorkloadEffAlarmState, LastBatteryOffDuration, LastWorkloadPower, LastWorkloadLogin, LastWorkloadEff, LastSignalStrength, Date2010Count, LastDate2012Count, FutureDateCount, LastFutureDateCount, PastDateCount, LastPastDateCount, GPSAlarmTime, GPSAlarmState, StateAlarmTime, StateAlarmState, LongPowerAlarmTime, LongPowerAlarmState, SelroniaDeviceType, LastFriendlyName, ElektrolytAlarmTime, ElektrolytAlarmState, DepartureControlAlarmTime, DepartureControlAlarmState, LastMacAddress, HW_ActivePassive, HW_VDI, LastCrashPositionX, LastDiagnosisTime, LastDiagnosisState, LastAccessPointMac, LoadSensorBatteryCapacity, LoadSensorBytteryCapacityAlarmTime, LoadSensorBytteryCapacityAlarmState, PreInitDbID, PreInitBtr, PreInitEff, PreInitFirstLogTime, PreInitFirstLogValue, PreInitFirstLogPos, PreInitOldHybridID, PreInitOldDbID, PreInitOldLastLogTime, PreInitOldLastLogValue, PreInitOldLastLogPos, PreInitFirstPowerOn, PreInitFirstPowerOnPos, PreInitSetBtr, PreInitSetEff, HybridBatUtcDate, HybridBatType, HybridBatAlarmTime, HybridBatAlarmState, CrashSensorError, RelBtrLimit2, RelEffLimit2, LongLoginAlarmTime, LongLoginAlarmState, ElsBlsChanged, DepartureControlChanged, LastHybridTime, LastLogin, LastMonthUsedQuality, LastMonthUsedEx, MonthBeforeLastUsedQuality, MonthBeforeLastUsedEx, ManagerId, ModularProPassword, HybridSubVersion, HwSerialNumber FROM DxModulesState WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE DxModulesState SET LastRelBtr = @LastRelBtr, LastRelEff = @LastRelEff WHERE (ModulID = @ModulID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastRelBtr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastRelBtr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastRelEff", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastRelEff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE DxModulesState SET LastWorkloadPower = @LastWorkloadPower, LastWorkloadLogin = @LastWorkloadLogin, LastWorkloadEff = @LastWorkloadEff WHERE (ModulID = @ModulID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastWorkloadPower", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastWorkloadPower", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastWorkloadLogin", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastWorkloadLogin", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastWorkloadEff", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastWorkloadEff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.DxModulesStateDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxModulesStateDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.DxModulesStateDataTable dataTable = new DataSetDbAlarm.DxModulesStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDbAlarm.DxModulesStateDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxModulesStateDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDbAlarm.DxModulesStateDataTable dataTable = new DataSetDbAlarm.DxModulesStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int SetLastRelBtrEff(long LastRelBtr, long LastRelEff, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = LastRelBtr;
            cmd.Parameters[1].Value = LastRelEff;
            cmd.Parameters[2].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetLastWorkload(long LastWorkloadPower, long LastWorkloadLogin, long LastWorkloadEff, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = LastWorkloadPower;
            cmd.Parameters[1].Value = LastWorkloadLogin;
            cmd.Parameters[2].Value = LastWorkloadEff;
            cmd.Parameters[3].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

    }

    /// <summary>Reads and writes the table DxModulesStateFinance of DataSetDbAlarm.</summary>
    public partial class DxModulesStateFinanceTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateFinanceTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DxModulesStateFinance";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            tableMapping.ColumnMappings.Add("StartMonth", "StartMonth");
            tableMapping.ColumnMappings.Add("DataTill", "DataTill");
            tableMapping.ColumnMappings.Add("TillMonth", "TillMonth");
            tableMapping.ColumnMappings.Add("LastFiStatLogTimestamp", "LastFiStatLogTimestamp");
            tableMapping.ColumnMappings.Add("TotalAmount", "TotalAmount");
            tableMapping.ColumnMappings.Add("TotalDoNotInvoiceAmount", "TotalDoNotInvoiceAmount");
            tableMapping.ColumnMappings.Add("TotalBtr", "TotalBtr");
            tableMapping.ColumnMappings.Add("TotalEffBtr", "TotalEffBtr");
            tableMapping.ColumnMappings.Add("TotalAmount1", "TotalAmount1");
            tableMapping.ColumnMappings.Add("TotalDoNotInvoiceAmount1", "TotalDoNotInvoiceAmount1");
            tableMapping.ColumnMappings.Add("TotalBtr1", "TotalBtr1");
            tableMapping.ColumnMappings.Add("TotalEffBtr1", "TotalEffBtr1");
            tableMapping.ColumnMappings.Add("TotalAmount2", "TotalAmount2");
            tableMapping.ColumnMappings.Add("TotalDoNotInvoiceAmound2", "TotalDoNotInvoiceAmound2");
            tableMapping.ColumnMappings.Add("TotalBtr2", "TotalBtr2");
            tableMapping.ColumnMappings.Add("TotalEffBtr2", "TotalEffBtr2");
            tableMapping.ColumnMappings.Add("LastAmount", "LastAmount");
            tableMapping.ColumnMappings.Add("LastDoNotInvoiceAmount", "LastDoNotInvoiceAmount");
            tableMapping.ColumnMappings.Add("LastBtr", "LastBtr");
            tableMapping.ColumnMappings.Add("LastEffBtr", "LastEffBtr");
            tableMapping.ColumnMappings.Add("LastAmount1", "LastAmount1");
            tableMapping.ColumnMappings.Add("LastDoNotInvoiceAmount1", "LastDoNotInvoiceAmount1");
            tableMapping.ColumnMappings.Add("LastBtr1", "LastBtr1");
            tableMapping.ColumnMappings.Add("LastEffBtr1", "LastEffBtr1");
            tableMapping.ColumnMappings.Add("TotalAmountBtr", "TotalAmountBtr");
            tableMapping.ColumnMappings.Add("TotalAmountEffBtr", "TotalAmountEffBtr");
            tableMapping.ColumnMappings.Add("TotalAmountBtr1", "TotalAmountBtr1");
            tableMapping.ColumnMappings.Add("TotalAmountEffBtr1", "TotalAmountEffBtr1");
            tableMapping.ColumnMappings.Add("TotalAmountBtr2", "TotalAmountBtr2");
            tableMapping.ColumnMappings.Add("TotalAmountEffBtr2", "TotalAmountEffBtr2");
            tableMapping.ColumnMappings.Add("LastAmountBtr", "LastAmountBtr");
            tableMapping.ColumnMappings.Add("LastAmountEffBtr", "LastAmountEffBtr");
            tableMapping.ColumnMappings.Add("LastAmountBtr1", "LastAmountBtr1");
            tableMapping.ColumnMappings.Add("LastAmountEffBtr1", "LastAmountEffBtr1");
            tableMapping.ColumnMappings.Add("FinanceMonthBtrAlarmTime", "FinanceMonthBtrAlarmTime");
            tableMapping.ColumnMappings.Add("FinanceMonthBtrAlarmState", "FinanceMonthBtrAlarmState");
            tableMapping.ColumnMappings.Add("FinanceMonthEffAlarmTime", "FinanceMonthEffAlarmTime");
            tableMapping.ColumnMappings.Add("FinanceMonthEffAlarmState", "FinanceMonthEffAlarmState");
            tableMapping.ColumnMappings.Add("FinanceAvgBtrAlarmTime", "FinanceAvgBtrAlarmTime");
            tableMapping.ColumnMappings.Add("FinanceAvgBtrAlarmState", "FinanceAvgBtrAlarmState");
            tableMapping.ColumnMappings.Add("FinanceAvgEffAlarmTime", "FinanceAvgEffAlarmTime");
            tableMapping.ColumnMappings.Add("FinanceAvgEffAlarmState", "FinanceAvgEffAlarmState");
            tableMapping.ColumnMappings.Add("AmountPerMonth", "AmountPerMonth");
            tableMapping.ColumnMappings.Add("FinanceMonthAlarmTime", "FinanceMonthAlarmTime");
            tableMapping.ColumnMappings.Add("FinanceMonthAlarmState", "FinanceMonthAlarmState");
            tableMapping.ColumnMappings.Add("FinanceTotalAlarmTime", "FinanceTotalAlarmTime");
            tableMapping.ColumnMappings.Add("FinanceTotalAlarmState", "FinanceTotalAlarmState");
            tableMapping.ColumnMappings.Add("FinanceAvgAlarmTime", "FinanceAvgAlarmTime");
            tableMapping.ColumnMappings.Add("FinanceAvgAlarmState", "FinanceAvgAlarmState");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, ModulNr, Timestamp, StartMonth, DataTill, TillMonth, LastFiStatLogTimestamp, TotalAmount, TotalDoNotInvoiceAmount, TotalBtr, TotalEffBtr, TotalAmount1, TotalDoNotInvoiceAmount1, TotalBtr1, TotalEffBtr1, TotalAmount2, TotalDoNotInvoiceAmound2, TotalBtr2, TotalEffBtr2, LastAmount, LastDoNotInvoiceAmount, LastBtr, LastEffBtr, LastAmount1, LastDoNotInvoiceAmount1, LastBtr1, LastEffBtr1, TotalAmountBtr, TotalAmountEffBtr, TotalAmountBtr1, TotalAmountEffBtr1, TotalAmountBtr2, TotalAmountEffBtr2, LastAmountBtr, LastAmountEffBtr, LastAmountBtr1, LastAmountEffBtr1, FinanceMonthBtrAlarmTime, FinanceMonthBtrAlarmState, FinanceMonthEffAlarmTime, FinanceMonthEffAlarmState, FinanceAvgBtrAlarmTime, FinanceAvgBtrAlarmState, FinanceAvgEffAlarmTime, FinanceAvgEffAlarmState, AmountPerMonth, FinanceMonthAlarmTime, FinanceMonthAlarmState, FinanceTotalAlarmTime, FinanceTotalAlarmState, FinanceAvgAlarmTime, FinanceAvgAlarmState FROM DxModulesStateFinance";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, ModulNr, Timestamp, StartMonth, DataTill, TillMonth, LastFiStatLogTimestamp, TotalAmount, TotalDoNotInvoiceAmount, TotalBtr, TotalEffBtr, TotalAmount1, TotalDoNotInvoiceAmount1, TotalBtr1, TotalEffBtr1, TotalAmount2, TotalDoNotInvoiceAmound2, TotalBtr2, TotalEffBtr2, LastAmount, LastDoNotInvoiceAmount, LastBtr, LastEffBtr, LastAmount1, LastDoNotInvoiceAmount1, LastBtr1, LastEffBtr1, TotalAmountBtr, TotalAmountEffBtr, TotalAmountBtr1, TotalAmountEffBtr1, TotalAmountBtr2, TotalAmountEffBtr2, LastAmountBtr, LastAmountEffBtr, LastAmountBtr1, LastAmountEffBtr1, FinanceMonthBtrAlarmTime, FinanceMonthBtrAlarmState, FinanceMonthEffAlarmTime, FinanceMonthEffAlarmState, FinanceAvgBtrAlarmTime, FinanceAvgBtrAlarmState, FinanceAvgEffAlarmTime, FinanceAvgEffAlarmState, AmountPerMonth, FinanceMonthAlarmTime, FinanceMonthAlarmState, FinanceTotalAlarmTime, FinanceTotalAlarmState, FinanceAvgAlarmTime, FinanceAvgAlarmState FROM DxModulesStateFinance WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.DxModulesStateFinanceDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxModulesStateFinanceDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.DxModulesStateFinanceDataTable dataTable = new DataSetDbAlarm.DxModulesStateFinanceDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDbAlarm.DxModulesStateFinanceDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxModulesStateFinanceDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDbAlarm.DxModulesStateFinanceDataTable dataTable = new DataSetDbAlarm.DxModulesStateFinanceDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DxModulesStateBtr of DataSetDbAlarm.</summary>
    public partial class DxModulesStateBtrTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateBtrTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DxModulesStateBtr";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("NextBtr1Alarm", "NextBtr1Alarm");
            tableMapping.ColumnMappings.Add("Btr1AlarmState", "Btr1AlarmState");
            tableMapping.ColumnMappings.Add("Btr1AlarmTime", "Btr1AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr2Alarm", "NextBtr2Alarm");
            tableMapping.ColumnMappings.Add("Btr2AlarmState", "Btr2AlarmState");
            tableMapping.ColumnMappings.Add("Btr2AlarmTime", "Btr2AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr3Alarm", "NextBtr3Alarm");
            tableMapping.ColumnMappings.Add("Btr3AlarmState", "Btr3AlarmState");
            tableMapping.ColumnMappings.Add("Btr3AlarmTime", "Btr3AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr4Alarm", "NextBtr4Alarm");
            tableMapping.ColumnMappings.Add("Btr4AlarmState", "Btr4AlarmState");
            tableMapping.ColumnMappings.Add("Btr4AlarmTime", "Btr4AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr5Alarm", "NextBtr5Alarm");
            tableMapping.ColumnMappings.Add("Btr5AlarmState", "Btr5AlarmState");
            tableMapping.ColumnMappings.Add("Btr5AlarmTime", "Btr5AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr6Alarm", "NextBtr6Alarm");
            tableMapping.ColumnMappings.Add("Btr6AlarmState", "Btr6AlarmState");
            tableMapping.ColumnMappings.Add("Btr6AlarmTime", "Btr6AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr7Alarm", "NextBtr7Alarm");
            tableMapping.ColumnMappings.Add("Btr7AlarmState", "Btr7AlarmState");
            tableMapping.ColumnMappings.Add("Btr7AlarmTime", "Btr7AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr8Alarm", "NextBtr8Alarm");
            tableMapping.ColumnMappings.Add("Btr8AlarmState", "Btr8AlarmState");
            tableMapping.ColumnMappings.Add("Btr8AlarmTime", "Btr8AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr9Alarm", "NextBtr9Alarm");
            tableMapping.ColumnMappings.Add("Btr9AlarmState", "Btr9AlarmState");
            tableMapping.ColumnMappings.Add("Btr9AlarmTime", "Btr9AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr10Alarm", "NextBtr10Alarm");
            tableMapping.ColumnMappings.Add("Btr10AlarmState", "Btr10AlarmState");
            tableMapping.ColumnMappings.Add("Btr10AlarmTime", "Btr10AlarmTime");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[12];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, NextBtr1Alarm, Btr1AlarmState, Btr1AlarmTime, NextBtr2Alarm, Btr2AlarmState, Btr2AlarmTime, NextBtr3Alarm, Btr3AlarmState, Btr3AlarmTime, NextBtr4Alarm, Btr4AlarmState, Btr4AlarmTime, NextBtr5Alarm, Btr5AlarmState, Btr5AlarmTime, NextBtr6Alarm, Btr6AlarmState, Btr6AlarmTime, NextBtr7Alarm, Btr7AlarmState, Btr7AlarmTime, NextBtr8Alarm, Btr8AlarmState, Btr8AlarmTime, NextBtr9Alarm, Btr9AlarmState, Btr9AlarmTime, NextBtr10Alarm, Btr10AlarmState, Btr10AlarmTime FROM DxModulesStateBtr";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, NextBtr1Alarm, Btr1AlarmState, Btr1AlarmTime, NextBtr2Alarm, Btr2AlarmState, Btr2AlarmTime, NextBtr3Alarm, Btr3AlarmState, Btr3AlarmTime, NextBtr4Alarm, Btr4AlarmState, Btr4AlarmTime, NextBtr5Alarm, Btr5AlarmState, Btr5AlarmTime, NextBtr6Alarm, Btr6AlarmState, Btr6AlarmTime, NextBtr7Alarm, Btr7AlarmState, Btr7AlarmTime, NextBtr8Alarm, Btr8AlarmState, Btr8AlarmTime, NextBtr9Alarm, Btr9AlarmState, Btr9AlarmTime, NextBtr10Alarm, Btr10AlarmState, Btr10AlarmTime FROM DxModulesStateBtr WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE DxModulesStateBtr SET NextBtr1Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE DxModulesStateBtr SET NextBtr2Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DxModulesStateBtr SET NextBtr3Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE DxModulesStateBtr SET NextBtr4Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE DxModulesStateBtr SET NextBtr5Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "UPDATE DxModulesStateBtr SET NextBtr6Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "UPDATE DxModulesStateBtr SET NextBtr7Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "UPDATE DxModulesStateBtr SET NextBtr8Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "UPDATE DxModulesStateBtr SET NextBtr9Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "UPDATE DxModulesStateBtr SET NextBtr10Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.DxModulesStateBtrDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxModulesStateBtrDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.DxModulesStateBtrDataTable dataTable = new DataSetDbAlarm.DxModulesStateBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDbAlarm.DxModulesStateBtrDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxModulesStateBtrDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDbAlarm.DxModulesStateBtrDataTable dataTable = new DataSetDbAlarm.DxModulesStateBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int SetNextBtr1Alarm(long NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextBtr2Alarm(long NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextBtr3Alarm(long NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextBtr4Alarm(long NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextBtr5Alarm(long NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextBtr6Alarm(long NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextBtr7Alarm(long NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextBtr8Alarm(long NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextBtr9Alarm(long NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextBtr10Alarm(long NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

    }

    /// <summary>Reads and writes the table DxModulesStateUvv of DataSetDbAlarm.</summary>
    public partial class DxModulesStateUvvTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateUvvTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DxModulesStateUvv";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("NextUvv1Alarm", "NextUvv1Alarm");
            tableMapping.ColumnMappings.Add("Uvv1AlarmState", "Uvv1AlarmState");
            tableMapping.ColumnMappings.Add("Uvv1AlarmTime", "Uvv1AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv2Alarm", "NextUvv2Alarm");
            tableMapping.ColumnMappings.Add("Uvv2AlarmState", "Uvv2AlarmState");
            tableMapping.ColumnMappings.Add("Uvv2AlarmTime", "Uvv2AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv3Alarm", "NextUvv3Alarm");
            tableMapping.ColumnMappings.Add("Uvv3AlarmState", "Uvv3AlarmState");
            tableMapping.ColumnMappings.Add("Uvv3AlarmTime", "Uvv3AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv4Alarm", "NextUvv4Alarm");
            tableMapping.ColumnMappings.Add("Uvv4AlarmState", "Uvv4AlarmState");
            tableMapping.ColumnMappings.Add("Uvv4AlarmTime", "Uvv4AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv5Alarm", "NextUvv5Alarm");
            tableMapping.ColumnMappings.Add("Uvv5AlarmState", "Uvv5AlarmState");
            tableMapping.ColumnMappings.Add("Uvv5AlarmTime", "Uvv5AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv6Alarm", "NextUvv6Alarm");
            tableMapping.ColumnMappings.Add("Uvv6AlarmState", "Uvv6AlarmState");
            tableMapping.ColumnMappings.Add("Uvv6AlarmTime", "Uvv6AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv7Alarm", "NextUvv7Alarm");
            tableMapping.ColumnMappings.Add("Uvv7AlarmState", "Uvv7AlarmState");
            tableMapping.ColumnMappings.Add("Uvv7AlarmTime", "Uvv7AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv8Alarm", "NextUvv8Alarm");
            tableMapping.ColumnMappings.Add("Uvv8AlarmState", "Uvv8AlarmState");
            tableMapping.ColumnMappings.Add("Uvv8AlarmTime", "Uvv8AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv9Alarm", "NextUvv9Alarm");
            tableMapping.ColumnMappings.Add("Uvv9AlarmState", "Uvv9AlarmState");
            tableMapping.ColumnMappings.Add("Uvv9AlarmTime", "Uvv9AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv10Alarm", "NextUvv10Alarm");
            tableMapping.ColumnMappings.Add("Uvv10AlarmState", "Uvv10AlarmState");
            tableMapping.ColumnMappings.Add("Uvv10AlarmTime", "Uvv10AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv11Alarm", "NextUvv11Alarm");
            tableMapping.ColumnMappings.Add("Uvv11AlarmState", "Uvv11AlarmState");
            tableMapping.ColumnMappings.Add("Uvv11AlarmTime", "Uvv11AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv12Alarm", "NextUvv12Alarm");
            tableMapping.ColumnMappings.Add("Uvv12AlarmState", "Uvv12AlarmState");
            tableMapping.ColumnMappings.Add("Uvv12AlarmTime", "Uvv12AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv13Alarm", "NextUvv13Alarm");
            tableMapping.ColumnMappings.Add("Uvv13AlarmState", "Uvv13AlarmState");
            tableMapping.ColumnMappings.Add("Uvv13AlarmTime", "Uvv13AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv14Alarm", "NextUvv14Alarm");
            tableMapping.ColumnMappings.Add("Uvv14AlarmState", "Uvv14AlarmState");
            tableMapping.ColumnMappings.Add("Uvv14AlarmTime", "Uvv14AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv15Alarm", "NextUvv15Alarm");
            tableMapping.ColumnMappings.Add("Uvv15AlarmState", "Uvv15AlarmState");
            tableMapping.ColumnMappings.Add("Uvv15AlarmTime", "Uvv15AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv16Alarm", "NextUvv16Alarm");
            tableMapping.ColumnMappings.Add("Uvv16AlarmState", "Uvv16AlarmState");
            tableMapping.ColumnMappings.Add("Uvv16AlarmTime", "Uvv16AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv17Alarm", "NextUvv17Alarm");
            tableMapping.ColumnMappings.Add("Uvv17AlarmState", "Uvv17AlarmState");
            tableMapping.ColumnMappings.Add("Uvv17AlarmTime", "Uvv17AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv18Alarm", "NextUvv18Alarm");
            tableMapping.ColumnMappings.Add("Uvv18AlarmState", "Uvv18AlarmState");
            tableMapping.ColumnMappings.Add("Uvv18AlarmTime", "Uvv18AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv19Alarm", "NextUvv19Alarm");
            tableMapping.ColumnMappings.Add("Uvv19AlarmState", "Uvv19AlarmState");
            tableMapping.ColumnMappings.Add("Uvv19AlarmTime", "Uvv19AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv20Alarm", "NextUvv20Alarm");
            tableMapping.ColumnMappings.Add("Uvv20AlarmState", "Uvv20AlarmState");
            tableMapping.ColumnMappings.Add("Uvv20AlarmTime", "Uvv20AlarmTime");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[22];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, NextUvv1Alarm, Uvv1AlarmState, Uvv1AlarmTime, NextUvv2Alarm, Uvv2AlarmState, Uvv2AlarmTime, NextUvv3Alarm, Uvv3AlarmState, Uvv3AlarmTime, NextUvv4Alarm, Uvv4AlarmState, Uvv4AlarmTime, NextUvv5Alarm, Uvv5AlarmState, Uvv5AlarmTime, NextUvv6Alarm, Uvv6AlarmState, Uvv6AlarmTime, NextUvv7Alarm, Uvv7AlarmState, Uvv7AlarmTime, NextUvv8Alarm, Uvv8AlarmState, Uvv8AlarmTime, NextUvv9Alarm, Uvv9AlarmState, Uvv9AlarmTime, NextUvv10Alarm, Uvv10AlarmState, Uvv10AlarmTime, NextUvv11Alarm, Uvv11AlarmState, Uvv11AlarmTime, NextUvv12Alarm, Uvv12AlarmState, Uvv12AlarmTime, NextUvv13Alarm, Uvv13AlarmState, Uvv13AlarmTime, NextUvv14Alarm, Uvv14AlarmState, Uvv14AlarmTime, NextUvv15Alarm, Uvv15AlarmState, Uvv15AlarmTime, NextUvv16Alarm, Uvv16AlarmState, Uvv16AlarmTime, NextUvv17Alarm, Uvv17AlarmState, Uvv17AlarmTime, NextUvv18Alarm, Uvv18AlarmState, Uvv18AlarmTime, NextUvv19Alarm, Uvv19AlarmState, Uvv19AlarmTime, NextUvv20Alarm, Uvv20AlarmState, Uvv20AlarmTime FROM DxModulesStateUvv";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, NextUvv1Alarm, Uvv1AlarmState, Uvv1AlarmTime, NextUvv2Alarm, Uvv2AlarmState, Uvv2AlarmTime, NextUvv3Alarm, Uvv3AlarmState, Uvv3AlarmTime, NextUvv4Alarm, Uvv4AlarmState, Uvv4AlarmTime, NextUvv5Alarm, Uvv5AlarmState, Uvv5AlarmTime, NextUvv6Alarm, Uvv6AlarmState, Uvv6AlarmTime, NextUvv7Alarm, Uvv7AlarmState, Uvv7AlarmTime, NextUvv8Alarm, Uvv8AlarmState, Uvv8AlarmTime, NextUvv9Alarm, Uvv9AlarmState, Uvv9AlarmTime, NextUvv10Alarm, Uvv10AlarmState, Uvv10AlarmTime, NextUvv11Alarm, Uvv11AlarmState, Uvv11AlarmTime, NextUvv12Alarm, Uvv12AlarmState, Uvv12AlarmTime, NextUvv13Alarm, Uvv13AlarmState, Uvv13AlarmTime, NextUvv14Alarm, Uvv14AlarmState, Uvv14AlarmTime, NextUvv15Alarm, Uvv15AlarmState, Uvv15AlarmTime, NextUvv16Alarm, Uvv16AlarmState, Uvv16AlarmTime, NextUvv17Alarm, Uvv17AlarmState, Uvv17AlarmTime, NextUvv18Alarm, Uvv18AlarmState, Uvv18AlarmTime, NextUvv19Alarm, Uvv19AlarmState, Uvv19AlarmTime, NextUvv20Alarm, Uvv20AlarmState, Uvv20AlarmTime FROM DxModulesStateUvv WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE DxModulesStateUvv SET NextUvv1Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE DxModulesStateUvv SET NextUvv2Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DxModulesStateUvv SET NextUvv3Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE DxModulesStateUvv SET NextUvv4Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE DxModulesStateUvv SET NextUvv5Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "UPDATE DxModulesStateUvv SET NextUvv6Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "UPDATE DxModulesStateUvv SET NextUvv7Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "UPDATE DxModulesStateUvv SET NextUvv8Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "UPDATE DxModulesStateUvv SET NextUvv9Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "UPDATE DxModulesStateUvv SET NextUvv10Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "UPDATE DxModulesStateUvv SET NextUvv11Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = "UPDATE DxModulesStateUvv SET NextUvv12Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = "UPDATE DxModulesStateUvv SET NextUvv13Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = "UPDATE DxModulesStateUvv SET NextUvv14Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[16].Connection = this.Connection;
            this._commandCollection[16].CommandText = "UPDATE DxModulesStateUvv SET NextUvv15Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[17].Connection = this.Connection;
            this._commandCollection[17].CommandText = "UPDATE DxModulesStateUvv SET NextUvv16Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[18].Connection = this.Connection;
            this._commandCollection[18].CommandText = "UPDATE DxModulesStateUvv SET NextUvv17Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[19].Connection = this.Connection;
            this._commandCollection[19].CommandText = "UPDATE DxModulesStateUvv SET NextUvv18Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[20].Connection = this.Connection;
            this._commandCollection[20].CommandText = "UPDATE DxModulesStateUvv SET NextUvv19Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[21].Connection = this.Connection;
            this._commandCollection[21].CommandText = "UPDATE DxModulesStateUvv SET NextUvv20Alarm = @NextAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NextAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NextAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.DxModulesStateUvvDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxModulesStateUvvDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.DxModulesStateUvvDataTable dataTable = new DataSetDbAlarm.DxModulesStateUvvDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDbAlarm.DxModulesStateUvvDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxModulesStateUvvDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDbAlarm.DxModulesStateUvvDataTable dataTable = new DataSetDbAlarm.DxModulesStateUvvDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int SetNextUvv1Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv2Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv3Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv4Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv5Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv6Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv7Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv8Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv9Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv10Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv11Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[12];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv12Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[13];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv13Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[14];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv14Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[15];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv15Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[16];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv16Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[17];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv17Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[18];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv18Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[19];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv19Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[20];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetNextUvv20Alarm(global::System.DateTime NextAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[21];
            cmd.Parameters[0].Value = NextAlarm;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

    }

    /// <summary>Reads and writes the table DxModulesStateKpi of DataSetDbAlarm.</summary>
    public partial class DxModulesStateKpiTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateKpiTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DxModulesStateKpi";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("PowerKpiAlarmState", "PowerKpiAlarmState");
            tableMapping.ColumnMappings.Add("PowerKpiAlarmTime", "PowerKpiAlarmTime");
            tableMapping.ColumnMappings.Add("LoginKpiAlarmState", "LoginKpiAlarmState");
            tableMapping.ColumnMappings.Add("LoginKpiAlarmTime", "LoginKpiAlarmTime");
            tableMapping.ColumnMappings.Add("UsedKpiAlarmState", "UsedKpiAlarmState");
            tableMapping.ColumnMappings.Add("UsedKpiAlarmTime", "UsedKpiAlarmTime");
            tableMapping.ColumnMappings.Add("BlsKpiAlarmState", "BlsKpiAlarmState");
            tableMapping.ColumnMappings.Add("BlsKpiAlarmTime", "BlsKpiAlarmTime");
            tableMapping.ColumnMappings.Add("TotalKpiAlarmState", "TotalKpiAlarmState");
            tableMapping.ColumnMappings.Add("TotalKpiAlarmTime", "TotalKpiAlarmTime");
            tableMapping.ColumnMappings.Add("ThresholdPower", "ThresholdPower");
            tableMapping.ColumnMappings.Add("ThresholdLogin", "ThresholdLogin");
            tableMapping.ColumnMappings.Add("ThresholdUsed", "ThresholdUsed");
            tableMapping.ColumnMappings.Add("ThresholdBls", "ThresholdBls");
            tableMapping.ColumnMappings.Add("ThresholdTotal", "ThresholdTotal");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[8];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, PowerKpiAlarmState, PowerKpiAlarmTime, LoginKpiAlarmState, LoginKpiAlarmTime, UsedKpiAlarmState, UsedKpiAlarmTime, BlsKpiAlarmState, BlsKpiAlarmTime, TotalKpiAlarmState, TotalKpiAlarmTime, ThresholdPower, ThresholdLogin, ThresholdUsed, ThresholdBls, ThresholdTotal FROM DxModulesStateKpi";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, PowerKpiAlarmState, PowerKpiAlarmTime, LoginKpiAlarmState, LoginKpiAlarmTime, UsedKpiAlarmState, UsedKpiAlarmTime, BlsKpiAlarmState, BlsKpiAlarmTime, TotalKpiAlarmState, TotalKpiAlarmTime, ThresholdPower, ThresholdLogin, ThresholdUsed, ThresholdBls, ThresholdTotal FROM DxModulesStateKpi WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "INSERT INTO DxModulesStateKpi (ModulID, PowerKpiAlarmState, PowerKpiAlarmTime, LoginKpiAlarmState, LoginKpiAlarmTime, UsedKpiAlarmState, UsedKpiAlarmTime, BlsKpiAlarmState, BlsKpiAlarmTime, TotalKpiAlarmState, TotalKpiAlarmTime, ThresholdPower, ThresholdLogin, ThresholdUsed, ThresholdBls, ThresholdTotal) VALUES (@ModulID, @PowerKpiAlarmState, @PowerKpiAlarmTime, @LoginKpiAlarmState, @LoginKpiAlarmTime, @UsedKpiAlarmState, @UsedKpiAlarmTime, @BlsKpiAlarmState, @BlsKpiAlarmTime, @TotalKpiAlarmState, @TotalKpiAlarmTime, @ThresholdPower, @ThresholdLogin, @ThresholdUsed, @ThresholdBls, @ThresholdTotal)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PowerKpiAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PowerKpiAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PowerKpiAlarmTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PowerKpiAlarmTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginKpiAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginKpiAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginKpiAlarmTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginKpiAlarmTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsedKpiAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsedKpiAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsedKpiAlarmTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsedKpiAlarmTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BlsKpiAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BlsKpiAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BlsKpiAlarmTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BlsKpiAlarmTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalKpiAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalKpiAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalKpiAlarmTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalKpiAlarmTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ThresholdPower", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ThresholdPower", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ThresholdLogin", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ThresholdLogin", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ThresholdUsed", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ThresholdUsed", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ThresholdBls", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ThresholdBls", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ThresholdTotal", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ThresholdTotal", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE DxModulesStateKpi SET ThresholdPower = @Threshold WHERE (ModulID = @ModulID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Threshold", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Threshold", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DxModulesStateKpi SET ThresholdLogin = @Threshold WHERE (ModulID = @ModulID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Threshold", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Threshold", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE DxModulesStateKpi SET ThresholdUsed = @Threshold WHERE (ModulID = @ModulID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Threshold", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Threshold", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE DxModulesStateKpi SET ThresholdBls = @Threshold WHERE (ModulID = @ModulID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Threshold", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Threshold", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "UPDATE DxModulesStateKpi SET ThresholdTotal = @Threshold WHERE (ModulID = @ModulID)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Threshold", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Threshold", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.DxModulesStateKpiDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxModulesStateKpiDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.DxModulesStateKpiDataTable dataTable = new DataSetDbAlarm.DxModulesStateKpiDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDbAlarm.DxModulesStateKpiDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxModulesStateKpiDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDbAlarm.DxModulesStateKpiDataTable dataTable = new DataSetDbAlarm.DxModulesStateKpiDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Insert(global::System.Guid ModulID, byte PowerKpiAlarmState, global::System.DateTime PowerKpiAlarmTime, byte LoginKpiAlarmState, global::System.DateTime LoginKpiAlarmTime, byte UsedKpiAlarmState, global::System.DateTime UsedKpiAlarmTime, byte BlsKpiAlarmState, global::System.DateTime BlsKpiAlarmTime, byte TotalKpiAlarmState, global::System.DateTime TotalKpiAlarmTime, string ThresholdPower, string ThresholdLogin, string ThresholdUsed, string ThresholdBls, string ThresholdTotal)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = PowerKpiAlarmState;
            cmd.Parameters[2].Value = PowerKpiAlarmTime;
            cmd.Parameters[3].Value = LoginKpiAlarmState;
            cmd.Parameters[4].Value = LoginKpiAlarmTime;
            cmd.Parameters[5].Value = UsedKpiAlarmState;
            cmd.Parameters[6].Value = UsedKpiAlarmTime;
            cmd.Parameters[7].Value = BlsKpiAlarmState;
            cmd.Parameters[8].Value = BlsKpiAlarmTime;
            cmd.Parameters[9].Value = TotalKpiAlarmState;
            cmd.Parameters[10].Value = TotalKpiAlarmTime;
            cmd.Parameters[11].Value = ThresholdPower != null ? (object)ThresholdPower : global::System.DBNull.Value;
            cmd.Parameters[12].Value = ThresholdLogin != null ? (object)ThresholdLogin : global::System.DBNull.Value;
            cmd.Parameters[13].Value = ThresholdUsed != null ? (object)ThresholdUsed : global::System.DBNull.Value;
            cmd.Parameters[14].Value = ThresholdBls != null ? (object)ThresholdBls : global::System.DBNull.Value;
            cmd.Parameters[15].Value = ThresholdTotal != null ? (object)ThresholdTotal : global::System.DBNull.Value;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetThresholdPower(string Threshold, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = Threshold != null ? (object)Threshold : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetThresholdLogin(string Threshold, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = Threshold != null ? (object)Threshold : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetThresholdUsed(string Threshold, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = Threshold != null ? (object)Threshold : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetThresholdBls(string Threshold, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = Threshold != null ? (object)Threshold : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetThresholdTotal(string Threshold, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            cmd.Parameters[0].Value = Threshold != null ? (object)Threshold : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

    }

    /// <summary>Reads and writes the table DxModulesStateCrashCount of DataSetDbAlarm.</summary>
    public partial class DxModulesStateCrashCountTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateCrashCountTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DxModulesStateCrashCount";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("LastFullDay", "LastFullDay");
            tableMapping.ColumnMappings.Add("CrashCount1Days", "CrashCount1Days");
            tableMapping.ColumnMappings.Add("CrashCount1Value", "CrashCount1Value");
            tableMapping.ColumnMappings.Add("CrashCount2Days", "CrashCount2Days");
            tableMapping.ColumnMappings.Add("CrashCount2Value", "CrashCount2Value");
            tableMapping.ColumnMappings.Add("CrashCount3Days", "CrashCount3Days");
            tableMapping.ColumnMappings.Add("CrashCount3Value", "CrashCount3Value");
            tableMapping.ColumnMappings.Add("RelCrashCount1Days", "RelCrashCount1Days");
            tableMapping.ColumnMappings.Add("RelCrashCount1DaysBefore", "RelCrashCount1DaysBefore");
            tableMapping.ColumnMappings.Add("RelCrashCount1Value", "RelCrashCount1Value");
            tableMapping.ColumnMappings.Add("RelCrashCount1ValueBefore", "RelCrashCount1ValueBefore");
            tableMapping.ColumnMappings.Add("RelCrashCount2Days", "RelCrashCount2Days");
            tableMapping.ColumnMappings.Add("RelCrashCount2DaysBefore", "RelCrashCount2DaysBefore");
            tableMapping.ColumnMappings.Add("RelCrashCount2Value", "RelCrashCount2Value");
            tableMapping.ColumnMappings.Add("RelCrashCount2ValueBefore", "RelCrashCount2ValueBefore");
            tableMapping.ColumnMappings.Add("RelCrashCount3Days", "RelCrashCount3Days");
            tableMapping.ColumnMappings.Add("RelCrashCount3DaysBefore", "RelCrashCount3DaysBefore");
            tableMapping.ColumnMappings.Add("RelCrashCount3Value", "RelCrashCount3Value");
            tableMapping.ColumnMappings.Add("RelCrashCount3ValueBefore", "RelCrashCount3ValueBefore");
            tableMapping.ColumnMappings.Add("CrashCount1AlarmState", "CrashCount1AlarmState");
            tableMapping.ColumnMappings.Add("CrashCount2AlarmState", "CrashCount2AlarmState");
            tableMapping.ColumnMappings.Add("CrashCount3AlarmState", "CrashCount3AlarmState");
            tableMapping.ColumnMappings.Add("RelCrashCount1AlarmState", "RelCrashCount1AlarmState");
            tableMapping.ColumnMappings.Add("RelCrashCount2AlarmState", "RelCrashCount2AlarmState");
            tableMapping.ColumnMappings.Add("RelCrashCount3AlarmState", "RelCrashCount3AlarmState");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, LastFullDay, CrashCount1Days, CrashCount1Value, CrashCount2Days, CrashCount2Value, CrashCount3Days, CrashCount3Value, RelCrashCount1Days, RelCrashCount1DaysBefore, RelCrashCount1Value, RelCrashCount1ValueBefore, RelCrashCount2Days, RelCrashCount2DaysBefore, RelCrashCount2Value, RelCrashCount2ValueBefore, RelCrashCount3Days, RelCrashCount3DaysBefore, RelCrashCount3Value, RelCrashCount3ValueBefore, CrashCount1AlarmState, CrashCount2AlarmState, CrashCount3AlarmState, RelCrashCount1AlarmState, RelCrashCount2AlarmState, RelCrashCount3AlarmState FROM DxModulesStateCrashCount";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, LastFullDay, CrashCount1Days, CrashCount1Value, CrashCount2Days, CrashCount2Value, CrashCount3Days, CrashCount3Value, RelCrashCount1Days, RelCrashCount1DaysBefore, RelCrashCount1Value, RelCrashCount1ValueBefore, RelCrashCount2Days, RelCrashCount2DaysBefore, RelCrashCount2Value, RelCrashCount2ValueBefore, RelCrashCount3Days, RelCrashCount3DaysBefore, RelCrashCount3Value, RelCrashCount3ValueBefore, CrashCount1AlarmState, CrashCount2AlarmState, CrashCount3AlarmState, RelCrashCount1AlarmState, RelCrashCount2AlarmState, RelCrashCount3AlarmState FROM DxModulesStateCrashCount WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "IF NOT EXISTS (SELECT * FROM DxModulesStateCrashCount WHERE (ModulID = @ModulID)) INSERT INTO DxModulesStateCrashCount (ModulID, LastFullDay, CrashCount1Days, CrashCount1Value, CrashCount2Days, CrashCount2Value, CrashCount3Days, CrashCount3Value, RelCrashCount1Days, RelCrashCount1DaysBefore, RelCrashCount1Value, RelCrashCount1ValueBefore, RelCrashCount2Days, RelCrashCount2DaysBefore, RelCrashCount2Value, RelCrashCount2ValueBefore, RelCrashCount3Days, RelCrashCount3DaysBefore, RelCrashCount3Value, RelCrashCount3ValueBefore, CrashCount1AlarmState, CrashCount2AlarmState, CrashCount3AlarmState, RelCrashCount1AlarmState, RelCrashCount2AlarmState, RelCrashCount3AlarmState) VALUES (@ModulID, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE DxModulesStateCrashCount SET LastFullDay = @LastFullDay, CrashCount1Days = @CrashCount1Days, CrashCount1Value = @CrashCount1Value, CrashCount2Days = @CrashCount2Days, CrashCount2Value = @CrashCount2Value, CrashCount3Days = @CrashCount3Days, CrashCount3Value = @CrashCount3Value, RelCrashCount1Days = @RelCrashCount1Days, RelCrashCount1DaysBefore = @RelCrashCount1DaysBefore, RelCrashCount1Value = @RelCrashCount1Value, RelCrashCount1ValueBefore = @RelCrashCount1ValueBefore, RelCrashCount2Days = @RelCrashCount2Days, RelCrashCount2DaysBefore = @RelCrashCount2DaysBefore, RelCrashCount2Value = @RelCrashCount2Value, RelCrashCount2ValueBefore = @RelCrashCount2ValueBefore, RelCrashCount3Days = @RelCrashCount3Days, RelCrashCount3DaysBefore = @RelCrashCount3DaysBefore, RelCrashCount3Value = @RelCrashCount3Value, RelCrashCount3ValueBefore = @RelCrashCount3ValueBefore WHERE (ModulID = @ModulID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastFullDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastFullDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCount1Days", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCount1Days", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCount1Value", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCount1Value", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCount2Days", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCount2Days", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCount2Value", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCount2Value", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCount3Days", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCount3Days", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCount3Value", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCount3Value", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelCrashCount1Days", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelCrashCount1Days", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelCrashCount1DaysBefore", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelCrashCount1DaysBefore", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelCrashCount1Value", global::System.Data.SqlDbType.Float, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelCrashCount1Value", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelCrashCount1ValueBefore", global::System.Data.SqlDbType.Float, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelCrashCount1ValueBefore", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelCrashCount2Days", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelCrashCount2Days", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelCrashCount2DaysBefore", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelCrashCount2DaysBefore", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelCrashCount2Value", global::System.Data.SqlDbType.Float, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelCrashCount2Value", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelCrashCount2ValueBefore", global::System.Data.SqlDbType.Float, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelCrashCount2ValueBefore", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelCrashCount3Days", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelCrashCount3Days", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelCrashCount3DaysBefore", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelCrashCount3DaysBefore", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelCrashCount3Value", global::System.Data.SqlDbType.Float, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelCrashCount3Value", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelCrashCount3ValueBefore", global::System.Data.SqlDbType.Float, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelCrashCount3ValueBefore", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.DxModulesStateCrashCountDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxModulesStateCrashCountDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.DxModulesStateCrashCountDataTable dataTable = new DataSetDbAlarm.DxModulesStateCrashCountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDbAlarm.DxModulesStateCrashCountDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxModulesStateCrashCountDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDbAlarm.DxModulesStateCrashCountDataTable dataTable = new DataSetDbAlarm.DxModulesStateCrashCountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertModul(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetCrashCountValues(short LastFullDay, short CrashCount1Days, int CrashCount1Value, short CrashCount2Days, int CrashCount2Value, short CrashCount3Days, int CrashCount3Value, short RelCrashCount1Days, int RelCrashCount1DaysBefore, double RelCrashCount1Value, double RelCrashCount1ValueBefore, short RelCrashCount2Days, int RelCrashCount2DaysBefore, double RelCrashCount2Value, double RelCrashCount2ValueBefore, short RelCrashCount3Days, int RelCrashCount3DaysBefore, double RelCrashCount3Value, double RelCrashCount3ValueBefore, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = LastFullDay;
            cmd.Parameters[1].Value = CrashCount1Days;
            cmd.Parameters[2].Value = CrashCount1Value;
            cmd.Parameters[3].Value = CrashCount2Days;
            cmd.Parameters[4].Value = CrashCount2Value;
            cmd.Parameters[5].Value = CrashCount3Days;
            cmd.Parameters[6].Value = CrashCount3Value;
            cmd.Parameters[7].Value = RelCrashCount1Days;
            cmd.Parameters[8].Value = RelCrashCount1DaysBefore;
            cmd.Parameters[9].Value = RelCrashCount1Value;
            cmd.Parameters[10].Value = RelCrashCount1ValueBefore;
            cmd.Parameters[11].Value = RelCrashCount2Days;
            cmd.Parameters[12].Value = RelCrashCount2DaysBefore;
            cmd.Parameters[13].Value = RelCrashCount2Value;
            cmd.Parameters[14].Value = RelCrashCount2ValueBefore;
            cmd.Parameters[15].Value = RelCrashCount3Days;
            cmd.Parameters[16].Value = RelCrashCount3DaysBefore;
            cmd.Parameters[17].Value = RelCrashCount3Value;
            cmd.Parameters[18].Value = RelCrashCount3ValueBefore;
            cmd.Parameters[19].Value = ModulID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

    }

    /// <summary>Reads and writes the table StatLogCurrentKpi of DataSetDbAlarm.</summary>
    public partial class StatLogCurrentKpiTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLogCurrentKpiTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "StatLogCurrentKpi";
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("Date", "Date");
            tableMapping.ColumnMappings.Add("KpiPower", "KpiPower");
            tableMapping.ColumnMappings.Add("KpiLogin", "KpiLogin");
            tableMapping.ColumnMappings.Add("KpiUsed", "KpiUsed");
            tableMapping.ColumnMappings.Add("KpiBls", "KpiBls");
            tableMapping.ColumnMappings.Add("KpiTotal", "KpiTotal");
            tableMapping.ColumnMappings.Add("BlsSeen", "BlsSeen");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulNr, Date, KpiPower, KpiLogin, KpiUsed, KpiBls, KpiTotal, BlsSeen FROM StatLogCurrentKpi";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulNr, Date, KpiPower, KpiLogin, KpiUsed, KpiBls, KpiTotal, BlsSeen FROM StatLogCurrentKpi WHERE (ModulNr = @ModulNr)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.StatLogCurrentKpiDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.StatLogCurrentKpiDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.StatLogCurrentKpiDataTable dataTable = new DataSetDbAlarm.StatLogCurrentKpiDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModuleNr(DataSetDbAlarm.StatLogCurrentKpiDataTable dataTable, int ModulNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulNr;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.StatLogCurrentKpiDataTable GetDataByModuleNr(int ModulNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulNr;
            DataSetDbAlarm.StatLogCurrentKpiDataTable dataTable = new DataSetDbAlarm.StatLogCurrentKpiDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table KpiProfiles of DataSetDbAlarm.</summary>
    public partial class KpiProfilesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public KpiProfilesTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "KpiProfiles";
            tableMapping.ColumnMappings.Add("ProfileID", "ProfileID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Power", "Power");
            tableMapping.ColumnMappings.Add("Login", "Login");
            tableMapping.ColumnMappings.Add("Used", "Used");
            tableMapping.ColumnMappings.Add("Bls", "Bls");
            tableMapping.ColumnMappings.Add("Total", "Total");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ProfileID, Name, Power, Login, Used, Bls, Total FROM KpiProfiles";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ProfileID, Name, Power, Login, Used, Bls, Total FROM KpiProfiles WHERE (ProfileID = @ProfileID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.KpiProfilesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.KpiProfilesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.KpiProfilesDataTable dataTable = new DataSetDbAlarm.KpiProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByKpiProfileID(DataSetDbAlarm.KpiProfilesDataTable dataTable, global::System.Nullable<global::System.Guid> ProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ProfileID.HasValue ? (object)ProfileID.Value : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.KpiProfilesDataTable GetDataByKpiProfileID(global::System.Nullable<global::System.Guid> ProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ProfileID.HasValue ? (object)ProfileID.Value : global::System.DBNull.Value;
            DataSetDbAlarm.KpiProfilesDataTable dataTable = new DataSetDbAlarm.KpiProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table LogEntries of DataSetDbAlarm.</summary>
    public partial class LogEntriesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public LogEntriesTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "LogEntries";
            tableMapping.ColumnMappings.Add("LogEntryID", "LogEntryID");
            tableMapping.ColumnMappings.Add("LogNr", "LogNr");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("OffIcon", "OffIcon");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT LogEntryID, LogNr, Name, Icon, OffIcon FROM LogEntries";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT l.LogEntryID, l.LogNr, l.Name, l.Icon, l.OffIcon FROM LogEntries l INNER JOIN Profiles p ON p.Ev1LogEntry = l.LogEntryID INNER JOIN Modules m ON m.Profile = p.ProfileID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT l.LogEntryID, l.LogNr, l.Name, l.Icon, l.OffIcon FROM LogEntries l INNER JOIN Profiles p ON p.Ev2LogEntry = l.LogEntryID INNER JOIN Modules m ON m.Profile = p.ProfileID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.LogEntriesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.LogEntriesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.LogEntriesDataTable dataTable = new DataSetDbAlarm.LogEntriesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillSpecialEvent1ByModulID(DataSetDbAlarm.LogEntriesDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.LogEntriesDataTable GetSpecialEvent1ByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDbAlarm.LogEntriesDataTable dataTable = new DataSetDbAlarm.LogEntriesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillSpecialEvent2ByModulID(DataSetDbAlarm.LogEntriesDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.LogEntriesDataTable GetSpecialEvent2ByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDbAlarm.LogEntriesDataTable dataTable = new DataSetDbAlarm.LogEntriesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DbAlarmLog of DataSetDbAlarm.</summary>
    public partial class DbAlarmLogTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DbAlarmLogTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DbAlarmLog";
            tableMapping.ColumnMappings.Add("AlarmID", "AlarmID");
            tableMapping.ColumnMappings.Add("OwnerID", "OwnerID");
            tableMapping.ColumnMappings.Add("AlarmGroup", "AlarmGroup");
            tableMapping.ColumnMappings.Add("AlarmLevel", "AlarmLevel");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("AlarmBeginTime", "AlarmBeginTime");
            tableMapping.ColumnMappings.Add("AlarmTime", "AlarmTime");
            tableMapping.ColumnMappings.Add("AlarmResetTime", "AlarmResetTime");
            tableMapping.ColumnMappings.Add("AlarmCount", "AlarmCount");
            tableMapping.ColumnMappings.Add("AlarmTrigger", "AlarmTrigger");
            tableMapping.ColumnMappings.Add("AlarmLimit", "AlarmLimit");
            tableMapping.ColumnMappings.Add("Causer", "Causer");
            tableMapping.ColumnMappings.Add("AlarmProfileID", "AlarmProfileID");
            tableMapping.ColumnMappings.Add("AlarmText", "AlarmText");
            tableMapping.ColumnMappings.Add("EventState", "EventState");
            tableMapping.ColumnMappings.Add("Popup", "Popup");
            tableMapping.ColumnMappings.Add("AlarmEmailText", "AlarmEmailText");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DbAlarmLog WHERE (AlarmID = @Original_AlarmID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_AlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DbAlarmLog (OwnerID, AlarmGroup, AlarmLevel, Icon, AlarmBeginTime, AlarmTime, AlarmResetTime, AlarmCount, AlarmTrigger, AlarmLimit, Causer, AlarmProfileID, AlarmText, EventState, Popup, AlarmEmailText) VALUES (@OwnerID, @AlarmGroup, @AlarmLevel, @Icon, @AlarmBeginTime, @AlarmTime, @AlarmResetTime, @AlarmCount, @AlarmTrigger, @AlarmLimit, @Causer, @AlarmProfileID, @AlarmText, @EventState, @Popup, @AlarmEmailText); SELECT AlarmID, OwnerID, AlarmGroup, AlarmLevel, Icon, AlarmBeginTime, AlarmTime, AlarmResetTime, AlarmCount, AlarmTrigger, AlarmLimit, Causer, AlarmProfileID, AlarmText, EventState, Popup, AlarmEmailText FROM DbAlarmLog WHERE (AlarmID = SCOPE_IDENTITY())";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OwnerID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OwnerID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmGroup", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmBeginTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmBeginTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmResetTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmResetTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmTrigger", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmTrigger", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmLimit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmLimit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Causer", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Causer", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventState", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Popup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Popup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmEmailText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmEmailText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DbAlarmLog SET OwnerID = @OwnerID, AlarmGroup = @AlarmGroup, AlarmLevel = @AlarmLevel, Icon = @Icon, AlarmBeginTime = @AlarmBeginTime, AlarmTime = @AlarmTime, AlarmResetTime = @AlarmResetTime, AlarmCount = @AlarmCount, AlarmTrigger = @AlarmTrigger, AlarmLimit = @AlarmLimit, Causer = @Causer, AlarmProfileID = @AlarmProfileID, AlarmText = @AlarmText, EventState = @EventState, Popup = @Popup, AlarmEmailText = @AlarmEmailText WHERE (AlarmID = @Original_AlarmID); SELECT AlarmID, OwnerID, AlarmGroup, AlarmLevel, Icon, AlarmBeginTime, AlarmTime, AlarmResetTime, AlarmCount, AlarmTrigger, AlarmLimit, Causer, AlarmProfileID, AlarmText, EventState, Popup, AlarmEmailText FROM DbAlarmLog WHERE (AlarmID = @Original_AlarmID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OwnerID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OwnerID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmGroup", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmBeginTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmBeginTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmResetTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmResetTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmTrigger", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmTrigger", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmLimit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmLimit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Causer", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Causer", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventState", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Popup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Popup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmEmailText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmEmailText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_AlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[13];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT AlarmID, OwnerID, AlarmGroup, AlarmLevel, Icon, AlarmBeginTime, AlarmTime, AlarmResetTime, AlarmCount, AlarmTrigger, AlarmLimit, Causer, AlarmProfileID, AlarmText, EventState, Popup, AlarmEmailText FROM DbAlarmLog";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT COUNT(*) FROM DbAlarmLog WHERE (OwnerID = @OwnerID) AND (AlarmBeginTime = @AlarmBeginTime) AND (AlarmGroup = @AlarmGroup) AND (AlarmLevel = @AlarmLevel)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OwnerID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OwnerID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmBeginTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmBeginTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmGroup", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM DbAlarmLog WHERE (OwnerID = @OwnerID) AND (AlarmBeginTime <= @AlarmBeginTime) AND (AlarmGroup = @AlarmGroup) AND (AlarmLevel = @AlarmLevel)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OwnerID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OwnerID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmBeginTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmBeginTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmGroup", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MAX(AlarmID) FROM DbAlarmLog WHERE (AlarmResetTime < @AlarmResetTime)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmResetTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmResetTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "DELETE FROM DbAlarmLog WHERE (AlarmResetTime < @AlarmResetTime) AND (AlarmID <= @AlarmID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmResetTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmResetTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE DbAlarmLog SET EventState = @EventState WHERE (AlarmID = @AlarmID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventState", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT TOP (1) AlarmID FROM DbAlarmLog WHERE (OwnerID = @OwnerID) AND (AlarmGroup = @AlarmGroup) AND (AlarmResetTime IS NULL) ORDER BY AlarmID DESC";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OwnerID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OwnerID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmGroup", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT TOP (1) AlarmLevel FROM DbAlarmLog WHERE (OwnerID = @OwnerID) AND (AlarmGroup = @AlarmGroup) AND (AlarmResetTime IS NULL) ORDER BY AlarmID DESC";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OwnerID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OwnerID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmGroup", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "SELECT TOP (1) AlarmBeginTime FROM DbAlarmLog WHERE (OwnerID = @OwnerID) AND (AlarmGroup = @AlarmGroup) AND (AlarmResetTime IS NULL) ORDER BY AlarmID DESC";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OwnerID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OwnerID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmGroup", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "INSERT INTO DbAlarmLog (OwnerID, AlarmGroup, AlarmLevel, Icon, AlarmBeginTime, AlarmTime, AlarmResetTime, AlarmCount, AlarmTrigger, AlarmLimit, Causer, AlarmProfileID, EventState, Popup) VALUES (@OwnerID, @AlarmGroup, @AlarmLevel, @Icon, @AlarmBeginTime, @AlarmTime, @AlarmResetTime, 1, @AlarmTrigger, @AlarmLimit, @Causer, @AlarmProfileID, 0, @Popup); SELECT CAST(SCOPE_IDENTITY() AS int)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OwnerID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OwnerID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmGroup", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmBeginTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmBeginTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmResetTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmResetTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmTrigger", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmTrigger", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmLimit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmLimit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Causer", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Causer", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Popup", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Popup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "UPDATE DbAlarmLog SET AlarmResetTime = @AlarmResetTime WHERE (OwnerID = @OwnerID) AND (AlarmGroup = @AlarmGroup) AND (AlarmResetTime IS NULL)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmResetTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmResetTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OwnerID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OwnerID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmGroup", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "UPDATE DbAlarmLog SET AlarmCount = AlarmCount + 1, AlarmTime = @AlarmTime, AlarmTrigger = ISNULL(@AlarmTrigger, AlarmTrigger) WHERE (AlarmID = @AlarmID)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmTrigger", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmTrigger", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "UPDATE DbAlarmLog SET AlarmText = @AlarmText, AlarmEmailText = @AlarmEmailText WHERE (AlarmID = @AlarmID)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmEmailText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmEmailText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.DbAlarmLogDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DbAlarmLogDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.DbAlarmLogDataTable dataTable = new DataSetDbAlarm.DbAlarmLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int? CountExisting(global::System.Guid OwnerID, global::System.DateTime AlarmBeginTime, global::System.Guid AlarmGroup, byte AlarmLevel)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = OwnerID;
            cmd.Parameters[1].Value = AlarmBeginTime;
            cmd.Parameters[2].Value = AlarmGroup;
            cmd.Parameters[3].Value = AlarmLevel;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int? CountBeforeThis(global::System.Guid OwnerID, global::System.DateTime AlarmBeginTime, global::System.Guid AlarmGroup, byte AlarmLevel)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = OwnerID;
            cmd.Parameters[1].Value = AlarmBeginTime;
            cmd.Parameters[2].Value = AlarmGroup;
            cmd.Parameters[3].Value = AlarmLevel;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int? GetFirstAlarmIDToDelete(global::System.DateTime AlarmResetTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = AlarmResetTime;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int DeleteByAlarmResetTime(global::System.DateTime AlarmResetTime, int AlarmID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = AlarmResetTime;
            cmd.Parameters[1].Value = AlarmID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetEventState(long EventState, int AlarmID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = EventState;
            cmd.Parameters[1].Value = AlarmID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int? GetActiveAlarmID(global::System.Guid OwnerID, global::System.Guid AlarmGroup)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = OwnerID;
            cmd.Parameters[1].Value = AlarmGroup;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual byte? GetActiveLevel(global::System.Guid OwnerID, global::System.Guid AlarmGroup)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            cmd.Parameters[0].Value = OwnerID;
            cmd.Parameters[1].Value = AlarmGroup;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(byte?) : (byte?)returnValue;
        }

        public virtual global::System.DateTime? GetActiveBeginTime(global::System.Guid OwnerID, global::System.Guid AlarmGroup)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            cmd.Parameters[0].Value = OwnerID;
            cmd.Parameters[1].Value = AlarmGroup;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(global::System.DateTime?) : (global::System.DateTime?)returnValue;
        }

        public virtual int? InsertAlarm(global::System.Guid OwnerID, global::System.Guid AlarmGroup, byte AlarmLevel, global::System.Guid Icon, global::System.DateTime AlarmBeginTime, global::System.DateTime AlarmTime, global::System.Nullable<global::System.DateTime> AlarmResetTime, global::System.Nullable<long> AlarmTrigger, global::System.Nullable<long> AlarmLimit, global::System.Nullable<global::System.Guid> Causer, global::System.Nullable<global::System.Guid> AlarmProfileID, bool Popup)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            cmd.Parameters[0].Value = OwnerID;
            cmd.Parameters[1].Value = AlarmGroup;
            cmd.Parameters[2].Value = AlarmLevel;
            cmd.Parameters[3].Value = Icon;
            cmd.Parameters[4].Value = AlarmBeginTime;
            cmd.Parameters[5].Value = AlarmTime;
            cmd.Parameters[6].Value = AlarmResetTime.HasValue ? (object)AlarmResetTime.Value : global::System.DBNull.Value;
            cmd.Parameters[7].Value = AlarmTrigger.HasValue ? (object)AlarmTrigger.Value : global::System.DBNull.Value;
            cmd.Parameters[8].Value = AlarmLimit.HasValue ? (object)AlarmLimit.Value : global::System.DBNull.Value;
            cmd.Parameters[9].Value = Causer.HasValue ? (object)Causer.Value : global::System.DBNull.Value;
            cmd.Parameters[10].Value = AlarmProfileID.HasValue ? (object)AlarmProfileID.Value : global::System.DBNull.Value;
            cmd.Parameters[11].Value = Popup;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int ResetActive(global::System.DateTime AlarmResetTime, global::System.Guid OwnerID, global::System.Guid AlarmGroup)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            cmd.Parameters[0].Value = AlarmResetTime;
            cmd.Parameters[1].Value = OwnerID;
            cmd.Parameters[2].Value = AlarmGroup;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int IncAlarmCount(global::System.DateTime AlarmTime, global::System.Nullable<long> AlarmTrigger, int AlarmID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            cmd.Parameters[0].Value = AlarmTime;
            cmd.Parameters[1].Value = AlarmTrigger.HasValue ? (object)AlarmTrigger.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = AlarmID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetAlarmTexts(string AlarmText, string AlarmEmailText, int AlarmID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[12];
            cmd.Parameters[0].Value = AlarmText != null ? (object)AlarmText : global::System.DBNull.Value;
            cmd.Parameters[1].Value = AlarmEmailText != null ? (object)AlarmEmailText : global::System.DBNull.Value;
            cmd.Parameters[2].Value = AlarmID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int Update(DataSetDbAlarm.DbAlarmLogDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDbAlarm dataSet)
        {
            return this.Adapter.Update(dataSet, "DbAlarmLog");
        }

        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

    }

    /// <summary>Reads and writes the table DbAlarmLogPopup of DataSetDbAlarm.</summary>
    public partial class DbAlarmLogPopupTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DbAlarmLogPopupTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DbAlarmLogPopup";
            tableMapping.ColumnMappings.Add("AlarmLevel", "AlarmLevel");
            tableMapping.ColumnMappings.Add("OwnerID", "OwnerID");
            tableMapping.ColumnMappings.Add("AlarmGroup", "AlarmGroup");
            tableMapping.ColumnMappings.Add("LevelCount", "LevelCount");
            tableMapping.ColumnMappings.Add("Popup", "Popup");
            tableMapping.ColumnMappings.Add("MaxAlarmID", "MaxAlarmID");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[5];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT AlarmLevel, OwnerID, AlarmGroup, LevelCount, Popup, MaxAlarmID FROM DbAlarmLogPopup";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT AlarmLevel, OwnerID, AlarmGroup, COUNT(*) AS LevelCount, SUM(CAST(Popup AS int)) AS Popup, MAX(AlarmID) AS MaxAlarmID FROM DbAlarmLog WHERE (AlarmID > @FirstAlarmID) AND (OwnerID IN (SELECT ModulID FROM Modules)) AND (AlarmGroup NOT IN (@Crash, @CrashIntActive, @CrashIntPassive)) GROUP BY AlarmLevel, OwnerID, AlarmGroup";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Crash", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Crash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashIntActive", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashIntActive", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashIntPassive", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashIntPassive", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT AlarmLevel, OwnerID, AlarmGroup, COUNT(*) AS LevelCount, SUM(CAST(Popup AS int)) AS Popup, MAX(AlarmID) AS MaxAlarmID FROM DbAlarmLog WHERE (AlarmID > @FirstAlarmID) AND (AlarmGroup IN (@Crash, @CrashIntActive, @CrashIntPassive)) GROUP BY AlarmLevel, OwnerID, AlarmGroup";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Crash", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Crash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashIntActive", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashIntActive", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashIntPassive", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashIntPassive", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT AlarmLevel, OwnerID, AlarmGroup, COUNT(*) AS LevelCount, SUM(CAST(Popup AS int)) AS Popup, MAX(AlarmID) AS MaxAlarmID FROM DbAlarmLog WHERE (AlarmID > @FirstAlarmID) AND (OwnerID IN (SELECT UserID FROM Users WHERE (IsBattery = 1))) GROUP BY AlarmLevel, OwnerID, AlarmGroup";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT AlarmLevel, OwnerID, AlarmGroup, COUNT(*) AS LevelCount, SUM(CAST(Popup AS int)) AS Popup, MAX(AlarmID) AS MaxAlarmID FROM DbAlarmLog WHERE (AlarmID > @FirstAlarmID) AND (OwnerID IN (SELECT UserID FROM Users WHERE (IsBattery = 0))) GROUP BY AlarmLevel, OwnerID, AlarmGroup";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.DbAlarmLogPopupDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DbAlarmLogPopupDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.DbAlarmLogPopupDataTable dataTable = new DataSetDbAlarm.DbAlarmLogPopupDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillModul(DataSetDbAlarm.DbAlarmLogPopupDataTable dataTable, int FirstAlarmID, global::System.Guid Crash, global::System.Guid CrashIntActive, global::System.Guid CrashIntPassive)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = FirstAlarmID;
            cmd.Parameters[1].Value = Crash;
            cmd.Parameters[2].Value = CrashIntActive;
            cmd.Parameters[3].Value = CrashIntPassive;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DbAlarmLogPopupDataTable GetDataModul(int FirstAlarmID, global::System.Guid Crash, global::System.Guid CrashIntActive, global::System.Guid CrashIntPassive)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = FirstAlarmID;
            cmd.Parameters[1].Value = Crash;
            cmd.Parameters[2].Value = CrashIntActive;
            cmd.Parameters[3].Value = CrashIntPassive;
            DataSetDbAlarm.DbAlarmLogPopupDataTable dataTable = new DataSetDbAlarm.DbAlarmLogPopupDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillCrash(DataSetDbAlarm.DbAlarmLogPopupDataTable dataTable, int FirstAlarmID, global::System.Guid Crash, global::System.Guid CrashIntActive, global::System.Guid CrashIntPassive)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = FirstAlarmID;
            cmd.Parameters[1].Value = Crash;
            cmd.Parameters[2].Value = CrashIntActive;
            cmd.Parameters[3].Value = CrashIntPassive;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DbAlarmLogPopupDataTable GetDataCrash(int FirstAlarmID, global::System.Guid Crash, global::System.Guid CrashIntActive, global::System.Guid CrashIntPassive)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = FirstAlarmID;
            cmd.Parameters[1].Value = Crash;
            cmd.Parameters[2].Value = CrashIntActive;
            cmd.Parameters[3].Value = CrashIntPassive;
            DataSetDbAlarm.DbAlarmLogPopupDataTable dataTable = new DataSetDbAlarm.DbAlarmLogPopupDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBattery(DataSetDbAlarm.DbAlarmLogPopupDataTable dataTable, int FirstAlarmID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = FirstAlarmID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DbAlarmLogPopupDataTable GetDataBattery(int FirstAlarmID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = FirstAlarmID;
            DataSetDbAlarm.DbAlarmLogPopupDataTable dataTable = new DataSetDbAlarm.DbAlarmLogPopupDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillUser(DataSetDbAlarm.DbAlarmLogPopupDataTable dataTable, int FirstAlarmID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = FirstAlarmID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DbAlarmLogPopupDataTable GetDataUser(int FirstAlarmID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = FirstAlarmID;
            DataSetDbAlarm.DbAlarmLogPopupDataTable dataTable = new DataSetDbAlarm.DbAlarmLogPopupDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DbAlarmLastPopupID of DataSetDbAlarm.</summary>
    public partial class DbAlarmLastPopupIDTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DbAlarmLastPopupIDTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DbAlarmLastPopupID";
            tableMapping.ColumnMappings.Add("SwUserAdminID", "SwUserAdminID");
            tableMapping.ColumnMappings.Add("LastModulPopupAlarmID", "LastModulPopupAlarmID");
            tableMapping.ColumnMappings.Add("LastUserPopupAlarmID", "LastUserPopupAlarmID");
            tableMapping.ColumnMappings.Add("LastBatteryPopupAlarmID", "LastBatteryPopupAlarmID");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DbAlarmLastPopupID WHERE (SwUserAdminID = @Original_SwUserAdminID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SwUserAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwUserAdminID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DbAlarmLastPopupID (SwUserAdminID, LastModulPopupAlarmID, LastUserPopupAlarmID, LastBatteryPopupAlarmID) VALUES (@SwUserAdminID, @LastModulPopupAlarmID, @LastUserPopupAlarmID, @LastBatteryPopupAlarmID); SELECT SwUserAdminID, LastModulPopupAlarmID, LastUserPopupAlarmID, LastBatteryPopupAlarmID FROM DbAlarmLastPopupID WHERE (SwUserAdminID = @SwUserAdminID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwUserAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwUserAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastModulPopupAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastModulPopupAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastUserPopupAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastUserPopupAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastBatteryPopupAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastBatteryPopupAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DbAlarmLastPopupID SET SwUserAdminID = @SwUserAdminID, LastModulPopupAlarmID = @LastModulPopupAlarmID, LastUserPopupAlarmID = @LastUserPopupAlarmID, LastBatteryPopupAlarmID = @LastBatteryPopupAlarmID WHERE (SwUserAdminID = @Original_SwUserAdminID); SELECT SwUserAdminID, LastModulPopupAlarmID, LastUserPopupAlarmID, LastBatteryPopupAlarmID FROM DbAlarmLastPopupID WHERE (SwUserAdminID = @SwUserAdminID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwUserAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwUserAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastModulPopupAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastModulPopupAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastUserPopupAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastUserPopupAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastBatteryPopupAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastBatteryPopupAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SwUserAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwUserAdminID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[6];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT SwUserAdminID, LastModulPopupAlarmID, LastUserPopupAlarmID, LastBatteryPopupAlarmID FROM DbAlarmLastPopupID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT SwUserAdminID, LastModulPopupAlarmID, LastUserPopupAlarmID, LastBatteryPopupAlarmID FROM DbAlarmLastPopupID WHERE (SwUserAdminID = @SwUserAdminID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwUserAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwUserAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "INSERT INTO DbAlarmLastPopupID (SwUserAdminID, LastModulPopupAlarmID, LastUserPopupAlarmID, LastBatteryPopupAlarmID) VALUES (@SwUserAdminID, @LastModulPopupAlarmID, @LastUserPopupAlarmID, @LastBatteryPopupAlarmID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwUserAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwUserAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastModulPopupAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastModulPopupAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastUserPopupAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastUserPopupAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastBatteryPopupAlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastBatteryPopupAlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE DbAlarmLastPopupID SET LastModulPopupAlarmID = @PopupID WHERE (SwUserAdminID = @SwUserAdminID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PopupID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PopupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwUserAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwUserAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DbAlarmLastPopupID SET LastUserPopupAlarmID = @PopupID WHERE (SwUserAdminID = @SwUserAdminID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PopupID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PopupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwUserAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwUserAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE DbAlarmLastPopupID SET LastBatteryPopupAlarmID = @PopupID WHERE (SwUserAdminID = @SwUserAdminID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PopupID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PopupID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwUserAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwUserAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.DbAlarmLastPopupIDDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DbAlarmLastPopupIDDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.DbAlarmLastPopupIDDataTable dataTable = new DataSetDbAlarm.DbAlarmLastPopupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByUserAdminID(DataSetDbAlarm.DbAlarmLastPopupIDDataTable dataTable, global::System.Guid SwUserAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SwUserAdminID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DbAlarmLastPopupIDDataTable GetLastPopupIDByUserAdminID(global::System.Guid SwUserAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SwUserAdminID;
            DataSetDbAlarm.DbAlarmLastPopupIDDataTable dataTable = new DataSetDbAlarm.DbAlarmLastPopupIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertLastPopupID(global::System.Guid SwUserAdminID, int LastModulPopupAlarmID, int LastUserPopupAlarmID, int LastBatteryPopupAlarmID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = SwUserAdminID;
            cmd.Parameters[1].Value = LastModulPopupAlarmID;
            cmd.Parameters[2].Value = LastUserPopupAlarmID;
            cmd.Parameters[3].Value = LastBatteryPopupAlarmID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetLastModulPopupID(int PopupID, global::System.Guid SwUserAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = PopupID;
            cmd.Parameters[1].Value = SwUserAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetLastUserPopupID(int PopupID, global::System.Guid SwUserAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = PopupID;
            cmd.Parameters[1].Value = SwUserAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetLastBatteryPopupID(int PopupID, global::System.Guid SwUserAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = PopupID;
            cmd.Parameters[1].Value = SwUserAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int Update(DataSetDbAlarm.DbAlarmLastPopupIDDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDbAlarm dataSet)
        {
            return this.Adapter.Update(dataSet, "DbAlarmLastPopupID");
        }

        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

    }

    /// <summary>Reads and writes the table DbAlarmEmail of DataSetDbAlarm.</summary>
    public partial class DbAlarmEmailTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DbAlarmEmailTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DbAlarmEmail";
            tableMapping.ColumnMappings.Add("EmailID", "EmailID");
            tableMapping.ColumnMappings.Add("AlarmID", "AlarmID");
            tableMapping.ColumnMappings.Add("EmailAddress", "EmailAddress");
            tableMapping.ColumnMappings.Add("DoReturnReceipt", "DoReturnReceipt");
            tableMapping.ColumnMappings.Add("State", "State");
            tableMapping.ColumnMappings.Add("EventStateCreateBit", "EventStateCreateBit");
            tableMapping.ColumnMappings.Add("EventStateSentBit", "EventStateSentBit");
            tableMapping.ColumnMappings.Add("EventStateReadBit", "EventStateReadBit");
            tableMapping.ColumnMappings.Add("EventStateErrorBit", "EventStateErrorBit");
            tableMapping.ColumnMappings.Add("Retries", "Retries");
            tableMapping.ColumnMappings.Add("Causer", "Causer");
            tableMapping.ColumnMappings.Add("Created", "Created");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DbAlarmEmail WHERE (EmailID = @Original_EmailID) AND (Timestamp = @Original_Timestamp)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_EmailID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EmailID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DbAlarmEmail (EmailID, AlarmID, EmailAddress, DoReturnReceipt, State, EventStateCreateBit, EventStateSentBit, EventStateReadBit, EventStateErrorBit, Retries, Causer, Created) VALUES (@EmailID, @AlarmID, @EmailAddress, @DoReturnReceipt, @State, @EventStateCreateBit, @EventStateSentBit, @EventStateReadBit, @EventStateErrorBit, @Retries, @Causer, @Created); SELECT EmailID, AlarmID, EmailAddress, DoReturnReceipt, State, EventStateCreateBit, EventStateSentBit, EventStateReadBit, EventStateErrorBit, Retries, Causer, Created, Timestamp FROM DbAlarmEmail WHERE (EmailID = @EmailID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EmailID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EmailID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EmailAddress", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EmailAddress", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DoReturnReceipt", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DoReturnReceipt", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventStateCreateBit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventStateCreateBit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventStateSentBit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventStateSentBit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventStateReadBit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventStateReadBit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventStateErrorBit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventStateErrorBit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Retries", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Retries", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Causer", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Causer", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Created", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Created", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DbAlarmEmail SET EmailID = @EmailID, AlarmID = @AlarmID, EmailAddress = @EmailAddress, DoReturnReceipt = @DoReturnReceipt, State = @State, EventStateCreateBit = @EventStateCreateBit, EventStateSentBit = @EventStateSentBit, EventStateReadBit = @EventStateReadBit, EventStateErrorBit = @EventStateErrorBit, Retries = @Retries, Causer = @Causer, Created = @Created WHERE (EmailID = @Original_EmailID) AND (Timestamp = @Original_Timestamp); SELECT EmailID, AlarmID, EmailAddress, DoReturnReceipt, State, EventStateCreateBit, EventStateSentBit, EventStateReadBit, EventStateErrorBit, Retries, Causer, Created, Timestamp FROM DbAlarmEmail WHERE (EmailID = @EmailID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EmailID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EmailID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EmailAddress", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EmailAddress", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DoReturnReceipt", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DoReturnReceipt", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventStateCreateBit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventStateCreateBit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventStateSentBit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventStateSentBit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventStateReadBit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventStateReadBit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventStateErrorBit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventStateErrorBit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Retries", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Retries", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Causer", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Causer", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Created", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Created", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_EmailID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EmailID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT EmailID, AlarmID, EmailAddress, DoReturnReceipt, State, EventStateCreateBit, EventStateSentBit, EventStateReadBit, EventStateErrorBit, Retries, Causer, Created, Timestamp FROM DbAlarmEmail";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "INSERT INTO DbAlarmEmail (EmailID, AlarmID, EmailAddress, DoReturnReceipt, State, EventStateCreateBit, EventStateSentBit, EventStateReadBit, EventStateErrorBit, Retries, Causer, Created) VALUES (@EmailID, @AlarmID, @EmailAddress, @DoReturnReceipt, 0, @EventStateCreateBit, @EventStateSentBit, @EventStateReadBit, @EventStateErrorBit, @Retries, @Causer, GETUTCDATE())";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EmailID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EmailID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EmailAddress", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EmailAddress", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DoReturnReceipt", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DoReturnReceipt", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventStateCreateBit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventStateCreateBit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventStateSentBit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventStateSentBit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventStateReadBit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventStateReadBit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventStateErrorBit", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventStateErrorBit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Retries", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Retries", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Causer", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Causer", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.DbAlarmEmailDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DbAlarmEmailDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.DbAlarmEmailDataTable dataTable = new DataSetDbAlarm.DbAlarmEmailDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int AddEmail(global::System.Guid EmailID, int AlarmID, string EmailAddress, bool DoReturnReceipt, long EventStateCreateBit, long EventStateSentBit, long EventStateReadBit, long EventStateErrorBit, int Retries, global::System.Guid Causer)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = EmailID;
            cmd.Parameters[1].Value = AlarmID;
            cmd.Parameters[2].Value = EmailAddress != null ? (object)EmailAddress : global::System.DBNull.Value;
            cmd.Parameters[3].Value = DoReturnReceipt;
            cmd.Parameters[4].Value = EventStateCreateBit;
            cmd.Parameters[5].Value = EventStateSentBit;
            cmd.Parameters[6].Value = EventStateReadBit;
            cmd.Parameters[7].Value = EventStateErrorBit;
            cmd.Parameters[8].Value = Retries;
            cmd.Parameters[9].Value = Causer;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int Update(DataSetDbAlarm.DbAlarmEmailDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDbAlarm dataSet)
        {
            return this.Adapter.Update(dataSet, "DbAlarmEmail");
        }

        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

    }

    /// <summary>Reads and writes the table (SELECT ModulID AS ElementID, ParentScope AS ScopeID FROM Modules UNION SELECT UserID, ParentScope FROM Users) AS ScopesByElement of DataSetDbAlarm.</summary>
    public partial class ScopesByElementTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ScopesByElementTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ScopesByElement";
            tableMapping.ColumnMappings.Add("ElementID", "ElementID");
            tableMapping.ColumnMappings.Add("ScopeID", "ScopeID");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ElementID, ScopeID FROM (SELECT ModulID AS ElementID, ParentScope AS ScopeID FROM Modules UNION SELECT UserID, ParentScope FROM Users) AS ScopesByElement";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDbAlarm.ScopesByElementDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.ScopesByElementDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.ScopesByElementDataTable dataTable = new DataSetDbAlarm.ScopesByElementDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table Users of DataSetDbAlarm.</summary>
    public partial class UsersTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UsersTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Users";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("IsBattery", "IsBattery");
            tableMapping.ColumnMappings.Add("Lastname", "Lastname");
            tableMapping.ColumnMappings.Add("Firstname", "Firstname");
            tableMapping.ColumnMappings.Add("key1", "key1");
            tableMapping.ColumnMappings.Add("PkNumber", "PkNumber");
            tableMapping.ColumnMappings.Add("AlarmProfileElektrolyt", "AlarmProfileElektrolyt");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT UserID, IsBattery, Lastname, Firstname, key1, PkNumber, AlarmProfileElektrolyt FROM Users";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT UserID, IsBattery, Lastname, Firstname, key1, PkNumber, AlarmProfileElektrolyt FROM Users WHERE (UserID = @BatteryID) AND (IsBattery = 1)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT Name FROM UnknownBatteries WHERE (BatteryID = @BatteryID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.UsersDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UsersDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.UsersDataTable dataTable = new DataSetDbAlarm.UsersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByBatteryID(DataSetDbAlarm.UsersDataTable dataTable, global::System.Guid BatteryID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = BatteryID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UsersDataTable GetDataByBatteryID(global::System.Guid BatteryID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = BatteryID;
            DataSetDbAlarm.UsersDataTable dataTable = new DataSetDbAlarm.UsersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual string GetUnknownBatteryName(global::System.Guid BatteryID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = BatteryID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(string) : (string)returnValue;
        }

    }

    /// <summary>Reads and writes the table DxUsersState of DataSetDbAlarm.</summary>
    public partial class DxUsersStateTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxUsersStateTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DxUsersState";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("Expiration1AlarmState", "Expiration1AlarmState");
            tableMapping.ColumnMappings.Add("Expiration1AlarmTime", "Expiration1AlarmTime");
            tableMapping.ColumnMappings.Add("Expiration2AlarmState", "Expiration2AlarmState");
            tableMapping.ColumnMappings.Add("Expiration2AlarmTime", "Expiration2AlarmTime");
            tableMapping.ColumnMappings.Add("Expiration3AlarmState", "Expiration3AlarmState");
            tableMapping.ColumnMappings.Add("Expiration3AlarmTime", "Expiration3AlarmTime");
            tableMapping.ColumnMappings.Add("Expiration4AlarmState", "Expiration4AlarmState");
            tableMapping.ColumnMappings.Add("Expiration4AlarmTime", "Expiration4AlarmTime");
            tableMapping.ColumnMappings.Add("Expiration5AlarmState", "Expiration5AlarmState");
            tableMapping.ColumnMappings.Add("Expiration5AlarmTime", "Expiration5AlarmTime");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT UserID, Expiration1AlarmState, Expiration1AlarmTime, Expiration2AlarmState, Expiration2AlarmTime, Expiration3AlarmState, Expiration3AlarmTime, Expiration4AlarmState, Expiration4AlarmTime, Expiration5AlarmState, Expiration5AlarmTime FROM DxUsersState";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT UserID, Expiration1AlarmState, Expiration1AlarmTime, Expiration2AlarmState, Expiration2AlarmTime, Expiration3AlarmState, Expiration3AlarmTime, Expiration4AlarmState, Expiration4AlarmTime, Expiration5AlarmState, Expiration5AlarmTime FROM DxUsersState WHERE (UserID = @UserID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.DxUsersStateDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxUsersStateDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.DxUsersStateDataTable dataTable = new DataSetDbAlarm.DxUsersStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByUserID(DataSetDbAlarm.DxUsersStateDataTable dataTable, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxUsersStateDataTable GetDataByUserID(global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            DataSetDbAlarm.DxUsersStateDataTable dataTable = new DataSetDbAlarm.DxUsersStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT ModulID, BtrTime, RuntimeCounter, EffectiveCounter, Type AS State, RelRuntime, RelEffective FROM DxBtr) v of DataSetDbAlarm.</summary>
    public partial class DxBtrTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxBtrTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DxBtr";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("BtrTime", "BtrTime");
            tableMapping.ColumnMappings.Add("RuntimeCounter", "RuntimeCounter");
            tableMapping.ColumnMappings.Add("EffectiveCounter", "EffectiveCounter");
            tableMapping.ColumnMappings.Add("State", "State");
            tableMapping.ColumnMappings.Add("RelRuntime", "RelRuntime");
            tableMapping.ColumnMappings.Add("RelEffective", "RelEffective");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[5];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, BtrTime, RuntimeCounter, EffectiveCounter, State, RelRuntime, RelEffective FROM (SELECT ModulID, BtrTime, RuntimeCounter, EffectiveCounter, Type AS State, RelRuntime, RelEffective FROM DxBtr) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT TOP 1 ModulID, BtrTime, RuntimeCounter, EffectiveCounter, Type AS State, RelRuntime, RelEffective FROM DxBtr WHERE (ModulID = @ModulID) ORDER BY BtrTime DESC";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT TOP 1 ModulID, BtrTime, RuntimeCounter, EffectiveCounter, Type AS State, RelRuntime, RelEffective FROM DxBtr WHERE (ModulID = @ModulID) AND (BtrTime <= @Before) ORDER BY BtrTime DESC";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Before", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Before", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT SUM(RelRuntime) FROM DxBtr WHERE (ModulID = @ModulID) AND (BtrTime > @From) AND (BtrTime <= @To) AND (Type = @State)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@From", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "From", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@To", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "To", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT SUM(RelEffective) FROM DxBtr WHERE (ModulID = @ModulID) AND (BtrTime > @From) AND (BtrTime <= @To) AND (Type = @State)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@From", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "From", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@To", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "To", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.DxBtrDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxBtrDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.DxBtrDataTable dataTable = new DataSetDbAlarm.DxBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulIDAndNewestBtrTime(DataSetDbAlarm.DxBtrDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxBtrDataTable GetDataByModulIDAndNewestBtrTime(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDbAlarm.DxBtrDataTable dataTable = new DataSetDbAlarm.DxBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulIDAndNewestBtrTimeBefore(DataSetDbAlarm.DxBtrDataTable dataTable, global::System.Guid ModulID, global::System.DateTime Before)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = Before;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.DxBtrDataTable GetDataByModulIDAndNewestBtrTimeBefore(global::System.Guid ModulID, global::System.DateTime Before)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = Before;
            DataSetDbAlarm.DxBtrDataTable dataTable = new DataSetDbAlarm.DxBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual long? GetRelStateSum(global::System.Guid ModulID, global::System.DateTime From, global::System.DateTime To, byte State)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = From;
            cmd.Parameters[2].Value = To;
            cmd.Parameters[3].Value = State;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(long?) : (long?)returnValue;
        }

        public virtual long? GetRelStateSumEff(global::System.Guid ModulID, global::System.DateTime From, global::System.DateTime To, byte State)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = From;
            cmd.Parameters[2].Value = To;
            cmd.Parameters[3].Value = State;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(long?) : (long?)returnValue;
        }

    }

    /// <summary>Reads and writes the table UvvView of DataSetDbAlarm.</summary>
    public partial class UvvViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UvvViewTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "UvvView";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv1", "AlarmProfileUvv1");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv2", "AlarmProfileUvv2");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv3", "AlarmProfileUvv3");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv4", "AlarmProfileUvv4");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv5", "AlarmProfileUvv5");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv6", "AlarmProfileUvv6");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv7", "AlarmProfileUvv7");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv8", "AlarmProfileUvv8");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv9", "AlarmProfileUvv9");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv10", "AlarmProfileUvv10");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv11", "AlarmProfileUvv11");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv12", "AlarmProfileUvv12");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv13", "AlarmProfileUvv13");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv14", "AlarmProfileUvv14");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv15", "AlarmProfileUvv15");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv16", "AlarmProfileUvv16");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv17", "AlarmProfileUvv17");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv18", "AlarmProfileUvv18");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv19", "AlarmProfileUvv19");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv20", "AlarmProfileUvv20");
            tableMapping.ColumnMappings.Add("NextUvv1Alarm", "NextUvv1Alarm");
            tableMapping.ColumnMappings.Add("Uvv1AlarmState", "Uvv1AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv2Alarm", "NextUvv2Alarm");
            tableMapping.ColumnMappings.Add("Uvv2AlarmState", "Uvv2AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv3Alarm", "NextUvv3Alarm");
            tableMapping.ColumnMappings.Add("Uvv3AlarmState", "Uvv3AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv4Alarm", "NextUvv4Alarm");
            tableMapping.ColumnMappings.Add("Uvv4AlarmState", "Uvv4AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv5Alarm", "NextUvv5Alarm");
            tableMapping.ColumnMappings.Add("Uvv5AlarmState", "Uvv5AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv6Alarm", "NextUvv6Alarm");
            tableMapping.ColumnMappings.Add("Uvv6AlarmState", "Uvv6AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv7Alarm", "NextUvv7Alarm");
            tableMapping.ColumnMappings.Add("Uvv7AlarmState", "Uvv7AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv8Alarm", "NextUvv8Alarm");
            tableMapping.ColumnMappings.Add("Uvv8AlarmState", "Uvv8AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv9Alarm", "NextUvv9Alarm");
            tableMapping.ColumnMappings.Add("Uvv9AlarmState", "Uvv9AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv10Alarm", "NextUvv10Alarm");
            tableMapping.ColumnMappings.Add("Uvv10AlarmState", "Uvv10AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv11Alarm", "NextUvv11Alarm");
            tableMapping.ColumnMappings.Add("Uvv11AlarmState", "Uvv11AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv12Alarm", "NextUvv12Alarm");
            tableMapping.ColumnMappings.Add("Uvv12AlarmState", "Uvv12AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv13Alarm", "NextUvv13Alarm");
            tableMapping.ColumnMappings.Add("Uvv13AlarmState", "Uvv13AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv14Alarm", "NextUvv14Alarm");
            tableMapping.ColumnMappings.Add("Uvv14AlarmState", "Uvv14AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv15Alarm", "NextUvv15Alarm");
            tableMapping.ColumnMappings.Add("Uvv15AlarmState", "Uvv15AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv16Alarm", "NextUvv16Alarm");
            tableMapping.ColumnMappings.Add("Uvv16AlarmState", "Uvv16AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv17Alarm", "NextUvv17Alarm");
            tableMapping.ColumnMappings.Add("Uvv17AlarmState", "Uvv17AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv18Alarm", "NextUvv18Alarm");
            tableMapping.ColumnMappings.Add("Uvv18AlarmState", "Uvv18AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv19Alarm", "NextUvv19Alarm");
            tableMapping.ColumnMappings.Add("Uvv19AlarmState", "Uvv19AlarmState");
            tableMapping.ColumnMappings.Add("NextUvv20Alarm", "NextUvv20Alarm");
            tableMapping.ColumnMappings.Add("Uvv20AlarmState", "Uvv20AlarmState");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, Name, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, NextUvv1Alarm, Uvv1AlarmState, NextUvv2Alarm, Uvv2AlarmState, NextUvv3Alarm, Uvv3AlarmState, NextUvv4Alarm, Uvv4AlarmState, NextUvv5Alarm, Uvv5AlarmState, NextUvv6Alarm, Uvv6AlarmState, NextUvv7Alarm, Uvv7AlarmState, NextUvv8Alarm, Uvv8AlarmState, NextUvv9Alarm, Uvv9AlarmState, NextUvv10Alarm, Uvv10AlarmState, NextUvv11Alarm, Uvv11AlarmState, NextUvv12Alarm, Uvv12AlarmState, NextUvv13Alarm, Uvv13AlarmState, NextUvv14Alarm, Uvv14AlarmState, NextUvv15Alarm, Uvv15AlarmState, NextUvv16Alarm, Uvv16AlarmState, NextUvv17Alarm, Uvv17AlarmState, NextUvv18Alarm, Uvv18AlarmState, NextUvv19Alarm, Uvv19AlarmState, NextUvv20Alarm, Uvv20AlarmState FROM UvvView";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, Name, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, NextUvv1Alarm, Uvv1AlarmState, NextUvv2Alarm, Uvv2AlarmState, NextUvv3Alarm, Uvv3AlarmState, NextUvv4Alarm, Uvv4AlarmState, NextUvv5Alarm, Uvv5AlarmState, NextUvv6Alarm, Uvv6AlarmState, NextUvv7Alarm, Uvv7AlarmState, NextUvv8Alarm, Uvv8AlarmState, NextUvv9Alarm, Uvv9AlarmState, NextUvv10Alarm, Uvv10AlarmState, NextUvv11Alarm, Uvv11AlarmState, NextUvv12Alarm, Uvv12AlarmState, NextUvv13Alarm, Uvv13AlarmState, NextUvv14Alarm, Uvv14AlarmState, NextUvv15Alarm, Uvv15AlarmState, NextUvv16Alarm, Uvv16AlarmState, NextUvv17Alarm, Uvv17AlarmState, NextUvv18Alarm, Uvv18AlarmState, NextUvv19Alarm, Uvv19AlarmState, NextUvv20Alarm, Uvv20AlarmState FROM UvvView ;";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDbAlarm.UvvViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UvvViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.UvvViewDataTable dataTable = new DataSetDbAlarm.UvvViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill6(DataSetDbAlarm.UvvViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UvvViewDataTable Get6Data()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.UvvViewDataTable dataTable = new DataSetDbAlarm.UvvViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table UserExpirationView of DataSetDbAlarm.</summary>
    public partial class UserExpirationViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UserExpirationViewTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "UserExpirationView";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("IsBattery", "IsBattery");
            tableMapping.ColumnMappings.Add("IsUser", "IsUser");
            tableMapping.ColumnMappings.Add("IsMaster", "IsMaster");
            tableMapping.ColumnMappings.Add("UserType", "UserType");
            tableMapping.ColumnMappings.Add("IsGarage", "IsGarage");
            tableMapping.ColumnMappings.Add("Lastname", "Lastname");
            tableMapping.ColumnMappings.Add("Firstname", "Firstname");
            tableMapping.ColumnMappings.Add("key1", "key1");
            tableMapping.ColumnMappings.Add("ExpirationDate1", "ExpirationDate1");
            tableMapping.ColumnMappings.Add("AlarmProfileExpiration1", "AlarmProfileExpiration1");
            tableMapping.ColumnMappings.Add("ExpirationParam2_1", "ExpirationParam2_1");
            tableMapping.ColumnMappings.Add("Expiration1AlarmState", "Expiration1AlarmState");
            tableMapping.ColumnMappings.Add("ExpirationDate2", "ExpirationDate2");
            tableMapping.ColumnMappings.Add("AlarmProfileExpiration2", "AlarmProfileExpiration2");
            tableMapping.ColumnMappings.Add("ExpirationParam2_2", "ExpirationParam2_2");
            tableMapping.ColumnMappings.Add("Expiration2AlarmState", "Expiration2AlarmState");
            tableMapping.ColumnMappings.Add("ExpirationDate3", "ExpirationDate3");
            tableMapping.ColumnMappings.Add("AlarmProfileExpiration3", "AlarmProfileExpiration3");
            tableMapping.ColumnMappings.Add("ExpirationParam2_3", "ExpirationParam2_3");
            tableMapping.ColumnMappings.Add("Expiration3AlarmState", "Expiration3AlarmState");
            tableMapping.ColumnMappings.Add("ExpirationDate4", "ExpirationDate4");
            tableMapping.ColumnMappings.Add("AlarmProfileExpiration4", "AlarmProfileExpiration4");
            tableMapping.ColumnMappings.Add("ExpirationParam2_4", "ExpirationParam2_4");
            tableMapping.ColumnMappings.Add("Expiration4AlarmState", "Expiration4AlarmState");
            tableMapping.ColumnMappings.Add("ExpirationDate5", "ExpirationDate5");
            tableMapping.ColumnMappings.Add("AlarmProfileExpiration5", "AlarmProfileExpiration5");
            tableMapping.ColumnMappings.Add("ExpirationParam2_5", "ExpirationParam2_5");
            tableMapping.ColumnMappings.Add("Expiration5AlarmState", "Expiration5AlarmState");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[7];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT UserID, IsBattery, IsUser, IsMaster, UserType, IsGarage, Lastname, Firstname, key1, ExpirationDate1, AlarmProfileExpiration1, ExpirationParam2_1, Expiration1AlarmState, ExpirationDate2, AlarmProfileExpiration2, ExpirationParam2_2, Expiration2AlarmState, ExpirationDate3, AlarmProfileExpiration3, ExpirationParam2_3, Expiration3AlarmState, ExpirationDate4, AlarmProfileExpiration4, ExpirationParam2_4, Expiration4AlarmState, ExpirationDate5, AlarmProfileExpiration5, ExpirationParam2_5, Expiration5AlarmState FROM UserExpirationView";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT UserID, IsBattery, IsUser, IsMaster, UserType, IsGarage, Lastname, Firstname, key1, ExpirationDate1, AlarmProfileExpiration1, ExpirationParam2_1, Expiration1AlarmState, ExpirationDate2, AlarmProfileExpiration2, ExpirationParam2_2, Expiration2AlarmState, ExpirationDate3, AlarmProfileExpiration3, ExpirationParam2_3, Expiration3AlarmState, ExpirationDate4, AlarmProfileExpiration4, ExpirationParam2_4, Expiration4AlarmState, ExpirationDate5, AlarmProfileExpiration5, ExpirationParam2_5, Expiration5AlarmState FROM UserExpirationView ;";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE Users SET ExpirationDate1 = @ExpirationDate WHERE (UserID = @UserID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExpirationDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExpirationDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE Users SET ExpirationDate2 = @ExpirationDate WHERE (UserID = @UserID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExpirationDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExpirationDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE Users SET ExpirationDate3 = @ExpirationDate WHERE (UserID = @UserID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExpirationDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExpirationDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE Users SET ExpirationDate4 = @ExpirationDate WHERE (UserID = @UserID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExpirationDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExpirationDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE Users SET ExpirationDate5 = @ExpirationDate WHERE (UserID = @UserID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExpirationDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExpirationDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.UserExpirationViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UserExpirationViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.UserExpirationViewDataTable dataTable = new DataSetDbAlarm.UserExpirationViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill7(DataSetDbAlarm.UserExpirationViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UserExpirationViewDataTable Get7Data()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.UserExpirationViewDataTable dataTable = new DataSetDbAlarm.UserExpirationViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int SetExpirationDate1(global::System.DateTime ExpirationDate, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = ExpirationDate;
            cmd.Parameters[1].Value = UserID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetExpirationDate2(global::System.DateTime ExpirationDate, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ExpirationDate;
            cmd.Parameters[1].Value = UserID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetExpirationDate3(global::System.DateTime ExpirationDate, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = ExpirationDate;
            cmd.Parameters[1].Value = UserID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetExpirationDate4(global::System.DateTime ExpirationDate, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = ExpirationDate;
            cmd.Parameters[1].Value = UserID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetExpirationDate5(global::System.DateTime ExpirationDate, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = ExpirationDate;
            cmd.Parameters[1].Value = UserID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

    }

    /// <summary>Reads and writes the table UserClassExpirationView of DataSetDbAlarm.</summary>
    public partial class UserClassExpirationViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UserClassExpirationViewTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "UserClassExpirationView";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("ModulClassID", "ModulClassID");
            tableMapping.ColumnMappings.Add("AlarmProfile", "AlarmProfile");
            tableMapping.ColumnMappings.Add("ValidUntil", "ValidUntil");
            tableMapping.ColumnMappings.Add("AlarmState", "AlarmState");
            tableMapping.ColumnMappings.Add("ClassName", "ClassName");
            tableMapping.ColumnMappings.Add("ClassIcon", "ClassIcon");
            tableMapping.ColumnMappings.Add("Lastname", "Lastname");
            tableMapping.ColumnMappings.Add("Firstname", "Firstname");
            tableMapping.ColumnMappings.Add("key1", "key1");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT UserID, ModulClassID, AlarmProfile, ValidUntil, AlarmState, ClassName, ClassIcon, Lastname, Firstname, key1 FROM UserClassExpirationView";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDbAlarm.UserClassExpirationViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.UserClassExpirationViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.UserClassExpirationViewDataTable dataTable = new DataSetDbAlarm.UserClassExpirationViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table nmUserClass of DataSetDbAlarm.</summary>
    public partial class nmUserClassTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public nmUserClassTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "nmUserClass";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("ModulClassID", "ModulClassID");
            tableMapping.ColumnMappings.Add("AlarmProfile", "AlarmProfile");
            tableMapping.ColumnMappings.Add("ValidUntil", "ValidUntil");
            tableMapping.ColumnMappings.Add("AlarmState", "AlarmState");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM nmUserClass WHERE (UserID = @Original_UserID) AND (ModulClassID = @Original_ModulClassID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ModulClassID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulClassID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO nmUserClass (UserID, ModulClassID, AlarmProfile, ValidUntil, AlarmState) VALUES (@UserID, @ModulClassID, @AlarmProfile, @ValidUntil, @AlarmState); SELECT UserID, ModulClassID, AlarmProfile, ValidUntil, AlarmState FROM nmUserClass WHERE (UserID = @UserID) AND (ModulClassID = @ModulClassID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulClassID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulClassID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfile", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfile", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ValidUntil", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ValidUntil", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE nmUserClass SET UserID = @UserID, ModulClassID = @ModulClassID, AlarmProfile = @AlarmProfile, ValidUntil = @ValidUntil, AlarmState = @AlarmState WHERE (UserID = @Original_UserID) AND (ModulClassID = @Original_ModulClassID); SELECT UserID, ModulClassID, AlarmProfile, ValidUntil, AlarmState FROM nmUserClass WHERE (UserID = @UserID) AND (ModulClassID = @ModulClassID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulClassID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulClassID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfile", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfile", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ValidUntil", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ValidUntil", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ModulClassID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulClassID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT UserID, ModulClassID, AlarmProfile, ValidUntil, AlarmState FROM nmUserClass";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT AlarmProfile FROM nmUserClass WHERE (UserID = @UserID) AND (ModulClassID = @ModulClassID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulClassID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulClassID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT UserID, ModulClassID, AlarmProfile, ValidUntil, AlarmState FROM nmUserClass WHERE (UserID = @UserID) AND (ModulClassID = @ModulClassID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulClassID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulClassID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.nmUserClassDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.nmUserClassDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.nmUserClassDataTable dataTable = new DataSetDbAlarm.nmUserClassDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual global::System.Guid? GetAlarmProfileID(global::System.Guid UserID, global::System.Guid ModulClassID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = UserID;
            cmd.Parameters[1].Value = ModulClassID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(global::System.Guid?) : (global::System.Guid?)returnValue;
        }

        public virtual int FillByUserIDClassID(DataSetDbAlarm.nmUserClassDataTable dataTable, global::System.Guid UserID, global::System.Guid ModulClassID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            cmd.Parameters[1].Value = ModulClassID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.nmUserClassDataTable GetDataByUserIDClassID(global::System.Guid UserID, global::System.Guid ModulClassID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            cmd.Parameters[1].Value = ModulClassID;
            DataSetDbAlarm.nmUserClassDataTable dataTable = new DataSetDbAlarm.nmUserClassDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Update(DataSetDbAlarm.nmUserClassDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDbAlarm dataSet)
        {
            return this.Adapter.Update(dataSet, "nmUserClass");
        }

        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

    }

    /// <summary>Reads and writes the table ModulClasses of DataSetDbAlarm.</summary>
    public partial class ModulClassesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ModulClassesTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ModulClasses";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, Name, Icon FROM ModulClasses";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT Name FROM ModulClasses WHERE (ID = @ID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.ModulClassesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.ModulClassesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.ModulClassesDataTable dataTable = new DataSetDbAlarm.ModulClassesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual string GetClassName(global::System.Guid ID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(string) : (string)returnValue;
        }

    }

    /// <summary>Reads and writes the table Shift of DataSetDbAlarm.</summary>
    public partial class ShiftTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ShiftTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Shift";
            tableMapping.ColumnMappings.Add("ShiftModelID", "ShiftModelID");
            tableMapping.ColumnMappings.Add("Nr", "Nr");
            tableMapping.ColumnMappings.Add("StartTimeQ", "StartTimeQ");
            tableMapping.ColumnMappings.Add("EndTimeQ", "EndTimeQ");
            tableMapping.ColumnMappings.Add("PauseTime", "PauseTime");
            tableMapping.ColumnMappings.Add("Monday", "Monday");
            tableMapping.ColumnMappings.Add("Tuesday", "Tuesday");
            tableMapping.ColumnMappings.Add("Wednesday", "Wednesday");
            tableMapping.ColumnMappings.Add("Thursday", "Thursday");
            tableMapping.ColumnMappings.Add("Friday", "Friday");
            tableMapping.ColumnMappings.Add("Saturday", "Saturday");
            tableMapping.ColumnMappings.Add("Sunday", "Sunday");
            tableMapping.ColumnMappings.Add("HolidayList", "HolidayList");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ShiftModelID, Nr, StartTimeQ, EndTimeQ, PauseTime, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday, HolidayList FROM Shift";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ShiftModelID, Nr, StartTimeQ, EndTimeQ, PauseTime, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday, HolidayList FROM Shift WHERE (ShiftModelID = @ShiftModelID) ORDER BY Nr";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftModelID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftModelID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.ShiftDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.ShiftDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.ShiftDataTable dataTable = new DataSetDbAlarm.ShiftDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByShiftModel(DataSetDbAlarm.ShiftDataTable dataTable, global::System.Guid ShiftModelID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ShiftModelID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.ShiftDataTable GetData(global::System.Guid ShiftModelID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ShiftModelID;
            DataSetDbAlarm.ShiftDataTable dataTable = new DataSetDbAlarm.ShiftDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table Holidays of DataSetDbAlarm.</summary>
    public partial class HolidaysTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public HolidaysTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Holidays";
            tableMapping.ColumnMappings.Add("HolidayListID", "HolidayListID");
            tableMapping.ColumnMappings.Add("Date", "Date");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT HolidayListID, Date FROM Holidays";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT HolidayListID, Date FROM Holidays WHERE (HolidayListID = @HolidayListID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HolidayListID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HolidayListID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.HolidaysDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.HolidaysDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.HolidaysDataTable dataTable = new DataSetDbAlarm.HolidaysDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByHolidayList(DataSetDbAlarm.HolidaysDataTable dataTable, global::System.Guid HolidayListID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = HolidayListID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.HolidaysDataTable GetData(global::System.Guid HolidayListID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = HolidayListID;
            DataSetDbAlarm.HolidaysDataTable dataTable = new DataSetDbAlarm.HolidaysDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table StatLog24 of DataSetDbAlarm.</summary>
    public partial class StatLog24TableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StatLog24TableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "StatLog24";
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("ShiftNr", "ShiftNr");
            tableMapping.ColumnMappings.Add("Date", "Date");
            tableMapping.ColumnMappings.Add("PowerOn", "PowerOn");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            tableMapping.ColumnMappings.Add("Valid", "Valid");
            tableMapping.ColumnMappings.Add("DateWeek", "DateWeek");
            tableMapping.ColumnMappings.Add("DateMonth", "DateMonth");
            tableMapping.ColumnMappings.Add("ShiftStart", "ShiftStart");
            tableMapping.ColumnMappings.Add("ShiftEnd", "ShiftEnd");
            tableMapping.ColumnMappings.Add("ShiftTime", "ShiftTime");
            tableMapping.ColumnMappings.Add("DataTime", "DataTime");
            tableMapping.ColumnMappings.Add("Overflow", "Overflow");
            tableMapping.ColumnMappings.Add("TimeCorrection", "TimeCorrection");
            tableMapping.ColumnMappings.Add("TimeError", "TimeError");
            tableMapping.ColumnMappings.Add("GarageTime", "GarageTime");
            tableMapping.ColumnMappings.Add("OverdueTime", "OverdueTime");
            tableMapping.ColumnMappings.Add("PowerTime", "PowerTime");
            tableMapping.ColumnMappings.Add("CrashRelaisTime", "CrashRelaisTime");
            tableMapping.ColumnMappings.Add("CrashFlashTime", "CrashFlashTime");
            tableMapping.ColumnMappings.Add("CrashPowerOffTime", "CrashPowerOffTime");
            tableMapping.ColumnMappings.Add("UsablePowerTime", "UsablePowerTime");
            tableMapping.ColumnMappings.Add("LoginTime", "LoginTime");
            tableMapping.ColumnMappings.Add("UsedTime", "UsedTime");
            tableMapping.ColumnMappings.Add("Event1Time", "Event1Time");
            tableMapping.ColumnMappings.Add("Event1UsedTime", "Event1UsedTime");
            tableMapping.ColumnMappings.Add("Event2Time", "Event2Time");
            tableMapping.ColumnMappings.Add("Event2UsedTime", "Event2UsedTime");
            tableMapping.ColumnMappings.Add("Event1And2Time", "Event1And2Time");
            tableMapping.ColumnMappings.Add("Event1And2UsedTime", "Event1And2UsedTime");
            tableMapping.ColumnMappings.Add("TimeCorrectionCount", "TimeCorrectionCount");
            tableMapping.ColumnMappings.Add("TimeErrorCount", "TimeErrorCount");
            tableMapping.ColumnMappings.Add("GarageCount", "GarageCount");
            tableMapping.ColumnMappings.Add("OverdueCount", "OverdueCount");
            tableMapping.ColumnMappings.Add("PowerCount", "PowerCount");
            tableMapping.ColumnMappings.Add("PowerFluctuationCount", "PowerFluctuationCount");
            tableMapping.ColumnMappings.Add("PowerErrorCount", "PowerErrorCount");
            tableMapping.ColumnMappings.Add("LoginCount", "LoginCount");
            tableMapping.ColumnMappings.Add("CrashActiveCount", "CrashActiveCount");
            tableMapping.ColumnMappings.Add("CrashPassiveCount", "CrashPassiveCount");
            tableMapping.ColumnMappings.Add("CrashActive1Count", "CrashActive1Count");
            tableMapping.ColumnMappings.Add("CrashActive2Count", "CrashActive2Count");
            tableMapping.ColumnMappings.Add("CrashActive3Count", "CrashActive3Count");
            tableMapping.ColumnMappings.Add("CrashPassive1Count", "CrashPassive1Count");
            tableMapping.ColumnMappings.Add("CrashPassive2Count", "CrashPassive2Count");
            tableMapping.ColumnMappings.Add("CrashPassive3Count", "CrashPassive3Count");
            tableMapping.ColumnMappings.Add("CrashFlashCount", "CrashFlashCount");
            tableMapping.ColumnMappings.Add("CrashRelaisCount", "CrashRelaisCount");
            tableMapping.ColumnMappings.Add("Event1Count", "Event1Count");
            tableMapping.ColumnMappings.Add("Event2Count", "Event2Count");
            tableMapping.ColumnMappings.Add("Event1And2Count", "Event1And2Count");
            tableMapping.ColumnMappings.Add("EEPromErrorCount", "EEPromErrorCount");
            tableMapping.ColumnMappings.Add("ElektrolytLowPowerCount", "ElektrolytLowPowerCount");
            tableMapping.ColumnMappings.Add("ElektrolytLowCount", "ElektrolytLowCount");
            tableMapping.ColumnMappings.Add("ShiftPause", "ShiftPause");
            tableMapping.ColumnMappings.Add("BlsCount", "BlsCount");
            tableMapping.ColumnMappings.Add("ElektrolytLowTime", "ElektrolytLowTime");
            tableMapping.ColumnMappings.Add("ElektrolytLowUsedTime", "ElektrolytLowUsedTime");
            tableMapping.ColumnMappings.Add("ElektrolytLowPowerTime", "ElektrolytLowPowerTime");
            tableMapping.ColumnMappings.Add("ElektrolytLowPowerUsedTime", "ElektrolytLowPowerUsedTime");
            tableMapping.ColumnMappings.Add("BlsTime", "BlsTime");
            tableMapping.ColumnMappings.Add("BlsLoginTime", "BlsLoginTime");
            tableMapping.ColumnMappings.Add("BlsUsedTime", "BlsUsedTime");
            tableMapping.ColumnMappings.Add("BatteryNr", "BatteryNr");
            tableMapping.ColumnMappings.Add("BatteryChangedCount", "BatteryChangedCount");
            tableMapping.ColumnMappings.Add("IsHoliday", "IsHoliday");
            tableMapping.ColumnMappings.Add("HasShiftModel", "HasShiftModel");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[12];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulNr, ShiftNr, Date, PowerOn, Timestamp, Valid, DateWeek, DateMonth, ShiftStart, ShiftEnd, ShiftTime, DataTime, Overflow, TimeCorrection, TimeError, GarageTime, OverdueTime, PowerTime, CrashRelaisTime, CrashFlashTime, CrashPowerOffTime, UsablePowerTime, LoginTime, UsedTime, Event1Time, Event1UsedTime, Event2Time, Event2UsedTime, Event1And2Time, Event1And2UsedTime, TimeCorrectionCount, TimeErrorCount, GarageCount, OverdueCount, PowerCount, PowerFluctuationCount, PowerErrorCount, LoginCount, CrashActiveCount, CrashPassiveCount, CrashActive1Count, CrashActive2Count, CrashActive3Count, CrashPassive1Count, CrashPassive2Count, CrashPassive3Count, CrashFlashCount, CrashRelaisCount, Event1Count, Event2Count, Event1And2Count, EEPromErrorCount, ElektrolytLowPowerCount, ElektrolytLowCount, ShiftPause, BlsCount, ElektrolytLowTime, ElektrolytLowUsedTime, ElektrolytLowPowerTime, ElektrolytLowPowerUsedTime, BlsTime, BlsLoginTime, BlsUsedTime, BatteryNr, BatteryChangedCount, IsHoliday, HasShiftModel FROM StatLog24";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT MAX(Date) FROM StatLog24 WHERE (ModulNr = @ModulNr)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MIN(Date) FROM StatLog24 WHERE (ModulNr = @ModulNr)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT SUM(CAST(PowerTime AS bigint)) FROM StatLog24 WHERE (ModulNr = @ModulNr) AND (Date >= @FirstDay) AND (Date <= @LastDay)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT SUM(CAST(LoginTime AS bigint)) FROM StatLog24 WHERE (ModulNr = @ModulNr) AND (Date >= @FirstDay) AND (Date <= @LastDay)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT SUM(CAST(UsedTime AS bigint)) FROM StatLog24 WHERE (ModulNr = @ModulNr) AND (Date >= @FirstDay) AND (Date <= @LastDay)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT SUM(CrashActive1Count) FROM StatLog24 WHERE (ModulNr = @ModulNr) AND (Date >= @FirstDay) AND (Date <= @LastDay)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT SUM(CrashActive1Count + CrashPassive1Count) FROM StatLog24 WHERE (ModulNr = @ModulNr) AND (Date >= @FirstDay) AND (Date <= @LastDay)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "SELECT SUM(CrashActive2Count) FROM StatLog24 WHERE (ModulNr = @ModulNr) AND (Date >= @FirstDay) AND (Date <= @LastDay)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "SELECT SUM(CrashActive2Count + CrashPassive2Count) FROM StatLog24 WHERE (ModulNr = @ModulNr) AND (Date >= @FirstDay) AND (Date <= @LastDay)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "SELECT SUM(CrashActive3Count) FROM StatLog24 WHERE (ModulNr = @ModulNr) AND (Date >= @FirstDay) AND (Date <= @LastDay)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "SELECT SUM(CrashActive3Count + CrashPassive3Count) FROM StatLog24 WHERE (ModulNr = @ModulNr) AND (Date >= @FirstDay) AND (Date <= @LastDay)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDay", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDay", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDbAlarm.StatLog24DataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.StatLog24DataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.StatLog24DataTable dataTable = new DataSetDbAlarm.StatLog24DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual short? GetMaxDate(int ModulNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ModulNr;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual short? GetMinDate(int ModulNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = ModulNr;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(short?) : (short?)returnValue;
        }

        public virtual long? GetPowerSum(int ModulNr, short FirstDay, short LastDay)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulNr;
            cmd.Parameters[1].Value = FirstDay;
            cmd.Parameters[2].Value = LastDay;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(long?) : (long?)returnValue;
        }

        public virtual long? GetLoginSum(int ModulNr, short FirstDay, short LastDay)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = ModulNr;
            cmd.Parameters[1].Value = FirstDay;
            cmd.Parameters[2].Value = LastDay;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(long?) : (long?)returnValue;
        }

        public virtual long? GetUsedSum(int ModulNr, short FirstDay, short LastDay)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = ModulNr;
            cmd.Parameters[1].Value = FirstDay;
            cmd.Parameters[2].Value = LastDay;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(long?) : (long?)returnValue;
        }

        public virtual int? GetCrashActive1Count(int ModulNr, short FirstDay, short LastDay)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = ModulNr;
            cmd.Parameters[1].Value = FirstDay;
            cmd.Parameters[2].Value = LastDay;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int? GetCrashActivePassive1Count(int ModulNr, short FirstDay, short LastDay)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            cmd.Parameters[0].Value = ModulNr;
            cmd.Parameters[1].Value = FirstDay;
            cmd.Parameters[2].Value = LastDay;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int? GetCrashActive2Count(int ModulNr, short FirstDay, short LastDay)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            cmd.Parameters[0].Value = ModulNr;
            cmd.Parameters[1].Value = FirstDay;
            cmd.Parameters[2].Value = LastDay;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int? GetCrashActivePassive2Count(int ModulNr, short FirstDay, short LastDay)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            cmd.Parameters[0].Value = ModulNr;
            cmd.Parameters[1].Value = FirstDay;
            cmd.Parameters[2].Value = LastDay;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int? GetCrashActive3Count(int ModulNr, short FirstDay, short LastDay)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            cmd.Parameters[0].Value = ModulNr;
            cmd.Parameters[1].Value = FirstDay;
            cmd.Parameters[2].Value = LastDay;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int? GetCrashActivePassive3Count(int ModulNr, short FirstDay, short LastDay)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            cmd.Parameters[0].Value = ModulNr;
            cmd.Parameters[1].Value = FirstDay;
            cmd.Parameters[2].Value = LastDay;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

    }

    /// <summary>Reads and writes the table (SELECT m.ModulID, m.AlarmProfileState, s.LastStatusTime, s.StateAlarmState, s.StateAlarmTime FROM Modules m INNER JOIN DxModulesState s ON s.ModulID = m.ModulID WHERE (m.Deleted = 0)) AS StateAlarm of DataSetDbAlarm.</summary>
    public partial class StateAlarmTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public StateAlarmTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "StateAlarm";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("AlarmProfileState", "AlarmProfileState");
            tableMapping.ColumnMappings.Add("LastStatusTime", "LastStatusTime");
            tableMapping.ColumnMappings.Add("StateAlarmState", "StateAlarmState");
            tableMapping.ColumnMappings.Add("StateAlarmTime", "StateAlarmTime");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[8];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, AlarmProfileState, LastStatusTime, StateAlarmState, StateAlarmTime FROM (SELECT m.ModulID, m.AlarmProfileState, s.LastStatusTime, s.StateAlarmState, s.StateAlarmTime FROM Modules m INNER JOIN DxModulesState s ON s.ModulID = m.ModulID WHERE (m.Deleted = 0)) AS StateAlarm";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, AlarmProfileState, LastStatusTime, StateAlarmState, StateAlarmTime FROM (SELECT m.ModulID, m.AlarmProfileState, s.LastStatusTime, s.StateAlarmState, s.StateAlarmTime FROM Modules m INNER JOIN DxModulesState s ON s.ModulID = m.ModulID WHERE (m.Deleted = 0)) AS StateAlarm WHERE (StateAlarmState < 2) AND (AlarmProfileState IS NOT NULL) ;";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ModulID, AlarmProfileState, LastStatusTime, StateAlarmState, StateAlarmTime FROM (SELECT m.ModulID, m.AlarmProfileState, s.LastStatusTime, s.StateAlarmState, s.StateAlarmTime FROM Modules m INNER JOIN DxModulesState s ON s.ModulID = m.ModulID WHERE (m.Deleted = 0)) AS StateAlarm WHERE (StateAlarmState < 3) AND (AlarmProfileState IS NOT NULL) ;";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT ModulID, AlarmProfileState, LastStatusTime, StateAlarmState, StateAlarmTime FROM (SELECT m.ModulID, m.AlarmProfileState, s.LastStatusTime, s.StateAlarmState, s.StateAlarmTime FROM Modules m INNER JOIN DxModulesState s ON s.ModulID = m.ModulID WHERE (m.Deleted = 0)) AS StateAlarm WHERE (StateAlarmState < 1) AND (AlarmProfileState IS NOT NULL) ;";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT ModulID, AlarmProfileState, LastStatusTime, StateAlarmState, StateAlarmTime FROM (SELECT m.ModulID, m.AlarmProfileState, s.LastStatusTime, s.StateAlarmState, s.StateAlarmTime FROM Modules m INNER JOIN DxModulesState s ON s.ModulID = m.ModulID WHERE (m.Deleted = 0)) AS StateAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT MIN(s.LastStatusTime) FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.Deleted = 0) AND (m.AlarmProfileState IS NOT NULL) AND (s.StateAlarmState < 2) ;";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT MIN(s.LastStatusTime) FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.Deleted = 0) AND (m.AlarmProfileState IS NOT NULL) AND (s.StateAlarmState < 3) ;";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT MIN(s.LastStatusTime) FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.Deleted = 0) AND (m.AlarmProfileState IS NOT NULL) AND (s.StateAlarmState < 1) ;";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDbAlarm.StateAlarmDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.StateAlarmDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.StateAlarmDataTable dataTable = new DataSetDbAlarm.StateAlarmDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByStateAlarm(DataSetDbAlarm.StateAlarmDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.StateAlarmDataTable GetDataByStateAlarm()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.StateAlarmDataTable dataTable = new DataSetDbAlarm.StateAlarmDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByStateOverdue(DataSetDbAlarm.StateAlarmDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.StateAlarmDataTable GetDataByStateOverdue()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.StateAlarmDataTable dataTable = new DataSetDbAlarm.StateAlarmDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByStateWarning(DataSetDbAlarm.StateAlarmDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.StateAlarmDataTable GetDataByStateWarning()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.StateAlarmDataTable dataTable = new DataSetDbAlarm.StateAlarmDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByDecAlarmLevel(DataSetDbAlarm.StateAlarmDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.StateAlarmDataTable GetDataByDecAlarmLevel(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDbAlarm.StateAlarmDataTable dataTable = new DataSetDbAlarm.StateAlarmDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual global::System.DateTime? GetNextStateAlarm()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(global::System.DateTime?) : (global::System.DateTime?)returnValue;
        }

        public virtual global::System.DateTime? GetNextStateOverdue()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(global::System.DateTime?) : (global::System.DateTime?)returnValue;
        }

        public virtual global::System.DateTime? GetNextStateWarning()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(global::System.DateTime?) : (global::System.DateTime?)returnValue;
        }

    }

    /// <summary>Reads and writes the table (SELECT s.ModulID, s.HybridBatUtcDate, s.HybridBatType, s.HybridBatAlarmState, m.AlarmProfileHybridBat FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.Deleted = 0)) AS HybridBatView of DataSetDbAlarm.</summary>
    public partial class HybridBatViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public HybridBatViewTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "HybridBatView";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("HybridBatUtcDate", "HybridBatUtcDate");
            tableMapping.ColumnMappings.Add("HybridBatType", "HybridBatType");
            tableMapping.ColumnMappings.Add("HybridBatAlarmState", "HybridBatAlarmState");
            tableMapping.ColumnMappings.Add("AlarmProfileHybridBat", "AlarmProfileHybridBat");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, HybridBatUtcDate, HybridBatType, HybridBatAlarmState, AlarmProfileHybridBat FROM (SELECT s.ModulID, s.HybridBatUtcDate, s.HybridBatType, s.HybridBatAlarmState, m.AlarmProfileHybridBat FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.Deleted = 0)) AS HybridBatView";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDbAlarm.HybridBatViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDbAlarm.HybridBatViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDbAlarm.HybridBatViewDataTable dataTable = new DataSetDbAlarm.HybridBatViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

}
