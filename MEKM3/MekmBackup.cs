using System;
using System.Data.SqlClient;

namespace MEKM3
{
    /// <summary>
    /// Checks and clean-up around a backup or restore of a program database (DbName without the
    /// "mekm" prefix) on a SQL Server (server\instance).
    /// </summary>
    public class MekmBackup : IDisposable
    {
        /// <summary>
        /// Set when the program ends: backups still running stop there.
        /// </summary>
        public static bool ExitAll;

        private readonly string serverName;
        private readonly string dbName;

        public MekmBackup(string ServerName, string DbName)
        {
            serverName = ServerName;
            dbName = DbName;
        }

        /// <summary>
        /// Checks that the login may create a database on the server. Gives the connection string
        /// to the server and, when the right is missing or the server cannot be reached, the
        /// message to show.
        /// </summary>
        public bool TestCreateDatabase(ref string messageToShow, ref string connectionString)
        {
            connectionString = MekmSqlSettings.GetSqlConnectionString(serverName);
            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand("SELECT HAS_PERMS_BY_NAME(NULL, NULL, 'CREATE ANY DATABASE')", con))
                    {
                        object result = cmd.ExecuteScalar();
                        if (result != null && result != DBNull.Value && Convert.ToInt32(result) == 1)
                            return true;
                    }
                }
                messageToShow = MekmTranslator.CommonTranslations.NoDatabaseAdmin;
                return false;
            }
            catch (SqlException ex)
            {
                messageToShow = ex.Message;
                return false;
            }
            catch (InvalidOperationException ex)
            {
                messageToShow = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// True if a connection with the given connection string opens.
        /// </summary>
        public bool TestConnectionToDatabase(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
                return false;
            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    con.Open();
                    return true;
                }
            }
            catch (SqlException)
            {
                return false;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>
        /// A restored database still holds the module mirror and the orders of the installation it
        /// was saved from; they are deleted so that no order of that installation is executed here.
        /// </summary>
        public static void ClearMirrorAndOrders(string ServerName, string DbName)
        {
            using (SqlConnection con = new SqlConnection(MekmSqlSettings.GetSqlConnectionString(ServerName, "mekm" + DbName)))
            {
                con.Open();
                using (SqlCommand cmd = new SqlCommand(
                    "IF OBJECT_ID('DxMirrorCells') IS NOT NULL DELETE FROM DxMirrorCells; " +
                    "IF OBJECT_ID('DxMirrorLock') IS NOT NULL DELETE FROM DxMirrorLock; " +
                    "IF OBJECT_ID('DaOrders') IS NOT NULL DELETE FROM DaOrders;", con))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
