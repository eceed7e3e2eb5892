using System;
using System.Data;
using System.Data.SqlClient;
using ValsaRa.DataSetGpsTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The GPS history of the modules: one table of points per module (XGPS_ and the module
    /// number) and XGPS_State with the write and compression state of each of them.
    /// </summary>
    public class MekmDGps : IDisposable
    {
        private readonly SqlConnection Connection;
        public readonly XGPS_StateTableAdapter taGpsState = new XGPS_StateTableAdapter();

        public MekmDGps(SqlConnection Connection)
        {
            this.Connection = Connection;
            taGpsState.Connection = Connection;
        }

        public SqlTransaction Transaction
        {
            get { return taGpsState.Transaction; }
            set { taGpsState.Transaction = value; }
        }

        /// <summary>The name of the GPS table of the module, or null when it has none.</summary>
        public string GpsTableExists(int ModulNr)
        {
            return taGpsState.GetTableName(XGPS_000000TableAdapter.GetTableName(ModulNr));
        }

        /// <summary>
        /// The adapter of the module's GPS table on the given connection; the table (and its
        /// state row) is created when missing.
        /// </summary>
        public XGPS_000000TableAdapter GetGpsTableAdapter(int ModulNr, SqlConnection GpsConnection)
        {
            string name = XGPS_000000TableAdapter.GetTableName(ModulNr);
            using (XGPS_StateTableAdapter ta = new XGPS_StateTableAdapter())
            {
                ta.Connection = GpsConnection;
                if (string.IsNullOrEmpty(ta.GetTableName(name)))
                {
                    // The name is built from the module number only.
                    ExecuteOn(GpsConnection, "IF OBJECT_ID(N'dbo." + name + "', N'U') IS NULL CREATE TABLE [dbo].[" + name + "] (" +
                        "[GPSTime] datetime NOT NULL, [Latitude] int NOT NULL, [Longitude] int NOT NULL, [Speed] tinyint NOT NULL, " +
                        "[MaxSpeed] tinyint NULL, [Bearing] tinyint NOT NULL, [Compressed] bit NOT NULL, " +
                        "CONSTRAINT [PK_" + name + "] PRIMARY KEY ([GPSTime]))");
                    try
                    {
                        ta.Insert(ModulNr, null, null, null, null, null);
                    }
                    catch (SqlException ex) when (ex.Number == 2627 || ex.Number == 2601)
                    {
                        // the state row is there already
                    }
                }
            }
            XGPS_000000TableAdapter adapter = new XGPS_000000TableAdapter();
            adapter.Connection = GpsConnection;
            adapter.SetTableName(ModulNr);
            return adapter;
        }

        /// <summary>The adapter of the module's GPS table, or null when the module has none.</summary>
        public XGPS_000000TableAdapter GetExistingGpsTableAdapter(int ModulNr)
        {
            if (string.IsNullOrEmpty(GpsTableExists(ModulNr)))
                return null;
            XGPS_000000TableAdapter adapter = new XGPS_000000TableAdapter();
            adapter.Connection = Connection;
            adapter.SetTableName(ModulNr);
            return adapter;
        }

        /// <summary>The number of GPS points of the module.</summary>
        public long GetGpsCount(int ModulNr)
        {
            using (XGPS_000000TableAdapter ta = GetExistingGpsTableAdapter(ModulNr))
                return ta == null ? 0 : ta.GetCount().GetValueOrDefault();
        }

        /// <summary>Removes the GPS history of a deleted module.</summary>
        public void Delete(Guid ModulID, int ModulNr)
        {
            string name = XGPS_000000TableAdapter.GetTableName(ModulNr);
            if (!string.IsNullOrEmpty(GpsTableExists(ModulNr)))
                ExecuteOn(Connection, "DROP TABLE [dbo].[" + name + "]");
            taGpsState.DeleteByModulNr(ModulNr);
        }

        private void ExecuteOn(SqlConnection con, string sql)
        {
            ConnectionState old = con.State;
            if (old == ConnectionState.Closed)
                con.Open();
            try
            {
                using (SqlCommand cmd = new SqlCommand(sql, con))
                {
                    if (con == Connection)
                        cmd.Transaction = taGpsState.Transaction;
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    con.Close();
            }
        }

        public void Dispose()
        {
            taGpsState.Dispose();
        }
    }
}
