using System;
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace _MEKMScriptBackup
{
    /// <summary>
    /// Lays out the key storage of a new, empty database before the archive scripts run: the
    /// filegroup XKEY with its own file and, on it, the table DsysKey (KeyCode) with the new
    /// database's key (MekmDsys.CreateKey). The scripts of DsysKey are skipped by the restore, which
    /// replaces it with the key row of the archive (XKEY read-write, DELETE, INSERT, XKEY read-only again).
    /// </summary>
    internal static class CreateKeys
    {
        /// <param name="Owner">Window of the running restore (null: none); the wait cursor is shown on it.</param>
        /// <param name="Connection">Open connection to the new database.</param>
        /// <param name="ServerName">Server of the database (for the messages).</param>
        /// <param name="DatabaseName">Name of the database on the server ("mekm" + name).</param>
        public static async Task DoCreateKeysAsync(Control Owner, SqlConnection Connection, string ServerName, string DatabaseName)
        {
            if (Connection == null)
                throw new ArgumentNullException(nameof(Connection));
            string db = "[" + DatabaseName.Replace("]", "]]") + "]";
            if (Owner != null)
                Owner.Cursor = Cursors.WaitCursor;
            try
            {
                // The file of XKEY goes beside the data file of the database.
                string dataFile;
                using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 physical_name FROM sys.database_files WHERE type = 0 ORDER BY file_id", Connection))
                    dataFile = (string)await cmd.ExecuteScalarAsync().ConfigureAwait(true);
                string keyFile = Path.Combine(Path.GetDirectoryName(dataFile) ?? "", DatabaseName + "_XKEY.ndf");

                using (SqlCommand cmd = new SqlCommand("ALTER DATABASE " + db + " ADD FILEGROUP XKEY", Connection))
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                using (SqlCommand cmd = new SqlCommand(
                    // The file name is quoted on the server (N'...' with its quotes doubled).
                    "DECLARE @sql nvarchar(max) = N'ALTER DATABASE " + db.Replace("'", "''") + " ADD FILE (NAME = ' + QUOTENAME(@name) + N', FILENAME = N' + CHAR(39) + REPLACE(@file, CHAR(39), CHAR(39) + CHAR(39)) + CHAR(39) + N') TO FILEGROUP XKEY'; EXEC (@sql)",
                    Connection))
                {
                    cmd.Parameters.AddWithValue("@name", DatabaseName + "_XKEY");
                    cmd.Parameters.AddWithValue("@file", keyFile);
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                }
                using (SqlCommand cmd = new SqlCommand("CREATE TABLE [dbo].[DsysKey] ([KeyCode] varbinary(max) NOT NULL) ON [XKEY] TEXTIMAGE_ON [XKEY]", Connection))
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                ValsaRa.MekmDsys.CreateKey(Connection);

                // A filegroup only turns read-only while the database has no other user.
                using (SqlCommand cmd = new SqlCommand("ALTER DATABASE " + db + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE", Connection))
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                try
                {
                    using (SqlCommand cmd = new SqlCommand("ALTER DATABASE " + db + " MODIFY FILEGROUP XKEY READONLY", Connection))
                        await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                }
                finally
                {
                    using (SqlCommand cmd = new SqlCommand("ALTER DATABASE " + db + " SET MULTI_USER", Connection))
                        await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                }
            }
            finally
            {
                if (Owner != null)
                    Owner.Cursor = Cursors.Default;
            }
        }
    }
}
