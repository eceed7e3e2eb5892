namespace ValsaRa.DataSetDfinanceTableAdapters
{
    /// <summary>Reads and writes the table FiInvoice of DataSetDfinance.</summary>
    public partial class FiInvoiceTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public FiInvoiceTableAdapter()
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
            tableMapping.DataSetTable = "FiInvoice";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            tableMapping.ColumnMappings.Add("IsDeleted", "IsDeleted");
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("CreationTime", "CreationTime");
            tableMapping.ColumnMappings.Add("Creator", "Creator");
            tableMapping.ColumnMappings.Add("LastChangeTime", "LastChangeTime");
            tableMapping.ColumnMappings.Add("LastChanger", "LastChanger");
            tableMapping.ColumnMappings.Add("Nr", "Nr");
            tableMapping.ColumnMappings.Add("InvoiceDate", "InvoiceDate");
            tableMapping.ColumnMappings.Add("InvoiceName", "InvoiceName");
            tableMapping.ColumnMappings.Add("InvoiceDescription", "InvoiceDescription");
            tableMapping.ColumnMappings.Add("InvoicingPerson", "InvoicingPerson");
            tableMapping.ColumnMappings.Add("InvoicingCompany", "InvoicingCompany");
            tableMapping.ColumnMappings.Add("InvoiceNumber", "InvoiceNumber");
            tableMapping.ColumnMappings.Add("SplittNr", "SplittNr");
            tableMapping.ColumnMappings.Add("IsSplitted", "IsSplitted");
            tableMapping.ColumnMappings.Add("SplittedFrom", "SplittedFrom");
            tableMapping.ColumnMappings.Add("CreditFrom", "CreditFrom");
            tableMapping.ColumnMappings.Add("CostType", "CostType");
            tableMapping.ColumnMappings.Add("DoNotInvoice", "DoNotInvoice");
            tableMapping.ColumnMappings.Add("Period", "Period");
            tableMapping.ColumnMappings.Add("Amount", "Amount");
            tableMapping.ColumnMappings.Add("MonthlyRate", "MonthlyRate");
            tableMapping.ColumnMappings.Add("ValueDate", "ValueDate");
            tableMapping.ColumnMappings.Add("CalculatedTill", "CalculatedTill");
            tableMapping.ColumnMappings.Add("DeactivatedFrom", "DeactivatedFrom");
            tableMapping.ColumnMappings.Add("AltAmount", "AltAmount");
            tableMapping.ColumnMappings.Add("AltAmountType", "AltAmountType");
            tableMapping.ColumnMappings.Add("Notes", "Notes");
            tableMapping.ColumnMappings.Add("DocumentID", "DocumentID");
            tableMapping.ColumnMappings.Add("Invoiced", "Invoiced");
            tableMapping.ColumnMappings.Add("UnassignedModulID", "UnassignedModulID");
            tableMapping.ColumnMappings.Add("UnassignedScopeID", "UnassignedScopeID");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM FiInvoice WHERE (ID = @Original_ID) AND (Timestamp = @Original_Timestamp)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO FiInvoice (ID, IsDeleted, ModulID, CreationTime, Creator, LastChangeTime, LastChanger, Nr, InvoiceDate, InvoiceName, InvoiceDescription, InvoicingPerson, InvoicingCompany, InvoiceNumber, SplittNr, IsSplitted, SplittedFrom, CreditFrom, CostType, DoNotInvoice, Period, Amount, MonthlyRate, ValueDate, CalculatedTill, DeactivatedFrom, AltAmount, AltAmountType, Notes, DocumentID, Invoiced, UnassignedModulID, UnassignedScopeID) VALUES (@ID, @IsDeleted, @ModulID, @CreationTime, @Creator, @LastChangeTime, @LastChanger, @Nr, @InvoiceDate, @InvoiceName, @InvoiceDescription, @InvoicingPerson, @InvoicingCompany, @InvoiceNumber, @SplittNr, @IsSplitted, @SplittedFrom, @CreditFrom, @CostType, @DoNotInvoice, @Period, @Amount, @MonthlyRate, @ValueDate, @CalculatedTill, @DeactivatedFrom, @AltAmount, @AltAmountType, @Notes, @DocumentID, @Invoiced, @UnassignedModulID, @UnassignedScopeID); SELECT ID, Timestamp, IsDeleted, ModulID, CreationTime, Creator, LastChangeTime, LastChanger, Nr, InvoiceDate, InvoiceName, InvoiceDescription, InvoicingPerson, InvoicingCompany, InvoiceNumber, SplittNr, IsSplitted, SplittedFrom, CreditFrom, CostType, DoNotInvoice, Period, Amount, MonthlyRate, ValueDate, CalculatedTill, DeactivatedFrom, AltAmount, AltAmountType, Notes, DocumentID, Invoiced, UnassignedModulID, UnassignedScopeID FROM FiInvoice WHERE (ID = @ID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsDeleted", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsDeleted", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreationTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CreationTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Creator", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Creator", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastChangeTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastChangeTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastChanger", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastChanger", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Nr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Nr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDescription", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDescription", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoicingPerson", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoicingPerson", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoicingCompany", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoicingCompany", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceNumber", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceNumber", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SplittNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SplittNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsSplitted", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsSplitted", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SplittedFrom", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SplittedFrom", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreditFrom", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CreditFrom", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CostType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CostType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DoNotInvoice", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DoNotInvoice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Period", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Period", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Amount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Amount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MonthlyRate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MonthlyRate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ValueDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ValueDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CalculatedTill", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CalculatedTill", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DeactivatedFrom", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DeactivatedFrom", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AltAmount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AltAmount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AltAmountType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AltAmountType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Notes", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Notes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DocumentID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DocumentID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Invoiced", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Invoiced", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UnassignedModulID", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UnassignedModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UnassignedScopeID", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UnassignedScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE FiInvoice SET ID = @ID, IsDeleted = @IsDeleted, ModulID = @ModulID, CreationTime = @CreationTime, Creator = @Creator, LastChangeTime = @LastChangeTime, LastChanger = @LastChanger, Nr = @Nr, InvoiceDate = @InvoiceDate, InvoiceName = @InvoiceName, InvoiceDescription = @InvoiceDescription, InvoicingPerson = @InvoicingPerson, InvoicingCompany = @InvoicingCompany, InvoiceNumber = @InvoiceNumber, SplittNr = @SplittNr, IsSplitted = @IsSplitted, SplittedFrom = @SplittedFrom, CreditFrom = @CreditFrom, CostType = @CostType, DoNotInvoice = @DoNotInvoice, Period = @Period, Amount = @Amount, MonthlyRate = @MonthlyRate, ValueDate = @ValueDate, CalculatedTill = @CalculatedTill, DeactivatedFrom = @DeactivatedFrom, AltAmount = @AltAmount, AltAmountType = @AltAmountType, Notes = @Notes, DocumentID = @DocumentID, Invoiced = @Invoiced, UnassignedModulID = @UnassignedModulID, UnassignedScopeID = @UnassignedScopeID WHERE (ID = @Original_ID) AND (Timestamp = @Original_Timestamp); SELECT ID, Timestamp, IsDeleted, ModulID, CreationTime, Creator, LastChangeTime, LastChanger, Nr, InvoiceDate, InvoiceName, InvoiceDescription, InvoicingPerson, InvoicingCompany, InvoiceNumber, SplittNr, IsSplitted, SplittedFrom, CreditFrom, CostType, DoNotInvoice, Period, Amount, MonthlyRate, ValueDate, CalculatedTill, DeactivatedFrom, AltAmount, AltAmountType, Notes, DocumentID, Invoiced, UnassignedModulID, UnassignedScopeID FROM FiInvoice WHERE (ID = @ID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsDeleted", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsDeleted", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreationTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CreationTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Creator", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Creator", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastChangeTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastChangeTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastChanger", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastChanger", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Nr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Nr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDescription", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDescription", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoicingPerson", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoicingPerson", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoicingCompany", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoicingCompany", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceNumber", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceNumber", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SplittNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SplittNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsSplitted", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsSplitted", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SplittedFrom", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SplittedFrom", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreditFrom", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CreditFrom", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CostType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CostType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DoNotInvoice", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DoNotInvoice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Period", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Period", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Amount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Amount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MonthlyRate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MonthlyRate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ValueDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ValueDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CalculatedTill", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CalculatedTill", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DeactivatedFrom", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DeactivatedFrom", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AltAmount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AltAmount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AltAmountType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AltAmountType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Notes", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Notes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DocumentID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DocumentID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Invoiced", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Invoiced", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UnassignedModulID", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UnassignedModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UnassignedScopeID", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UnassignedScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT ID, Timestamp, IsDeleted, ModulID, CreationTime, Creator, LastChangeTime, LastChanger, Nr, InvoiceDate, InvoiceName, InvoiceDescription, InvoicingPerson, InvoicingCompany, InvoiceNumber, SplittNr, IsSplitted, SplittedFrom, CreditFrom, CostType, DoNotInvoice, Period, Amount, MonthlyRate, ValueDate, CalculatedTill, DeactivatedFrom, AltAmount, AltAmountType, Notes, DocumentID, Invoiced, UnassignedModulID, UnassignedScopeID FROM FiInvoice";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ID, Timestamp, IsDeleted, ModulID, CreationTime, Creator, LastChangeTime, LastChanger, Nr, InvoiceDate, InvoiceName, InvoiceDescription, InvoicingPerson, InvoicingCompany, InvoiceNumber, SplittNr, IsSplitted, SplittedFrom, CreditFrom, CostType, DoNotInvoice, Period, Amount, MonthlyRate, ValueDate, CalculatedTill, DeactivatedFrom, AltAmount, AltAmountType, Notes, DocumentID, Invoiced, UnassignedModulID, UnassignedScopeID FROM FiInvoice WHERE ((ID = @ID) OR (SplittedFrom = @ID)) AND (IsDeleted = 0) ORDER BY SplittNr";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ID, Timestamp, IsDeleted, ModulID, CreationTime, Creator, LastChangeTime, LastChanger, Nr, InvoiceDate, InvoiceName, InvoiceDescription, InvoicingPerson, InvoicingCompany, InvoiceNumber, SplittNr, IsSplitted, SplittedFrom, CreditFrom, CostType, DoNotInvoice, Period, Amount, MonthlyRate, ValueDate, CalculatedTill, DeactivatedFrom, AltAmount, AltAmountType, Notes, DocumentID, Invoiced, UnassignedModulID, UnassignedScopeID FROM FiInvoice WHERE (ID = @ID) OR (SplittedFrom = @ID) ORDER BY SplittNr";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT COUNT(*) FROM FiInvoice WHERE (ModulID = @ModulID) AND (IsDeleted = 0)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT COUNT(*) FROM Documents d INNER JOIN FiInvoice i ON i.ID = d.ParentID WHERE (i.ModulID = @ModulID) AND (i.IsDeleted = 0) AND (d.ParentType = @ParentType) AND (d.Deleted = 0)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ParentType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ParentType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT ID, Timestamp, IsDeleted, ModulID, CreationTime, Creator, LastChangeTime, LastChanger, Nr, InvoiceDate, InvoiceName, InvoiceDescription, InvoicingPerson, InvoicingCompany, InvoiceNumber, SplittNr, IsSplitted, SplittedFrom, CreditFrom, CostType, DoNotInvoice, Period, Amount, MonthlyRate, ValueDate, CalculatedTill, DeactivatedFrom, AltAmount, AltAmountType, Notes, DocumentID, Invoiced, UnassignedModulID, UnassignedScopeID FROM FiInvoice WHERE (ModulID = @ModulID) AND (IsDeleted = 0)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE FiInvoice SET IsDeleted = 1, LastChangeTime = GETUTCDATE(), LastChanger = @LastChanger WHERE (ID = @ID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastChanger", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastChanger", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDfinance.FiInvoiceDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDfinance.FiInvoiceDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDfinance.FiInvoiceDataTable dataTable = new DataSetDfinance.FiInvoiceDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByIDWithSplits(DataSetDfinance.FiInvoiceDataTable dataTable, global::System.Guid ID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillByIDWithSplitsAndDeleted(DataSetDfinance.FiInvoiceDataTable dataTable, global::System.Guid ID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int CountByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulID;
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int) : (int)returnValue;
        }

        public virtual int CountDocumentsByModulID(global::System.Guid ModulID, byte ParentType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = ParentType;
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int) : (int)returnValue;
        }

        public virtual DataSetDfinance.FiInvoiceDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDfinance.FiInvoiceDataTable dataTable = new DataSetDfinance.FiInvoiceDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int SetDeleted(global::System.Guid LastChanger, global::System.Guid ID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = LastChanger;
            cmd.Parameters[1].Value = ID;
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

        public virtual int Update(DataSetDfinance.FiInvoiceDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDfinance dataSet)
        {
            return this.Adapter.Update(dataSet, "FiInvoice");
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

    /// <summary>Reads and writes the table (SELECT i.ID, i.Timestamp, i.IsDeleted, i.ModulID, i.CreationTime, i.Creator, i.LastChangeTime, i.LastChanger, i.Nr, i.InvoiceDate, i.InvoiceName, i.InvoiceDescription, i.InvoicingPerson, i.InvoicingCompany, i.InvoiceNumber, i.SplittNr, i.IsSplitted, i.SplittedFrom, i.CreditFrom, i.CostType, i.DoNotInvoice, i.Period, i.Amount, i.MonthlyRate, i.ValueDate, i.CalculatedTill, i.DeactivatedFrom, i.AltAmount, i.AltAmountType, i.Notes, i.DocumentID, i.Invoiced, i.UnassignedModulID, i.UnassignedScopeID, m.Name, m.ModulType, m.FinanceProfile, m.Icon, m.IsValid FROM FiInvoice i LEFT OUTER JOIN Modules m ON m.ModulID = i.ModulID) v of DataSetDfinance.</summary>
    public partial class FiInvoiceViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public FiInvoiceViewTableAdapter()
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
            tableMapping.DataSetTable = "FiInvoiceView";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            tableMapping.ColumnMappings.Add("IsDeleted", "IsDeleted");
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("CreationTime", "CreationTime");
            tableMapping.ColumnMappings.Add("Creator", "Creator");
            tableMapping.ColumnMappings.Add("LastChangeTime", "LastChangeTime");
            tableMapping.ColumnMappings.Add("LastChanger", "LastChanger");
            tableMapping.ColumnMappings.Add("Nr", "Nr");
            tableMapping.ColumnMappings.Add("InvoiceDate", "InvoiceDate");
            tableMapping.ColumnMappings.Add("InvoiceName", "InvoiceName");
            tableMapping.ColumnMappings.Add("InvoiceDescription", "InvoiceDescription");
            tableMapping.ColumnMappings.Add("InvoicingPerson", "InvoicingPerson");
            tableMapping.ColumnMappings.Add("InvoicingCompany", "InvoicingCompany");
            tableMapping.ColumnMappings.Add("InvoiceNumber", "InvoiceNumber");
            tableMapping.ColumnMappings.Add("SplittNr", "SplittNr");
            tableMapping.ColumnMappings.Add("IsSplitted", "IsSplitted");
            tableMapping.ColumnMappings.Add("SplittedFrom", "SplittedFrom");
            tableMapping.ColumnMappings.Add("CreditFrom", "CreditFrom");
            tableMapping.ColumnMappings.Add("CostType", "CostType");
            tableMapping.ColumnMappings.Add("DoNotInvoice", "DoNotInvoice");
            tableMapping.ColumnMappings.Add("Period", "Period");
            tableMapping.ColumnMappings.Add("Amount", "Amount");
            tableMapping.ColumnMappings.Add("MonthlyRate", "MonthlyRate");
            tableMapping.ColumnMappings.Add("ValueDate", "ValueDate");
            tableMapping.ColumnMappings.Add("CalculatedTill", "CalculatedTill");
            tableMapping.ColumnMappings.Add("DeactivatedFrom", "DeactivatedFrom");
            tableMapping.ColumnMappings.Add("AltAmount", "AltAmount");
            tableMapping.ColumnMappings.Add("AltAmountType", "AltAmountType");
            tableMapping.ColumnMappings.Add("Notes", "Notes");
            tableMapping.ColumnMappings.Add("DocumentID", "DocumentID");
            tableMapping.ColumnMappings.Add("Invoiced", "Invoiced");
            tableMapping.ColumnMappings.Add("UnassignedModulID", "UnassignedModulID");
            tableMapping.ColumnMappings.Add("UnassignedScopeID", "UnassignedScopeID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("FinanceProfile", "FinanceProfile");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("IsValid", "IsValid");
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
            this._commandCollection[0].CommandText = "SELECT ID, Timestamp, IsDeleted, ModulID, CreationTime, Creator, LastChangeTime, LastChanger, Nr, InvoiceDate, InvoiceName, InvoiceDescription, InvoicingPerson, InvoicingCompany, InvoiceNumber, SplittNr, IsSplitted, SplittedFrom, CreditFrom, CostType, DoNotInvoice, Period, Amount, MonthlyRate, ValueDate, CalculatedTill, DeactivatedFrom, AltAmount, AltAmountType, Notes, DocumentID, Invoiced, UnassignedModulID, UnassignedScopeID, Name, ModulType, FinanceProfile, Icon, IsValid FROM (SELECT i.ID, i.Timestamp, i.IsDeleted, i.ModulID, i.CreationTime, i.Creator, i.LastChangeTime, i.LastChanger, i.Nr, i.InvoiceDate, i.InvoiceName, i.InvoiceDescription, i.InvoicingPerson, i.InvoicingCompany, i.InvoiceNumber, i.SplittNr, i.IsSplitted, i.SplittedFrom, i.CreditFrom, i.CostType, i.DoNotInvoice, i.Period, i.Amount, i.MonthlyRate, i.ValueDate, i.CalculatedTill, i.DeactivatedFrom, i.AltAmount, i.AltAmountType, i.Notes, i.DocumentID, i.Invoiced, i.UnassignedModulID, i.UnassignedScopeID, m.Name, m.ModulType, m.FinanceProfile, m.Icon, m.IsValid FROM FiInvoice i LEFT OUTER JOIN Modules m ON m.ModulID = i.ModulID) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ID, Timestamp, IsDeleted, ModulID, CreationTime, Creator, LastChangeTime, LastChanger, Nr, InvoiceDate, InvoiceName, InvoiceDescription, InvoicingPerson, InvoicingCompany, InvoiceNumber, SplittNr, IsSplitted, SplittedFrom, CreditFrom, CostType, DoNotInvoice, Period, Amount, MonthlyRate, ValueDate, CalculatedTill, DeactivatedFrom, AltAmount, AltAmountType, Notes, DocumentID, Invoiced, UnassignedModulID, UnassignedScopeID, Name, ModulType, FinanceProfile, Icon, IsValid FROM (SELECT i.ID, i.Timestamp, i.IsDeleted, i.ModulID, i.CreationTime, i.Creator, i.LastChangeTime, i.LastChanger, i.Nr, i.InvoiceDate, i.InvoiceName, i.InvoiceDescription, i.InvoicingPerson, i.InvoicingCompany, i.InvoiceNumber, i.SplittNr, i.IsSplitted, i.SplittedFrom, i.CreditFrom, i.CostType, i.DoNotInvoice, i.Period, i.Amount, i.MonthlyRate, i.ValueDate, i.CalculatedTill, i.DeactivatedFrom, i.AltAmount, i.AltAmountType, i.Notes, i.DocumentID, i.Invoiced, i.UnassignedModulID, i.UnassignedScopeID, m.Name, m.ModulType, m.FinanceProfile, m.Icon, m.IsValid FROM FiInvoice i LEFT OUTER JOIN Modules m ON m.ModulID = i.ModulID) v WHERE (Timestamp > @Timestamp) AND (ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))) AND (InvoiceDate >= @FilterStart) AND (InvoiceDate < @FilterEnd)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM FiInvoice WHERE (CostType = @CostType) AND (IsDeleted = 0)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CostType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CostType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MAX(Timestamp) FROM FiInvoice ;";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT MIN(InvoiceDate) FROM FiInvoice WHERE (IsDeleted = 0) AND (ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT TOP 1 ID FROM FiInvoice WHERE (Timestamp > @Timestamp) AND (ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))) AND (InvoiceDate >= @FilterStart) AND (InvoiceDate < @FilterEnd)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterStart", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FilterEnd", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FilterEnd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDfinance.FiInvoiceViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDfinance.FiInvoiceViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDfinance.FiInvoiceViewDataTable dataTable = new DataSetDfinance.FiInvoiceViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySessionAndTimestamp(DataSetDfinance.FiInvoiceViewDataTable dataTable, byte[] Timestamp, global::System.Guid SessionID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = FilterStart;
            cmd.Parameters[3].Value = FilterEnd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int? CountCostType(int CostType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = CostType;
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

        public virtual byte[] GetMaxTimestamp()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(byte[]) : (byte[])returnValue;
        }

        public virtual global::System.DateTime? GetMinInvoiceDateBySession(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = SessionID;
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

        public virtual object IsChangedBySessionAndTimeout(byte[] Timestamp, global::System.Guid SessionID, global::System.DateTime FilterStart, global::System.DateTime FilterEnd)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            cmd.Parameters[1].Value = SessionID;
            cmd.Parameters[2].Value = FilterStart;
            cmd.Parameters[3].Value = FilterEnd;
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
            return returnValue;
        }

    }

    /// <summary>Reads and writes the table (SELECT t.ID, t.InvoiceID, t.ModulID, t.Month, t.Amount, i.CostType, c.Name AS CostTypeName, c.Type AS CostTypeType, i.DoNotInvoice, i.InvoiceNumber, i.InvoiceName, i.SplittNr, i.InvoiceDate, i.Amount AS Totalamount, i.Period, i.InvoicingCompany, i.InvoicingPerson, t.Timestamp FROM FiItems t INNER JOIN FiInvoice i ON i.ID = t.InvoiceID LEFT OUTER JOIN FiCostTypes c ON c.ID = i.CostType WHERE (i.IsDeleted = 0)) v of DataSetDfinance.</summary>
    public partial class FiItemsViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public FiItemsViewTableAdapter()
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
            tableMapping.DataSetTable = "FiItemsView";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("InvoiceID", "InvoiceID");
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Month", "Month");
            tableMapping.ColumnMappings.Add("Amount", "Amount");
            tableMapping.ColumnMappings.Add("CostType", "CostType");
            tableMapping.ColumnMappings.Add("CostTypeName", "CostTypeName");
            tableMapping.ColumnMappings.Add("CostTypeType", "CostTypeType");
            tableMapping.ColumnMappings.Add("DoNotInvoice", "DoNotInvoice");
            tableMapping.ColumnMappings.Add("InvoiceNumber", "InvoiceNumber");
            tableMapping.ColumnMappings.Add("InvoiceName", "InvoiceName");
            tableMapping.ColumnMappings.Add("SplittNr", "SplittNr");
            tableMapping.ColumnMappings.Add("InvoiceDate", "InvoiceDate");
            tableMapping.ColumnMappings.Add("Totalamount", "Totalamount");
            tableMapping.ColumnMappings.Add("Period", "Period");
            tableMapping.ColumnMappings.Add("InvoicingCompany", "InvoicingCompany");
            tableMapping.ColumnMappings.Add("InvoicingPerson", "InvoicingPerson");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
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
            this._commandCollection[0].CommandText = "SELECT ID, InvoiceID, ModulID, Month, Amount, CostType, CostTypeName, CostTypeType, DoNotInvoice, InvoiceNumber, InvoiceName, SplittNr, InvoiceDate, Totalamount, Period, InvoicingCompany, InvoicingPerson, Timestamp, ModulName FROM (SELECT t.ID, t.InvoiceID, t.ModulID, t.Month, t.Amount, i.CostType, c.Name AS CostTypeName, c.Type AS CostTypeType, i.DoNotInvoice, i.InvoiceNumber, i.InvoiceName, i.SplittNr, i.InvoiceDate, i.Amount AS Totalamount, i.Period, i.InvoicingCompany, i.InvoicingPerson, t.Timestamp, COALESCE((SELECT Name FROM Modules WHERE ModulID = t.ModulID), (SELECT Name FROM Scopes WHERE ScopeID = t.ModulID)) AS ModulName FROM FiItems t INNER JOIN FiInvoice i ON i.ID = t.InvoiceID LEFT OUTER JOIN FiCostTypes c ON c.ID = i.CostType WHERE (i.IsDeleted = 0)) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ID, InvoiceID, ModulID, Month, Amount, CostType, CostTypeName, CostTypeType, DoNotInvoice, InvoiceNumber, InvoiceName, SplittNr, InvoiceDate, Totalamount, Period, InvoicingCompany, InvoicingPerson, Timestamp, ModulName FROM (SELECT t.ID, t.InvoiceID, t.ModulID, t.Month, t.Amount, i.CostType, c.Name AS CostTypeName, c.Type AS CostTypeType, i.DoNotInvoice, i.InvoiceNumber, i.InvoiceName, i.SplittNr, i.InvoiceDate, i.Amount AS Totalamount, i.Period, i.InvoicingCompany, i.InvoicingPerson, t.Timestamp, COALESCE((SELECT Name FROM Modules WHERE ModulID = t.ModulID), (SELECT Name FROM Scopes WHERE ScopeID = t.ModulID)) AS ModulName FROM FiItems t INNER JOIN FiInvoice i ON i.ID = t.InvoiceID LEFT OUTER JOIN FiCostTypes c ON c.ID = i.CostType WHERE (i.IsDeleted = 0)) v WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND (Timestamp > @Timestamp) AND (Month >= @StartMonth) AND (Month <= @EndMonth)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartMonth", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StartMonth", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndMonth", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndMonth", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MAX(t.Timestamp) FROM FiItems t WHERE t.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT MIN(t.Month) FROM FiItems t WHERE t.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDfinance.FiItemsViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDfinance.FiItemsViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDfinance.FiItemsViewDataTable dataTable = new DataSetDfinance.FiItemsViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySessionAndTimestamp(DataSetDfinance.FiItemsViewDataTable dataTable, global::System.Guid SessionID, byte[] Timestamp, short StartMonth, short EndMonth)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            cmd.Parameters[2].Value = StartMonth;
            cmd.Parameters[3].Value = EndMonth;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual byte[] GetMaxTimestampBySession(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = SessionID;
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(byte[]) : (byte[])returnValue;
        }

        public virtual short? GetMinMonthBySession(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = SessionID;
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

    }

    /// <summary>Reads and writes the table (SELECT f.ModulID, f.ModulNr, f.StartMonth, f.DataTill, f.TillMonth, f.LastFiStatLogTimestamp, f.TotalAmount, f.TotalDoNotInvoiceAmount, f.TotalBtr, f.TotalEffBtr, f.TotalAmount1, f.TotalDoNotInvoiceAmount1, f.TotalBtr1, f.TotalEffBtr1, f.TotalAmount2, f.TotalDoNotInvoiceAmound2, f.TotalBtr2, f.TotalEffBtr2, f.LastAmount, f.LastDoNotInvoiceAmount, f.LastBtr, f.LastEffBtr, f.LastAmount1, f.LastDoNotInvoiceAmount1, f.LastBtr1, f.LastEffBtr1, f.TotalAmountBtr, f.TotalAmountEffBtr, f.TotalAmountBtr1, f.TotalAmountEffBtr1, f.TotalAmountBtr2, f.TotalAmountEffBtr2, f.LastAmountBtr, f.LastAmountEffBtr, f.LastAmountBtr1, f.LastAmountEffBtr1, f.FinanceMonthBtrAlarmTime, f.FinanceMonthBtrAlarmState, f.FinanceMonthEffAlarmTime, f.FinanceMonthEffAlarmState, f.FinanceAvgBtrAlarmTime, f.FinanceAvgBtrAlarmState, f.FinanceAvgEffAlarmTime, f.FinanceAvgEffAlarmState, f.AmountPerMonth, f.FinanceMonthAlarmTime, f.FinanceMonthAlarmState, f.FinanceTotalAlarmTime, f.FinanceTotalAlarmState, f.FinanceAvgAlarmTime, f.FinanceAvgAlarmState, m.Name, m.ModulType, m.Deleted, m.IsValid, m.Icon, m.FinanceProfile, m.AlarmProfileFinanceMonthBtr, m.AlarmProfileFinanceMonthEff, m.AlarmProfileFinanceAvgBtr, m.AlarmProfileFinanceAvgEff, m.AlarmProfileFinanceMonth, m.AlarmProfileFinanceTotal, m.AlarmProfileFinanceAvg, m.Timestamp AS ModulesTimestamp, f.Timestamp FROM DxModulesStateFinance f INNER JOIN Modules m ON m.ModulID = f.ModulID) v of DataSetDfinance.</summary>
    public partial class DxModulesStateFinanceViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateFinanceViewTableAdapter()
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
            tableMapping.DataSetTable = "DxModulesStateFinanceView";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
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
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("IsValid", "IsValid");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("FinanceProfile", "FinanceProfile");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceMonthBtr", "AlarmProfileFinanceMonthBtr");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceMonthEff", "AlarmProfileFinanceMonthEff");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceAvgBtr", "AlarmProfileFinanceAvgBtr");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceAvgEff", "AlarmProfileFinanceAvgEff");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceMonth", "AlarmProfileFinanceMonth");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceTotal", "AlarmProfileFinanceTotal");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceAvg", "AlarmProfileFinanceAvg");
            tableMapping.ColumnMappings.Add("ModulesTimestamp", "ModulesTimestamp");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, ModulNr, StartMonth, DataTill, TillMonth, LastFiStatLogTimestamp, TotalAmount, TotalDoNotInvoiceAmount, TotalBtr, TotalEffBtr, TotalAmount1, TotalDoNotInvoiceAmount1, TotalBtr1, TotalEffBtr1, TotalAmount2, TotalDoNotInvoiceAmound2, TotalBtr2, TotalEffBtr2, LastAmount, LastDoNotInvoiceAmount, LastBtr, LastEffBtr, LastAmount1, LastDoNotInvoiceAmount1, LastBtr1, LastEffBtr1, TotalAmountBtr, TotalAmountEffBtr, TotalAmountBtr1, TotalAmountEffBtr1, TotalAmountBtr2, TotalAmountEffBtr2, LastAmountBtr, LastAmountEffBtr, LastAmountBtr1, LastAmountEffBtr1, FinanceMonthBtrAlarmTime, FinanceMonthBtrAlarmState, FinanceMonthEffAlarmTime, FinanceMonthEffAlarmState, FinanceAvgBtrAlarmTime, FinanceAvgBtrAlarmState, FinanceAvgEffAlarmTime, FinanceAvgEffAlarmState, AmountPerMonth, FinanceMonthAlarmTime, FinanceMonthAlarmState, FinanceTotalAlarmTime, FinanceTotalAlarmState, FinanceAvgAlarmTime, FinanceAvgAlarmState, Name, ModulType, Deleted, IsValid, Icon, FinanceProfile, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, ModulesTimestamp, Timestamp FROM (SELECT f.ModulID, f.ModulNr, f.StartMonth, f.DataTill, f.TillMonth, f.LastFiStatLogTimestamp, f.TotalAmount, f.TotalDoNotInvoiceAmount, f.TotalBtr, f.TotalEffBtr, f.TotalAmount1, f.TotalDoNotInvoiceAmount1, f.TotalBtr1, f.TotalEffBtr1, f.TotalAmount2, f.TotalDoNotInvoiceAmound2, f.TotalBtr2, f.TotalEffBtr2, f.LastAmount, f.LastDoNotInvoiceAmount, f.LastBtr, f.LastEffBtr, f.LastAmount1, f.LastDoNotInvoiceAmount1, f.LastBtr1, f.LastEffBtr1, f.TotalAmountBtr, f.TotalAmountEffBtr, f.TotalAmountBtr1, f.TotalAmountEffBtr1, f.TotalAmountBtr2, f.TotalAmountEffBtr2, f.LastAmountBtr, f.LastAmountEffBtr, f.LastAmountBtr1, f.LastAmountEffBtr1, f.FinanceMonthBtrAlarmTime, f.FinanceMonthBtrAlarmState, f.FinanceMonthEffAlarmTime, f.FinanceMonthEffAlarmState, f.FinanceAvgBtrAlarmTime, f.FinanceAvgBtrAlarmState, f.FinanceAvgEffAlarmTime, f.FinanceAvgEffAlarmState, f.AmountPerMonth, f.FinanceMonthAlarmTime, f.FinanceMonthAlarmState, f.FinanceTotalAlarmTime, f.FinanceTotalAlarmState, f.FinanceAvgAlarmTime, f.FinanceAvgAlarmState, m.Name, m.ModulType, m.Deleted, m.IsValid, m.Icon, m.FinanceProfile, m.AlarmProfileFinanceMonthBtr, m.AlarmProfileFinanceMonthEff, m.AlarmProfileFinanceAvgBtr, m.AlarmProfileFinanceAvgEff, m.AlarmProfileFinanceMonth, m.AlarmProfileFinanceTotal, m.AlarmProfileFinanceAvg, m.Timestamp AS ModulesTimestamp, f.Timestamp FROM DxModulesStateFinance f INNER JOIN Modules m ON m.ModulID = f.ModulID) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, ModulNr, StartMonth, DataTill, TillMonth, LastFiStatLogTimestamp, TotalAmount, TotalDoNotInvoiceAmount, TotalBtr, TotalEffBtr, TotalAmount1, TotalDoNotInvoiceAmount1, TotalBtr1, TotalEffBtr1, TotalAmount2, TotalDoNotInvoiceAmound2, TotalBtr2, TotalEffBtr2, LastAmount, LastDoNotInvoiceAmount, LastBtr, LastEffBtr, LastAmount1, LastDoNotInvoiceAmount1, LastBtr1, LastEffBtr1, TotalAmountBtr, TotalAmountEffBtr, TotalAmountBtr1, TotalAmountEffBtr1, TotalAmountBtr2, TotalAmountEffBtr2, LastAmountBtr, LastAmountEffBtr, LastAmountBtr1, LastAmountEffBtr1, FinanceMonthBtrAlarmTime, FinanceMonthBtrAlarmState, FinanceMonthEffAlarmTime, FinanceMonthEffAlarmState, FinanceAvgBtrAlarmTime, FinanceAvgBtrAlarmState, FinanceAvgEffAlarmTime, FinanceAvgEffAlarmState, AmountPerMonth, FinanceMonthAlarmTime, FinanceMonthAlarmState, FinanceTotalAlarmTime, FinanceTotalAlarmState, FinanceAvgAlarmTime, FinanceAvgAlarmState, Name, ModulType, Deleted, IsValid, Icon, FinanceProfile, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, ModulesTimestamp, Timestamp FROM (SELECT f.ModulID, f.ModulNr, f.StartMonth, f.DataTill, f.TillMonth, f.LastFiStatLogTimestamp, f.TotalAmount, f.TotalDoNotInvoiceAmount, f.TotalBtr, f.TotalEffBtr, f.TotalAmount1, f.TotalDoNotInvoiceAmount1, f.TotalBtr1, f.TotalEffBtr1, f.TotalAmount2, f.TotalDoNotInvoiceAmound2, f.TotalBtr2, f.TotalEffBtr2, f.LastAmount, f.LastDoNotInvoiceAmount, f.LastBtr, f.LastEffBtr, f.LastAmount1, f.LastDoNotInvoiceAmount1, f.LastBtr1, f.LastEffBtr1, f.TotalAmountBtr, f.TotalAmountEffBtr, f.TotalAmountBtr1, f.TotalAmountEffBtr1, f.TotalAmountBtr2, f.TotalAmountEffBtr2, f.LastAmountBtr, f.LastAmountEffBtr, f.LastAmountBtr1, f.LastAmountEffBtr1, f.FinanceMonthBtrAlarmTime, f.FinanceMonthBtrAlarmState, f.FinanceMonthEffAlarmTime, f.FinanceMonthEffAlarmState, f.FinanceAvgBtrAlarmTime, f.FinanceAvgBtrAlarmState, f.FinanceAvgEffAlarmTime, f.FinanceAvgEffAlarmState, f.AmountPerMonth, f.FinanceMonthAlarmTime, f.FinanceMonthAlarmState, f.FinanceTotalAlarmTime, f.FinanceTotalAlarmState, f.FinanceAvgAlarmTime, f.FinanceAvgAlarmState, m.Name, m.ModulType, m.Deleted, m.IsValid, m.Icon, m.FinanceProfile, m.AlarmProfileFinanceMonthBtr, m.AlarmProfileFinanceMonthEff, m.AlarmProfileFinanceAvgBtr, m.AlarmProfileFinanceAvgEff, m.AlarmProfileFinanceMonth, m.AlarmProfileFinanceTotal, m.AlarmProfileFinanceAvg, m.Timestamp AS ModulesTimestamp, f.Timestamp FROM DxModulesStateFinance f INNER JOIN Modules m ON m.ModulID = f.ModulID) v WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ModulID, ModulNr, StartMonth, DataTill, TillMonth, LastFiStatLogTimestamp, TotalAmount, TotalDoNotInvoiceAmount, TotalBtr, TotalEffBtr, TotalAmount1, TotalDoNotInvoiceAmount1, TotalBtr1, TotalEffBtr1, TotalAmount2, TotalDoNotInvoiceAmound2, TotalBtr2, TotalEffBtr2, LastAmount, LastDoNotInvoiceAmount, LastBtr, LastEffBtr, LastAmount1, LastDoNotInvoiceAmount1, LastBtr1, LastEffBtr1, TotalAmountBtr, TotalAmountEffBtr, TotalAmountBtr1, TotalAmountEffBtr1, TotalAmountBtr2, TotalAmountEffBtr2, LastAmountBtr, LastAmountEffBtr, LastAmountBtr1, LastAmountEffBtr1, FinanceMonthBtrAlarmTime, FinanceMonthBtrAlarmState, FinanceMonthEffAlarmTime, FinanceMonthEffAlarmState, FinanceAvgBtrAlarmTime, FinanceAvgBtrAlarmState, FinanceAvgEffAlarmTime, FinanceAvgEffAlarmState, AmountPerMonth, FinanceMonthAlarmTime, FinanceMonthAlarmState, FinanceTotalAlarmTime, FinanceTotalAlarmState, FinanceAvgAlarmTime, FinanceAvgAlarmState, Name, ModulType, Deleted, IsValid, Icon, FinanceProfile, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, ModulesTimestamp, Timestamp FROM (SELECT f.ModulID, f.ModulNr, f.StartMonth, f.DataTill, f.TillMonth, f.LastFiStatLogTimestamp, f.TotalAmount, f.TotalDoNotInvoiceAmount, f.TotalBtr, f.TotalEffBtr, f.TotalAmount1, f.TotalDoNotInvoiceAmount1, f.TotalBtr1, f.TotalEffBtr1, f.TotalAmount2, f.TotalDoNotInvoiceAmound2, f.TotalBtr2, f.TotalEffBtr2, f.LastAmount, f.LastDoNotInvoiceAmount, f.LastBtr, f.LastEffBtr, f.LastAmount1, f.LastDoNotInvoiceAmount1, f.LastBtr1, f.LastEffBtr1, f.TotalAmountBtr, f.TotalAmountEffBtr, f.TotalAmountBtr1, f.TotalAmountEffBtr1, f.TotalAmountBtr2, f.TotalAmountEffBtr2, f.LastAmountBtr, f.LastAmountEffBtr, f.LastAmountBtr1, f.LastAmountEffBtr1, f.FinanceMonthBtrAlarmTime, f.FinanceMonthBtrAlarmState, f.FinanceMonthEffAlarmTime, f.FinanceMonthEffAlarmState, f.FinanceAvgBtrAlarmTime, f.FinanceAvgBtrAlarmState, f.FinanceAvgEffAlarmTime, f.FinanceAvgEffAlarmState, f.AmountPerMonth, f.FinanceMonthAlarmTime, f.FinanceMonthAlarmState, f.FinanceTotalAlarmTime, f.FinanceTotalAlarmState, f.FinanceAvgAlarmTime, f.FinanceAvgAlarmState, m.Name, m.ModulType, m.Deleted, m.IsValid, m.Icon, m.FinanceProfile, m.AlarmProfileFinanceMonthBtr, m.AlarmProfileFinanceMonthEff, m.AlarmProfileFinanceAvgBtr, m.AlarmProfileFinanceAvgEff, m.AlarmProfileFinanceMonth, m.AlarmProfileFinanceTotal, m.AlarmProfileFinanceAvg, m.Timestamp AS ModulesTimestamp, f.Timestamp FROM DxModulesStateFinance f INNER JOIN Modules m ON m.ModulID = f.ModulID) v WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID)) AND ((ModulesTimestamp > @ModulesTimestamp) OR (Timestamp > @DxModulesStateFinanceTimestamp))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DxModulesStateFinanceTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DxModulesStateFinanceTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDfinance.DxModulesStateFinanceViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDfinance.DxModulesStateFinanceViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDfinance.DxModulesStateFinanceViewDataTable dataTable = new DataSetDfinance.DxModulesStateFinanceViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDfinance.DxModulesStateFinanceViewDataTable dataTable, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillBySessionAndTimestamp(DataSetDfinance.DxModulesStateFinanceViewDataTable dataTable, global::System.Guid SessionID, byte[] ModulesTimestamp, byte[] DxModulesStateFinanceTimestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = ModulesTimestamp != null ? (object)ModulesTimestamp : global::System.DBNull.Value;
            cmd.Parameters[2].Value = DxModulesStateFinanceTimestamp != null ? (object)DxModulesStateFinanceTimestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

    }

    /// <summary>Reads and writes the table (SELECT (SELECT MAX(Timestamp) FROM Modules) AS MaxModulesTimestamp, (SELECT MAX(Timestamp) FROM DxModulesStateFinance) AS MaxDxModulesStateFinanceTimestamp) v of DataSetDfinance.</summary>
    public partial class DxModulesStateFinanceTimestampsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateFinanceTimestampsTableAdapter()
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
            tableMapping.DataSetTable = "DxModulesStateFinanceTimestamps";
            tableMapping.ColumnMappings.Add("MaxModulesTimestamp", "MaxModulesTimestamp");
            tableMapping.ColumnMappings.Add("MaxDxModulesStateFinanceTimestamp", "MaxDxModulesStateFinanceTimestamp");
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
            this._commandCollection[0].CommandText = "SELECT MaxModulesTimestamp, MaxDxModulesStateFinanceTimestamp FROM (SELECT (SELECT MAX(Timestamp) FROM Modules) AS MaxModulesTimestamp, (SELECT MAX(Timestamp) FROM DxModulesStateFinance) AS MaxDxModulesStateFinanceTimestamp) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDfinance.DxModulesStateFinanceTimestampsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDfinance.DxModulesStateFinanceTimestampsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDfinance.DxModulesStateFinanceTimestampsDataTable dataTable = new DataSetDfinance.DxModulesStateFinanceTimestampsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

}
