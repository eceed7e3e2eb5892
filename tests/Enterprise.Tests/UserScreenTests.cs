using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriteRio;
using MEKM3;
using ValsaRa;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The users, batteries and training-event screens, driven from their typed DataSet rows in memory.
    /// </summary>
    public class UserScreenTests
    {
        /// <summary>A new row with the database's defaults in the columns that may not be empty.</summary>
        private static T NewRow<T>(System.Data.DataTable table) where T : System.Data.DataRow
        {
            var row = table.NewRow();
            foreach (System.Data.DataColumn c in table.Columns)
                if (!c.AllowDBNull && c.DefaultValue == DBNull.Value)
                    row[c] = c.DataType == typeof(string) ? "" : c.DataType == typeof(byte[]) ? new byte[8] : Activator.CreateInstance(c.DataType);
            return (T)row;
        }

        /// <summary>A user row as Mekm3Sql.AddNewUser writes it, with its name encrypted under key1.</summary>
        private static DataSetMekm3.UsersRow AddUser(DataSetMekm3 ds, UserTypes type, string first, string last, Guid group, Guid scope, bool deleted = false)
        {
            var row = NewRow<DataSetMekm3.UsersRow>(ds.Users);
            row.UserID = Guid.NewGuid();
            row.UserType = (byte)type;
            row.IsUser = type == UserTypes.User;
            row.IsBattery = type == UserTypes.Battery;
            row.UserGroup = group;
            row.ParentScope = scope;
            row.IsDeleted = deleted;
            byte[] key;
            using (var crypt = new ElviLix.MekmCrypt(true))
                row.key1 = key = crypt.Key;
            row.Firstname = MekmRowCrypt.Encrypt(key, first);
            row.Lastname = MekmRowCrypt.Encrypt(key, last);
            ds.Users.AddUsersRow(row);
            // Its link into its own group, as AddNewUser writes it.
            ds.UserLinks.AddUserLinksRow(row.UserID, Guid.NewGuid(), null, group, deleted, scope, row.IsBattery, row.IsUser, false);
            return row;
        }

        /// <summary>
        /// Runs a job on MEKM3's main window opened on a new stand-in database (error boxes written to the
        /// output) and closes the window, also when the job fails.
        /// </summary>
        private static void OnMainWindow(string prefix, Action<frmMain, DialogGuard, string> job)
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, prefix, out string db);
                try
                {
                    job(main, dialogs, db);
                    Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmErrorBox")));
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        /// <summary>Writes an error box's text and details to the output (the guard then closes it).</summary>
        private static bool LogError(Form f)
        {
            if (f is frmErrorBox)
                Console.WriteLine("ERRORBOX " + f.Text + ": " + Field<string>(f, "longText"));
            return false;
        }

        /// <summary>A GUID as a T-SQL literal.</summary>
        private static string Text(Guid id) => "'" + id.ToString().ToUpperInvariant() + "'";

        /// <summary>The tree node of an element (user, battery, group; a module of a rights list, tagged with its ID) by its ID.</summary>
        private static TreeNode Find(TreeNodeCollection nodes, Guid id)
        {
            foreach (TreeNode node in nodes)
            {
                TreeNode found = (node.Tag as TreeNodeEx)?.Guid == id || node.Tag is Guid g && g == id ? node : Find(node.Nodes, id);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Shows a tree page of the main window (its tab) and lets the tree load.</summary>
        private static void ShowTree(frmMain main, string tab)
        {
            // The main window builds its pages after the database opened (a busy machine takes a while).
            for (int i = 0; i < 40 && main.MainWindow1.GetMainTreeUser == null; i++)
                MainWindowTests.Pump(500);
            Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, tab);
            MainWindowTests.Pump(1000);
        }

        /// <summary>Answers a question box with its first button (Yes/OK).</summary>
        private static bool Yes(Form f)
        {
            if (!(f is frmQuestionBox))
                return false;
            Field<Button>(f, "btn1").PerformClick();
            return true;
        }

        [Fact]
        public void UserTreeNewGroupUserMoveLinkAndDeleteAreWrittenToTheDatabase()
        {
            Guid userID = Guid.Empty, group2 = Guid.Empty;
            string db = null;
            OnMainWindow("UserTree", (main, dialogs, name) =>
            {
                db = name;
                dialogs.Answer = LogError;
                ShowTree(main, "tabUsersTree");
                ctrlMainTreeUsers tree = main.MainWindow1.GetMainTreeUser;
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvUsers");
                // Two new groups at the top, a new user in the first (the tree reloads its nodes: they are found by ID).
                tv.SelectSingleNode(Field<TreeNode>(tree, "rootUsers"), true);
                Call(tree, "btnNewFolder_Click", null, EventArgs.Empty);
                Guid group1 = ((TreeNodeEx)tv.SelectedNode.Tag).Guid;
                tv.SelectSingleNode(Field<TreeNode>(tree, "rootUsers"), true);
                Call(tree, "btnNewFolder_Click", null, EventArgs.Empty);
                group2 = ((TreeNodeEx)tv.SelectedNode.Tag).Guid;
                tv.SelectSingleNode(Find(tv.Nodes, group1), true);
                Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                userID = ((TreeNodeEx)tv.SelectedNode.Tag).Guid;
                Assert.Equal(2, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM UserGroups WHERE IsUserGroup = 1")));
                Assert.Equal(group1, SqlStandIn.Scalar(db, "SELECT UserGroup FROM Users WHERE UserID = " + Text(userID)));

                // Dragged into the second group it moves there; linked back into the first it stands in both.
                Call(tree, "tvUsers_DragComplete", tv, new MWControlSuite.RWDragCompleteEventArgs(Find(tv.Nodes, userID), Find(tv.Nodes, group2), DragDropEffects.Move));
                Assert.Equal(group2, SqlStandIn.Scalar(db, "SELECT UserGroup FROM Users WHERE UserID = " + Text(userID)));
                tree.RefreshData(true);
                tv.SelectSingleNode(Find(tv.Nodes, userID), true);
                Call(tree, "tvUsers_MultiDragComplete", tv, new MWControlSuite.RWMultiDragCompleteEventArgs(null, Find(tv.Nodes, group1), DragDropEffects.Link));
                Assert.Equal(2, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM UserLinks WHERE Deleted = 0 AND UserID = " + Text(userID))));

                // The link in the first group deleted (the delete dialog confirmed): the user stays in the second.
                tv.SelectSingleNode(Find(tv.Nodes, group1).Nodes[0], true);
                MainWindowTests.Pump(500);
                dialogs.Answer = f => f is frmUsersDelete || Yes(f);
                Call(tree, "btnDelete_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                dialogs.Answer = LogError;
                Assert.Equal(1, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM UserLinks WHERE Deleted = 0 AND UserID = " + Text(userID))));

                // Its name on the properties page.
                tv.SelectSingleNode(Find(tv.Nodes, userID), true);
                MainWindowTests.Pump(1000);
                object props = Field<object>(Field<object>(main.MainWindow1, "MainUserProp"), "UserProperties");
                Field<TextBox>(props, "txtFirstname").Text = "Anna";
                Call(props, "txtFirstname_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                Field<TextBox>(props, "txtLastname").Text = "Schmidt";
                Call(props, "txtLastname_EditEnd", null, new System.ComponentModel.CancelEventArgs());

                // A training event in the user's scope, from the training events page; it renews a module class's date
                // (a class of the database configuration), without which its participants page only asks for one.
                Mekm3Sql.Database.DsysConfig.ModulClasses.AddModulClassesRow(Guid.NewGuid(), 1, "Stapler", Guid.Empty, "", 365, null);
                Mekm3Sql.Database.DsysConfig.ModulClassesTableAdapter.Update(Mekm3Sql.Database.DsysConfig.ModulClasses);
                Field<TabControl>(main.MainWindow1, "tabControlUsers").SelectedTab = Field<TabPage>(main.MainWindow1, "tabUsersEventModul");
                MainWindowTests.Pump(1000);
                Call(Field<object>(main.MainWindow1, "ctrlTrainingEvents1"), "btnNew_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                Form training = Application.OpenForms.OfType<frmTrainingEvent>().Single();
                Field<TextBox>(training, "txtName").Text = "Staplerschein";
                Field<ComboBox>(training, "cmbExpirationType").SelectedIndex = Field<ComboBox>(training, "cmbExpirationType").Items.Count - 1;
                Field<Button>(training, "btnSave").PerformClick();
                Assert.Equal("Staplerschein", SqlStandIn.Scalar(db, "SELECT Name FROM TrainingEvents WHERE Deleted = 0"));
                // Saved, the event shows its participants page: the user picked in its tree (its filter off) is added,
                // saved with the event.
                Field<TabControl>(training, "tabEvent").SelectedIndex = 1;
                Control participants = Field<Control>(training, "Participants");
                Assert.True(Field<Control>(participants, "grpUsers").Visible);
                Field<CheckBox>(participants, "chkAutoFilter").Checked = false;
                var users = Field<MWControlSuite.MWTreeView>(Field<Control>(participants, "tvUsers"), "tvUsers");
                users.SelectSingleNode(users.Nodes[0], true);
                Call(participants, "btnAdd_Click", null, EventArgs.Empty);
                Field<Button>(training, "btnSave").PerformClick();
                training.Close();
                Assert.Equal(userID, SqlStandIn.Scalar(db, "SELECT UserID FROM nmTrainingeventUser"));
                // Opened again from the list, the participant is shown; removed and saved, its link is gone.
                object events = Field<object>(main.MainWindow1, "ctrlTrainingEvents1");
                Call(events, "RefreshData", true);
                // Its list sorts by the event's name and by its scope's name.
                foreach (string column in new[] { "colTrainingEventName", "colScope" })
                    Call(events, "dgvData_ColumnHeaderMouseClick", null, new DataGridViewCellMouseEventArgs(Field<DataGridViewColumn>(events, column).Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal("ScopeName ASC", Field<System.Data.DataTable>(events, "dtView").DefaultView.Sort);
                Field<DataGridView>(events, "dgvData").Rows[0].Selected = true;
                Call(events, "btnEdit_Click", null, EventArgs.Empty);
                training = Application.OpenForms.OfType<frmTrainingEvent>().Single();
                var list = Field<ctrlTrainingEventParticipantsList>(Field<Control>(training, "Participants"), "ParticipantsList");
                DataGridView grid = Field<DataGridView>(list, "dgvParticipants");
                Assert.Equal("Schmidt", grid.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
                grid.Rows[0].Selected = true;
                list.RemoveSelectedParticipants();
                Field<Button>(training, "btnSave").PerformClick();
                training.Close();
                Assert.Equal(0, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM nmTrainingeventUser"));

                // Its PDF forms: a new form from a PDF with a form field (the file picked), kept as the form list closes.
                string pdf = System.IO.Path.Combine(TestFolders.Root, "Teilnahme" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".pdf");
                System.IO.File.WriteAllBytes(pdf, FormPdf());
                bool added = false;
                dialogs.Answer = f =>
                {
                    if (f is frmTrainingEventPdfForms)
                    {
                        if (!added)
                            f.BeginInvoke((Action)(() => Field<ToolStripItem>(f, "btnAdd").PerformClick()));
                        else if (Field<DataGridView>(f, "dgvForms").Rows.Count > 0)
                            f.Close();
                        added = true;
                        return true;
                    }
                    return ScreenTests.SaveAs(f, pdf) || LogError(f);
                };
                Call(Field<object>(main.MainWindow1, "ctrlTrainingEvents1"), "btnEditPdfForms_Click", null, EventArgs.Empty);
                dialogs.Answer = LogError;
                Assert.Equal(System.IO.Path.GetFileNameWithoutExtension(pdf), SqlStandIn.Scalar(db, "SELECT Name FROM TrainingEventPdfForms"));
                Assert.Equal(FormPdf(), SqlStandIn.Scalar(db, "SELECT Data FROM TrainingEventPdfForms"));
            });
            // Read back by the program's data layer.
            using (Form owner = new Form())
            using (Mekm3Sql read = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
            {
                DataSetMekm3.UsersRow row = read.dsMekm3.Users.FindByUserID(userID);
                Assert.Equal(new[] { "Anna", "Schmidt" }, new[] { row.XFirstname, row.XLastname });
                Assert.Equal(group2, row.UserGroup);
            }
        }

        [Fact]
        public void UserGroupsWhoseParentsPointAtEachOtherGetTheirScopesWithoutHanging()
        {
            Guid group1 = Guid.Empty, group2 = Guid.Empty;
            string db = null;
            OnMainWindow("UserCircle", (main, dialogs, name) =>
            {
                db = name;
                dialogs.Answer = LogError;
                ShowTree(main, "tabUsersTree");
                ctrlMainTreeUsers tree = main.MainWindow1.GetMainTreeUser;
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvUsers");
                tv.SelectSingleNode(Field<TreeNode>(tree, "rootUsers"), true);
                Call(tree, "btnNewFolder_Click", null, EventArgs.Empty);
                group1 = ((TreeNodeEx)tv.SelectedNode.Tag).Guid;
                tv.SelectSingleNode(Field<TreeNode>(tree, "rootUsers"), true);
                Call(tree, "btnNewFolder_Click", null, EventArgs.Empty);
                group2 = ((TreeNodeEx)tv.SelectedNode.Tag).Guid;
                // The first group dragged into the second here.
                Call(tree, "tvUsers_DragComplete", tv, new MWControlSuite.RWDragCompleteEventArgs(Find(tv.Nodes, group1), Find(tv.Nodes, group2), DragDropEffects.Move));
                Assert.Equal(group2, SqlStandIn.Scalar(db, "SELECT Parent FROM UserGroups WHERE GroupID = " + Text(group1)));
            });
            // Meanwhile another station moved the second group into the first.
            SqlStandIn.Scalar(db, "UPDATE UserGroups SET Parent = " + Text(group1) + " WHERE GroupID = " + Text(group2));
            // A users tree started on that database first sets its groups' scopes.
            using (Form owner = new Form())
            using (Mekm3Sql read = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
            using (var tree = new ctrlMainTreeUsers())
            {
                SetField(tree, "Database", read);
                var check = System.Threading.Tasks.Task.Run(() => Call(tree, "CheckUserGroupScopes"));
                Assert.True(check.Wait(20000));
                Assert.Equal(Guid.Empty, read.dsMekm3.UserGroups.FindByGroupID(group1).ParentScope);
            }
        }

        /// <summary>A one-page PDF with an interactive form of one text field ("Name").</summary>
        private static byte[] FormPdf()
        {
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R /AcroForm << /Fields [4 0 R] >> >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 200 200] /Annots [4 0 R] >>",
                "<< /Type /Annot /Subtype /Widget /FT /Tx /T (Name) /Rect [10 10 190 40] /P 3 0 R >>",
            };
            var pdf = new System.Text.StringBuilder("%PDF-1.4\n");
            var offsets = new System.Collections.Generic.List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return System.Text.Encoding.ASCII.GetBytes(pdf.ToString());
        }

        [Fact]
        public void UserPagesPropertiesFieldsRightsAndGroupRightsAreSavedAndReadBack()
        {
            Guid userID = Guid.Empty, group = Guid.Empty, modul = Guid.Empty;
            string db = null;
            OnMainWindow("UserPages", (main, dialogs, name) =>
            {
                db = name;
                dialogs.Answer = LogError;
                // A module to grant (module tree, new element in the root).
                Call(main.MainWindow1.GetMainTreeModule, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                modul = (Guid)SqlStandIn.Scalar(db, "SELECT ModulID FROM Modules WHERE Deleted = 0");

                ShowTree(main, "tabUsersTree");
                ctrlMainTreeUsers tree = main.MainWindow1.GetMainTreeUser;
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvUsers");
                tv.SelectSingleNode(Field<TreeNode>(tree, "rootUsers"), true);
                Call(tree, "btnNewFolder_Click", null, EventArgs.Empty);
                group = ((TreeNodeEx)tv.SelectedNode.Tag).Guid;
                Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                userID = ((TreeNodeEx)tv.SelectedNode.Tag).Guid;

                // Properties: personnel number, description, the master role.
                object mainProp = Field<object>(main.MainWindow1, "MainUserProp");
                object props = Field<object>(mainProp, "UserProperties");
                Field<TextBox>(props, "txtPkNumber").Text = "P-4711";
                Call(props, "txtPkNumber_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                Field<TextBox>(props, "txtDescription").Text = "Frühschicht";
                Call(props, "txtDescription_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                Field<CheckBox>(Field<object>(mainProp, "UserSettings"), "chkIsMaster").Checked = true;
                // Fields (second page): description 2.
                Field<TabControl>(mainProp, "tabProperties").SelectedTab = Field<TabPage>(mainProp, "tabExtraFields");
                MainWindowTests.Pump(1000);
                object fields = Field<object>(mainProp, "UserFields");
                Field<TextBox>(fields, "txtDescription2").Text = "Stapler";
                Call(fields, "txtDescription2_EditEnd", null, new System.ComponentModel.CancelEventArgs());

                // Driving rights: the module added to the user.
                Field<TabControl>(main.MainWindow1, "tabControlUsers").SelectedTab = Field<TabPage>(main.MainWindow1, "tabUsersDrivingRights");
                MainWindowTests.Pump(1000);
                object rights = Field<object>(main.MainWindow1, "UserRights");
                var notMembers = Field<MWControlSuite.MWTreeView>(rights, "tvModulNotMembers");
                notMembers.SelectSingleNode(Find(notMembers.Nodes, modul), true);
                Call(rights, "btnAdd_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                Assert.Equal(1, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM nmModulUser WHERE ModulID = " + Text(modul) + " AND UserID = " + Text(userID))));

                // Group rights: the user's group gets the module root, clicked on its check box.
                tv.SelectSingleNode(Find(tv.Nodes, group), true);
                MainWindowTests.Pump(500);
                // (The group's description on its properties page first.)
                Field<TabControl>(main.MainWindow1, "tabControlUsers").SelectedTab = Field<TabPage>(main.MainWindow1, "tabUsersMain");
                MainWindowTests.Pump(1000);
                Field<TextBox>(props, "txtDescription").Text = "Lager";
                Call(props, "txtDescription_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                Field<TabControl>(main.MainWindow1, "tabControlUsers").SelectedTab = Field<TabPage>(main.MainWindow1, "tabUsersGroupDrivingRights");
                MainWindowTests.Pump(1000);
                object groupRights = Field<object>(main.MainWindow1, "UserGroupRights");
                var tvGroups = Field<TreeView>(groupRights, "tvGroups");
                TreeNode root = tvGroups.Nodes[0];
                int x = Enumerable.Range(0, root.Bounds.Left).FirstOrDefault(i => tvGroups.HitTest(i, root.Bounds.Top + 2).Location == TreeViewHitTestLocations.StateImage);
                Call(groupRights, "tvGroups_NodeMouseClick", tvGroups, new TreeNodeMouseClickEventArgs(root, MouseButtons.Left, 1, x, root.Bounds.Top + 2));
                MainWindowTests.Pump(500);
                Assert.Equal(1, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM nmModulgroupUsergroup WHERE ForUsers = 1 AND UserGroupID = " + Text(group))));
            });
            // Read back by the program's data layer.
            using (Form owner = new Form())
            using (Mekm3Sql read = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
            {
                DataSetMekm3.UsersRow row = read.dsMekm3.Users.FindByUserID(userID);
                Assert.Equal(new[] { "P-4711", "Frühschicht", "Stapler" }, new[] { row.XPkNumber, row.XDescription, row.XDescription2 });
                Assert.True(row.IsMaster);
                Assert.NotNull(read.dsMekm3.nmModulUser.FindByModulIDUserID(modul, userID));
                Assert.True(read.dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID(Guid.Empty, group).ForUsers);
                Assert.Equal("Lager", read.dsMekm3.UserGroups.FindByGroupID(group).Description);
            }
        }

        /// <summary>One step of the CSV import wizard as the user takes it (a tick of the dialog guard each).</summary>
        private static void ImportStep(Form f)
        {
            string page = Field<TabControl>(f, "TabControlMain").SelectedTab.Name;
            switch (page)
            {
                case "tabPageFile":
                case "tabPageFormat":
                    Field<Button>(f, "btnNext").PerformClick();
                    break;
                case "tabPageColumns":
                    // Imported as users (the wizard picks the type from the column names); the last name from its column.
                    ComboBox lastname = Field<ComboBox[]>(f, "cmbColumnOrderUser").First(c => c != null && (string)c.Tag == "Lastname");
                    if (lastname.SelectedIndex <= 0)
                        lastname.SelectedIndex = lastname.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains("Lastname"));
                    Field<Button>(f, "btnNext").PerformClick();
                    break;
                case "tabPageSelect":
                    Field<Button>(f, "btnImport").PerformClick();
                    break;
                default:
                    f.Close();
                    break;
            }
        }

        [Fact]
        public void UsersExportedFromTheMenuAreImportedBackAsNewUsers()
        {
            string file = System.IO.Path.Combine(TestFolders.Root, "benutzer" + Guid.NewGuid().ToString("N") + ".csv"), db = null;
            OnMainWindow("UserExport", (main, dialogs, name) =>
            {
                db = name;
                dialogs.Answer = LogError;
                ShowTree(main, "tabUsersTree");
                ctrlMainTreeUsers tree = main.MainWindow1.GetMainTreeUser;
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvUsers");
                tv.SelectSingleNode(Field<TreeNode>(tree, "rootUsers"), true);
                Call(tree, "btnNewFolder_Click", null, EventArgs.Empty);
                Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                object props = Field<object>(Field<object>(main.MainWindow1, "MainUserProp"), "UserProperties");
                Field<TextBox>(props, "txtLastname").Text = "Schmidt";
                Call(props, "txtLastname_EditEnd", null, new System.ComponentModel.CancelEventArgs());

                // Export/Import → Exportieren → Benutzer: OK, then the file.
                dialogs.Answer = f =>
                {
                    if (f is frmExportUsers && Field<Control>(f, "tableOkCancel").Visible)
                    {
                        f.BeginInvoke((Action)(() => Field<Button>(f, "btnOK").PerformClick()));
                        return true;
                    }
                    return f is frmExportUsers || ScreenTests.SaveAs(f, file) || LogError(f);
                };
                Field<ToolStripMenuItem>(main, "mnuExportUsers").PerformClick();
                MainWindowTests.Pump(500);
                string[] lines = System.IO.File.ReadAllLines(file);
                Assert.Equal(2, lines.Length);
                Assert.Contains("Schmidt", lines[1]);

                // Export/Import → Importieren: the file, imported as users (last name from its column).
                dialogs.Answer = f =>
                {
                    if (f is frmImportCsv)
                    {
                        ImportStep(f);
                        return true;
                    }
                    return ScreenTests.SaveAs(f, file) || LogError(f);
                };
                Field<ToolStripMenuItem>(main, "mnuImport").PerformClick();
                MainWindowTests.Pump(500);
                dialogs.Answer = LogError;
                Assert.Equal(2, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM Users WHERE IsUser = 1 AND IsDeleted = 0")));
            });
            using (Form owner = new Form())
            using (Mekm3Sql read = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
                Assert.Equal(2, read.dsMekm3.Users.Count(u => !u.IsDeleted && u.XLastname == "Schmidt"));
        }

        [Fact]
        public void SoftwareUserPageAddsADocumentListedWithItsNameAndItsChangeLogListsItsCreation()
        {
            string file = System.IO.Path.Combine(TestFolders.Root, "Ausweis.txt");
            System.IO.File.WriteAllText(file, "Dienstausweis gültig");
            OnMainWindow("SwUserDocuments", (main, dialogs, db) =>
            {
                // "Software-Bedienrechte einrichten", its tab chosen in the tree strip, a new software user on its page.
                main.DoMainMenu(Mekm_Enums.eMainMenuTags.SwRights, null);
                ShowTree(main, "tabModulesTree");
                ShowTree(main, "tabSwRightsTree");
                ctrlMainTreeUsers tree = main.MainWindow1.MainTreeSwRights;
                tree.GotoUser(Guid.Empty);
                Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                DataSetMekm3.UsersRow user = Mekm3Sql.Database.dsMekm3.Users.Single(u => u.UserType == (byte)UserTypes.SwUser);
                Control page = Field<Control>(main.MainWindow1, "MainSwRightsProp");
                TabControl tabs = Field<TabControl>(page, "tabControl1");
                tabs.SelectedTab = Field<TabPage>(page, "tabPageSwUserDocuments");
                MainWindowTests.Pump(1000);

                // "Neu": the file picked ("..."), a description, then OK once it is read.
                ctrlDocuments documents = Field<ctrlDocuments>(page, "Documents");
                int step = 0;
                dialogs.Answer = ModuleTreeTests.Answers(f =>
                {
                    if (!(f is frmDocument document) || !f.Visible)
                        return false;
                    if (step == 0 || step == 1 && document.CompressedDocument != null)
                    {
                        Field<TextBox>(f, "txtDescription").Text = "Dienstausweis";
                        Button button = Field<Button>(f, step++ == 0 ? "btnFile" : "btnOK");
                        f.BeginInvoke((Action)(() => button.PerformClick()));
                    }
                    return true;
                }, file);
                Call(documents, "btnAdd_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                DataGridViewRow listed = Field<DataGridView>(documents, "dgvDocuments").Rows.Cast<DataGridViewRow>().Single();
                DateTime created = ((DateTime)SqlStandIn.Scalar(db, "SELECT Created FROM Documents")).ToLocalTime();
                Assert.Equal(new object[] { user.XName, "Ausweis.txt", "Dienstausweis", created.ToShortDateString() + " " + created.ToLongTimeString() },
                    new[] { listed.Cells["ElementID"].FormattedValue, listed.Cells["Document"].Value, listed.Cells["Description"].Value, listed.Cells["Date"].FormattedValue });
                // The first/last name toggle lists the software user last name first.
                Call(documents, "btnToggleFirstnameLastname_Click", null, EventArgs.Empty);
                Assert.Equal(user.XLastNameFirstName, listed.Cells["ElementID"].FormattedValue);

                // "Änderungsprotokoll" opens (the guard notes any error box).
                dialogs.Answer = LogError;
                tabs.SelectedTab = Field<TabPage>(page, "tabSwRightsTraceLog");
                MainWindowTests.Pump(1000);
                // It lists the software user's own steps: its row's insertion and its name (table Users).
                DataGridView steps = Field<DataGridView>(Field<ctrlTraceLog>(page, "TraceLog"), "dgvTraceSteps");
                Assert.Equal(new[] { "Users", "Users" }, steps.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Table"].FormattedValue));
                // Its "Aktion" column names the actions.
                Assert.Equal(new[] { RENVATIX.LannezoDi.History_ChangeData, RENVATIX.LannezoDi.History_AddRow }, steps.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Action"].FormattedValue).OrderBy(v => v));
            });
        }

        [Fact]
        public void LocationTreeNewLocationNameAndAccessPointsAreWrittenToTheDatabase()
        {
            string db = null;
            OnMainWindow("LocationTree", (main, dialogs, name) =>
            {
                db = name;
                dialogs.Answer = LogError;
                ShowTree(main, "tabLocationsTree");
                ctrlMainTreeLocations tree = main.MainWindow1.GetMainTreeLocations;
                // A new location, named on its properties page.
                Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                object props = Field<object>(Field<object>(main.MainWindow1, "MainLocationsProp"), "LocationProperties");
                // Its "Ort" page shows at once, with the new location's name.
                Assert.True(Field<TextBox>(props, "txtName").Visible);
                Assert.Equal("Ort 1", Field<TextBox>(props, "txtName").Text);
                Field<TextBox>(props, "txtName").Text = "Halle 1";
                Call(props, "txtName_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("Halle 1", SqlStandIn.Scalar(db, "SELECT Name FROM Locations WHERE Deleted = 0"));

                // Access points entered by MAC (one a line, with the location's name): a location each with its MAC.
                dialogs.Answer = f =>
                {
                    if (!(f is frmEnterAccessPoints))
                        return false;
                    Field<TextBox>(f, "txtAccessPoints").Text = "00:1A:2B:3C:4D:5E Halle 2";
                    Field<Button>(f, "btnOK").PerformClick();
                    return true;
                };
                Call(tree, "btnNewElements_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                dialogs.Answer = null;
                Assert.Equal(2, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM Locations WHERE Deleted = 0")));
            });
            using (Form owner = new Form())
            using (Mekm3Sql read = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
            {
                DataSetMekm3.LocationsRow hall2 = read.dsMekm3.Locations.Single(l => l.Name == "Halle 2");
                int nr = read.dsMekm3.nmLocationMac.Single(m => m.LocationID == hall2.LocationID).MacNr;
                Assert.Equal(nr, read.DsysAccessPoints.GetMacNr(0x001A2B3C4D5E));
            }
        }

        [Fact]
        public void BatteryTreeNewGroupAndBatteryWithItsNameAreWrittenToTheDatabase()
        {
            Guid battery = Guid.Empty;
            string db = null;
            OnMainWindow("BatteryTree", (main, dialogs, name) =>
            {
                db = name;
                dialogs.Answer = LogError;
                ShowTree(main, "tabBatteriesTree");
                ctrlMainTreeUsers tree = main.MainWindow1.GetMainTreeBattery;
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvUsers");
                tv.SelectSingleNode(Field<TreeNode>(tree, "rootUsers"), true);
                Call(tree, "btnNewFolder_Click", null, EventArgs.Empty);
                Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.Equal(1, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM Users WHERE IsBattery = 1")));
                battery = (Guid)SqlStandIn.Scalar(db, "SELECT UserID FROM Users WHERE IsBattery = 1");
                tv.SelectSingleNode(Find(tv.Nodes, battery), true);
                MainWindowTests.Pump(1000);
                object props = Field<object>(Field<object>(main.MainWindow1, "MainBatteryProp"), "UserProperties");
                // The new battery shows its default name in the tree and on its page.
                string named = MekmTranslator.CommonTranslations.Battery + " " + SqlStandIn.Scalar(db, "SELECT UserNr FROM Users WHERE IsBattery = 1");
                Assert.Equal(new[] { named, named }, new[] { Find(tv.Nodes, battery).Text.Trim(), Field<TextBox>(props, "txtLastname").Text });
                Field<TextBox>(props, "txtLastname").Text = "Batterie 7";
                Call(props, "txtLastname_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                Assert.Equal(1, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM UserGroups WHERE IsBatteryGroup = 1")));
                // The renamed battery: its node and the heading of its rights page (no first name) show the name as typed.
                Field<TabControl>(main.MainWindow1, "tabControlBatteries").SelectedTab = Field<TabPage>(main.MainWindow1, "tabBatteriesRights");
                MainWindowTests.Pump(1000);
                Assert.Equal(new[] { "Batterie 7", "Nutzungsberechtigungen von  Batterie 7:" },
                    new[] { Find(tv.Nodes, battery).Text.Trim(), Field<Label>(Field<object>(main.MainWindow1, "BatteryRights"), "lblSettings").Text });

                // Its BTR page reads the battery's daily BTR statistic (none yet in a new database).
                Field<TabControl>(main.MainWindow1, "tabControlBatteries").SelectedTab = Field<TabPage>(main.MainWindow1, "tabBatteriesBTR");
                MainWindowTests.Pump(1500);
                object btr = Field<object>(main.MainWindow1, "BatteryBtr");
                Assert.Same(Field<TabPage>(btr, "tabPageNoData"), Field<TabControl>(btr, "InvisibleTab").SelectedTab);
            });
            // A battery's name is stored as it is, not encrypted.
            Assert.Equal("Batterie 7", SqlStandIn.Scalar(db, "SELECT Lastname FROM Users WHERE UserID = " + Text(battery)));
        }

        [Fact]
        public void BatteryBtrRangeEntryShowsTheChosenMonth()
        {
            OnMainWindow("BatteryRange", (main, dialogs, name) =>
            {
                // The battery tree's BTR page (this version installs no battery unlock code: the battery pages are free).
                ShowTree(main, "tabBatteriesTree");
                Field<TabControl>(main.MainWindow1, "tabControlBatteries").SelectedTab = Field<TabPage>(main.MainWindow1, "tabBatteriesBTR");
                MainWindowTests.Pump(1500);
                object btr = Field<object>(main.MainWindow1, "BatteryBtr");

                // By months, "Bereich eingeben": the month before last chosen in the range entry, the page then shows it.
                Field<ToolStripComboBox>(btr, "toolCmbHistTime").SelectedIndex = 1;
                DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-2);
                dialogs.Answer = f =>
                {
                    if (!(f is frmViewRangeSelect))
                        return false;
                    Field<DateTimePicker>(f, "dtpDate").Value = month;
                    Field<Button>(f, "btnOK").PerformClick();
                    return true;
                };
                Field<ToolStripItem>(btr, "btnUserDefinedRange").PerformClick();
                Assert.Equal(MekmTranslator.CommonTranslations.GetMonthName(month.Month) + " " + month.Year, Field<ToolStripItem>(btr, "toolLabelFilterRange").Text);
            });
        }

        [Fact]
        public void UserTreeShowsEachUserOnceInItsGroupsWithThePlainName()
        {
            // The database's data key, as opening a database loads it.
            byte[] oldKey = ElviLix.MekmCrypt.K;
            ElviLix.MekmCrypt.K = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
            try { ShowUserTree(); } finally { ElviLix.MekmCrypt.K = oldKey; }
        }

        private static void ShowUserTree()
        {
            Guid plant = Guid.NewGuid(), drivers = Guid.NewGuid(), night = Guid.NewGuid(), chargers = Guid.NewGuid();
            var ds = new DataSetMekm3();
            // The group comes before its scope: it is placed under the scope in a later pass.
            ds.UserGroups.AddUserGroupsRow(drivers, Guid.Empty, "Fahrer", "", plant, new byte[8], false, false, true, plant, false);
            ds.UserGroups.AddUserGroupsRow(plant, Guid.Empty, "Werk", "", Guid.Empty, new byte[8], true, true, true, Guid.Empty, true);
            ds.UserGroups.AddUserGroupsRow(night, Guid.Empty, "Nachtschicht", "", plant, new byte[8], false, false, true, plant, false);
            ds.UserGroups.AddUserGroupsRow(chargers, Guid.Empty, "Ladestation", "", plant, new byte[8], false, true, false, plant, false);
            var anna = AddUser(ds, UserTypes.User, "Anna", "Schmidt", drivers, plant);
            var bert = AddUser(ds, UserTypes.User, "Bert", "Meier", drivers, plant);
            AddUser(ds, UserTypes.User, "Carl", "Gone", drivers, plant, deleted: true);
            AddUser(ds, UserTypes.Battery, "", "Batterie 7", chargers, plant);
            // Anna also stands in the night shift as a link.
            ds.UserLinks.AddUserLinksRow(anna.UserID, Guid.NewGuid(), null, night, false, plant, false, true, false);

            using (var tree = new UserTreeView())
            {
                // What LoadTreeView does after reading the three tables (SELECT ... FROM UserGroups, Users, UserLinks).
                SetField(tree, "dtGroups", ds.UserGroups);
                SetField(tree, "dtUsers", ds.Users);
                SetField(tree, "dtLinks", ds.UserLinks);
                typeof(UserTreeView).GetMethod("Rebuild", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, null);

                TreeNode root = tree.tv.Nodes[0];
                Assert.Equal(new[] { "R:" + plant }, root.Nodes.Cast<TreeNode>().Select(n => n.Name));
                TreeNode plantNode = root.Nodes[0];
                // The battery group is not in the users' tree.
                Assert.Equal(new[] { "G:" + drivers, "G:" + night }, plantNode.Nodes.Cast<TreeNode>().Select(n => n.Name));
                // Each user once in the own group (not again through the own group's link), by name, the deleted one left out.
                Assert.Equal(new[] { "Anna Schmidt", "Bert Meier" }, plantNode.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "X:" + anna.UserID }, plantNode.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Name));

                // The scope selects its users once each; a single user gives its group and scope.
                tree.SelectNodes(new[] { "R:" + plant });
                Assert.Equal(2, tree.GetSelectedCount());
                Assert.Equal(new[] { anna.UserID, bert.UserID }.OrderBy(g => g), tree.GetSelectedMovableUsers().OrderBy(g => g));
                tree.tv.ClearSelNodes();
                tree.SelectNodes(new[] { "X:" + bert.UserID });
                Guid? element, group, scope;
                Assert.True(tree.GetSingleSelectedElementWithGroup(out element, out group, out scope));
                Assert.Equal(new Guid?[] { bert.UserID, drivers, plant }, new[] { element, group, scope });

                // The training event's participants page hides the participants and filters by a list of users.
                SetField(tree, "loaded", true);
                tree.HideElements(new System.Collections.Generic.HashSet<Guid> { anna.UserID });
                tree.Filter(new System.Collections.Generic.List<Guid> { anna.UserID, bert.UserID });
                Assert.True(tree.IsFiltered);
                Assert.Equal(new[] { "X:" + bert.UserID }, tree.tv.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Select(n => n.Name));
            }
        }

        [Fact]
        public void UserTreeOrdersScopesGroupsThenGarageMastersGarageMastersAndOthersByName()
        {
            string icon = MekmGuids.GuidUserIcon.ToString(), groupIcon = MekmGuids.GuidUserGroupIcon.ToString();
            var tv = new TreeView();
            // Node names and image keys as the tree loads them: "X" before the icon marks an invalid user,
            // the suffix garage (W), master (M) and more than one link (L).
            TreeNode group = tv.Nodes.Add("M3:", "Benutzer", groupIcon, groupIcon);
            tv.Nodes.Add("M1:", "Einstellungen", groupIcon, groupIcon);
            group.Nodes.Add("L:1", "Adam Jo", "X" + icon, "X" + icon);
            group.Nodes.Add("L:2", "Kurz Max", icon + "L", icon + "L");
            group.Nodes.Add("L:3", "Yilmaz Ali", icon + "ML", icon + "ML");
            group.Nodes.Add("L:4", "Berg Ina", icon + "W", icon + "W");
            group.Nodes.Add("L:5", "Zorn Udo", icon + "MW", icon + "MW");
            group.Nodes.Add("G:" + Guid.NewGuid(), "Aushilfen", groupIcon, groupIcon);
            group.Nodes.Add("G:" + Guid.NewGuid(), "Abteilung 2", groupIcon, groupIcon);
            group.Nodes.Add("R:" + Guid.NewGuid(), "Halle", groupIcon, groupIcon);
            group.Nodes.Add("L:6", "Adam Jo", icon, icon);
            // The tree is filled unsorted and then sorted once, as RefreshData does.
            tv.TreeViewNodeSorter = new ctrlMainTreeUsers.UserNodeSorter();
            tv.Sort();
            Assert.Equal(new[] { "M1:", "M3:" }, tv.Nodes.Cast<TreeNode>().Select(n => n.Name));
            Assert.Equal(new[] { "Halle", "Abteilung 2", "Aushilfen", "Zorn Udo", "Berg Ina", "Yilmaz Ali", "Adam Jo", "Adam Jo", "Kurz Max" },
                group.Nodes.Cast<TreeNode>().Select(n => n.Text));
            tv.Dispose();
        }

        [Fact]
        public void PasswordSettingsSealOpensOnlyWithItsPasswordOnItsDatabase()
        {
            // As the password settings page seals and unseals (its button) with the database ID.
            string seal = Answer(() => frmSwSeal.Seal(null, 4711), "Geheim1", "Geheim1");
            Assert.NotEqual("äöüß", seal);
            Assert.Equal(seal, Answer(() => frmSwSeal.UnSeal(null, 4711), "Geheim1", ""));
            Assert.NotEqual(seal, Answer(() => frmSwSeal.UnSeal(null, 4711), "geheim1", ""));
            Assert.NotEqual(seal, Answer(() => frmSwSeal.UnSeal(null, 4712), "Geheim1", ""));
            // A repeat that differs, or no password, is not taken: the dialog stays open and closing it cancels.
            Assert.Equal("äöüß", Answer(() => frmSwSeal.Seal(null, 4711), "Geheim1", "Geheim2"));
            Assert.Equal("äöüß", Answer(() => frmSwSeal.UnSeal(null, 4711), "", ""));
        }

        /// <summary>Types the password (and its repeat) into the seal dialog, presses OK and closes it if it stays open.</summary>
        private static string Answer(Func<string> ask, string password, string repeat)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.OfType<frmSwSeal>().FirstOrDefault();
                    if (dialog == null) return;
                    timer.Stop();
                    Field<TextBox>(dialog, "txtPassword").Text = password;
                    Field<TextBox>(dialog, "txtRepeat").Text = repeat;
                    Field<Button>(dialog, "btnOK").PerformClick();
                    if (dialog.DialogResult == DialogResult.None) dialog.Close();
                };
                timer.Start();
                return ask();
            }
        }

        [Fact]
        public void TrainingEventDeletedElsewhereLeavesTheListOnTheNextRefresh()
        {
            OnMainWindow("TrainingDeleted", (main, dialogs, db) =>
            {
                dialogs.Answer = LogError;
                ShowTree(main, "tabUsersTree");
                ctrlMainTreeUsers tree = main.MainWindow1.GetMainTreeUser;
                Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvUsers").SelectSingleNode(Field<TreeNode>(tree, "rootUsers"), true);
                Call(tree, "btnNewFolder_Click", null, EventArgs.Empty);
                Field<TabControl>(main.MainWindow1, "tabControlUsers").SelectedTab = Field<TabPage>(main.MainWindow1, "tabUsersEventModul");
                MainWindowTests.Pump(1000);
                object events = Field<object>(main.MainWindow1, "ctrlTrainingEvents1");
                Call(events, "btnNew_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                Form training = Application.OpenForms.OfType<frmTrainingEvent>().Single();
                Field<TextBox>(training, "txtName").Text = "Staplerschein";
                Field<ComboBox>(training, "cmbExpirationType").SelectedIndex = Field<ComboBox>(training, "cmbExpirationType").Items.Count - 1;
                Field<Button>(training, "btnSave").PerformClick();
                training.Close();
                Call(events, "RefreshData", true);
                var view = Field<System.Data.DataTable>(events, "dtView");
                Assert.Equal(1, view.Rows.Count);
                // Deleted at another workstation as the list's delete button does it: the notified refresh drops it.
                using (Form owner = new Form())
                using (Mekm3Sql other = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
                {
                    other.FillUITable(Mekm3DataSet.UITables.TrainingEvents, Globals.NullDate);
                    other.dsMekm3.TrainingEvents.Single().Deleted = true;
                    other.Update(Mekm3DataSet.UITables.TrainingEvents);
                }
                Call(events, "RefreshData", false);
                Assert.Equal(0, view.Rows.Count);
                // Nor does a full reload (as after the list's own delete button) bring it back.
                Call(events, "RefreshData", true);
                Assert.Equal(0, view.Rows.Count);
            });
        }
    }
}
