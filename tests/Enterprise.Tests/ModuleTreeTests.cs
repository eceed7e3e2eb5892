using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MEKM3;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>The jobs of MEKM3's module tree on a database of the SQL Server stand-in, as a user runs them from the main window.</summary>
    public class ModuleTreeTests
    {
        private static int Count(string db, string sql) => Convert.ToInt32(SqlStandIn.Scalar(db, sql));

        /// <summary>The ID in a node key ("G:...").</summary>
        private static Guid Id(string key) => Guid.Parse(key.Substring(2));

        /// <summary>Answers a question with Yes and a file dialog with the given file; the windows of <paramref name="keep"/> stay open.</summary>
        internal static Func<Form, bool> Answers(Func<Form, bool> keep, string file = null) => f =>
        {
            if (keep(f))
                return true;
            if (f is frmQuestionBox || f is frmBulkDeleteReally)
            {
                f.DialogResult = DialogResult.Yes;
                return true;
            }
            if (file != null && ScreenTests.SaveAs(f, file))
            {
                file = null;
                return true;
            }
            return false;
        };

        /// <summary>Picks a target group in the context menu's "Verschieben" or "Verknüpfung erstellen" list as the user does (root, then the group).</summary>
        private static void PickIn(ctrlMainTreeModules tree, string menu, TreeNode group)
        {
            Call(tree, "contextMenu_Opening", null, new CancelEventArgs());
            var list = Field<ToolStripMenuItem>(tree, menu);
            string opening = menu == "mnuMove" ? "newMnuMoveItem_DropDownOpening" : "newMnuLinkItem_DropDownOpening";
            Call(tree, opening, list, EventArgs.Empty);
            var root = (ToolStripMenuItem)list.DropDownItems[0];
            Call(tree, opening, root, EventArgs.Empty);
            root.DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Tag == group).PerformClick();
            MainWindowTests.Pump(300);
        }

        [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
        [DllImport("libX11")] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, IntPtr[] xevent);
        [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);

        /// <summary>Presses (or releases) Shift and Ctrl on the window as the X server reports keys (Mono's Control.ModifierKeys follows them).</summary>
        internal static void ShiftCtrl(Control window, bool down)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            int state = 0;
            foreach (long keysym in new long[] { 0xffe1, 0xffe3 })   // Shift_L, Control_L
            {
                // An XKeyEvent (64 bit): type, serial, send_event, display, window, root, subwindow, time, x/y, x_root/y_root, state/keycode, same_screen.
                var e = new IntPtr[24];
                e[0] = (IntPtr)(down ? 2 : 3);
                e[3] = display;
                e[4] = window.Handle;
                e[10] = (IntPtr)(((long)XKeysymToKeycode(display, (IntPtr)keysym) << 32) | (uint)state);
                e[11] = (IntPtr)1;
                XSendEvent(display, window.Handle, false, IntPtr.Zero, e);
                state |= keysym == 0xffe1 ? 1 : 4;
            }
            XCloseDisplay(display);
            for (int i = 0; i < 50 && (Control.ModifierKeys == (Keys.Shift | Keys.Control)) != down; i++)
                MainWindowTests.Pump(20);
        }

        [Fact]
        public void ModuleTreeGroupsModulesMoveLinkCopySearchAndDeleteAreWrittenToTheDatabase()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "ModTree", out string db);
                ctrlMainTreeModules tree = main.MainWindow1.MainTreeModule;
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvModules");
                // The tree is rebuilt after changes: its nodes are found again by their keys.
                Func<string, TreeNode> node = key => tv.Nodes.Find(key, true).Single();
                Action<string> select = key => { tv.SelectSingleNode(node(key), true); Call(tree, "tmrRefresh_Tick", null, EventArgs.Empty); };
                string root = tv.Nodes[0].Name;
                // Two new groups from the context menu, a new module in each.
                select(root);
                Call(tree, "mnuNewFolder_Click", null, EventArgs.Empty);
                string a = tv.SelectedNode.Name;
                select(root);
                Call(tree, "mnuNewFolder_Click", null, EventArgs.Empty);
                string b = tv.SelectedNode.Name;
                Assert.Equal(2, Count(db, "SELECT COUNT(*) FROM ModulGroups WHERE Parent = '" + Guid.Empty + "'"));
                select(a);
                Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                TreeNodeEx m1 = (TreeNodeEx)node(a).Nodes[0].Tag;
                select(b);
                Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                TreeNodeEx m2 = (TreeNodeEx)node(b).Nodes[0].Tag;
                string m1Link = "L:" + m1.LinkGuid, name2 = node("L:" + m2.LinkGuid).Text;
                Assert.Equal<object>(Id(a), SqlStandIn.Scalar(db, "SELECT ModulGroup FROM ModulLinks WHERE ModulID = '" + m1.Guid + "'"));
                Assert.Equal(2, Count(db, "SELECT COUNT(*) FROM Modules WHERE Deleted = 0"));

                // The first module moved to the second group (context menu), then linked back into the first (context menu), and dragged with the link key onto the root.
                select(m1Link);
                PickIn(tree, "mnuMove", node(b));
                Assert.Equal<object>(Id(b), SqlStandIn.Scalar(db, "SELECT ModulGroup FROM ModulLinks WHERE ModulID = '" + m1.Guid + "'"));
                Assert.Equal<object>(Id(b), SqlStandIn.Scalar(db, "SELECT ModulGroup FROM Modules WHERE ModulID = '" + m1.Guid + "'"));
                Assert.Equal(b, node(m1Link).Parent.Name);   // the tree shows it there
                select(m1Link);
                PickIn(tree, "mnuLink", node(a));
                Assert.Equal(2, Count(db, "SELECT COUNT(*) FROM ModulLinks WHERE Deleted = 0 AND ModulID = '" + m1.Guid + "'"));
                select(m1Link);
                Call(tree, "tvModules_MultiDragComplete", tv, new MWControlSuite.RWMultiDragCompleteEventArgs(null, node(root), DragDropEffects.Link));
                Assert.Equal(3, Count(db, "SELECT COUNT(*) FROM ModulLinks WHERE Deleted = 0 AND ModulID = '" + m1.Guid + "'"));

                // The driving rights of the first module (two users of a user group with a right on its group) copied onto the second in one save.
                Guid user = Guid.NewGuid();
                Mekm3Sql.Database.AddNewUser(user, UserTypes.User, MekmGuids.GuidUserIcon, Guid.Empty, Guid.Empty, 0, null);
                Mekm3Sql.Database.AddNewUser(Guid.NewGuid(), UserTypes.User, MekmGuids.GuidUserIcon, Guid.Empty, Guid.Empty, 0, null);
                SqlStandIn.Scalar(db, "INSERT INTO nmModulgroupUsergroup (ModulGroupID, UserGroupID, ForUsers, ForBatteries) VALUES ('" + Id(a) + "', '" + Guid.Empty + "', 1, 0)");
                select(m1Link);
                Call(tree, "mnuCopyDrivingRights_Click", null, EventArgs.Empty);
                select("L:" + m2.LinkGuid);
                Call(tree, "contextMenu_Opening", null, new CancelEventArgs());
                Call(tree, "mnuPasteDriving_Click", null, EventArgs.Empty);
                Assert.Equal(1, Count(db, "SELECT COUNT(*) FROM nmModulUser WHERE ModulID = '" + m2.Guid + "' AND UserID = '" + user + "'"));
                Assert.Equal(2, Count(db, "SELECT COUNT(*) FROM nmModulUser WHERE ModulID = '" + m2.Guid + "'"));

                // The search finds the second module by its name.
                select(root);
                dialogs.Answer = f => f is frmGetSearchValue && (Field<TextBox>(f, "txtSearch").Text = name2) != null && Call(f, "btnOK_Click", null, EventArgs.Empty) == null;
                Call(tree, "btnSearch_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(300);
                Assert.Equal(m2.Guid, ((TreeNodeEx)tv.SelectedNode.Tag).Guid);

                // The first module deleted with both its links, then the second group with the second module.
                select(m1Link);
                dialogs.Answer = Answers(f => f is frmModulesDelete);
                Call(tree, "mnuDeleteWholeModul_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.Equal(1, Count(db, "SELECT COUNT(*) FROM Modules WHERE Deleted = 1 AND ModulID = '" + m1.Guid + "'"));
                Assert.Equal(0, Count(db, "SELECT COUNT(*) FROM ModulLinks WHERE Deleted = 0 AND ModulID = '" + m1.Guid + "'"));
                select(b);
                Call(tree, "btnDelete_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.Equal(0, Count(db, "SELECT COUNT(*) FROM ModulGroups WHERE GroupID = '" + Id(b) + "'"));
                Assert.Equal(1, Count(db, "SELECT COUNT(*) FROM Modules WHERE Deleted = 1 AND ModulID = '" + m2.Guid + "'"));

                // The deleted modules of the selection, as the pages that show deleted ones read them.
                select(root);
                using (var session = new MekmSession.Session(Mekm3Sql.Database.Connection))
                {
                    tree.FillSession(session, null, null, false, true);
                    Assert.True(session.Contains(m1.Guid) && session.Contains(m2.Guid));
                }
                Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmErrorBox")));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        [Fact]
        public void SmartLockSeriesAddedWithShiftCtrlAndADeletedOneFoundInTheTraceLogSearch()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "ModMulti", out string db);
                ctrlMainTreeModules tree = main.MainWindow1.MainTreeModule;
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvModules");
                tv.SelectSingleNode(tv.Nodes[0], true);
                // "Modul hinzufügen" with Shift+Ctrl held: Smart-Lock modules 0x1E to 0x20 named "%T-%N".
                dialogs.Answer = f =>
                {
                    if (!(f is frmAddMultiSmartLockModules))
                        return false;
                    Field<ComboBox>(f, "cmbType").SelectedIndex = 0;
                    Field<TextBox>(f, "txtName").Text = "%T-%N";
                    Field<NumericUpDown>(f, "numSnrStart").Value = 0x1E;
                    Field<NumericUpDown>(f, "numSnrEnd").Value = 0x20;
                    Field<Button>(f, "btnOK").PerformClick();
                    return true;
                };
                ShiftCtrl(main, true);
                try
                {
                    Assert.Equal(Keys.Shift | Keys.Control, Control.ModifierKeys);
                    Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                }
                finally
                {
                    ShiftCtrl(main, false);
                }
                MainWindowTests.Pump(1500);
                string name = MekmTranslator.MekmLanguages.TranslateEnum(ModulTypes.smartlock) + "-001F";
                Assert.Equal(3, Count(db, "SELECT COUNT(*) FROM Modules m JOIN ModulLinks l ON l.ModulID = m.ModulID WHERE m.Deleted = 0 AND l.ModulGroup = '" + Guid.Empty + "' AND m.ModulType = " + (int)ModulTypes.smartlock + " AND m.SmartLockV2Snr BETWEEN 30 AND 32"));
                Assert.Equal(31, Count(db, "SELECT SmartLockV2Snr FROM Modules WHERE Name = '" + name + "'"));
                Assert.Equal(0x21, MekmUserSettings.UserSettings.frmAddMultiSmartLockModules_Snr);

                // Another program renames the module 001E; its notice reloads the table (a reload is no change of this program's to trace).
                Guid first = new Guid(SqlStandIn.Scalar(db, "SELECT ModulID FROM Modules WHERE SmartLockV2Snr = 30").ToString());
                SqlStandIn.Scalar(db, "UPDATE Modules SET Name = 'Halle 2' WHERE ModulID = '" + first + "'");
                Mekm3Sql.Database.FillUITable(Mekm3DataSet.UITables.Modules);
                Assert.Equal("Halle 2", Mekm3Sql.Database.dsMekm3.Modules.FindByModulID(first).Name);

                // The module 001F deleted.
                TreeNode node = tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == name);
                Guid modul = ((TreeNodeEx)node.Tag).Guid;
                tv.SelectSingleNode(node, true);
                Call(tree, "tmrRefresh_Tick", null, EventArgs.Empty);
                dialogs.Answer = Answers(f => f is frmModulesDelete);
                Call(tree, "mnuDeleteWholeModul_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.Equal(1, Count(db, "SELECT COUNT(*) FROM Modules WHERE Deleted = 1 AND ModulID = '" + modul + "'"));

                // The module window's trace log ("Änderungsprotokoll") of the module 001E lists the step of its insertion, its only one (the reloads traced nothing).
                tv.SelectSingleNode(tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => ((TreeNodeEx)n.Tag).Guid == first), true);
                Call(tree, "tmrRefresh_Tick", null, EventArgs.Empty);
                var window = Field<ctrlMainModul>(main.MainWindow1, "MainModulWindow1");
                window.Goto("tabModulesTraceLog", null);
                MainWindowTests.Pump(1000);
                var trace = Field<TabControl>(window, "tabModul").TabPages["tabModulesTraceLog"].Controls.OfType<ctrlTraceLog>().Single();
                Func<Guid[]> steps = () => Field<DataGridView>(trace, "dgvTraceSteps").Rows.Cast<DataGridViewRow>().Select(r => (Guid)((System.Data.DataRowView)r.DataBoundItem)["ID"]).ToArray();
                Func<string, Guid> step = sql => new Guid(SqlStandIn.Scalar(db, "SELECT ID FROM DtTraceLog WHERE " + sql).ToString());
                Assert.Equal(1, Count(db, "SELECT COUNT(DISTINCT ID) FROM DtTraceLog WHERE RowID = '" + first + "'"));
                Assert.Contains(step("RowID = '" + first + "'"), steps());

                // With the root selected, its search: Suche → Modul lists the deleted module (red); picked, the log shows the step of its deletion.
                tv.SelectSingleNode(tv.Nodes[0], true);
                Call(tree, "tmrRefresh_Tick", null, EventArgs.Empty);
                bool red = false;
                dialogs.Answer = f =>
                {
                    if (!(f is frmTraceLogSearch))
                        return false;
                    var search = Field<MekmModulTreeView.ModulTreeView>(f, "ModulTreeView1");
                    TreeNode deleted = search.tv.Nodes.Find("L:" + ((TreeNodeEx)node.Tag).LinkGuid, true).Single();
                    red = deleted.ForeColor == System.Drawing.Color.Red;
                    search.tv.SelectSingleNode(deleted, true);
                    Field<Button>(f, "btnOK").PerformClick();
                    return true;
                };
                Call(trace, "btnSearchGuid_Click", Field<ToolStripMenuItem>(trace, "btnSearchModule"), EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.True(red);
                Assert.Equal(modul.ToString(), Field<ValsaRa.MekmDtStepsView>(trace, "DtStepsView").Search);
                Assert.Contains(step("RowID = '" + modul + "' AND ColumnName = 'Modules.Deleted'"), steps());
                Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmErrorBox")));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        /// <summary>A user who may add modules and locations but lacks the global right to import them gets no import in the trees' context menus.</summary>
        [Fact]
        public void ContextMenuOffersNoImportToAUserWithoutTheImportRight()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "ModNoImport", out string db);
                ctrlMainTreeModules tree = main.MainWindow1.MainTreeModule;
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvModules");
                // A default scope right that allows viewing and adding modules and locations in the root scope; no global right.
                Guid right = Guid.NewGuid();
                Mekm3Sql.Database.Dg.AddScope(Guid.Empty, Guid.Empty, "Root", Guid.Empty);
                Mekm3Sql.Database.Dg.AddScopeRight(right, "Module");
                SqlStandIn.Scalar(db, "UPDATE DgRightsScope SET IsDefaultRight = 1, ModulesView = 1, ModulesAdd = 1, LocationsView = 1, LocationsAdd = 1 WHERE RightID = '" + right + "'");
                var user = ValsaRa.SoftwareUser.GetDefaultUser(Mekm3Sql.Database.Dg, null);
                tv.SelectSingleNode(tv.Nodes[0], true);
                Call(tree, "SetSoftwareRights", user);
                Call(tree, "contextMenu_Opening", null, new CancelEventArgs());
                Assert.True(Field<ToolStripMenuItem>(tree, "mnuNewElement").Enabled);
                Assert.False(Field<ToolStripMenuItem>(tree, "mnuImport").Enabled);
                // The same in the location tree.
                Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabLocationsTree");
                MainWindowTests.Pump(1000);
                ctrlMainTreeLocations locations = main.MainWindow1.GetMainTreeLocations;
                var tvl = Field<IxleRia.RwTreeViews.RwTreeViewEx>(locations, "tvLocations");
                tvl.SelectSingleNode(tvl.Nodes[0], true);
                Call(locations, "SetSoftwareRights", user);
                Call(locations, "contextMenu_Opening", null, new CancelEventArgs());
                Assert.True(Field<ToolStripMenuItem>(locations, "mnuNewElement").Enabled);
                Assert.False(Field<ToolStripMenuItem>(locations, "mnuImport").Enabled);
                ValsaRa.SoftwareUser.ClearActualSoftwareUser();
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        [Fact]
        public void ModulesExportedToXmlAndCsvAndTheXmlFileImportedIntoAGroupOfTheDatabase()
        {
            string xml = Path.Combine(TestFolders.Root, "modules-export.xml"), csv = Path.Combine(TestFolders.Root, "modules-export.csv");
            var errors = new System.Collections.Generic.List<string>();
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "ModExport", out string db);
                ctrlMainTreeModules tree = main.MainWindow1.MainTreeModule;
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvModules");
                tv.SelectSingleNode(tv.Nodes[0], true);
                Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                string name = tv.Nodes[0].Nodes[0].Text;
                tv.SelectSingleNode(tv.Nodes[0], true);
                Call(tree, "mnuNewFolder_Click", null, EventArgs.Empty);
                string group = tv.SelectedNode.Name;

                // Exported from the whole tree: as XML, then as CSV.
                foreach (string file in new[] { xml, csv })
                {
                    tv.SelectSingleNode(tv.Nodes[0], true);
                    Call(tree, "tmrRefresh_Tick", null, EventArgs.Empty);
                    bool clicked = false;
                    dialogs.Answer = Answers(f =>
                    {
                        // "Open the destination?" is answered No (it starts the Windows explorer).
                        if (f is frmQuestionBox)
                            return (f.DialogResult = DialogResult.No) == DialogResult.No;
                        if (!(f is frmExportModules) || !f.Visible || clicked)
                            return f is frmExportModules;
                        Field<RadioButton>(f, file == xml ? "optXml" : "optSemicolon").Checked = true;
                        clicked = true;
                        f.BeginInvoke((Action)(() => Field<Button>(f, "btnOK").PerformClick()));
                        return true;
                    }, file);
                    Call(tree, "mnuExport_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    Assert.True(File.Exists(file), file);
                }
                Assert.Contains(name, File.ReadAllText(xml));
                Assert.Contains(name, File.ReadAllText(csv));

                // The XML file imported into the group gives one more module of that name there.
                tv.SelectSingleNode(tv.Nodes.Find(group, true).Single(), true);
                dialogs.Answer = Answers(f =>
                {
                    if (!(f is frmImportXml) || !f.Visible)
                        return false;
                    var import = Field<Button>(f, "btnImport");
                    if (import.Visible && import.Enabled)
                        f.BeginInvoke((Action)(() => import.PerformClick()));
                    else if (Field<Button>(f, "btnNext").Enabled)
                        Field<Button>(f, "btnNext").PerformClick();
                    return true;
                }, xml);
                Call(tree, "mnuImport_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.Equal(1, Count(db, "SELECT COUNT(*) FROM ModulLinks l JOIN Modules m ON m.ModulID = l.ModulID WHERE l.Deleted = 0 AND l.ModulGroup = '" + Id(group) + "' AND m.Name = '" + name + "'"));

                // The CSV file through the import wizard's pages into the same group: a second module of that name there.
                tv.SelectSingleNode(tv.Nodes.Find(group, true).Single(), true);
                dialogs.Answer = Answers(f =>
                {
                    if (f is frmErrorBox)
                        errors.Add(Field<Label>(f, "lblText").Text + "\n" + Field<string>(f, "longText"));
                    if (!(f is frmImportCsv) || !f.Visible)
                        return false;
                    // On the columns page the file's name column is chosen for the module name (its header is the untranslated key).
                    ComboBox names = Field<ComboBox[]>(f, "cmbColumnOrderModules").First(c => c != null && "Name".Equals(c.Tag));
                    var import = Field<Button>(f, "btnImport");
                    if (Field<TabControl>(f, "TabControlMain").SelectedTab.Name == "tabPageColumns" && names.SelectedIndex <= 0)
                        names.SelectedItem = names.Items.Cast<object>().First(o => o.ToString().EndsWith(".Name"));
                    else if (import.Visible && import.Enabled)
                    {
                        // Imported as new modules: "overwrite modules of the same name" unticked.
                        object overwrite = Field<object>(f, "grpOverwriteIdentify");
                        overwrite.GetType().GetProperty("Checked").SetValue(overwrite, false);
                        f.BeginInvoke((Action)(() => import.PerformClick()));
                    }
                    else if (Field<Button>(f, "btnNext").Visible && Field<Button>(f, "btnNext").Enabled)
                        Field<Button>(f, "btnNext").PerformClick();
                    return true;
                }, csv);
                Call(tree, "mnuImport_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.Equal(2, Count(db, "SELECT COUNT(*) FROM ModulLinks l JOIN Modules m ON m.ModulID = l.ModulID WHERE l.Deleted = 0 AND l.ModulGroup = '" + Id(group) + "' AND m.Name = '" + name + "'"));
                Assert.Empty(errors);
                Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmErrorBox")));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }
    }
}
