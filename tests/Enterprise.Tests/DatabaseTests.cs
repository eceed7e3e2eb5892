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

        /// <summary>
        /// MEKM3's main window as a user opens it: started, then "Datenbank öffnen" on a new database of the
        /// stand-in (its SQL name in <paramref name="database"/>). One main window a test; close it at the end.
        /// </summary>
        internal static frmMain OpenMainWindow(DialogGuard dialogs, string prefix, out string database)
        {
            database = SqlStandIn.NewDatabase(prefix);
            frmMain main = MainWindowTests.Start();
            dialogs.Answer = OpenDb(SqlStandIn.Server, database.Substring(4));
            Field<ToolStripItem>(main, "mnxOpen").PerformClick();
            MainWindowTests.Pump(2000);
            dialogs.Answer = null;
            Assert.Equal(database, Mekm3Sql.Database.DatabaseName);
            return main;
        }

        [Fact]
        public void NewDatabaseIsCreatedOpenedAndKeepsWhatTheProgramWrites()
        {
            string server = SqlStandIn.Server;
            string name = SqlStandIn.NewName("Werk");
            using (var dialogs = new DialogGuard())
            {
                using (frmMain main = MainWindowTests.Start())
                {
                    // "Neue Datenbank": the program creates it on the server, builds its tables and opens it.
                    dialogs.Answer = OpenDb(server, name);
                    Field<ToolStripItem>(main, "mnxNew").PerformClick();
                    MainWindowTests.Pump(2000);
                    Assert.Equal("mekm" + name, Mekm3Sql.Database.DatabaseName);
                    // The licence check stays in force (no licence date in a new database: its reminder shows); no error.
                    Assert.Contains("frmLicenseExpired", dialogs.Reminders.Select(d => d.Split(':')[0]));
                    Assert.DoesNotContain("frmErrorBox", dialogs.Closed.Select(d => d.Split(':')[0]));

                    // A new module in the module tree is written to the database.
                    ctrlMainTreeModules tree = main.MainWindow1.MainTreeModule;
                    Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    Assert.Equal(1, SqlStandIn.Scalar("mekm" + name, "SELECT COUNT(*) FROM Modules WHERE Deleted = 0"));
                    // Its pages fill the module window (the view's layout runs again after its start).
                    Control modulWindow = Field<Control>(main.MainWindow1, "MainModulWindow1");
                    Assert.Equal(modulWindow.ClientSize, modulWindow.Controls[0].Size);
                    // A new user in the users tree: its name is kept encrypted with the key the new database got.
                    Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabUsersTree");
                    MainWindowTests.Pump(1000);
                    Call(main.MainWindow1.GetMainTreeUser, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    // The program is closed (its drivers end with it).
                    main.Close();
                    MainWindowTests.Pump(1000);
                }
                // Opened again, the program's data layer reads it back.
                using (Form owner = new Form())
                using (Mekm3Sql db = new Mekm3Sql(owner, SqlStandIn.ConnectionString("mekm" + name)))
                {
                    Assert.Single(db.dsMekm3.Modules.Where(m => !m.Deleted));
                    Assert.Equal(MekmTranslator.CommonTranslations.User + " 1", Assert.Single(db.dsMekm3.Users.Where(u => u.IsUser)).XLastname);
                }
            }
        }

        /// <summary>
        /// Two programs change the same module group: the second one's stale Timestamp is refused (its row
        /// gets the concurrency error), the program merges its own change into the row as it is now, and
        /// the first one's change stays.
        /// </summary>
        [Fact]
        public void StaleTimestampIsRefusedAndTheFirstChangeStays()
        {
            string db = SqlStandIn.NewDatabase("Stale");
            Guid id = Guid.NewGuid();
            using (Form owner = new Form())
            using (Mekm3Sql first = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
            {
                first.dsMekm3.ModulGroups.AddModulGroupsRow(id, MekmGuids.GuidModulGroupIcon, "Halle", "", Guid.Empty, null, false, Guid.Empty);
                first.Update(Mekm3DataSet.UITables.ModulGroups);
                using (Mekm3Sql second = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
                {
                    first.dsMekm3.ModulGroups.FindByGroupID(id).Name = "Halle 1";
                    first.Update(Mekm3DataSet.UITables.ModulGroups);
                    second.dsMekm3.ModulGroups.FindByGroupID(id).Description = "Nord";
                    second.Update(Mekm3DataSet.UITables.ModulGroups);
                }
            }
            Assert.Equal("Halle 1|Nord", SqlStandIn.Scalar(db, "SELECT Name + '|' + Description FROM ModulGroups WHERE GroupID = '" + id + "'"));
        }

        /// <summary>
        /// A module group that one program deletes (as the delete dialog does) after another changed it: the
        /// stale Timestamp is refused, and the program deletes the row as it is now.
        /// </summary>
        [Fact]
        public void GroupDeletedWithAStaleTimestampIsDeleted()
        {
            string db = SqlStandIn.NewDatabase("StaleDelete");
            Guid id = Guid.NewGuid();
            using (Form owner = new Form())
            using (Mekm3Sql first = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
            {
                first.dsMekm3.ModulGroups.AddModulGroupsRow(id, MekmGuids.GuidModulGroupIcon, "Halle", "", Guid.Empty, null, false, Guid.Empty);
                first.Update(Mekm3DataSet.UITables.ModulGroups);
                using (Mekm3Sql second = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
                {
                    first.dsMekm3.ModulGroups.FindByGroupID(id).Name = "Halle 1";
                    first.Update(Mekm3DataSet.UITables.ModulGroups);
                    second.dsMekm3.ModulGroups.FindByGroupID(id).Delete();
                    second.Update(Mekm3DataSet.UITables.ModulGroups);
                }
            }
            Assert.Equal(0, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM ModulGroups WHERE GroupID = '" + id + "'"));
        }

        /// <summary>
        /// Saving the driving-rights type writes the settings and alters the rights view and function in one
        /// transaction; a statement that fails rolls it back (here the view is gone): the setting keeps its
        /// value and no view is left behind.
        /// </summary>
        [Fact]
        public void RolledBackTransactionLeavesNothing()
        {
            string db = SqlStandIn.NewDatabase("Rollback");
            SqlStandIn.Scalar(db, "DROP VIEW nmModulUserWithoutClassView");
            using (var dialogs = new DialogGuard())
            using (Form owner = new Form())
            using (Mekm3Sql database = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
            using (ctrlDbConfigDrivingRightType page = new ctrlDbConfigDrivingRightType())
            {
                owner.Controls.Add(page);
                page.ShowData(database, null);
                Field<RadioButton>(page, "optGroup").Checked = true;
                bool restart = false;
                using (ValsaRa.MekmDt.ManualStep step = database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Change, ValsaRa.MekmDt.Tables.DbConfig))
                    Assert.Equal(0, page.WriteData(step, ref restart));
                Assert.Contains("frmErrorBox", dialogs.Closed.Select(d => d.Split(':')[0]));
            }
            Assert.Equal(0, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DsysConfig WHERE ID = 'DrivingRightsByGroups' AND ParamValue = '1'"));
            Assert.IsType<DBNull>(SqlStandIn.Scalar(db, "SELECT OBJECT_ID('nmModulUserWithoutClassView')"));
        }

        /// <summary>
        /// A database that the backup program holds locked for its maintenance: opening it shows the wait, which opens
        /// the database once the backup program releases the lock.
        /// </summary>
        [Fact]
        public void LockedDatabaseOpensOnceTheLockIsReleased()
        {
            string db = SqlStandIn.NewDatabase("Locked");
            using (var dialogs = new DialogGuard())
            using (Form owner = new Form())
            using (var backup = new ValsaRa.MekmDsysLogin(SqlStandIn.ConnectionString(db), "MEKMScriptBackup"))
            {
                backup.Locked = true;
                // The user waits; the backup ends a second after the wait shows.
                DateTime shown = DateTime.MaxValue;
                dialogs.Answer = f =>
                {
                    if (!(f is frmLockedDatabase))
                        return false;
                    if (shown == DateTime.MaxValue)
                        shown = DateTime.Now;
                    else if (backup.Locked && DateTime.Now - shown > TimeSpan.FromSeconds(1))
                        backup.Locked = false;
                    return true;
                };
                using (Mekm3Sql database = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
                    Assert.Equal(db, database.DatabaseName);
                Assert.NotEqual(DateTime.MaxValue, shown);
                Assert.Empty(dialogs.Closed);
            }
        }

        /// <summary>
        /// The module-class rights of the users (a table whose deletions are kept in a delete table): a right that
        /// another program gives after this one read the table counts as a change since then, and is read in.
        /// </summary>
        [Fact]
        public void UserClassRightsOfAnotherProgramCountAsChange()
        {
            string db = SqlStandIn.NewDatabase("UserClass");
            Guid user = Guid.NewGuid(), taken = Guid.NewGuid(), given = Guid.NewGuid();
            using (Form owner = new Form())
            using (Mekm3Sql other = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
            {
                // A class given and taken away again, as the user screens do it.
                other.dsMekm3.nmUserClass.AddnmUserClassRow(user, taken, null, Guid.Empty, new DateTime(2030, 1, 1));
                other.Update(Mekm3DataSet.UITables.nmUserClass);
                other.dsMekm3.nmUserClassDeleted.AddnmUserClassDeletedRow(user, taken);
                other.dsMekm3.nmUserClass.FindByUserIDModulClassID(user, taken).Delete();
                other.Update(Mekm3DataSet.UITables.nmUserClass);
                using (Mekm3Sql database = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
                {
                    DateTime read = DateTime.Now;
                    System.Threading.Thread.Sleep(100);
                    other.dsMekm3.nmUserClass.AddnmUserClassRow(user, given, null, Guid.Empty, new DateTime(2030, 1, 1));
                    other.Update(Mekm3DataSet.UITables.nmUserClass);
                    Assert.True(database.FillUITable(Mekm3DataSet.UITables.nmUserClass, read));
                    Assert.NotNull(database.dsMekm3.nmUserClass.FindByUserIDModulClassID(user, given));
                }
            }
        }
    }
}
