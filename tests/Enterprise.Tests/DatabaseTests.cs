using System.Reflection;
using System;
using System.Linq;
using System.Windows.Forms;
using MEKM3;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>The program's databases on the SQL Server stand-in (stubs/SqlServer).</summary>
    public class DatabaseTests
    {
        /// <summary>Fills the program's "Datenbank öffnen" dialog (server, host of the notify service, database) and confirms it.</summary>
        internal static Func<Form, bool> OpenDb(string server, string database) => f =>
        {
            frmOpenDB open = f as frmOpenDB;
            if (open == null)
                return false;
            Field<ComboBox>(open, "cmbServer").Text = server;
            Field<TextBox>(open, "txtHost").Text = "127.0.0.1";
            open.txtNewDatabase.Text = database;
            Field<ComboBox>(open, "cmbDatabase").Text = database;
            Field<Button>(open, "btnOK").PerformClick();
            return true;
        };

        [Fact]
        public void NewDatabaseIsCreatedOpenedAndKeepsWhatTheProgramWrites()
        {
            string server = SqlStandIn.Server;
            string name = SqlStandIn.NewName("Werk");
            using (var dialogs = new DialogGuard())
            {
                frmMain.Splash = new Form();
                // One main window a process: the service trigger of an earlier window of this test run goes.
                typeof(ServiceTrigger).GetField("trigger", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                using (frmMain main = new frmMain())
                {
                    main.Show();
                    MainWindowTests.Pump(2000);
                    // "Neue Datenbank": the program creates it on the server, builds its tables and opens it.
                    dialogs.Answer = OpenDb(server, name);
                    Field<ToolStripItem>(main, "mnxNew").PerformClick();
                    MainWindowTests.Pump(2000);
                    Assert.Equal("mekm" + name, Mekm3Sql.Database.DatabaseName);
                    // The licence check stays in force (no licence date in a new database: its reminder shows); no error.
                    Assert.Contains("frmLicenseExpired", dialogs.Closed.Select(d => d.Split(':')[0]));
                    Assert.DoesNotContain("frmErrorBox", dialogs.Closed.Select(d => d.Split(':')[0]));

                    // A new module in the module tree is written to the database.
                    ctrlMainTreeModules tree = main.MainWindow1.MainTreeModule;
                    Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    Assert.Equal(1, SqlStandIn.Scalar("mekm" + name, "SELECT COUNT(*) FROM Modules WHERE Deleted = 0"));
                    // The program is closed (its drivers end with it).
                    main.Close();
                    MainWindowTests.Pump(1000);
                }
                // Opened again, the program's data layer reads it back.
                using (Form owner = new Form())
                using (Mekm3Sql db = new Mekm3Sql(owner, SqlStandIn.ConnectionString("mekm" + name)))
                {
                    Assert.Single(db.dsMekm3.Modules.Where(m => !m.Deleted));
                }
            }
        }
    }
}
