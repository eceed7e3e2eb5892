using System.Data.SqlClient;

namespace ValsaRa.DataSetGpsTableAdapters
{
    /// <summary>
    /// Every module keeps its GPS points in a table of its own, XGPS_ and the module number in six
    /// digits. The adapter is written for XGPS_000000; SetTableName points it at a module's table.
    /// </summary>
    public partial class XGPS_000000TableAdapter
    {
        public const string TemplateTableName = "XGPS_000000";
        private string tableName = TemplateTableName;

        public static string GetTableName(int ModulNr)
        {
            return "XGPS_" + ModulNr.ToString("000000");
        }

        public string TableName
        {
            get { return tableName; }
        }

        /// <summary>Points all commands of the adapter at the GPS table of the module.</summary>
        public void SetTableName(int ModulNr)
        {
            string name = GetTableName(ModulNr);
            foreach (SqlCommand cmd in this.CommandCollection)
                Rename(cmd, name);
            Rename(this.Adapter.SelectCommand, name);
            Rename(this.Adapter.InsertCommand, name);
            Rename(this.Adapter.UpdateCommand, name);
            Rename(this.Adapter.DeleteCommand, name);
            tableName = name;
        }

        private void Rename(SqlCommand cmd, string name)
        {
            if (cmd != null)
                cmd.CommandText = cmd.CommandText.Replace(tableName, name);
        }

        public SqlTransaction PublicTransaction
        {
            get { return this.Transaction; }
            set { this.Transaction = value; }
        }
    }
}
