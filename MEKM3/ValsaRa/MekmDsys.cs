using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using ValsaRa.DataSetDsysTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The constant parameters of a database (table DsysConstParam: its identity, version and
    /// licensed number of masters) and the server's clock.
    /// </summary>
    public partial class MekmDsys : IDisposable
    {
        /// <summary>Flags of the orders (DaOrders.Flags).</summary>
        public enum OrderFlags
        {
            SearchRunningOrdersManuell = 1,
        }

        /// <summary>Software users log on with transponder and password both (set when the configuration of the opened database is read).</summary>
        public static bool ForceTransponderAndPassword;

        private readonly SqlConnection Connection;
        private readonly DsysConstParamTableAdapter taDsysConstParam = new DsysConstParamTableAdapter();
        private readonly DataSetDsys.DsysConstParamDataTable constParam = new DataSetDsys.DsysConstParamDataTable();

        public MekmDsys(SqlConnection Connection) : this(Connection, true)
        {
        }

        /// <param name="ReadParams">Read the constant parameters now (else on <see cref="UpdateDatabase"/>).</param>
        public MekmDsys(SqlConnection Connection, bool ReadParams)
        {
            this.Connection = Connection;
            taDsysConstParam.Connection = Connection;
            if (ReadParams)
                taDsysConstParam.Fill(constParam);
        }

        public long DBID { get { return constParam.Count > 0 ? constParam[0].DBID : 0; } }

        public int DbVersion { get { return constParam.Count > 0 ? constParam[0].DbVersion : 0; } }

        public int MaxMasterCount { get { return constParam.Count > 0 ? constParam[0].MaxMasterCount : 0; } }

        /// <summary>The key of the database as stored in it (DsysKey.KeyCode; null when none is stored).</summary>
        public byte[] Key { get { return taDsysConstParam.GetKey(); } }

        /// <summary>
        /// Sets the key of the personal data (MekmCrypt.K) from the database's key as the statistics
        /// program does when it opens a database (frmStatisticMain); cleared when the database holds none.
        /// Without it the names stay encrypted and auto delete and GPS compression are off.
        /// </summary>
        public void SetCryptKey()
        {
            byte[] dsyskey = Key;
            if (dsyskey == null)
            {
                ElviLix.MekmCrypt.K = null;
                return;
            }
            byte[] key = new byte[32];
            Buffer.BlockCopy(dsyskey, 0, key, 0, 32);
            key[1] ^= 0x01; key[13] ^= 0xd9; key[2] ^= 0xa4; key[14] ^= 0x2d; key[3] ^= 0xc4; key[0] ^= 0x59; key[4] ^= 0x28; key[7] ^= 0xeb; key[8] ^= 0xc1;
            byte[] x = MEKM3.MekmAutoSum.GetK(34);
            key[9] ^= 0x93; key[10] ^= 0x08; key[11] ^= 0x1a; key[5] ^= 0x06; key[6] ^= 0xdc; key[12] ^= 0x5d; key[15] ^= 0x9a;
            for (int i = 0; i < 16; i++) key[i + 16] ^= x[i];
            ElviLix.MekmCrypt.K = key;
        }

        /// <summary>
        /// Writes the key of a new database's personal data into its DsysKey: a new random key (read
        /// back by <see cref="SetCryptKey"/>). A script restore replaces it with its archive's key.
        /// </summary>
        public static void CreateKey(SqlConnection Connection)
        {
            using (SqlCommand cmd = new SqlCommand("INSERT INTO [dbo].[DsysKey] (KeyCode) VALUES (@KeyCode)", Connection))
            {
                cmd.Parameters.Add("@KeyCode", SqlDbType.VarBinary, -1).Value = ElviLix.MekmCrypt.CreateKey();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The server's local time.</summary>
        public DateTime GetServerDate()
        {
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                return taDsysConstParam.GetServerDate();
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
        }

        /// <summary>
        /// A database without the tables of the program (a new one) gets them from the schema
        /// script, its key (<see cref="CreateKey"/>) and its identity; true when it was created now. A database being restored is left as it is.
        /// </summary>
        public bool UpdateDatabase(bool Restoring)
        {
            if (Restoring)
                return false;
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT OBJECT_ID(N'dbo.DsysConstParam')", Connection))
                {
                    if (!(cmd.ExecuteScalar() is DBNull))
                        return false;
                }
                foreach (string batch in MekmSchema.Batches())
                {
                    if (string.IsNullOrWhiteSpace(batch))
                        continue;
                    using (SqlCommand cmd = new SqlCommand(batch, Connection))
                        cmd.ExecuteNonQuery();
                }
                CreateKey(Connection);
                // Its identity (DBID), by which its licence and its order files name it.
                using (SqlCommand cmd = new SqlCommand("INSERT INTO [dbo].[DsysConstParam] (DBID, DbVersion, MaxMasterCount) VALUES (@DBID, 0, 0)", Connection))
                {
                    cmd.Parameters.Add("@DBID", SqlDbType.Int).Value = new Random().Next(1, int.MaxValue);
                    cmd.ExecuteNonQuery();
                }
                taDsysConstParam.Fill(constParam);
                return true;
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
        }

        public void Dispose()
        {
            taDsysConstParam.Dispose();
            constParam.Dispose();
        }

        /// <summary>The session of this program on its opened database (clock, logged-on user, reset).</summary>
        public static readonly SessionState Session = new SessionState();

        public sealed partial class SessionState
        {
            /// <summary>The time the session works with (the local clock).</summary>
            public DateTime AktTime { get { return DateTime.Now; } }

            /// <summary>
            /// True: <see cref="DatabaseReset"/> keeps the rows loaded in the program and reads the
            /// tables over them; false: the loaded rows are dropped before the tables are read anew.
            /// </summary>
            public bool DontDeleteData { get; set; }

            /// <summary>Reads the tables of the opened database anew into the program's data set.</summary>
            public void DatabaseReset()
            {
                MEKM3.Mekm3Sql db = MEKM3.Mekm3Sql.Database;
                if (db == null)
                    return;
                if (!DontDeleteData)
                    db.dsMekm3.Clear();
                db.InitLannezo3DataSet(true);
            }
        }
    }

    /// <summary>The T-SQL that creates the tables, views and functions of a new database (Schema/MekmSchema.sql, embedded).</summary>
    public static class MekmSchema
    {
        public const string ResourceName = "ValsaRa.Schema.MekmSchema.sql";

        public static string Script()
        {
            using (Stream s = typeof(MekmSchema).Assembly.GetManifestResourceStream(ResourceName))
            {
                if (s == null)
                    throw new FileNotFoundException("The schema of the database is missing.", ResourceName);
                using (StreamReader r = new StreamReader(s))
                    return r.ReadToEnd();
            }
        }

        /// <summary>The batches of the script (separated by GO lines).</summary>
        public static string[] Batches()
        {
            return Regex.Split(Script(), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        }
    }
}
