using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ComponentPro.Compression;
using MEKM3;
using ValsaRa;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>The backups and restores of a database on the SQL Server stand-in.</summary>
    public class BackupTests
    {
        /// <summary>MEKMScriptBackup.exe of this build (beside the tests, or in its own project's output).</summary>
        static Assembly ScriptBackup()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string exe = new[] { bin, Path.Combine(bin, "../../../../MEKMScriptBackup/bin/Debug/net48"), Path.Combine(bin, "../../../../../MEKMScriptBackup/bin/Debug/net48") }
                .Select(d => Path.GetFullPath(Path.Combine(d, "MEKMScriptBackup.exe"))).First(File.Exists);
            return Assembly.LoadFrom(exe);
        }

        static bool Click(Form f, string button)
        {
            Field<Button>(f, button).PerformClick();
            return true;
        }

        /// <summary>
        /// A script backup as frmBackup writes it: each table's script (the one the test checks as SMO scripts it,
        /// the others as the schema has them), the views and functions, and the rows of each table as XML.
        /// </summary>
        static string ScriptArchive(string database)
        {
            string file = Path.Combine(TestFolders.Root, database + ".mekmsc");
            using (Zip zip = new Zip())
            using (SqlConnection con = new SqlConnection(SqlStandIn.ConnectionString(database)))
            {
                zip.Create(file);
                string[] batches = MekmSchema.Batches().Where(b => !string.IsNullOrWhiteSpace(b)).ToArray();
                for (int i = 0; i < batches.Length; i++)
                {
                    Match m = Regex.Match(batches[i], @"^\s*(?:--.*\n\s*)*(?:CREATE|ALTER)\s+(TABLE|VIEW|FUNCTION)\s+\[dbo\]\.\[(\w+)\]", RegexOptions.IgnoreCase);
                    string script = m.Groups[2].Value != "DsysConfig" ? batches[i] :
                        "SET ANSI_NULLS ON\r\nSET QUOTED_IDENTIFIER ON\r\n/****** Object:  Table [dbo].[DsysConfig]    Script Date: 14.12.2026 10:00:00 ******/\r\n" +
                        "CREATE TABLE [dbo].[DsysConfig](\r\n\t[ID] [nvarchar](500) NOT NULL,\r\n\t[ParamValue] [nvarchar](500) NOT NULL,\r\n\t[Timestamp] [timestamp] NOT NULL,\r\n" +
                        " CONSTRAINT [PK_DsysConfig] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                        "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]\r\n) ON [PRIMARY]\r\n";
                    byte[] bytes = Encoding.UTF8.GetBytes(script);
                    string ext = m.Groups[1].Value.ToUpperInvariant() == "VIEW" ? ".view" : m.Groups[1].Value.ToUpperInvariant() == "FUNCTION" ? ".proc" : ".sql";
                    zip.AddFileAsync(bytes, bytes.Length, (m.Success ? m.Groups[2].Value + "." : "") + i + ext, null).Wait();
                }
                DataTable tables = new DataTable();
                new SqlDataAdapter("SELECT name FROM sys.tables WHERE name <> 'DsysLogin'", con).Fill(tables);
                foreach (string table in tables.Rows.Cast<DataRow>().Select(r => (string)r[0]))
                {
                    DataTable rows = new DataTable(table);
                    new SqlDataAdapter("SELECT * FROM [" + table + "]", con).Fill(rows);
                    MemoryStream xml = new MemoryStream();
                    rows.WriteXml(xml, XmlWriteMode.WriteSchema);
                    xml.Position = 0;
                    zip.AddFileAsync(xml, table + ".xml", null).Wait();
                }
            }
            return file;
        }

        [Fact]
        public void ScriptRestoreCreatesTheDatabaseRunsTheScriptsAndLoadsTheRows()
        {
            string server = SqlStandIn.Server;
            string source = SqlStandIn.NewDatabase("Script");
            SqlStandIn.Scalar(source, "INSERT INTO DsysConfig (ID, ParamValue) VALUES (N'Kunde', N'Werk 1'); INSERT INTO DxMirrorLock VALUES (NEWID(), NEWID(), GETDATE())");
            string archive = ScriptArchive(source);
            string name = SqlStandIn.NewName("Restored");
            // As "MEKMScriptBackup -restore" starts it (frmRestoreScript.Restore): archive, server and new database chosen.
            using (var dialogs = new DialogGuard { Answer = f => f.Name == "frmGrantNewDatabase" && Click(f, "btnOK") })
            using (Form restore = (Form)Activator.CreateInstance(ScriptBackup().GetType("_MEKMScriptBackup.frmRestoreScript")))
            {
                SetField(restore, "Host", "127.0.0.1");
                SetField(restore, "ServerName", server);
                SetField(restore, "DbName", name);
                SetField(restore, "Source", archive);
                restore.Show();
                MainWindowTests.PumpUntil(() => Field<Button>(restore, "btnAbort").Text == "OK" || restore.IsDisposed || !restore.Visible, 240);
                Assert.Empty(dialogs.Closed);
                Assert.Equal("OK", Field<Button>(restore, "btnAbort").Text);
            }
            Assert.Equal("Werk 1", SqlStandIn.Scalar("mekm" + name, "SELECT ParamValue FROM DsysConfig WHERE ID = N'Kunde'"));
            Assert.NotNull(SqlStandIn.Scalar("mekm" + name, "SELECT ParamValue FROM DsysConfig WHERE ID = N'LastScriptRestore'"));
            Assert.Equal(0, SqlStandIn.Scalar("mekm" + name, "SELECT COUNT(*) FROM DxMirrorLock"));
            // The archive's key replaced the one that the new database's key creation wrote.
            Assert.Equal((byte[])SqlStandIn.Scalar(source, "SELECT KeyCode FROM DsysKey"), (byte[])SqlStandIn.Scalar("mekm" + name, "SELECT KeyCode FROM DsysKey"));
        }

        [Fact]
        public void ScriptRestoreRunsToTheEndWhenTheLastTableScriptIsLongerThanTheAlarmScript()
        {
            string server = SqlStandIn.Server;
            string archive = ScriptArchive(SqlStandIn.NewDatabase("Wide"));
            // A wide table's script, kilobytes longer than the held-back DbAlarmEmail script, is the archive's last table script.
            using (ZipArchive zip = ZipFile.Open(archive, ZipArchiveMode.Update))
            using (StreamWriter script = new StreamWriter(zip.CreateEntry("ZzWide.sql").Open()))
                script.Write("CREATE TABLE [dbo].[ZzWide](\r\n\t[ID] [int] NOT NULL,\r\n" +
                    string.Concat(Enumerable.Range(1, 120).Select(i => "\t[Note" + i + "] [nvarchar](500) NULL,\r\n")) +
                    " CONSTRAINT [PK_ZzWide] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)\r\n) ON [PRIMARY]\r\n");
            string name = SqlStandIn.NewName("Wide");
            using (var dialogs = new DialogGuard { Answer = f => f.Name == "frmGrantNewDatabase" && Click(f, "btnOK") })
            using (Form restore = (Form)Activator.CreateInstance(ScriptBackup().GetType("_MEKMScriptBackup.frmRestoreScript")))
            {
                SetField(restore, "Host", "127.0.0.1");
                SetField(restore, "ServerName", server);
                SetField(restore, "DbName", name);
                SetField(restore, "Source", archive);
                restore.Show();
                MainWindowTests.PumpUntil(() => Field<Button>(restore, "btnAbort").Text == "OK" || restore.IsDisposed || !restore.Visible, 240);
                Assert.Empty(dialogs.Closed);
                Assert.Equal("OK", Field<Button>(restore, "btnAbort").Text);
            }
            Assert.Equal(0, SqlStandIn.Scalar("mekm" + name, "SELECT COUNT(*) FROM ZzWide"));
        }

        [Fact]
        public void BackupFromTheFileMenuPacksTheServersBackupOfTheDatabase()
        {
            MekmUserSettings.UserSettings.LastBackupPath = TestFolders.Root;
            string name;
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Backup", out name);
                SqlStandIn.Scalar(name, "INSERT INTO DsysConfig (ID, ParamValue) VALUES (N'Kunde', N'Werk 2')");
                // Datei → Datensicherung on the database opened as the README says: the destination (the proposed file,
                // confirmed), then the running backup (left to end).
                ToolStripItem backup = Field<ToolStripItem>(main, "mnuBackup");
                Assert.True(backup.Enabled);
                dialogs.Answer = f => f is frmBackupRunning || f is frmBackupDestination && Click(f, "btnOK");
                dialogs.Closed.Clear();
                backup.PerformClick();
                dialogs.Answer = null;
                Assert.Empty(dialogs.Closed);
                main.Close();
            }
            // The zip the menu wrote holds the server's backup file: restored, it is the database.
            string zip = Directory.GetFiles(TestFolders.Root, MekmDatabaseSettings.MakeShortDatabaseName(name) + "_*.zip").Single();
            string bak = Path.Combine(TestFolders.Root, name + ".bak");
            using (ZipArchive archive = ZipFile.OpenRead(zip))
                archive.Entries.Single().ExtractToFile(bak);
            SqlStandIn.Scalar("master", "RESTORE DATABASE [" + name + "Copy] FROM DISK = N'" + bak + "'");
            Assert.Equal("Werk 2", SqlStandIn.Scalar(name + "Copy", "SELECT ParamValue FROM DsysConfig WHERE ID = N'Kunde'"));
        }
    }
}
