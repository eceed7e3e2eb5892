using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using MEKM3;
using MEKM3.Remote.Client;
using NorlaRix;
using SolreVik;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The file and internal workers on a database of the SQL Server stand-in.</summary>
    public class WorkerJobTests
    {
        /// <summary>
        /// Inserts a row into a table of the program's database: the given columns, every other NOT NULL
        /// column its type's empty value (as the program's own screens fill a new row).
        /// </summary>
        internal static void InsertRow(string database, string table, params object[] nameValues)
        {
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < nameValues.Length; i += 2)
                values[(string)nameValues[i]] = nameValues[i + 1];
            using (var con = new SqlConnection(SqlStandIn.ConnectionString(database)))
            {
                con.Open();
                var types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                using (var reader = new SqlCommand("SELECT * FROM [" + table + "] WHERE 1 = 0", con).ExecuteReader())
                    for (int i = 0; i < reader.FieldCount; i++)
                        types[reader.GetName(i)] = reader.GetFieldType(i);
                using (var reader = new SqlCommand("SELECT name FROM sys.columns WHERE object_id = OBJECT_ID(N'" + table + "') AND is_nullable = 0 AND is_identity = 0 AND system_type_id <> 189", con).ExecuteReader())
                    while (reader.Read())
                    {
                        Type type = types[reader.GetString(0)];
                        if (!values.ContainsKey(reader.GetString(0)))
                            values[reader.GetString(0)] = type == typeof(string) ? "" : type == typeof(Guid) ? Guid.Empty : type == typeof(DateTime) ? (object)DateTime.Now
                                : type == typeof(byte[]) ? new byte[0] : Convert.ChangeType(0, type);
                    }
                var cmd = new SqlCommand("INSERT INTO [" + table + "] ([" + string.Join("], [", values.Keys) + "]) VALUES (" + string.Join(", ", values.Keys.Select(k => "@" + k)) + ")", con);
                foreach (var value in values)
                    cmd.Parameters.AddWithValue("@" + value.Key, value.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The database as the program holds it open for its workers: its settings read
        /// (MekmDatabaseSettings) and a client of the notify service.
        /// </summary>
        internal static MekmTcpNotifyClient OpenDatabase(string database)
        {
            string connectionString = SqlStandIn.ConnectionString(database);
            ValsaRa.MekmDatabaseSettings.SetDatabaseSettings(new ValsaRa.MekmDsysConfig(0, new SqlConnection(connectionString)));
            var notify = new MekmTcpNotifyClient(new SqlConnection(connectionString));
            notify.Connect();
            return notify;
        }

        /// <summary>Waits up to 30 s for a condition that a worker's thread brings about.</summary>
        internal static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++)
                Thread.Sleep(100);
            return condition();
        }

        /// <summary>
        /// The BTR file worker started on a database: it reads the CSV file waiting in its folder against
        /// the modules of the database and writes each module's counter reading (DxBtr, the module's last
        /// reading); rows that name no module, a module of a type that takes no readings, or an unreadable
        /// counter are reported by line and not written; the file goes to the folder of imported files.
        /// </summary>
        [Fact]
        public void BtrFileWorkerWritesTheReadingsOfADroppedFileIntoTheDatabase()
        {
            string db = SqlStandIn.NewDatabase("Btr");
            Guid f1 = Guid.NewGuid();
            InsertRow(db, "Modules", "ModulID", f1, "Name", "F1", "ModulType", (int)ModulTypes.NoEasyKey);
            InsertRow(db, "Modules", "ModulID", Guid.NewGuid(), "Name", "F2", "ModulType", (int)ModulTypes.Basic);
            InsertRow(db, "DxModulesState", "ModulID", f1);

            string dir = Directory.CreateDirectory(Path.Combine(TestFolders.Root, "btr-" + Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllText(Path.Combine(dir, "btr.csv"), "ID;BTR;EFF\r\nF1;1.234,5;12:30\r\nF2;1;1\r\nX'9;1;1\r\n\"F1\";abc;1\r\n");
            string cfg = "chkHeadlines=1;txtIDColName=ID;txtBtrColName=BTR;txtEffColName=EFF;optNotImportedMove=1;txtNotImportedMove=bad;optImportedMove=1;txtImportedMove=done";
            var notify = OpenDatabase(db);
            var worker = new MekmFileWorkerBtrImport(Guid.NewGuid(), SqlStandIn.ConnectionString(db), notify, db, dir, cfg, "0\nprot", false);
            var errors = new List<MekmBackgroundServiceErrorEventArgs>();
            worker.ErrorMessage += (s, e) => { lock (errors) errors.Add(e); };
            try
            {
                Assert.Equal("", worker.StartWorker(false, false));
                Assert.True(WaitFor(() => File.Exists(Path.Combine(dir, "done", "btr.csv"))));
                // 1.234,5 hours and 12:30 (h:m) in seconds.
                Assert.Equal(4444200L, SqlStandIn.Scalar(db, "SELECT RuntimeCounter FROM DxBtr WHERE ModulID = '" + f1 + "' AND EffectiveCounter = 45000"));
                Assert.Equal(1, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DxBtr"));
                Assert.Equal(4444200L, SqlStandIn.Scalar(db, "SELECT LastBtrCounter FROM DxModulesState WHERE ModulID = '" + f1 + "'"));
                lock (errors)
                    Assert.Equal(new[] {
                        string.Format(MekmDriversCommonTranslation.BtrImportWrongModulTypeError, "btr.csv", 3, "F2", MekmTranslator.MekmLanguages.TranslateEnum(ModulTypes.EasyKeyOffline), MekmTranslator.MekmLanguages.TranslateEnum(ModulTypes.NoEasyKey)),
                        string.Format(MekmDriversCommonTranslation.BtrImportIdentificationError, "btr.csv", 4, "X'9"),
                        string.Format(MekmDriversCommonTranslation.BtrImportParseBtrError, "btr.csv", 5, 2, "abc", "F1") },
                        errors.Where(e => e.ErrorNum == ErrorNums.E_BTR_CSV).Select(e => e.DetailedMessage.Split('\n')[0]).ToArray());
            }
            finally
            {
                worker.StoppWorker();
                worker.Dispose();
                notify.Close();
            }
        }

        /// <summary>
        /// The user import worker started on a database: a CSV file waiting in its folder makes a new user
        /// of each named row (the names kept encrypted, the transponder as its number); a row without a
        /// name is reported by its line, and the file goes to the folder of files not wholly imported.
        /// </summary>
        [Fact]
        public void UserImportWorkerWritesTheUsersOfADroppedFileIntoTheDatabase()
        {
            string db = SqlStandIn.NewDatabase("Usr");
            object users = SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM Users");
            string dir = Directory.CreateDirectory(Path.Combine(TestFolders.Root, "usr-" + Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllText(Path.Combine(dir, "users.csv"), "Firstname;Lastname;Transponder;Email\r\nAnna;Berg;12AB;anna@example.com\r\n;;1;x\r\n");
            // The header names of the mapping file that the worker writes on its first start (the program's own).
            DriverConfigXml.ConfigDir = MekmGlobalSettings.CreateDirectory(Path.Combine(TestFolders.Common, "usr"));
            var notify = OpenDatabase(db);
            var worker = new MekmFileWorkerUserImport(Guid.NewGuid(), SqlStandIn.ConnectionString(db), notify, db, dir, "0\n0\n0\n0\n1\nbad\n1\ndone", "0\n1\nprot", false);
            var errors = new List<MekmBackgroundServiceErrorEventArgs>();
            worker.ErrorMessage += (s, e) => { lock (errors) errors.Add(e); };
            // The key of the database's personal data, as the program holds it while the database is open.
            byte[] key = ElviLix.MekmCrypt.K;
            ElviLix.MekmCrypt.K = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
            try
            {
                Assert.Equal("", worker.StartWorker(false, false));
                Assert.True(WaitFor(() => File.Exists(Path.Combine(dir, "bad", "users.csv"))));
                Assert.Equal((int)users + 1, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM Users"));
                Assert.Equal(0x12ABL, SqlStandIn.Scalar(db, "SELECT Transponder FROM Users"));
                lock (errors)
                    Assert.EndsWith(MekmDriversCommonTranslation.UserImportNoUsername + ";;;1;x", Assert.Single(errors).DetailedMessage.TrimEnd());
            }
            finally
            {
                worker.StoppWorker();
                worker.Dispose();
                notify.Close();
                ElviLix.MekmCrypt.K = key;
            }
        }
    }
}
