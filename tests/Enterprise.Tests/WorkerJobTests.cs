using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MEKM3;
using MEKM3.Remote.Client;
using NorlaRix;
using SolreVik;
using ValsaRa;
using Xunit;
using static Enterprise.Tests.TestReflection;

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
        /// <summary>
        /// The user import takes a long transponder (more than 10 hex digits) from the user who held it in the second
        /// slot; an ordinary transponder leaves the other users and their modules as they are.
        /// </summary>
        [Fact]
        public void UserImportTakesALongTransponderFromTheSecondSlotAndLeavesOtherUsersAlone()
        {
            string db = SqlStandIn.NewDatabase("UsrT");
            Guid holder = Guid.NewGuid(), other = Guid.NewGuid(), modul = Guid.NewGuid();
            InsertRow(db, "Users", "UserID", holder, "UserType", (int)UserTypes.User, "Transponder", 5L, "Transponder2", "AABBCCDDEEFF");
            InsertRow(db, "Users", "UserID", other, "UserType", (int)UserTypes.User, "Transponder", 6L);
            InsertRow(db, "Modules", "ModulID", modul, "Name", "M1");
            InsertRow(db, "nmModulUser", "ModulID", modul, "UserID", other);
            InsertRow(db, "DxModulesStateProg", "ModulID", modul, "Dirty", 0);
            string dir = Directory.CreateDirectory(Path.Combine(TestFolders.Root, "usrt-" + Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllText(Path.Combine(dir, "users.csv"), "Firstname;Lastname;Transponder;Email\r\nAnna;Berg;xAABBCCDDEEFF;a@example.com\r\nCarl;Dorn;12AB;c@example.com\r\n");
            DriverConfigXml.ConfigDir = MekmGlobalSettings.CreateDirectory(Path.Combine(TestFolders.Common, "usr"));
            var notify = OpenDatabase(db);
            var worker = new MekmFileWorkerUserImport(Guid.NewGuid(), SqlStandIn.ConnectionString(db), notify, db, dir, "0\n0\n0\n0\n1\nbad\n1\ndone", "0\n1\nprot", false);
            var errors = new List<MekmBackgroundServiceErrorEventArgs>();
            worker.ErrorMessage += (s, e) => { lock (errors) errors.Add(e); };
            byte[] key = ElviLix.MekmCrypt.K;
            ElviLix.MekmCrypt.K = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
            try
            {
                Assert.Equal("", worker.StartWorker(false, false));
                Assert.True(WaitFor(() => File.Exists(Path.Combine(dir, "done", "users.csv")) || File.Exists(Path.Combine(dir, "bad", "users.csv"))));
                lock (errors)
                    Assert.Empty(errors.Select(e => e.DetailedMessage));
                Assert.Equal(DBNull.Value, SqlStandIn.Scalar(db, "SELECT Transponder2 FROM Users WHERE UserID = '" + holder + "'"));
                Assert.Equal(1, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM Users WHERE Transponder1 = 'AABBCCDDEEFF'"));
                Assert.Equal(0, SqlStandIn.Scalar(db, "SELECT Dirty FROM DxModulesStateProg WHERE ModulID = '" + modul + "'"));
            }
            finally
            {
                worker.StoppWorker();
                worker.Dispose();
                notify.Close();
                ElviLix.MekmCrypt.K = key;
            }
        }

        /// <summary>
        /// A task made as a user makes it in the scheduler window's wizard (Tools → "Geplante Aktionen" →
        /// new): the action chosen, the pages passed with their defaults, Settings filled in on the last
        /// page (the earlier pages' controls stay), first run now; then MEKM3's scheduler worker started on
        /// the database runs it at its time. The task row's message.
        /// </summary>
        private static string RunWizardTask(string db, MekmDs.ActionTypes action, Action<frmShedulerTask> settings)
        {
            using (var dialogs = new DialogGuard())
            using (var owner = new Form())
            {
                var database = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db));
                var sheduler = new frmSheduler(database);
                // As the main window opens it on a database without software rights: no software user.
                sheduler.SetSoftwareRights(null);
                sheduler.Show();
                dialogs.Answer = f =>
                {
                    if (!(f is frmShedulerTask task)) return false;
                    foreach (DataGridViewRow row in Field<DataGridView>(task, "dgvActionList").Rows)
                        row.Selected = (MekmDs.ActionTypes)row.Cells["colActionType"].Value == action;
                    // The settings go in on each page as it shows (the next page waits for them).
                    for (int page = 0; page < 8 && Field<Button>(task, "btnNext").Visible; page++)
                    {
                        settings(task);
                        Field<Button>(task, "btnNext").PerformClick();
                    }
                    Assert.False(Field<Button>(task, "btnNext").Visible, Field<TabControl>(task, "tabPages").SelectedTab.Name);
                    settings(task);
                    Field<DateTimePicker>(task, "dtpFirstExecuteDate").Value = DateTime.Today;
                    Field<DateTimePicker>(task, "dtpFirstExecuteTime").Value = DateTime.Now;
                    Field<Button>(task, "btnOK").PerformClick();
                    return true;
                };
                Field<ToolStripButton>(sheduler, "btnShedulerNew").PerformClick();
                MainWindowTests.Pump(500);
                Assert.Empty(dialogs.Closed);
                sheduler.Dispose();
            }
            Assert.Equal((int)action, SqlStandIn.Scalar(db, "SELECT ActionType FROM DsTasks"));
            var notify = OpenDatabase(db);
            var worker = new MekmInternalWorkerSheduler(Guid.NewGuid(), 1, db, SqlStandIn.ConnectionString(db), notify, false, Environment.MachineName, "user", false);
            try
            {
                Assert.Equal("", worker.StartWorker(false, false));
                Assert.True(WaitFor(() => SqlStandIn.Scalar(db, "SELECT Message FROM DsTasks") is string));
                return (string)SqlStandIn.Scalar(db, "SELECT Message FROM DsTasks");
            }
            finally
            {
                worker.StoppWorker();
                worker.Dispose();
                notify.Close();
            }
        }

        /// <summary>The wizard's settings page of the log deletion and anonymisation: no backup, entries older than a month.</summary>
        private static void OlderThanAMonthWithoutBackup(frmShedulerTask task)
        {
            Field<RadioButton>(task, "optNoBackup").Checked = true;
            Field<NumericUpDown>(task, "numDelLogCount").Value = 1;
            Field<ctrlDropDownDayWeekMonth>(task, "cmbLogDelType").CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month;
        }

        private static Guid ModulWithLog(string db)
        {
            Guid modul = Guid.NewGuid(), user = Guid.NewGuid();
            InsertRow(db, "Modules", "ModulID", modul, "Name", "Stapler 1", "Icon", Guid.Empty);
            InsertRow(db, "DxLog", "ModulID", modul, "MemPos", 1, "LogNr", 1L, "LogTime", DateTime.UtcNow.AddMonths(-2), "LogAction", (short)LogActions.LogOn, "UserID", user);
            InsertRow(db, "DxLog", "ModulID", modul, "MemPos", 2, "LogNr", 2L, "LogTime", DateTime.UtcNow.AddDays(-1), "LogAction", (short)LogActions.LogOn, "UserID", user);
            return modul;
        }

        /// <summary>"Logbuchdaten löschen": the entries older than the period go, the newer stay; the task tells the count.</summary>
        [Fact]
        public void SchedulerDeletesTheOldLogEntriesOfADelLogTask()
        {
            string db = SqlStandIn.NewDatabase("DelLog");
            ModulWithLog(db);
            Assert.Equal(string.Format("{0} Logbuch-Einträge gelöscht", 1), RunWizardTask(db, MekmDs.ActionTypes.DoDelLog, OlderThanAMonthWithoutBackup));
            Assert.Equal(2L, SqlStandIn.Scalar(db, "SELECT LogNr FROM DxLog"));
            // Opened again in the scheduler window ("Bearbeiten"), the wizard shows the task's settings.
            using (var dialogs = new DialogGuard())
            using (var owner = new Form())
            {
                var database = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db));
                var sheduler = new frmSheduler(database);
                sheduler.SetSoftwareRights(SoftwareUser.GetAdminUser(database.Dg, Guid.NewGuid(), "Admin", "", null, false, true));
                sheduler.Show();
                Call(sheduler, "UpdateTasks");
                string shown = null;
                dialogs.Answer = f =>
                {
                    if (!(f is frmShedulerTask task)) return false;
                    shown = Field<NumericUpDown>(task, "numDelLogCount").Value + " " + Field<ctrlDropDownDayWeekMonth>(task, "cmbLogDelType").CheckState + " " + Field<RadioButton>(task, "optNoBackup").Checked;
                    task.Close();
                    return true;
                };
                Field<DataGridView>(sheduler, "dgvSheduler").Rows[0].Selected = true;
                Field<ToolStripButton>(sheduler, "btnShedulerEdit").PerformClick();
                Assert.Equal("1 Month True", shown);
                sheduler.Dispose();
            }
        }

        /// <summary>"Logbuchdaten anonymisieren": the old entries lose their person, the newer keep it.</summary>
        [Fact]
        public void SchedulerAnonymizesTheOldLogEntriesOfAnAnonymizeLogTask()
        {
            string db = SqlStandIn.NewDatabase("AnonLog");
            ModulWithLog(db);
            Assert.Equal(string.Format("{0} Logbuch-Einträge anonymisiert", 1), RunWizardTask(db, MekmDs.ActionTypes.DoAnonymizLog, OlderThanAMonthWithoutBackup));
            Assert.Equal(Guid.Empty, SqlStandIn.Scalar(db, "SELECT UserID FROM DxLog WHERE LogNr = 1"));
            Assert.NotEqual(Guid.Empty, SqlStandIn.Scalar(db, "SELECT UserID FROM DxLog WHERE LogNr = 2"));
        }

        /// <summary>An alarm of the alarm centre as the alarm engine writes it, with its causer (times in UTC).</summary>
        private static void Alarm(string db, Guid owner, Guid causer, DateTime utc)
        {
            InsertRow(db, "DbAlarmLog", "OwnerID", owner, "AlarmGroup", ValsaRaAlarm_T.DbAlarmGroup.Crash, "AlarmLevel", (byte)3, "AlarmBeginTime", utc,
                "AlarmTime", utc, "AlarmResetTime", utc, "AlarmCount", 1, "Causer", causer, "EventState", 0L, "Popup", false);
        }

        /// <summary>"Modul-Alarmzentrale anonymisieren": the causer of the module's alarms older than the causer period becomes "anonymised".</summary>
        [Fact]
        public void SchedulerAnonymizesTheCauserOfOldModuleAlarms()
        {
            string db = SqlStandIn.NewDatabase("AnonModAlarm");
            Guid modul = Guid.NewGuid(), user = Guid.NewGuid();
            InsertRow(db, "Modules", "ModulID", modul, "Name", "Stapler 1", "Icon", Guid.Empty);
            Alarm(db, modul, user, DateTime.UtcNow.AddDays(-20));
            Alarm(db, modul, user, DateTime.UtcNow.AddDays(-2));
            Assert.Equal(string.Format("{0} Alarme anonymisiert", 1), RunWizardTask(db, MekmDs.ActionTypes.DoAnonymizeModulAlarms, task =>
            {
                OlderThanAMonthWithoutBackup(task);
                Field<NumericUpDown>(task, "numAnonymizeCauser").Value = 2;
                Field<ctrlDropDownDayWeekMonth>(task, "cmbAnonymizeCauserType").CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Week;
            }));
            Assert.Equal(MekmGuids.GuidAnonymized, SqlStandIn.Scalar(db, "SELECT Causer FROM DbAlarmLog WHERE AlarmTime < DATEADD(day, -10, GETUTCDATE())"));
            Assert.Equal(user, SqlStandIn.Scalar(db, "SELECT Causer FROM DbAlarmLog WHERE AlarmTime > DATEADD(day, -10, GETUTCDATE())"));
        }

        /// <summary>"Benutzer-Alarmzentrale anonymisieren": the user chosen in the wizard's user tree; the person of its alarms older than the period becomes "anonymised".</summary>
        [Fact]
        public void SchedulerAnonymizesTheOldAlarmsOfTheChosenUser()
        {
            string db = SqlStandIn.NewDatabase("AnonUsrAlarm");
            Guid user = Guid.NewGuid(), other = Guid.NewGuid(), resetter = Guid.NewGuid();
            InsertRow(db, "Users", "UserID", user, "Lastname", "Berg");
            InsertRow(db, "Users", "UserID", other, "Lastname", "Tal");
            Alarm(db, user, resetter, DateTime.UtcNow.AddMonths(-2));
            Alarm(db, user, resetter, DateTime.UtcNow.AddDays(-2));
            Alarm(db, other, resetter, DateTime.UtcNow.AddMonths(-2));
            Assert.Equal(string.Format("{0} Alarme anonymisiert", 1), RunWizardTask(db, MekmDs.ActionTypes.DoAnonymizeUserAlarms, task =>
            {
                OlderThanAMonthWithoutBackup(task);
                var users = Field<BriteRio.UserTreeView>(task, "UserTreeView");
                TreeNode node = Field<TreeView>(users, "tvUsers").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).FirstOrDefault(n => n.Name.Contains(user.ToString()));
                if (node != null)
                    users.SelectNodes(new[] { node.Name });
            }));
            Assert.Equal(MekmGuids.GuidAnonymized, SqlStandIn.Scalar(db, "SELECT Causer FROM DbAlarmLog WHERE OwnerID = '" + user + "' AND AlarmTime < DATEADD(day, -10, GETUTCDATE())"));
            Assert.Equal(2, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DbAlarmLog WHERE Causer = '" + resetter + "'"));
        }

        /// <summary>"Betriebsstunden exportieren": the counter readings of the module chosen in the wizard's module tree into a CSV file of the export directory, in the chosen format.</summary>
        [Fact]
        public void SchedulerExportsTheCounterReadingsOfAnExportBtrTask()
        {
            string db = SqlStandIn.NewDatabase("ExpBtr");
            string dir = Path.Combine(TestFolders.Root, "btr-" + Guid.NewGuid().ToString("N"));
            Guid modul = Guid.NewGuid(), link = Guid.NewGuid();
            InsertRow(db, "Modules", "ModulID", modul, "Name", "Stapler 1", "Icon", Guid.Empty);
            InsertRow(db, "ModulLinks", "ModulLinkID", link, "ModulID", modul, "ModulGroup", Guid.Empty);
            InsertRow(db, "DxBtr", "ModulID", modul, "BtrTime", DateTime.UtcNow.AddDays(-1), "RuntimeCounter", 7200L, "EffectiveCounter", 5400L);
            string file = RunWizardTask(db, MekmDs.ActionTypes.DoExportBtr, task =>
            {
                Field<ctrlModulTreeViewExSave>(task, "ModulTreeView").SelectNodes(new[] { "L:" + link });
                Field<ctrlShedulerTaskDirectory>(task, "ExportDirectory").ExportPath = dir;
                Field<RadioButton>(task, "optExportAll").Checked = true;
                Field<RadioButton>(task, "optCsv_MEKM3").Checked = true;
                Field<ComboBox>(task, "cmbCsvType").SelectedIndex = 1;
            });
            Assert.Equal(dir, Path.GetDirectoryName(file));
            string line = File.ReadAllLines(file)[1];
            Assert.StartsWith("Stapler 1;" + DateTime.Now.AddDays(-1).ToShortDateString(), line);
            Assert.EndsWith(";2:00:00;1:30:00", line);
        }

        /// <summary>"Datenbank sichern": the database's backup as Datei → "Datensicherung" makes it, a zip in the chosen directory.</summary>
        [Fact]
        public void SchedulerBacksTheDatabaseUpIntoTheChosenDirectory()
        {
            string db = SqlStandIn.NewDatabase("ExpDb");
            string dir = Path.Combine(TestFolders.Root, "bak-" + Guid.NewGuid().ToString("N"));
            string file = RunWizardTask(db, MekmDs.ActionTypes.DoExportDb, task =>
            {
                Field<RadioButton>(task, "optBackupFile").Checked = true;
                Field<ctrlShedulerTaskDirectory>(task, "ExportDirectory").ExportPath = dir;
            });
            Assert.Equal(dir, Path.GetDirectoryName(file));
            using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(file))
                Assert.True(zip[0].Size > 0);
        }

        /// <summary>The log export into Excel (the format "Excel" of the wizard) ends in the program's own message where Excel is not installed.</summary>
        [Fact]
        public void SchedulerLogExportToExcelEndsInExcelsMessageWithoutExcel()
        {
            string db = SqlStandIn.NewDatabase("ExpXls");
            ModulWithLog(db);
            Assert.Equal("!Microsoft Excel is not installed.", RunWizardTask(db, MekmDs.ActionTypes.DoExportLog, task => Field<RadioButton>(task, "optExcel_MEKM3").Checked = true));
        }
    }
}
