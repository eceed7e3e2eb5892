using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The module tree and the module property pages: the pages of a module on a database of the
    /// SQL Server stand-in, and rules of the tree and pages computing from DataSetMekm3 filled in memory.
    /// </summary>
    public class ModuleScreenTests : IDisposable
    {
        // The opened database and its settings are static: each test leaves them as it found them.
        private static readonly PropertyInfo[] statics = { typeof(Mekm3Sql).GetProperty("Database"),
            typeof(MekmDatabaseSettings).GetProperty("DatabaseSettins"), typeof(MekmDatabaseSettings).GetProperty("DsysConfig") };
        private readonly object[] saved = statics.Select(p => p.GetValue(null)).ToArray();
        public void Dispose() { for (int i = 0; i < statics.Length; i++) statics[i].SetValue(null, saved[i]); }

        // An opened database as far as the screens read it: its data set and its settings (config parameters).
        private static Mekm3Sql Database(DataSetMekm3 ds, params string[] config)
        {
            var cfg = (MekmDsysConfig)FormatterServices.GetUninitializedObject(typeof(MekmDsysConfig));
            var dsys = new DataSetDsys();
            for (int i = 0; i < config.Length; i += 2)
                dsys.DsysConfig.AddDsysConfigRow(config[i], config[i + 1], new byte[8]);
            SetField(cfg, "ds", dsys);
            SetField(cfg, "fixedParams", new Dictionary<string, string>());
            MekmDatabaseSettings.SetDatabaseSettings(cfg);
            var db = (Mekm3Sql)FormatterServices.GetUninitializedObject(typeof(Mekm3Sql));
            db.dsRenvatix = ds;
            typeof(Mekm3Sql).GetProperty("Database").SetValue(null, db);
            return db;
        }

        private static T Defaults<T>(T row) where T : DataRow
        {
            foreach (DataColumn c in row.Table.Columns)
                if (!c.AllowDBNull || c.DataType == typeof(string))
                    row[c] = c.DataType == typeof(string) ? "" : c.DataType == typeof(Guid) ? Guid.Empty : c.DataType == typeof(DateTime) ? (object)Globals.NullDate
                        : c.DataType == typeof(byte[]) ? new byte[8] : Convert.ChangeType(0, c.DataType);
            return row;
        }

        private static void Group(DataSetMekm3 ds, Guid id, string name, Guid parent, Guid scope = default(Guid), bool isScope = false) =>
            ds.ModulGroups.AddModulGroupsRow(id, Guid.Empty, name, "", parent, new byte[8], isScope, scope);

        // A module row as a new module gets it: every required column at its empty value.
        private static DataSetMekm3.ModulesRow Modul(DataSetMekm3 ds, Guid id, string name, ModulTypes type, Action<DataSetMekm3.ModulesRow> set = null)
        {
            var row = Defaults(ds.Modules.NewModulesRow());
            row.ModulID = id; row.Name = name; row.ModulType = (int)type; row.Icon = MekmGuids.GuidModulIcon; row.CreationTime = DateTime.Now;
            set?.Invoke(row);
            ds.Modules.AddModulesRow(row);
            return row;
        }

        // The module tree as RefreshData rebuilds it: groups, the filtered modules, their links.
        private static ctrlMainTreeModules Tree(Mekm3Sql db, string filter = "")
        {
            var tree = new ctrlMainTreeModules();
            Call(tree, "InitializeComponent");
            SetField(tree, "Database", db);
            SetField(tree, "Filter", filter);
            var tv = Field<TreeView>(tree, "tvModules");
            tv.Nodes.Add("0:" + Guid.Empty, "Module").Tag = new TreeNodeEx(Guid.Empty, tv.Nodes[0], Guid.Empty);
            Call(tree, "LoadModules");
            Call(tree, "LoadModulGroups");
            Assert.Equal(false, Call(tree, "LoadModulLinks"));
            return tree;
        }

        private static string[] Names(TreeNode node) => node.Nodes.Cast<TreeNode>().Select(n => n.Name.Substring(0, 2) + n.Text).OrderBy(s => s).ToArray();

        [Fact]
        public void ModuleTreeHangsLinksUnderGroupsAndTheSelectionEditsItsModulesAsOne()
        {
            Guid plant = Guid.NewGuid(), hall = Guid.NewGuid(), dock = Guid.NewGuid(), yard = Guid.NewGuid();
            Guid m1 = Guid.NewGuid(), m2 = Guid.NewGuid(), m3 = Guid.NewGuid(), l1 = Guid.NewGuid(), l1b = Guid.NewGuid(), l2 = Guid.NewGuid();
            var ds = new DataSetMekm3();
            // The sub-group comes before its parent: it is moved under it afterwards.
            Group(ds, dock, "Rampe", hall, plant); Group(ds, plant, "Werk", Guid.Empty, isScope: true); Group(ds, hall, "Halle", plant, plant);
            Group(ds, yard, "Hof", Guid.Empty);
            // Two groups naming each other as parent (moved at the same time from two places).
            Guid c1 = Guid.NewGuid(), c2 = Guid.NewGuid();
            Group(ds, c1, "Kreis 1", c2); Group(ds, c2, "Kreis 2", c1);
            Modul(ds, m1, "Stapler 1", ModulTypes.NoEasyKey, r => r.Manufacturer = "Linde");
            Modul(ds, m2, "Stapler 2", ModulTypes.EasyKeyOffline, r => { r.Manufacturer = "Jungheinrich"; r.Disconnected = true; });
            Modul(ds, m3, "Verschrottet", ModulTypes.NoEasyKey, r => r.Deleted = true);
            ds.ModulLinks.AddModulLinksRow(l1, m1, dock, false, Globals.NullDate, new byte[8], plant);
            ds.ModulLinks.AddModulLinksRow(l1b, m1, yard, false, Globals.NullDate, new byte[8], Guid.Empty);
            ds.ModulLinks.AddModulLinksRow(l2, m2, hall, false, Globals.NullDate, new byte[8], plant);
            ds.ModulLinks.AddModulLinksRow(Guid.NewGuid(), m3, hall, false, Globals.NullDate, new byte[8], plant);
            ds.AcceptChanges();
            Mekm3Sql db = Database(ds);
            using (var tree = Tree(db))
            {
                var root = Field<TreeView>(tree, "tvModules").Nodes[0];
                Assert.Equal(new[] { "G:Hof", "G:Kreis 1", "R:Werk" }, Names(root));
                // The circle is broken at the root.
                Assert.Equal(new[] { "G:Kreis 2" }, Names(root.Nodes["G:" + c1]));
                Assert.Equal(Guid.Empty, ds.ModulGroups.FindByGroupID(c1).Parent);
                TreeNode plantNode = root.Nodes["R:" + plant], hallNode = plantNode.Nodes["G:" + hall], dockNode = hallNode.Nodes["G:" + dock];
                Assert.Equal(new[] { "G:Rampe", "L:Stapler 2" }, Names(hallNode));
                Assert.Equal(new[] { "L:Stapler 1" }, Names(dockNode));
                // A module in two groups shows its link mark; a disconnected one is invalid, and so are the groups above it.
                Assert.Equal(MekmGuids.GuidModulIcon + "L", dockNode.Nodes[0].ImageKey);
                Assert.StartsWith("X", hallNode.Nodes["L:" + l2].ImageKey);
                Assert.StartsWith("X", plantNode.ImageKey);
                Assert.False(ds.Modules.FindByModulID(m2).IsValid);

                // Selecting the plant: its modules, groups and scope, edited as one.
                using (var rows = new ModulRowCollection(db))
                {
                    rows.Fill(plantNode);
                    Assert.Equal(new[] { m1, m2 }.OrderBy(g => g), rows.ModulIDs.OrderBy(g => g));
                    // Each group with the scope it lies in (the session's rights are checked by it).
                    Assert.Equal(new[] { plant, plant, plant }, new[] { plant, hall, dock }.Select(g => rows.GroupIDs[g]));
                    Assert.Equal(plant, rows.Scope);
                    Assert.Equal(-1, rows.ModulType);
                    Assert.Null(rows.Manufacturer);
                    Assert.Equal(CheckState.Indeterminate, rows.Disconnected);
                    Assert.False(rows.RowsChanged());
                    rows.Manufacturer = "Still";
                    rows.Locked = CheckState.Checked;   // neither type has users: nothing to lock
                    rows.M[3] = "K100";
                    Assert.Equal(new[] { "Still", "Still" }, ds.Modules.Where(r => !r.Deleted).Select(r => r.Manufacturer));
                    Assert.Equal(CheckState.Unchecked, rows.Locked);
                    Assert.Equal("K100", rows.M[3]);
                    Assert.True(rows.RowsChanged());

                    // The whole tree: the module of two links counts once, each link is kept.
                    rows.Fill(root);
                    Assert.Equal(new[] { 2, 3 }, new[] { rows.Count, rows.ModulAndLinkIDs.Count });
                    Assert.Equal(new[] { Guid.Empty, plant }.OrderBy(g => g), rows.GetScopeListByModulID(m1).OrderBy(g => g));
                    Assert.Equal(MekmGuids.GuidDifferentSettings, rows.Scope);
                }
            }
        }

        [Fact]
        public void GroupRightsPageShowsTheRightsOfEachUserGroupOnAModuleGroupAndKeepsItsEditsAfterAReopen()
        {
            Guid drivers = Guid.NewGuid(), night = Guid.NewGuid(), cleaners = Guid.NewGuid(), guests = Guid.NewGuid(), shop = Guid.NewGuid(), x = Guid.NewGuid();
            var groups = new List<Guid>();
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "GroupRights", out string database);
                try
                {
                    ctrlMain window = main.MainWindow1;
                    ctrlMainTreeModules tree = window.MainTreeModule;
                    var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvModules");
                    Action<TreeNode> select = n => { tv.SelectSingleNode(n, true); Call(tree, "tmrRefresh_Tick", null, EventArgs.Empty); };
                    // The hall, its south part and the dock in that: each a new group of the context menu in the one before.
                    select(tv.Nodes[0]);
                    for (int i = 0; i < 3; i++)
                    {
                        Call(tree, "mnuNewFolder_Click", null, EventArgs.Empty);
                        groups.Add(((TreeNodeEx)tv.SelectedNode.Tag).Guid);
                        select(tv.Nodes.Find("G:" + groups[i], true).Single());
                    }
                    Guid hall = groups[0], south = groups[1], dock = groups[2];
                    // User groups and their rights as the user tree writes them.
                    Action<Guid, string, Guid, bool> users = (id, name, parent, batteries) => SqlStandIn.Scalar(database, "INSERT INTO UserGroups (GroupID, Icon, Name, Description, Parent, IsScope, IsBatteryGroup, IsUserGroup, ParentScope, IsSwUserGroup) VALUES ('"
                        + id + "', '" + MekmGuids.GuidUserGroupIcon + "', '" + name + "', '', '" + parent + "', 0, " + (batteries ? "1, 0" : "0, 1") + ", '" + Guid.Empty + "', 0)");
                    users(drivers, "Fahrer", Guid.Empty, false); users(night, "Nachtfahrer", drivers, false); users(cleaners, "Reinigung", Guid.Empty, false);
                    users(guests, "Gäste", Guid.Empty, false); users(shop, "Werkstatt", Guid.Empty, false); users(x, "X", Guid.Empty, false); users(Guid.NewGuid(), "Akkus", Guid.Empty, true);
                    Action<Guid, Guid, bool> right = (modules, group, forUsers) => SqlStandIn.Scalar(database, "INSERT INTO nmModulgroupUsergroup (ModulGroupID, UserGroupID, ForUsers, ForBatteries) VALUES ('"
                        + modules + "', '" + group + "', " + (forUsers ? "1, 0" : "0, 1") + ")");
                    right(south, drivers, true); right(hall, drivers, true); right(hall, cleaners, true); right(dock, guests, true);
                    right(south, guests, false);   // batteries only
                    right(Guid.Empty, x, true);    // on all modules

                    // The page with the south hall selected (module groups are not among the software modules the program's licence
                    // lists, so their unlock code counts as valid and the module window shows the page).
                    var modul = Field<ctrlMainModul>(window, "MainModulWindow1");
                    select(tv.Nodes.Find("G:" + south, true).Single());
                    var page = ShowPage<ctrlModulGroupRights>(modul, "tabModulesGroupRights");
                    var tvGroups = Field<TreeView>(page, "tvGroups");
                    TreeNode root = tvGroups.Nodes[0];
                    Func<TreeNode, string, int> state = (parent, key) => parent.Nodes[key].StateImageIndex;
                    Assert.Equal(1, state(root, "G:" + drivers));            // granted here
                    Assert.Equal(10, state(root, drivers + "+"));            // and inherited from the hall
                    Assert.Equal(11, state(root.Nodes["G:" + drivers], "G:" + night));   // below a granted group
                    Assert.Equal(10, state(root, "G:" + cleaners));          // inherited only
                    Assert.Equal(3, state(root, "G:" + guests));             // granted on a sub-group only
                    Assert.Equal(10, state(root, "G:" + x));                 // granted on all modules
                    Assert.Equal(2, root.StateImageIndex);
                    Assert.Equal(6, root.Nodes.Count);

                    // Clicked on their check boxes: the workshop granted, the drivers' right here taken back, the guests granted
                    // here with their right on the dock removed as redundant (the question answered Yes).
                    bool asked = false;
                    dialogs.Answer = f => f is frmYesNoCancelBox && (asked = (f.DialogResult = DialogResult.Yes) == DialogResult.Yes);
                    foreach (string key in new[] { "G:" + shop, "G:" + drivers, "G:" + guests })
                    {
                        TreeNode node = tvGroups.Nodes[0].Nodes[key];
                        int left = Enumerable.Range(0, node.Bounds.Left).FirstOrDefault(i => tvGroups.HitTest(i, node.Bounds.Top + 2).Location == TreeViewHitTestLocations.StateImage);
                        Call(page, "tvGroups_NodeMouseClick", tvGroups, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, left, node.Bounds.Top + 2));
                        MainWindowTests.Pump(300);
                    }
                    dialogs.Answer = null;
                    Assert.True(asked);
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
                // Opened again: the rights as edited.
                using (Form owner = new Form())
                using (Mekm3Sql db = new Mekm3Sql(owner, SqlStandIn.ConnectionString(database)))
                {
                    var names = new Dictionary<Guid, string> { { Guid.Empty, "Alle" }, { groups[0], "Halle" }, { groups[1], "Süd" }, { groups[2], "Rampe" } };
                    Assert.Equal(new[] { "Alle X U", "Halle Fahrer U", "Halle Reinigung U", "Süd Gäste UB", "Süd Werkstatt U" }, db.dsMekm3.nmModulgroupUsergroup
                        .Select(r => names[r.ModulGroupID] + " " + db.dsMekm3.UserGroups.FindByGroupID(r.UserGroupID).Name + " " + (r.ForUsers ? "U" : "") + (r.ForBatteries ? "B" : "")).OrderBy(s => s));
                }
            }
        }

        [Fact]
        public void Co2PageShowsTheCo2OfTheModulesOperatingHoursInTheMonthWithSumAndAverageAndTheLatestCounts()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "CO2", out string database);
                try
                {
                    ctrlMain window = main.MainWindow1;
                    ctrlMainTreeModules tree = window.MainTreeModule;
                    // Two modules with a CO2 factor each (1/1000 kg an hour, as the module import sets it); the counts of operating
                    // seconds of their reading 3 and 1 minutes ago.
                    var ids = new List<Guid>();
                    foreach (int[] module in new[] { new[] { 250, 36000, 72000 }, new[] { 400, 0, 18000 } })
                    {
                        Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                        MainWindowTests.Pump(1000);
                        ids.Add(tree.SelectedModulRow.ModulID);
                        tree.SelectedModulRows.ModulType = (int)ModulTypes.EasyKeyOffline;
                        tree.SelectedModulRows.CO2Factor = module[0];
                        Mekm3Sql.Database.Update();
                        for (int i = 1; i < 3; i++)
                            SqlStandIn.Scalar(database, "INSERT INTO DxBtr (ModulID, BtrTime, Type, RuntimeCounter, EffectiveCounter) VALUES ('" + ids.Last() + "', '"
                                + DateTime.UtcNow.AddMinutes(2 * i - 5).ToString("yyyy-MM-dd HH:mm:ss") + "', 0, " + module[i] + ", 0)");
                    }

                    // The page of both modules (the root selected), added the way the module window adds it once the CO2 unlock code lets it.
                    var modul = Field<ctrlMainModul>(window, "MainModulWindow1");
                    Assert.False(Mekm3Sql.Database.AutoSums.CO2.Valid);
                    Call(modul, "AddPage", "tabModulesCO2", "CO2", new ctrlModulCO2(), ctrlMain.SubTabs.CO2);
                    var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvModules");
                    tv.SelectSingleNode(tv.Nodes[0], true);
                    Call(tree, "tmrRefresh_Tick", null, EventArgs.Empty);
                    var page = ShowPage<ctrlModulCO2>(modul, "tabModulesCO2");
                    MainWindowTests.Pump(500);
                    // This month (the page's first view): the hours run and their CO2 per module, then their sum and average.
                    Func<DataSetDl.DlCO2GetMinMaxValuesRow, string> line = r => r.RuntimeCounter + " " + r.CO2;
                    Assert.Equal(new[] { "36000 2.5", "18000 2" }, ids.Select(id => line(Field<DataSetDl.DlCO2GetMinMaxValuesDataTable>(page, "dtRelCO2View").Single(r => r.ModulID == id))));
                    Assert.Equal(new[] { "54000 4.5", "27000 2.25" }, Field<DataSetDl.DlCO2GetMinMaxValuesDataTable>(page, "dtRelCO2SumView").Select(line));
                    // The latest counts: the CO2 of all hours.
                    Field<ToolStripComboBox>(page, "toolCmbHistTime").SelectedIndex = 0;
                    MainWindowTests.Pump(500);
                    Assert.Equal(new[] { 5.0, 2.0 }, ids.Select(id => Field<DataSetDl.DlCO2GetMaxValuesDataTable>(page, "dtCO2Max").Single(r => r.ModulID == id).CO2));
                    Assert.Equal(2, page.dgvData.Rows.Count);
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void TreeFilterOnExtraFieldsKeepsOnlyTheMatchingModulesAndTheirGroups()
        {
            Guid g1 = Guid.NewGuid(), g2 = Guid.NewGuid(), g3 = Guid.NewGuid();
            Guid m1 = Guid.NewGuid(), m2 = Guid.NewGuid(), m3 = Guid.NewGuid(), m4 = Guid.NewGuid();
            var ds = new DataSetMekm3();
            Group(ds, g1, "A", Guid.Empty); Group(ds, g2, "B", Guid.Empty); Group(ds, g3, "C", Guid.Empty);
            Modul(ds, m1, "Stapler 1*", ModulTypes.NoEasyKey, r => { r["M3"] = "100"; r["M4"] = "Halle [A]"; });
            Modul(ds, m2, "Stapler 2", ModulTypes.NoEasyKey, r => { r["M3"] = "200"; r["M4"] = "Hof"; });
            Modul(ds, m3, "Stapler 3", ModulTypes.NoEasyKey, r => r["M4"] = "Halle B");
            Modul(ds, m4, "Stapler 14", ModulTypes.NoEasyKey, r => { r["M3"] = "100"; r["M4"] = "Hof"; });
            foreach (var link in new[] { Tuple.Create(m1, g1), Tuple.Create(m3, g2), Tuple.Create(m2, g3), Tuple.Create(m4, g3) })
                ds.ModulLinks.AddModulLinksRow(Guid.NewGuid(), link.Item1, link.Item2, false, Globals.NullDate, new byte[8], Guid.Empty);
            ds.AcceptChanges();
            // Extra field 3 has a list of values, field 4 is free text.
            Mekm3Sql db = Database(ds, "M3", "Kostenstelle", "M3Values", "100\r\n200", "M4", "Standort");
            string filter;
            using (var dialog = new frmFilterModulExtraFields(null, ds.Modules, ds.Profiles, ds.FiProfile, ds.UI_AlarmProfiles, ds.ShiftModels, null,
                MekmDatabaseSettings.DatabaseSettins.ModulExtraFields))
            {
                var lines = Field<System.Collections.IList>(dialog, "rows");
                Action<int, string, int, string> set = (connector, field, condition, value) =>
                {
                    if (lines.Count > 0) Call(dialog, "AddRow");
                    object line = lines[lines.Count - 1];
                    Func<string, Control> part = n => (Control)line.GetType().GetField(n).GetValue(line);
                    var fields = (ComboBox)part("Field");
                    fields.SelectedItem = fields.Items.Cast<object>().Single(o => o.ToString() == field);
                    ((ComboBox)part("Connector")).SelectedIndex = connector;
                    ((ComboBox)part("Condition")).SelectedIndex = condition;
                    if (part("Value") is ComboBox values) values.SelectedItem = values.Items.Cast<object>().Single(o => o.ToString() == value);
                    else part("Value").Text = value;
                };
                // (Standort begins with "Halle" and Kostenstelle is not 100) or the name contains "1*" (the star taken as it is).
                set(0, "Standort", 2, "Halle");
                set(0, "Kostenstelle", 1, "100");
                set(1, MekmTranslator.CommonTranslations.Name, 4, "1*");
                filter = dialog.Filter;
            }
            using (var tree = Tree(db, filter))
            {
                Assert.Equal(new[] { m1, m3 }.OrderBy(g => g), Field<Dictionary<Guid, DataSetMekm3.ModulesRow>>(tree, "FilteredModulRows").Keys.OrderBy(g => g));
                var root = Field<TreeView>(tree, "tvModules").Nodes[0];
                Call(tree, "RemoveEmptyGroups", root.Nodes);
                Assert.Equal(new[] { "G:A", "G:B" }, Names(root));
                Assert.Equal(new[] { "L:Stapler 1*" }, Names(root.Nodes[0]));
            }
        }

        [Fact]
        public void LogExportGivesEachEntryItsValuesAndTheOffTimeUntilTheNextEntryOfItsModule()
        {
            Guid m1 = Guid.NewGuid(), m2 = Guid.NewGuid(), user = Guid.NewGuid();
            var ds = new DataSetMekm3();
            Modul(ds, m1, "Stapler 1", ModulTypes.NoEasyKey);
            Modul(ds, m2, "Stapler 2", ModulTypes.NoEasyKey);
            Database(ds);
            var log = new DataSetDlLogView.DlLogViewDataTable();
            Func<Guid, int, int?, string, DataSetDlLogView.DlLogViewRow> entry = (modul, minute, duration, comment) =>
            {
                var row = Defaults(log.NewDlLogViewRow());
                row.ModulID = modul; row.LogAction = (short)LogActions.PowerOn; row.UserID = user; row.Comment = comment;
                row.LogTime = new DateTime(2026, 3, 2, 8, 0, 0, DateTimeKind.Local).AddMinutes(minute).ToUniversalTime();
                if (duration.HasValue) { row.Duration = duration.Value; row.EndTime = row.LogTime.AddSeconds(duration.Value); }
                log.AddDlLogViewRow(row);
                return row;
            };
            // Oldest first, as the export loads them.
            var rows = new List<DataSetDlLogView.DlLogViewRow> { entry(m1, 0, 3661, "Tür; \"offen\""), entry(m2, 30, null, ""), entry(m1, 120, 60, "") };
            rows[1].SetUserIDNull();   // an entry without a user (switched on without a login)
            var hide = (LogProhibitions)FormatterServices.GetUninitializedObject(typeof(LogProhibitions));
            using (var export = new MEKMAutoLogExportToExcel(new System.Data.SqlClient.SqlConnection(), null, hide))
            {
                var next = (DataSetDlLogView.DlLogViewRow[])Call(export, "NextOfModul", rows);
                Assert.Equal(new[] { rows[2], null, null }, next);
                Func<int, bool, ConfigExportLogBtr.TimeExportTypes, bool, object[]> values = (i, offTime, type, excel) =>
                    (object[])Call(export, "Values", rows[i], next[i], false, offTime, type, excel);

                // Excel: the time as a date, the durations as h:mm:ss, the off time 10:00 - 09:01:01.
                Assert.Equal(new object[] { "Stapler 1", new DateTime(2026, 3, 2, 8, 0, 0), MekmTranslator.MekmLanguages.TranslateEnum(LogActions.PowerOn),
                    "1:01:01", user.ToString(), "Tür; \"offen\"", "", "0:58:59" }, values(0, true, ConfigExportLogBtr.TimeExportTypes.Format_HHMMSS, true));
                Assert.Equal(new object[] { "", "" }, new[] { 4, 7 }.Select(i => values(1, true, ConfigExportLogBtr.TimeExportTypes.Format_HHMMSS, true)[i]));

                // CSV: seconds or minutes as chosen; a field holding the separator or a quote is quoted.
                Func<object[], string> csv = v => string.Join(";", v.Select(o => (string)Call(export, "CsvField", o, ";")));
                string line = csv(values(0, false, ConfigExportLogBtr.TimeExportTypes.Format_Seconds, false));
                Assert.StartsWith("Stapler 1;" + rows[0].LogTime.ToLocalTime().ToShortDateString() + " ", line);
                Assert.EndsWith(";3661;" + user + ";\"Tür; \"\"offen\"\"\";", line);
                Assert.Equal("1", values(2, false, ConfigExportLogBtr.TimeExportTypes.Format_Minutes, false)[3]);

                // Hidden user and comments stay empty.
                hide.HideUserID = hide.HideComment = LogProhibitionTypes.PasswordProtected;
                Assert.EndsWith(";3661;;;", csv(values(0, false, ConfigExportLogBtr.TimeExportTypes.Format_Seconds, false)));
                Assert.Equal(7, ((List<string>)Call(export, "Headers", false, false)).Count);
            }
        }

        [Fact]
        public void LogCheckLinksEachEntryToTheEntryThatFollowsItInTheModulesMemory()
        {
            // The check as DoModul sets it up, with the module's master cells ending at 102.
            var check = (LogCheck)FormatterServices.GetUninitializedObject(typeof(LogCheck));
            SetField(check, "lastMasterCell", 102);
            Type rowType = typeof(LogCheck).GetNestedType("logrow", BindingFlags.NonPublic);
            Func<int, long, int, object> entry = (memPos, logNr, minute) => Activator.CreateInstance(rowType, memPos,
                new DateTime(2026, 3, 2, 8, 0, 0, DateTimeKind.Local).AddMinutes(minute).ToUniversalTime(), 0L, logNr, 0, true,
                (int)LogActions.PowerOn, null, null, Guid.Empty, true, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 });
            Func<object[], object[], object[]> link = (nexts, next2s) =>
            {
                Func<object[], object> list = rows => typeof(Enumerable).GetMethod("ToList").MakeGenericMethod(rowType)
                    .Invoke(null, new[] { typeof(Enumerable).GetMethod("Cast").MakeGenericMethod(rowType).Invoke(null, new object[] { rows }) });
                Call(check, "SetNextRows", null, list(nexts), list(next2s));
                return nexts.Select(r => rowType.GetField("next").GetValue(r)).ToArray();
            };

            // Two copies of entry 10: each goes on at the memory cell below it, the closest in time first.
            object a = entry(500, 10, 0), b = entry(300, 10, 60), c = entry(299, 11, 90), d = entry(499, 11, 5);
            Assert.Equal(new[] { d, c }, link(new[] { a, b }, new[] { c, d }));
            // The memory wrapped round: a higher cell, later in time, still follows.
            object wrapped = entry(5400, 21, 10);
            Assert.Equal(new[] { wrapped }, link(new[] { entry(103, 20, 0) }, new[] { wrapped }));
            // Outside the master cells an entry earlier in time does not; inside them the time does not count.
            Assert.Equal(new object[] { null }, link(new[] { entry(600, 30, 60) }, new[] { entry(599, 31, 0) }));
            object master = entry(49, 41, 0);
            Assert.Equal(new[] { master }, link(new[] { entry(50, 40, 60) }, new[] { master }));
            // A number left out breaks the chain.
            Assert.Equal(new object[] { null }, link(new[] { entry(700, 50, 0) }, new[] { entry(699, 52, 1) }));
        }

        // The (first) page control of a page of the module window, selected as the user selects it.
        private static T ShowPage<T>(ctrlMainModul window, string name) where T : Control
        {
            window.Goto(name, null);
            MainWindowTests.Pump(800);
            var pages = Field<TabControl>(window, "tabModul").TabPages.Cast<TabPage>().ToList();
            return pages.Single(p => p.Name == name).Controls.OfType<T>().First();
        }

        private static Button YesButton(Control parent) => parent.Controls.Cast<Control>()
            .Select(c => c is Button b && b.DialogResult == DialogResult.Yes ? b : YesButton(c)).FirstOrDefault(b => b != null);

        [Fact]
        public void ModulePagesShowTheModulesOfTheDatabaseAndKeepTheirEditsAfterAReopen()
        {
            var errors = new List<string>();
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Pages", out string database);
                Guid m1, m2;
                try
                {
                    dialogs.Answer = f =>
                    {
                        if (f is frmErrorBox) errors.Add(Field<Label>(f, "lblText").Text + "\n" + Field<string>(f, "longText"));
                        if (f.GetType().Name == "frmCatchGlobalException") errors.Add(f.Text);
                        return false;
                    };
                    ctrlMain window = main.MainWindow1;
                    ctrlMainTreeModules tree = window.MainTreeModule;
                    Mekm3Sql db = Mekm3Sql.Database;
                    // Extra field 5 unique ignoring case, as the module settings store it.
                    db.DsysConfig.SetParamValue("M5", "Inventar");
                    db.DsysConfig.SetParamValue("M5Unique", "1", true);
                    MekmDatabaseSettings.SetDatabaseSettings(db.DsysConfig);
                    Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    m1 = tree.SelectedModulRow.ModulID;
                    Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    m2 = tree.SelectedModulRow.ModulID;
                    // Two log entries of the first module, 10 and 3 days ago, as its reading writes them (with the read's order, an empty user and raw data).
                    foreach (int days in new[] { 10, 3 })
                        db.Dx.taDxLog.InsertNew(m1, 100 - days, DateTime.UtcNow.AddDays(-days), 100 - days, true, true, (short)LogActions.PowerOn, null, 60, Guid.Empty, new byte[1], null, null, null, 0, 0, 0, 1, null, null, null, null, null, null, null, null, null, null);

                    // Every page of the module window is shown; CO2 and finance, behind their unlock codes, the way the window adds them.
                    var modul = Field<ctrlMainModul>(window, "MainModulWindow1");
                    Assert.False(db.AutoSums.CO2.Valid || db.AutoSums.Finance.Valid);
                    Call(modul, "AddPage", "tabModulesCO2", "CO2", new ctrlModulCO2(), ctrlMain.SubTabs.CO2);
                    Call(modul, "AddPage", "tabModulesFinance", "Finanzen", new ctrlModulFinance(), ctrlMain.SubTabs.Finance);
                    window.Goto(ctrlMain.MainTrees.Modules, m1, ctrlMain.SubTabs.Properties);
                    MainWindowTests.Pump(1000);
                    foreach (TabPage page in Field<TabControl>(modul, "tabModul").TabPages.Cast<TabPage>().ToList())
                        ShowPage<Control>(modul, page.Name);
                    // The centres are another part's pages (info/alarm centre, service call).
                    Assert.DoesNotContain(errors, e => !e.Contains("ctrlModulCenter"));

                    // Finance of the first module: a new invoice of the module (company, number, a cost type as the finance settings store it, amount).
                    SqlStandIn.Scalar(database, "INSERT INTO FiCostTypes (ID, Name, Type) VALUES (1, 'Miete', 2)");
                    db.DsysConfig.Refresh();
                    var finance = ShowPage<ctrlModulFinance>(modul, "tabModulesFinance");
                    // Its bill added to its documents (the document dialog with the file picked, then OK) before the invoice's OK.
                    string bill = Path.Combine(TestFolders.Root, "Rechnung R-17.txt");
                    File.WriteAllText(bill, "Miete Dezember");
                    int step = 0;
                    dialogs.Answer = ModuleTreeTests.Answers(f =>
                    {
                        if (f is frmDocument document)
                        {
                            if (step == 1 || step == 2 && document.CompressedDocument != null)
                            {
                                Field<TextBox>(f, "txtDescription").Text = "Mietrechnung";
                                Button button = Field<Button>(f, step++ == 1 ? "btnFile" : "btnOK");
                                f.BeginInvoke((Action)(() => button.PerformClick()));
                            }
                            return true;
                        }
                        if (!(f is frmModulFinance))
                            return false;
                        if (step == 0)
                        {
                            step++;
                            Field<ctrlDatabaseComboText>(f, "icmbCompany").SelectedValue = "Stapler AG";
                            Call(f, "icmbCompany_SelectedIndexChanged", null, EventArgs.Empty);
                            Field<ComboBox>(f, "cmbCostType").SelectedIndex = 0;
                            Field<TextBox>(f, "txtInvoiceNr").Text = "R-17";
                            Call(f, "txtInvoiceNr_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                            Field<NumericUpDown>(f, "numAmount").Value = 250;
                            Call(f, "numAmount_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                            f.BeginInvoke((Action)(() => Call(Field<ctrlInvoiceDocuments>(f, "DocumentsList"), "btnAdd_Click", null, EventArgs.Empty)));
                        }
                        else if (step == 3)
                        {
                            step++;
                            Field<Button>(f, "btnOK").PerformClick();
                        }
                        return true;
                    }, bill);
                    finance.SelectItems();
                    MainWindowTests.Pump(1000);
                    Call(Field<ctrlFinanceItems>(finance, "FinanceItems"), "btnNew_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    dialogs.Answer = null;
                    // Its items sort by the module's name (none yet: the finance worker writes them).
                    var items = Field<ctrlFinanceItems>(finance, "FinanceItems");
                    Call(items, "dgvData_ColumnHeaderMouseClick", null, new DataGridViewCellMouseEventArgs(Field<DataGridViewColumn>(items, "colModulID").Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    Assert.Equal("ModulName ASC, Month DESC, ID DESC", Field<DataTable>(items, "dtItemsView").DefaultView.Sort);
                    // The invoice page lists it (loaded for the module's session) and its row is coloured from its flags: not unassigned.
                    finance.SelectInvoice();
                    MainWindowTests.Pump(2000);
                    var invoices = Field<ctrlFinance>(finance, "Finance");
                    DataGridViewRow invoiceRow = Field<DataGridView>(invoices, "dgvDataInvoice").Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal(false, invoiceRow.Cells[Field<DataGridViewColumn>(invoices, "colUnassigned").Index].Value);
                    // Opened again ("Bearbeiten"), its documents list shows the stored bill: plain name and description, the date added (local time).
                    object[] bills = null;
                    dialogs.Answer = f =>
                    {
                        if (!(f is frmModulFinance))
                            return false;
                        bills = Field<DataGridView>(Field<ctrlInvoiceDocuments>(f, "DocumentsList"), "dgvDocuments").Rows.Cast<DataGridViewRow>()
                            .SelectMany(r => new[] { r.Cells["Document"].Value, r.Cells["Description"].Value, r.Cells["Date"].FormattedValue }).ToArray();
                        f.DialogResult = DialogResult.Cancel;
                        return true;
                    };
                    invoiceRow.Selected = true;
                    Call(invoices, "btnEdit_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    dialogs.Answer = null;
                    DateTime billAdded = ((DateTime)SqlStandIn.Scalar(database, "SELECT Created FROM Documents")).ToLocalTime();
                    Assert.Equal(new object[] { "Rechnung R-17.txt", "Mietrechnung", billAdded.ToShortDateString() + " " + billAdded.ToLongTimeString() }, bills);

                    // Fields: the description and extra field 5 of the first module are written on the first fields page after the master data.
                    var fields = ShowPage<ctrlModulFields>(modul, "tabModulesExtraFields1");
                    Field<TextBox>(fields, "txtDescription2").Text = "Halle 3";
                    Call(fields, "txtDescription2_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                    Call(fields, "txt_EditEnd", new IxleRia.SolreLin.RwDifferentTextBox { Tag = 5, Text = "AB12" }, new System.ComponentModel.CancelEventArgs());
                    // The second module may not take the same value (the info box says so).
                    window.Goto(ctrlMain.MainTrees.Modules, m2, ctrlMain.SubTabs.Properties);
                    MainWindowTests.Pump(1000);
                    Call(fields, "txt_EditEnd", new IxleRia.SolreLin.RwDifferentTextBox { Tag = 5, Text = " ab12" }, new System.ComponentModel.CancelEventArgs());
                    MainWindowTests.Pump(500);
                    Assert.Contains(dialogs.Closed, d => d.StartsWith("frmInfoBox"));
                    // Crash thresholds of the second module as a crash remote module (its type set as its properties page sets it).
                    tree.SelectedModulRows.ModulType = (int)ModulTypes.modularPlusCrash;
                    var crash = ShowPage<ctrlModuleCrashThresholds>(modul, "tabModulesCrashThresholds");
                    Field<NumericUpDown>(crash, "numAxisTh1").Value = 40;
                    Call(crash, "numAxisTh1_EditEnd", null, new System.ComponentModel.CancelEventArgs());

                    // Log of the first module in the range of the last 5 days (the dialog's last day included): the newer entry only.
                    window.Goto(ctrlMain.MainTrees.Modules, m1, ctrlMain.SubTabs.Properties);
                    MainWindowTests.Pump(1000);
                    var log = ShowPage<ctrlModulLog>(modul, "tabModulesLog");
                    dialogs.Answer = f =>
                    {
                        if (!(f is frmLogDateRangeFilter)) return false;
                        Field<DateTimePicker>(f, "dtpFrom").Value = DateTime.Today.AddDays(-5);
                        Field<DateTimePicker>(f, "dtpTo").Value = DateTime.Today;
                        Field<Button>(f, "btnOK").PerformClick();
                        return true;
                    };
                    Field<ToolStripComboBox>(log, "toolCmbHistTime").SelectedIndex = Field<int>(log, "UserDefinedIndexValue");
                    MainWindowTests.Pump(2000);
                    var shown = Field<DataSetDlLogView.DlLogViewDataTable>(log, "dtLog");
                    Assert.Equal(new[] { 97L }, shown.Select(r => r.LogNr));
                    // The consistency check, confirmed, runs on the module's log to its end without an error.
                    dialogs.Answer = f => { Button yes = f is frmQuestionBox ? YesButton(f) : null; yes?.PerformClick(); return yes != null; };
                    Call(log, "btnLogCheck_Click", null, EventArgs.Empty);
                    var check = ctrlModulLog.logCheck;
                    MainWindowTests.Pump(3000);
                    dialogs.Answer = null;
                    Assert.Null(ctrlModulLog.logCheck);
                    Assert.Empty(Field<List<LogCheck.repairerror>>(check, "RepaireErrors").Select(e => e.Ex.Message));
                    Assert.DoesNotContain(errors, e => !e.Contains("ctrlModulCenter"));
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
                // Opened again: the edits of the first module are kept, the refused value was not written.
                using (Form owner = new Form())
                using (Mekm3Sql db = new Mekm3Sql(owner, SqlStandIn.ConnectionString(database)))
                {
                    var first = db.dsMekm3.Modules.FindByModulID(m1);
                    var second = db.dsMekm3.Modules.FindByModulID(m2);
                    Assert.Equal(new[] { "Halle 3", "AB12", "", "40" }, new[] { first.Type, first["M5"].ToString(), second["M5"].ToString(), second["CrashValue1"].ToString() });
                }
                Assert.Equal(25000, SqlStandIn.Scalar(database, "SELECT AltAmount FROM FiInvoice WHERE InvoiceNumber = 'R-17' AND ModulID = '" + m1 + "'"));
            }
        }
    

        [Fact]
        public void LogCorrectionModeJoinsAnEntryTheLogCheckFoundPossiblyConsistentWithItsDialog()
        {
            var errors = new List<string>();
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "LogJoin", out string database);
                try
                {
                    ctrlMain window = main.MainWindow1;
                    Call(window.MainTreeModule, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    Guid m1 = window.MainTreeModule.SelectedModulRow.ModulID;
                    // Two reads of the module, 20 and 10 days ago, at neighbouring cells above the master cells: the second read began a new chain (not consistent), the first one's ended.
                    DateTime first = DateTime.UtcNow.Date.AddDays(-20).AddHours(8);
                    foreach (int cell in new[] { 1001, 1000 })
                        Mekm3Sql.Database.Dx.taDxLog.InsertNew(m1, cell, first.AddDays(10 * (1001 - cell)), first.AddDays(10 * (1001 - cell)).Ticks - Globals.NullDate.Ticks, false, cell == 1001,
                            (short)(cell == 1001 ? LogActions.PowerOff : LogActions.PowerOn), null, null, Guid.Empty, new byte[1], null, null, null, 0, 0, 0, 1002 - cell, null, null, null, null, null, null, null, null, null, null);
                    Func<string, object> read = column => SqlStandIn.Scalar(database, "SELECT " + column + " FROM DxLog WHERE ModulID = '" + m1 + "' AND MemPos = 1000");
                    window.Goto(ctrlMain.MainTrees.Modules, m1, ctrlMain.SubTabs.Properties);
                    MainWindowTests.Pump(1000);
                    var log = ShowPage<ctrlModulLog>(Field<ctrlMainModul>(window, "MainModulWindow1"), "tabModulesLog");
                    // The consistency check, confirmed, marks the second read's entry as possibly consistent with the first.
                    dialogs.Answer = f => { Button yes = f is frmQuestionBox ? YesButton(f) : null; yes?.PerformClick(); return yes != null; };
                    Call(log, "btnLogCheck_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(3000);
                    Assert.Equal((byte)LogCorrectionModes.MayBeConsistent, Convert.ToByte(read("CorrectionMode")));
                    // The check's window counts that one entry once.
                    Assert.Equal("1", Field<Label>(Application.OpenForms.OfType<frmLogCheckProgress>().Single(f => f.Owner == main), "lblMaybeConsistentCount").Text);
                    // In the correction mode (last 30 days shown), a double click on its action opens its dialog; "Einträge verbinden".
                    log.ToggleCorrectionMode();
                    bool opened = false;
                    dialogs.Answer = f =>
                    {
                        if (f is frmErrorBox) errors.Add(Field<Label>(f, "lblText").Text + "\n" + Field<string>(f, "longText"));
                        if (f is frmLogDateRangeFilter)
                        {
                            Field<DateTimePicker>(f, "dtpFrom").Value = DateTime.Today.AddDays(-30);
                            Field<Button>(f, "btnOK").PerformClick();
                        }
                        else if (opened = f is frmCorrectionMayBeConsistent)
                            Field<Button>(f, "btnOK").PerformClick();
                        else return false;
                        return true;
                    };
                    Field<ToolStripComboBox>(log, "toolCmbHistTime").SelectedIndex = Field<int>(log, "UserDefinedIndexValue");
                    MainWindowTests.Pump(2000);
                    var grid = Field<DataGridView>(log, "dgvData");
                    int row = Field<DataSetDlLogView.DlLogViewDataTable>(log, "dtLog").Select(r => r.MemPos).ToList().IndexOf(1000);
                    // Its action cell shows the action's name.
                    Assert.Equal(MekmTranslator.MekmLanguages.TranslateEnum(LogActions.PowerOn), grid.Rows[row].Cells[Field<DataGridViewColumn>(log, "colLogAction").Index].FormattedValue);
                    Call(log, "dgvData_CellDoubleClick", grid, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(log, "colLogAction").Index, row));
                    MainWindowTests.Pump(1000);
                    Assert.True(opened, string.Join(", ", dialogs.Closed.Concat(errors)));
                    // The entries are joined, as the check joins them: the second one consistent, the first no longer the end of its chain.
                    Assert.Equal(new object[] { true, (byte)LogCorrectionModes._CorrectedSetConsistentManually, false },
                        new object[] { read("Consistent"), Convert.ToByte(read("CorrectionMode")), SqlStandIn.Scalar(database, "SELECT LastConsistent FROM DxLog WHERE ModulID = '" + m1 + "' AND MemPos = 1001") });
                    // With the actions password protected by data protection (and no log login), the cell shows the data-protection text.
                    StatisticScreenTests.Insert(database, "DsysConfig", "ID", "HideLogAction", "ParamValue", "1");
                    SetField(log, "logProhibitions", Mekm3Sql.Database.DsysPassword.GetLogProhibitions());
                    row = Field<DataSetDlLogView.DlLogViewDataTable>(log, "dtLog").Select(r => r.MemPos).ToList().IndexOf(1000);
                    Assert.Equal(MekmTranslator.CommonTranslations.Dataprotection, Field<DataGridView>(log, "dgvData").Rows[row].Cells[Field<DataGridViewColumn>(log, "colLogAction").Index].FormattedValue);
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void LogCheckKeepsTheChainOpenBeforeAnEntrySetInconsistentByHand()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "LogManualBreak", out string database);
                try
                {
                    ctrlMain window = main.MainWindow1;
                    Call(window.MainTreeModule, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    Guid m1 = window.MainTreeModule.SelectedModulRow.ModulID;
                    // Two reads of the module, 3 and 2 days ago, at neighbouring cells, neither ending nor beginning a chain;
                    // the newer entry was set "inconsistent" by hand in the correction mode.
                    DateTime first = DateTime.UtcNow.Date.AddDays(-3).AddHours(8);
                    foreach (int cell in new[] { 1001, 1000 })
                        Mekm3Sql.Database.Dx.taDxLog.InsertNew(m1, cell, first.AddDays(1001 - cell), first.AddDays(1001 - cell).Ticks - Globals.NullDate.Ticks, false, false,
                            (short)(cell == 1001 ? LogActions.PowerOff : LogActions.PowerOn), null, null, Guid.Empty, new byte[1], null, null, null, 0, 0, 0, 1002 - cell, null, null, null, null, null, null, null, null, null, null);
                    SqlStandIn.Scalar(database, "UPDATE DxLog SET CorrectionMode = " + (byte)LogCorrectionModes.SetInconsistentManually + " WHERE ModulID = '" + m1 + "' AND MemPos = 1000");
                    window.Goto(ctrlMain.MainTrees.Modules, m1, ctrlMain.SubTabs.Properties);
                    MainWindowTests.Pump(1000);
                    var log = ShowPage<ctrlModulLog>(Field<ctrlMainModul>(window, "MainModulWindow1"), "tabModulesLog");
                    // The consistency check, confirmed, does not join them: the older entry now ends its chain, the newer one stays unjoined.
                    dialogs.Answer = f => { Button yes = f is frmQuestionBox ? YesButton(f) : null; yes?.PerformClick(); return yes != null; };
                    Call(log, "btnLogCheck_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(3000);
                    Func<string, int, object> read = (column, cell) => SqlStandIn.Scalar(database, "SELECT " + column + " FROM DxLog WHERE ModulID = '" + m1 + "' AND MemPos = " + cell);
                    Assert.Equal(new object[] { true, false }, new[] { read("LastConsistent", 1001), read("Consistent", 1000) });
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void CrashSearchOfALogEntryListsTheCrashWithItsActionName()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "CrashSearch", out string database);
                try
                {
                    ctrlMain window = main.MainWindow1;
                    Call(window.MainTreeModule, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    Guid m1 = window.MainTreeModule.SelectedModulRow.ModulID;
                    // A passive crash of the module an hour ago, written as the driver writes it.
                    DateTime time = DateTime.UtcNow.AddHours(-1);
                    time = time.AddTicks(-(time.Ticks % TimeSpan.TicksPerSecond));
                    Mekm3Sql.Database.Dx.taDxLog.InsertNew(m1, 1000, time, time.Ticks - Globals.NullDate.Ticks, true, true,
                        (short)LogActions.PassiveCrash, null, null, Guid.Empty, new byte[1], null, 0, null, 0, 0, 0, 1, null, null, null, null, null, null, null, null, null, null);
                    window.Goto(ctrlMain.MainTrees.Modules, m1, ctrlMain.SubTabs.Properties);
                    MainWindowTests.Pump(1000);
                    var log = ShowPage<ctrlModulLog>(Field<ctrlMainModul>(window, "MainModulWindow1"), "tabModulesLog");
                    object shown = "no crash search";
                    dialogs.Answer = f =>
                    {
                        if (f is frmLogDateRangeFilter)
                        {
                            Field<DateTimePicker>(f, "dtpFrom").Value = DateTime.Today.AddDays(-5);
                            Field<DateTimePicker>(f, "dtpTo").Value = DateTime.Today;
                            Field<Button>(f, "btnOK").PerformClick();
                            return true;
                        }
                        if (!(f is frmSearchCrash)) return false;
                        shown = Field<DataGridView>(f, "dgvData").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LogAction"].FormattedValue).FirstOrDefault() ?? "no row";
                        f.Close();
                        return true;
                    };
                    Field<ToolStripComboBox>(log, "toolCmbHistTime").SelectedIndex = Field<int>(log, "UserDefinedIndexValue");
                    MainWindowTests.Pump(2000);
                    // A right click on the crash, then "Suche nach Crashes (± 15 Sekunden)": the window lists the crash with its action's name.
                    Call(log, "dgvData_CellMouseDown", Field<DataGridView>(log, "dgvData"), new DataGridViewCellMouseEventArgs(Field<DataGridViewColumn>(log, "colLogAction").Index, 0, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)));
                    Field<ToolStripMenuItem>(log, "mnuSearchForCrashes").PerformClick();
                    MainWindowTests.Pump(1000);
                    Assert.Equal(MekmTranslator.MekmLanguages.TranslateEnum(LogActions.PassiveCrash), shown);
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void BtrPageReadsTheUserCountersOfTheModulesCounts()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "BtrUser", out string database);
                try
                {
                    ctrlMain window = main.MainWindow1;
                    Call(window.MainTreeModule, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    Guid m1 = window.MainTreeModule.SelectedModulRow.ModulID;
                    // A count of the module as its reading stores it: user counter 1 at 2 h, of it 1 h used.
                    StatisticScreenTests.Insert(database, "DxBtr", "ModulID", m1, "BtrTime", DateTime.UtcNow.AddHours(-1), "RuntimeCounter", 72000L, "EffectiveCounter", 36000L, "Btr1", 7200L, "Eff1", 3600L);
                    window.Goto(ctrlMain.MainTrees.Modules, m1, ctrlMain.SubTabs.Properties);
                    MainWindowTests.Pump(1000);
                    var btr = ShowPage<ctrlModulBtr>(Field<ctrlMainModul>(window, "MainModulWindow1"), "tabModulesBtr");
                    MainWindowTests.Pump(1000);
                    var shown = (DataTable)Field<DataGridView>(btr, "dgvData").DataSource;
                    Assert.Equal(new object[] { 7200L, 3600L }, new[] { shown.Rows[0]["Btr1"], shown.Rows[0]["Eff1"] });
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void SoftwareModulesTraceTabShowsTimeModuleAndCodeOfEachStep()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "SwTrace", out string database);
                try
                {
                    // A code added to the database as the window traces it (made-up codes are refused, so the step is written as its add writes it).
                    Guid modul = MekmSoftwareModulesObject.GetSoftwareModulGuid(MekmSoftwareModules.M10_100Modules);
                    using (var step = Mekm3Sql.Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Create, MekmDt.Tables.SoftwareModules))
                        step.AddManualTrace(MekmSoftwareModules.M10_100Modules.ToString(), modul, null, "AAAA-1234-BBBB");
                    using (var form = new frmSoftwareModules(Mekm3Sql.Database, Mekm3Sql.Database.AutoSums, "", true))
                    {
                        form.Show();
                        Field<TabControl>(form, "tabControl1").SelectedTab = Field<TabPage>(form, "tabPageLog");
                        MainWindowTests.Pump(500);
                        var cells = Field<DataGridView>(form, "dgvTraceLog").Rows.Cast<DataGridViewRow>().Single().Cells;
                        Assert.True(cells["TimeStamp"].Value is DateTime time && time > DateTime.Now.AddDays(-1), "time " + cells["TimeStamp"].Value);
                        Assert.Equal(new object[] { modul, "AAAA-1234-BBBB", "1234" }, new[] { cells["ID1"].Value, cells["Code"].Value, cells["SerialNumber"].FormattedValue });
                    }
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void ModulePagesWriteDrivingRightsDocumentsLogAndBtrCorrectionsAndExportTheLogToCsv()
        {
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            string csv = Path.Combine(TestFolders.Root, "log-export.csv"), file = Path.Combine(TestFolders.Root, "Prüfbericht.txt");
            File.WriteAllText(file, "UVV-Prüfung bestanden");
            File.Delete(csv);
            var errors = new List<string>();
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "PageEdits", out string database);
                Guid m1, user = Guid.NewGuid();
                string name;
                // Each answer also notes the text of an error box (which the guard then closes).
                Func<Func<Form, bool>, Func<Form, bool>> noting = answer => f =>
                {
                    if (f is frmErrorBox) errors.Add(Field<Label>(f, "lblText").Text + "\n" + Field<string>(f, "longText"));
                    return answer(f);
                };
                try
                {
                    ctrlMain window = main.MainWindow1;
                    ctrlMainTreeModules tree = window.MainTreeModule;
                    Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    m1 = tree.SelectedModulRow.ModulID;
                    name = tree.SelectedModulRow.Name;
                    // Log entries and operating-hour counts of the module, 10 and 3 days ago, as its reading writes them; a user.
                    foreach (int days in new[] { 10, 3 })
                    {
                        string time = DateTime.UtcNow.AddDays(-days).ToString("yyyy-MM-dd HH:mm:ss");
                        SqlStandIn.Scalar(database, "INSERT INTO DxLog (ModulID, MemPos, LogTime, LogNr, LogAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, CS3Value, CS3ValueQV) VALUES ('"
                            + m1 + "', " + (100 - days) + ", '" + time + "', " + (100 - days) + ", " + (int)LogActions.PowerOn + ", 0, 1, 1, 0, 60, 0, 0)");
                        SqlStandIn.Scalar(database, "INSERT INTO DxBtr (ModulID, BtrTime, Type, RuntimeCounter, EffectiveCounter) VALUES ('" + m1 + "', '" + time + "', 0, " + (100 - days) * 3600 + ", 0)");
                    }
                    Mekm3Sql.Database.AddNewUser(user, UserTypes.User, MekmGuids.GuidUserIcon, Guid.Empty, Guid.Empty, 0, null);
                    var modul = Field<ctrlMainModul>(window, "MainModulWindow1");
                    window.Goto(ctrlMain.MainTrees.Modules, m1, ctrlMain.SubTabs.Properties);
                    MainWindowTests.Pump(1000);

                    // Driving rights: the user picked in the list of the others and added.
                    var rights = ShowPage<ctrlModulRights>(modul, "tabModulesRights");
                    rights.ReLoadGroupsAndUsers();
                    var others = Field<MWControlSuite.MWTreeView>(rights, "tvUserNotMembers");
                    Func<TreeNodeCollection, IEnumerable<TreeNode>> all = null;
                    all = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
                    others.SelectSingleNode(all(others.Nodes).Single(n => user.Equals(n.Tag)), true);
                    Call(rights, "btnAdd_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);

                    // The transponder history of the user's transponder (as a reader at the desk shows it): the holder without a history
                    // entry gets one written by the window.
                    Mekm3Sql.Database.dsMekm3.Users.FindByUserID(user).Transponder = 0x12AB;
                    Mekm3Sql.Database.Update();
                    main.ShowTransponderHist(0x12AB, 0);
                    MainWindowTests.Pump(500);
                    var history = Application.OpenForms.OfType<frmTransponderHist>().Single();
                    Assert.Equal(user, Field<DataSetDu.DuTransponderHistUserDataTable>(history, "dtTransponderHistUser").Single().UserID);
                    // Its start ("von", none for the entry the window wrote) and end ("bis", still held) are the entry's.
                    var cells = Field<DataGridView>(history, "dgvTransponderHist").Rows[0].Cells;
                    Assert.Equal(new object[] { Globals.NullDate, DBNull.Value }, new[] { cells["Attached"].Value, cells["Unattached"].Value });
                    history.Close();

                    // Documents: a file added to the module through the document dialog.
                    var documents = ShowPage<ctrlDocuments>(modul, "tabModulesDocuments");
                    int step = 0;
                    dialogs.Answer = noting(ModuleTreeTests.Answers(f =>
                    {
                        if (!(f is frmDocument document) || !f.Visible)
                            return false;
                        // The file picked first ("..."), then OK once it is read.
                        if (step == 0 || step == 1 && document.CompressedDocument != null)
                        {
                            Field<TextBox>(f, "txtDescription").Text = "Jährliche Prüfung";
                            Button button = Field<Button>(f, step++ == 0 ? "btnFile" : "btnOK");
                            f.BeginInvoke((Action)(() => button.PerformClick()));
                        }
                        return true;
                    }, file));
                    Call(documents, "btnAdd_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    // The list shows what was stored: the plain name and description, the date added (local time); the module column sorts by its name.
                    DataGridViewRow listed = Field<DataGridView>(documents, "dgvDocuments").Rows.Cast<DataGridViewRow>().Single();
                    DateTime created = ((DateTime)SqlStandIn.Scalar(database, "SELECT Created FROM Documents")).ToLocalTime();
                    Assert.Equal(new object[] { "Prüfbericht.txt", "Jährliche Prüfung", created.ToShortDateString() + " " + created.ToLongTimeString() },
                        new[] { listed.Cells["Document"].Value, listed.Cells["Description"].Value, listed.Cells["Date"].FormattedValue });
                    Call(documents, "dgvDocuments_ColumnHeaderMouseClick", null, new DataGridViewCellMouseEventArgs(listed.Cells["ElementID"].ColumnIndex, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    Assert.Equal(name, ((DataRowView)Field<DataGridView>(documents, "dgvDocuments").Rows[0].DataBoundItem)["ParentName"]);
                    // "Bearbeiten" shows the same plain name.
                    string edited = null;
                    dialogs.Answer = f => f is frmDocument && (edited = Field<TextBox>(f, "txtName").Text) != null && (f.DialogResult = DialogResult.Cancel) == DialogResult.Cancel;
                    Field<DataGridView>(documents, "dgvDocuments").Rows[0].Selected = true;
                    Call(documents, "btnEdit_Click", null, EventArgs.Empty);
                    Assert.Equal("Prüfbericht.txt", edited);

                    // The operating-hour and UVV alarm of the module: a profile of each kind (alarm profile tree) given to it, its state
                    // rows as its reading writes them; each dialog started as the alarm page's "ändern..." starts it.
                    Guid btrProfile = window.GetMainTreeAlarmProfile.NewBtrAlarm(Guid.Empty, Guid.Empty), uvvProfile = window.GetMainTreeAlarmProfile.NewUvvAlarm(Guid.Empty, Guid.Empty);
                    window.Goto(ctrlMain.MainTrees.Modules, m1, ctrlMain.SubTabs.Properties);
                    MainWindowTests.Pump(1000);
                    tree.SelectedModulRows.AlarmProfileBtr[0] = btrProfile;
                    tree.SelectedModulRows.AlarmProfileUvv[0] = uvvProfile;
                    Mekm3Sql.Database.Update();
                    SqlStandIn.Scalar(database, "INSERT INTO DxModulesStateBtr (ModulID" + string.Concat(Enumerable.Range(1, 10).Select(i => ", NextBtr" + i + "Alarm, Btr" + i + "AlarmState"))
                        + ") VALUES ('" + m1 + "'" + string.Concat(Enumerable.Repeat(", 0, 0", 10)) + ")");
                    SqlStandIn.Scalar(database, "INSERT INTO DxModulesStateUvv (ModulID" + string.Concat(Enumerable.Range(1, 20).Select(i => ", NextUvv" + i + "Alarm, Uvv" + i + "AlarmState"))
                        + ") VALUES ('" + m1 + "'" + string.Concat(Enumerable.Repeat(", '2000-01-01 00:00:00.000', 0", 20)) + ")");
                    var alarms = ShowPage<ctrlModulAlarms>(modul, "tabModulesAlarms");
                    SetField(alarms, "ModulID", m1);
                    dialogs.Answer = noting(f =>
                    {
                        // The inactive counter alarm set to its first standard interval (250 h on), the UVV date in 30 days.
                        if (f is frmBtrAlarm) Field<Button>(f, "btnStdIntervall1").PerformClick();
                        else if (f is frmUvvAlarm) Field<DateTimePicker>(f, "dtpNewAlarmValue").Value = DateTime.Today.AddDays(30);
                        else return false;
                        Field<Button>(f, "btnOK").PerformClick();
                        return true;
                    });
                    foreach (Guid group in new[] { ValsaRaAlarm_T.DbAlarmGroup.Btr1, ValsaRaAlarm_T.DbAlarmGroup.Uvv1 })
                    {
                        Call(alarms, "btnChange_Click", new Button { Tag = group }, EventArgs.Empty);
                        MainWindowTests.Pump(300);
                    }

                    // Operating hours older than 5 days deleted (the range dialog, then the question answered Yes).
                    Func<Form, bool> olderThan5Days = f =>
                    {
                        if (!(f is frmLogDeleteRange))
                            return false;
                        Field<DateTimePicker>(f, "dtpDeleteTime").Value = DateTime.Today.AddDays(-5);
                        f.DialogResult = DialogResult.OK;
                        return true;
                    };
                    var btr = ShowPage<ctrlModulBtr>(modul, "tabModulesBtr");
                    dialogs.Answer = noting(ModuleTreeTests.Answers(olderThan5Days));
                    Call(btr, "btnDelete_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);

                    // The log: the same correction, then the last 5 days exported to a CSV file.
                    var log = ShowPage<ctrlModulLog>(modul, "tabModulesLog");
                    // The page holds the module (its session) and has read its two entries before they are corrected and exported.
                    MainWindowTests.PumpUntil(() => Field<MekmSession.Session>(log, "session")?.IDs.Contains(m1) == true && Field<DataSetDlLogView.DlLogViewDataTable>(log, "dtLog").Count == 2, 60);
                    Call(log, "btnDelete_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    dialogs.Answer = noting(f =>
                    {
                        if (!(f is frmLogDateRangeFilter)) return false;
                        Field<DateTimePicker>(f, "dtpFrom").Value = DateTime.Today.AddDays(-5);
                        Field<DateTimePicker>(f, "dtpTo").Value = DateTime.Today;
                        Field<Button>(f, "btnOK").PerformClick();
                        return true;
                    });
                    Field<ToolStripComboBox>(log, "toolCmbHistTime").SelectedIndex = Field<int>(log, "UserDefinedIndexValue");
                    MainWindowTests.Pump(1000);
                    bool exported = false;
                    dialogs.Answer = noting(ModuleTreeTests.Answers(f =>
                    {
                        // "Open the folder?" is answered No (it starts the Windows explorer).
                        if (f is frmQuestionBox)
                            return (f.DialogResult = DialogResult.No) == DialogResult.No;
                        if (!(f is frmLogExportToExcel) || !f.Visible || exported)
                            return f is frmLogExportToExcel;
                        Field<RadioButton>(f, "optCsv").Checked = exported = true;
                        f.BeginInvoke((Action)(() => Field<Button>(f, "btnOK").PerformClick()));
                        return true;
                    }, csv));
                    Call(log, "btnExportExcel_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    Assert.Empty(errors);
                    // The same range exported to Excel: without Excel (as under Mono) the program's own error box says so.
                    bool excel = false;
                    dialogs.Answer = noting(f =>
                    {
                        if (!(f is frmLogExportToExcel) || !f.Visible || excel)
                            return f is frmLogExportToExcel;
                        Field<RadioButton>(f, "optExcel").Checked = excel = true;
                        f.BeginInvoke((Action)(() => Field<Button>(f, "btnOK").PerformClick()));
                        return true;
                    });
                    Call(log, "btnExportExcel_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    dialogs.Answer = null;
                    Assert.Contains("Excel", errors.Single());
                    Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmCatchGlobalException")));
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
                // Read back after the window is closed: the right, the transponder's history, the document, the exported entry.
                Func<string, int> count = sql => Convert.ToInt32(SqlStandIn.Scalar(database, sql + " WHERE ModulID = '" + m1 + "'"));
                Assert.Equal(1, Convert.ToInt32(SqlStandIn.Scalar(database, "SELECT COUNT(*) FROM nmModulUser WHERE ModulID = '" + m1 + "' AND UserID = '" + user + "'")));
                // One log entry and one count left; the alarm values chosen (counter 1, UVV channel 1) calculated.
                Assert.Equal("DxLog 1, DxBtr 1, DxModulesStateBtrCalc 1, DxModulesStateUvvCalc 1", string.Join(", ",
                    new[] { "DxLog", "DxBtr", "DxModulesStateBtrCalc", "DxModulesStateUvvCalc" }.Select(t => t + " " + count("SELECT COUNT(*) FROM " + t))));
                Assert.Equal<object>(user, SqlStandIn.Scalar(database, "SELECT UserID FROM DuTransponderHist WHERE Transponder = '00000012AB'"));
                // The document's name is personal data, stored encrypted: read through the program's data layer, opened again.
                using (Form owner = new Form())
                using (Mekm3Sql db = new Mekm3Sql(owner, SqlStandIn.ConnectionString(database)))
                {
                    var documents = new MekmDocuments.DataSetDocuments.DocumentsListDataTable();
                    db.Doc.FillDocumentsByParentID(documents, m1, false, DocumentTypes.ModulesTree);
                    db.Doc.UnCryptDocumentsList(documents);
                    Assert.Equal("Prüfbericht.txt", documents.Single().Name);
                }
                string[] lines = File.ReadAllLines(csv);
                Assert.Equal(2, lines.Length);
                Assert.StartsWith(name + ";", lines[1]);
            }
        }
    }
}
