using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MekmSession;
using MekmTranslator;
using IxleRia.RwTreeViews;

namespace MEKM3
{
    /// <summary>
    /// The software-rights part of the users tree: the root nodes, the administrators, scopes,
    /// global and scope rights of the software operator tree, and the members the property pages
    /// call.
    /// </summary>
    public partial class ctrlMainTreeUsers : InitTrans
    {
        private TreeNode rootSettings;
        private TreeNode rootGlobalRights;
        private TreeNode rootScopeRights;

        private void PreTranslateSwRights()
        {
            Translate("RootSettings", "Einstellungen");
            Translate("RootAdmins", "Administratoren");
            Translate("RootScopes", "Bereiche");
            Translate("RootGlobalRights", "Globale Rechte");
            Translate("RootScopeRights", "Bereichs-Rechte");
            Translate("NewAdmin", "Neuer Administrator");
            Translate("NewScope", "Neuer Bereich");
            Translate("NewGlobalRight", "Neues globales Recht");
            Translate("NewScopeRight", "Neues Bereichs-Recht");
            Translate("CopyOf", "Kopie von {0}");
            Translate("LastAdmin", "Es muss mindestens ein gültiger Administrator MIT PASSWORT existieren!");
            Translate("DeleteSwRightQuestion", "Wollen Sie '{0}' jetzt löschen?");
            Translate("ScopeNotEmpty", "Der Bereich enthält noch Unterbereiche!");
            Translate("UsersCopiedAsSwUser", "{0} Benutzer als Softwarebediener kopiert.");
        }

        /// <summary>
        /// Creates the root nodes. Users and batteries have one root ("0:"); the software operator
        /// tree has the settings, administrators, operators, scopes, global and scope rights roots
        /// ("M1:" to "M6:"); in LightMode only settings and administrators.
        /// </summary>
        private void InitSwRight(Mekm3Sql Database)
        {
            tvUsers.Nodes.Clear();
            rootUsers = rootAdmins = rootScopes = rootSettings = rootGlobalRights = rootScopeRights = null;
            bool swUser = UserType == UserTypes.SwUser;
            rwToolStrip1.Visible = swUser && !GlobalVersion.LightMode;
            btnAddSwAdmin.Visible = mnuAddSwAdmin.Visible = swUser;
            if (!swUser)
            {
                rootUsers = tvUsers.Nodes.Add("0:" + Guid.Empty.ToString(), Text, guidGroup.ToString(), guidGroup.ToString());
                rootUsers.Tag = new TreeNodeEx(Guid.Empty, rootUsers, Guid.Empty);
                return;
            }
            rootSettings = AddRoot(prefixRootSettings, Translate("RootSettings", "Einstellungen"), MekmGuids.GuidSwSettings);
            rootAdmins = AddRoot(prefixRootAdmins, Translate("RootAdmins", "Administratoren"), MekmGuids.GuidSwAdmin);
            if (GlobalVersion.LightMode)
                return;
            rootUsers = tvUsers.Nodes.Add(prefixRootUsers + Guid.Empty.ToString(), CommonTranslations.Softwareusers, MekmGuids.GuidSwUsers.ToString(), MekmGuids.GuidSwUsers.ToString());
            rootUsers.Tag = new TreeNodeEx(Guid.Empty, rootUsers, Guid.Empty);
            rootScopes = AddRoot(prefixRootScopes, Translate("RootScopes", "Bereiche"), MekmGuids.GuidScope);
            rootGlobalRights = AddRoot(prefixRootGlobalRights, Translate("RootGlobalRights", "Globale Rechte"), MekmGuids.GuidSwRightsGlobal);
            rootScopeRights = AddRoot(prefixRootScopeRights, Translate("RootScopeRights", "Bereichs-Rechte"), MekmGuids.GuidSwRightsScope);
        }

        private TreeNode AddRoot(string prefix, string text, Guid icon)
        {
            TreeNode node = tvUsers.Nodes.Add(prefix + Guid.Empty.ToString(), text, icon.ToString(), icon.ToString());
            node.Tag = Guid.Empty;
            return node;
        }

        /// <summary>
        /// Reloads the administrators, scopes and rights below their roots (the operators are
        /// loaded by LoadUserGroups/LoadUserLinks).
        /// </summary>
        private void RefreshSwRight()
        {
            if (rootAdmins != null)
            {
                rootAdmins.Nodes.Clear();
                foreach (DataSetDg.DgSwAdminRow row in Database.Dg.GetSwAdminDataTable(true))
                {
                    if (row.Deleted)
                        continue;
                    // The service administrator is shown only in service mode.
                    if (row.SwAdminID == MekmGuids.GuidServiceAdmin && !ServiceMode.Active)
                        continue;
                    // Name and icon are stored encrypted; XName/XIcon give the plain values.
                    Guid iconID = row.XIcon == Guid.Empty ? MekmGuids.GuidSwAdmin : row.XIcon;
                    string icon = (Database.Dg.IsAdminValid(row) ? "" : "X") + iconID.ToString();
                    TreeNode node = rootAdmins.Nodes.Add(prefixAdmins + row.SwAdminID.ToString(), row.XName, icon, icon);
                    node.Tag = row.SwAdminID;
                }
            }
            if (rootScopes != null)
            {
                rootScopes.Nodes.Clear();
                DataSetDg.ScopesDataTable scopes = Database.Dg.GetScopes();
                Dictionary<Guid, TreeNode> scopeNodes = new Dictionary<Guid, TreeNode>();
                foreach (DataSetDg.ScopesRow row in scopes)
                {
                    TreeNode node = new TreeNode(row.Name) { ImageKey = row.Icon.ToString(), SelectedImageKey = row.Icon.ToString() };
                    node.Name = prefixScopes + row.ScopeID.ToString();
                    node.Tag = row.ScopeID;
                    scopeNodes[row.ScopeID] = node;
                }
                // Parents are attached after all scopes exist, so the order of the rows does not
                // matter; an unknown parent puts the scope at the root.
                foreach (DataSetDg.ScopesRow row in scopes)
                {
                    TreeNode parent;
                    if (row.IsParentNull() || !scopeNodes.TryGetValue(row.Parent, out parent))
                        parent = rootScopes;
                    parent.Nodes.Add(scopeNodes[row.ScopeID]);
                }
            }
            if (rootGlobalRights != null)
            {
                rootGlobalRights.Nodes.Clear();
                foreach (DataSetDg.DgRightsGlobalRow row in Database.Dg.GetGlobalRightDataTable())
                {
                    TreeNode node = rootGlobalRights.Nodes.Add(prefixGlobalRights + row.RightID.ToString(), row.Name, MekmGuids.GuidSwRightsGlobal.ToString(), MekmGuids.GuidSwRightsGlobal.ToString());
                    node.Tag = row.RightID;
                }
            }
            if (rootScopeRights != null)
            {
                rootScopeRights.Nodes.Clear();
                foreach (DataSetDg.DgRightsScopeRow row in Database.Dg.GetScopeRightDataTable())
                {
                    TreeNode node = rootScopeRights.Nodes.Add(prefixScopeRights + row.RightID.ToString(), row.Name, MekmGuids.GuidSwRightsScope.ToString(), MekmGuids.GuidSwRightsScope.ToString());
                    node.Tag = row.RightID;
                }
            }
        }

        /// <summary>Only administrators (or nobody logged on) change administrators, scopes and rights.</summary>
        private bool MayChangeSwRights()
        {
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
                return true;
            frmInfoBox.ShowDialog(this, CommonTranslations.Softwareusers, Translate("InsufficientRights", "Bedienrechte nicht ausrechend!"), frmInfoBox.InfoIcons.Info);
            return false;
        }

        /// <summary>Adds the node, selects it as a new node and tells the pages that rights changed.</summary>
        private void SelectNewSwRightNode(TreeNode parent, TreeNode node)
        {
            parent.Expand();
            SetChanged();
            if (actualSoftwareUser != null)
                actualSoftwareUser.RefreshRights(Database.Dg);
            isNewNode = true;
            tvUsers.SelectSingleNode(node, true);
            isNewNode = false;
        }

        private void btnAddSwAdmin_Click(object sender, EventArgs e)
        {
            if (rootAdmins == null || !MayChangeSwRights())
                return;
            Guid id = Guid.NewGuid();
            string name = Translate("NewAdmin", "Neuer Administrator");
            Database.Dg.AddSwAdmin(id, name, MekmGuids.GuidSwAdmin);
            // A new administrator has no password yet, so he is shown as not valid.
            string icon = "X" + MekmGuids.GuidSwAdmin.ToString();
            TreeNode node = rootAdmins.Nodes.Add(prefixAdmins + id.ToString(), name, icon, icon);
            node.Tag = id;
            SelectNewSwRightNode(rootAdmins, node);
        }

        private void btnAddScope_Click(object sender, EventArgs e)
        {
            if (rootScopes == null || !MayChangeSwRights())
                return;
            if (!Database.AutoSums.TestAutoSum(this, MekmSoftwareModules.SR1_SoftwareRights))
                return;
            // A new scope goes below the selected scope, else at the scopes root.
            TreeNode parent = rootScopes;
            if (tvUsers.SelNodes.Count == 1 && tvUsers.SelNode != null && tvUsers.SelNode.Name.StartsWith(prefixScopes))
                parent = selectedNodeIsNewNode && tvUsers.SelNode.Parent != null ? tvUsers.SelNode.Parent : tvUsers.SelNode;
            Guid parentID = (Guid)parent.Tag;
            Guid id = Guid.NewGuid();
            string name = Translate("NewScope", "Neuer Bereich");
            Database.Dg.AddScope(id, parentID, name, MekmGuids.GuidScopeIcon);
            TreeNode node = parent.Nodes.Add(prefixScopes + id.ToString(), name, MekmGuids.GuidScopeIcon.ToString(), MekmGuids.GuidScopeIcon.ToString());
            node.Tag = id;
            SelectNewSwRightNode(parent, node);
        }

        private void btnAddRightGlobal_Click(object sender, EventArgs e)
        {
            if (rootGlobalRights == null || !MayChangeSwRights())
                return;
            if (!Database.AutoSums.TestAutoSum(this, MekmSoftwareModules.SR1_SoftwareRights))
                return;
            Guid id = Guid.NewGuid();
            string name = Translate("NewGlobalRight", "Neues globales Recht");
            Database.Dg.AddGlobalRight(id, name);
            TreeNode node = rootGlobalRights.Nodes.Add(prefixGlobalRights + id.ToString(), name, MekmGuids.GuidSwRightsGlobal.ToString(), MekmGuids.GuidSwRightsGlobal.ToString());
            node.Tag = id;
            SelectNewSwRightNode(rootGlobalRights, node);
        }

        private void btnAddRightScope_Click(object sender, EventArgs e)
        {
            if (rootScopeRights == null || !MayChangeSwRights())
                return;
            if (!Database.AutoSums.TestAutoSum(this, MekmSoftwareModules.SR1_SoftwareRights))
                return;
            Guid id = Guid.NewGuid();
            string name = Translate("NewScopeRight", "Neues Bereichs-Recht");
            Database.Dg.AddScopeRight(id, name);
            TreeNode node = rootScopeRights.Nodes.Add(prefixScopeRights + id.ToString(), name, MekmGuids.GuidSwRightsScope.ToString(), MekmGuids.GuidSwRightsScope.ToString());
            node.Tag = id;
            SelectNewSwRightNode(rootScopeRights, node);
        }

        /// <summary>Duplicates the one selected global ("Y:") or scope ("X:") right with all its settings.</summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (tvUsers.SelNodes.Count != 1 || tvUsers.SelNode == null || !MayChangeSwRights())
                return;
            TreeNode source = tvUsers.SelNode;
            Guid id = Guid.NewGuid();
            string name = string.Format(Translate("CopyOf", "Kopie von {0}"), source.Text);
            TreeNode parent;
            if (source.Name.StartsWith(prefixGlobalRights) && rootGlobalRights != null)
            {
                Database.Dg.CopyGlobalRight((Guid)source.Tag, id, name);
                parent = rootGlobalRights;
            }
            else if (source.Name.StartsWith(prefixScopeRights) && rootScopeRights != null)
            {
                Database.Dg.CopyScopeRight((Guid)source.Tag, id, name);
                parent = rootScopeRights;
            }
            else
                return;
            TreeNode node = parent.Nodes.Add(source.Name.Substring(0, 2) + id.ToString(), name, source.ImageKey, source.SelectedImageKey);
            node.Tag = id;
            SelectNewSwRightNode(parent, node);
        }

        /// <summary>Deletes the selected administrator, scope or right after asking.</summary>
        private void DeleteSwRight()
        {
            if (tvUsers.SelNodes.Count != 1 || tvUsers.SelNode == null || !MayChangeSwRights())
                return;
            TreeNode node = tvUsers.SelNode;
            Guid id = (Guid)node.Tag;
            string title;
            switch (node.Name[0])
            {
                case 'A':
                    title = Translate("DeleteAdmin", "Administrator löschen");
                    break;
                case 'S':
                    title = Translate("DeleteScope", "Bereich löschen");
                    break;
                case 'Y':
                    title = Translate("DeleteGlobalRight", "Globales Recht löschen");
                    break;
                case 'X':
                    title = Translate("DeleteScopeRight", "Bereichsrecht löschen");
                    break;
                default:
                    return;
            }
            if (node.Name[0] == 'A')
            {
                // At least one other valid administrator must remain.
                bool otherValid = false;
                foreach (DataSetDg.DgSwAdminRow row in Database.Dg.GetSwAdminDataTableValidOnly())
                    if (row.SwAdminID != id && row.SwAdminID != MekmGuids.GuidServiceAdmin)
                        otherValid = true;
                if (!otherValid)
                {
                    frmInfoBox.ShowDialog(this, title, Translate("LastAdmin", "Es muss mindestens ein gültiger Administrator MIT PASSWORT existieren!"), frmInfoBox.InfoIcons.Info);
                    return;
                }
            }
            else if (node.Name[0] == 'S' && node.Nodes.Count > 0)
            {
                frmInfoBox.ShowDialog(this, title, Translate("ScopeNotEmpty", "Der Bereich enthält noch Unterbereiche!"), frmInfoBox.InfoIcons.Info);
                return;
            }
            if (frmQuestionBox.ShowYesNoDialog(this, title, string.Format(Translate("DeleteSwRightQuestion", "Wollen Sie '{0}' jetzt löschen?"), node.Text)) != DialogResult.Yes)
                return;
            switch (node.Name[0])
            {
                case 'A':
                    Database.Dg.DeleteSwAdmin(id);
                    break;
                case 'S':
                    Database.Dg.DeleteScope(id);
                    break;
                case 'Y':
                    Database.Dg.DeleteGlobalRight(id);
                    break;
                case 'X':
                    Database.Dg.DeleteScopeRight(id);
                    break;
            }
            TreeNode next = node.PrevNode ?? node.NextNode ?? node.Parent;
            node.Remove();
            SetChanged();
            if (actualSoftwareUser != null)
                actualSoftwareUser.RefreshRights(Database.Dg);
            if (next != null)
                tvUsers.SelectSingleNode(next, true);
        }

        /// <summary>
        /// Copies the selected users as software operators: each gets a software operator row of
        /// his own (same name, transponder and password) at the top of the operators tree.
        /// </summary>
        private void mnuCopyAsSwUser_Click(object sender, EventArgs e)
        {
            if (UserType != UserTypes.User || SelectedUserRows.Count == 0 || !MayChangeSwRights())
                return;
            int count = 0;
            Main.IncBusy(true, false, true);
            try
            {
                foreach (Guid userID in SelectedUserRows.UserIDs)
                {
                    if (Database.CopyUserAsSwUser(userID, Guid.NewGuid(), Guid.NewGuid()))
                        count++;
                }
            }
            finally
            {
                Main.DecBusy();
            }
            Database.MekmNotifyClient.SetNotify(new List<MEKM3.Remote.Client.MekmTableChangeFlags> { MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser });
            frmInfoBox.ShowDialog(this, mnuCopyAsSwUser.Text, string.Format(Translate("UsersCopiedAsSwUser", "{0} Benutzer als Softwarebediener kopiert."), count), frmInfoBox.InfoIcons.Info);
        }

        /// <summary>
        /// Pastes the copied driving rights (users) or operating rights (software operators) onto
        /// the selected users.
        /// </summary>
        private void mnuPasteDriving_Click(object sender, EventArgs e)
        {
            List<Guid> users = SelectedUserRows.UserIDs;
            if (users.Count == 0)
            {
                frmInfoBox.ShowDialog(this, mnuPasteDriving.Text, Translate("NoUsersSelected", "Es sind keine Benutzer ausgewählt!"));
                return;
            }
            if (UserType == UserTypes.SwUser)
            {
                if (ClipboardNmGlobal == null || ClipboardNmScope == null || ClipboardNmGlobal.Count + ClipboardNmScope.Count == 0)
                {
                    frmInfoBox.ShowDialog(this, mnuPasteDriving.Text, Translate("NoSoftwareRightsCopied", "Keine Bedienrechte vorhanden"));
                    return;
                }
                int rights = ClipboardNmGlobal.Count + ClipboardNmScope.Count;
                string question = users.Count == 1
                    ? string.Format(Translate("PasteSoftwareRights", "Sollen die {0} kopierten Bedienrechte\njetzt auf den ausgewählten Softwarebediener übertragen werden?"), rights)
                    : string.Format(Translate("PasteSoftwareRights2", "Sollen die {0} kopierten Bedienrechte\njetzt auf die {1} ausgewählten Softwarebediener übertragen werden?"), rights, users.Count);
                if (frmQuestionBox.ShowYesNoDialog(this, mnuPasteDriving.Text, question) != DialogResult.Yes)
                    return;
                int added = 0;
                foreach (Guid user in users)
                {
                    foreach (DataSetDg.DgNmGlobalRow row in ClipboardNmGlobal)
                        if (Database.Dg.AddNmGlobal(user, row.RightID))
                            added++;
                    foreach (DataSetDg.DgNmScopeRow row in ClipboardNmScope)
                        if (Database.Dg.AddNmScope(user, row.RightID, row.ScopeID))
                            added++;
                }
                SetChanged();
                if (added == 0)
                    frmInfoBox.ShowDialog(this, mnuPasteDriving.Text, Translate("SwRightsPaste0", "Es wurden keine (neuen) Bedienrechte hinzugefügt"));
                else
                    frmInfoBox.ShowDialog(this, mnuPasteDriving.Text, added.ToString() + " " + Translate("SwRightsPasted", "Bedienrechte hinzugefügt."), frmInfoBox.InfoIcons.Info);
                return;
            }

            if (ClipboardUserName == null || ClipboardDrivingList.Count == 0)
            {
                frmInfoBox.ShowDialog(this, mnuPasteDriving.Text, Translate("NoDrivingRightsCopied", "Keine Fahrberechtigungen vorhanden"));
                return;
            }
            string q = users.Count == 1
                ? string.Format(Translate("PasteDrivingRights", "Sollen die {0} kopierten Fahrberechtigungen\njetzt auf den ausgewählten Benutzer übertragen werden?"), ClipboardDrivingList.Count)
                : string.Format(Translate("PasteDrivingRights2", "Sollen die {0} kopierten Fahrberechtigungen\njetzt auf die {1} ausgewählten Benutzer übertragen werden?"), ClipboardDrivingList.Count, users.Count);
            if (frmQuestionBox.ShowYesNoDialog(this, mnuPasteDriving.Text, q) != DialogResult.Yes)
                return;
            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (MekmDt.ManualStep Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.TsAdd, MekmDt.Tables.Unknown))
                    frmRightsProgress.AddUserModul(this, Database, Step, users, new HashSet<Guid>(ClipboardDrivingList));
                Database.FillUITable(Mekm3DataSet.UITables.nmModulUser, Globals.NullDate);
                Database.MekmNotifyClient.SetNotify(new List<MEKM3.Remote.Client.MekmTableChangeFlags> { MEKM3.Remote.Client.MekmTableChangeFlags.ConstNmModulUserGetChanges, MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser });
                SetChanged();
            }
            finally
            {
                Cursor.Current = cur;
            }
            frmInfoBox.ShowDialog(this, mnuPasteDriving.Text, string.Format(Translate("DrivingRightsPasted", "Fahrberechtigungen zu {0} Benutzern hinzugefügt."), users.Count), frmInfoBox.InfoIcons.Info);
        }

        /// <summary>
        /// Adds a new user, battery or software operator below the given group node (found by
        /// GroupGuid when null) and selects it as a new node. The row (with its server-given
        /// number) and its link are written by the data layer; the name is the default name.
        /// </summary>
        public bool AddElement(Guid NewElementGuid, Guid GroupGuid, long BatteryMacAddress, string PkNumber, TreeNode parent)
        {
            if (rootUsers == null || !mayAdd)
                return false;
            if (parent == null)
                parent = GroupGuid == Guid.Empty ? rootUsers : FindGroupNode(GroupGuid);
            if (parent == null)
                return false;
            Guid scope = FindScope(GroupGuid);
            DataSetMekm3.UserLinksRow link = Database.AddNewUser(NewElementGuid, UserType, guidElement, GroupGuid, scope, BatteryMacAddress, PkNumber);
            if (link == null)
                return false;
            string name = SetDefaultName(NewElementGuid);
            // A new element is not valid yet (no transponder, no name of its own).
            string icon = "X" + guidElement.ToString();
            TreeNode node = parent.Nodes.Add("L:" + link.UserLinkID.ToString(), name, icon, icon);
            node.Tag = new TreeNodeEx(scope, node, NewElementGuid, link.UserLinkID);
            parent.Expand();
            actualUserCount++;
            SetChanged();
            isNewNode = true;
            tvUsers.SelectSingleNode(node, true);
            isNewNode = false;
            SetGroupInvalid(parent);
            return true;
        }

        #region / / /   Members the property pages call   / / /

        /// <summary>Fills session with all users of the tree (no right check).</summary>
        public void FillSession(Session session)
        {
            FillSession(session, null, null, false, false);
        }

        /// <summary>
        /// Fills session with the selected users (and groups) the given operator may act on with
        /// SwRight; everything when there is no operator or right, or for admins.
        /// </summary>
        public void FillSession(Session session, SoftwareUser SwUser, SoftwareUser.ScopeRightNames? SwRight, bool AddGroups, bool AddDeleted)
        {
            session.ClearSession();
            if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, userRows.Scopes))
            {
                session.AddItemIDs(userRows.UserIDs);
                if (AddGroups)
                    foreach (KeyValuePair<Guid, Guid> kv in userRows.GroupIDs)
                        session.AddItemID(kv.Key);
                session.RootSelected = userRows.RootSelected;
            }
            else
            {
                foreach (Guid userID in userRows.UserIDs)
                    if (SwUser.HasScopeRightForOneScope(SwRight.Value, Database.Dg.GetScopesFromUserID(userID)))
                        session.AddItemID(userID);
                if (AddGroups)
                    foreach (KeyValuePair<Guid, Guid> kv in userRows.GroupIDs)
                        if (SwUser.HasScopeRightForOneScope(SwRight.Value, kv.Value))
                            session.AddItemID(kv.Key);
            }
            if (AddDeleted)
            {
                // Deleted users of the selected scopes, as far as the loaded table holds them.
                foreach (DataSetMekm3.UsersRow row in Database.dsMekm3.Users)
                {
                    if (row.RowState == System.Data.DataRowState.Deleted || !row.IsDeleted || !userRows.SelectedScopes.Contains(row.ParentScope))
                        continue;
                    if (SwUser != null && SwRight != null && !SwUser.IsAdmin && !SwUser.HasScopeRightForOneScope(SwRight.Value, row.ParentScope))
                        continue;
                    session.AddItemID(row.UserID);
                }
            }
        }

        /// <summary>Selects the first link node of the user (or the group/scope with that ID).</summary>
        public bool GotoUser(Guid ID)
        {
            if (rootUsers == null)
                return false;
            if (ID == Guid.Empty)
            {
                tvUsers.SelectSingleNode(rootUsers, true);
                return true;
            }
            foreach (DataSetMekm3.UserLinksRow row in Database.dsMekm3.UserLinks.Select("UserID='" + ID.ToString() + "' AND Deleted='false'"))
            {
                TreeNode[] nodes = rootUsers.Nodes.Find("L:" + row.UserLinkID.ToString(), true);
                if (nodes.Length > 0)
                {
                    nodes[0].EnsureVisible();
                    tvUsers.SelectSingleNode(nodes[0], true);
                    return true;
                }
            }
            foreach (string prefix in new[] { "R:", "G:" })
            {
                TreeNode[] nodes = rootUsers.Nodes.Find(prefix + ID.ToString(), true);
                if (nodes.Length > 0)
                {
                    nodes[0].EnsureVisible();
                    tvUsers.SelectSingleNode(nodes[0], true);
                    return true;
                }
            }
            return false;
        }

        /// <summary>The distinct scopes of the selected nodes.</summary>
        public Guid[] InvolvedScopes
        {
            get
            {
                List<Guid> scopes = new List<Guid>();
                foreach (TreeNode node in tvUsers.SelNodes.Keys)
                {
                    TreeNodeEx ex = node.Tag as TreeNodeEx;
                    if (ex != null && !scopes.Contains(ex.Scope))
                        scopes.Add(ex.Scope);
                }
                return scopes.ToArray();
            }
        }

        /// <summary>The one scope of the selection; GuidDifferentSettings for several, null for none.</summary>
        public Guid? SelectedSingleScope
        {
            get
            {
                Guid[] scopes = InvolvedScopes;
                if (scopes.Length == 0)
                    return null;
                if (scopes.Length > 1)
                    return MekmGuids.GuidDifferentSettings;
                return scopes[0];
            }
        }

        /// <summary>A null node asks for a full repaint. The tree is re-sorted only when the text changed.</summary>
        public void ChangeTreeNodeIconName(MainTreeCriticalDataChangedEventArgs e)
        {
            if (e.Node == null)
            {
                RefreshData(true, false);
                return;
            }
            bool changed = false;
            // A user stands in the tree once per link: every node of the same user changes.
            List<TreeNode> nodes = new List<TreeNode>();
            TreeNodeEx ex = e.Node.Tag as TreeNodeEx;
            if (ex != null && e.Node.Name.StartsWith("L:") && rootUsers != null)
                nodes.AddRange(FindUserNodes(ex.Guid));
            if (!nodes.Contains(e.Node))
                nodes.Add(e.Node);
            foreach (TreeNode node in nodes)
            {
                if (e.NewText != null && node.Text != e.NewText)
                {
                    node.Text = e.NewText;
                    changed = true;
                }
                if (e.NewIcon != null)
                    tvUsers.ChangeImageKeys(node, e.NewIcon, e.NewIcon);
            }
            if (changed)
            {
                tvUsers.Sort();
                e.Node.EnsureVisible();
            }
        }

        /// <summary>The administrator, scope and right pages report name and icon changes here.</summary>
        public void CriticalSwRightsTreeNodeChanged(MainTreeCriticalDataChangedEventArgs e)
        {
            ChangeTreeNodeIconName(e);
        }

        /// <summary>An administrator without password, logon or transponder is shown as not valid ("X" icon).</summary>
        public void SwAdminPasswordOrWinLogonOrTransponderChanged(TreeNode node, bool isValid)
        {
            if (node == null)
                return;
            string icon = node.ImageKey.StartsWith("X") ? node.ImageKey.Substring(1) : node.ImageKey;
            if (!isValid)
                icon = "X" + icon;
            if (icon != node.ImageKey)
                tvUsers.ChangeImageKeys(node, icon, icon);
        }

        private List<TreeNode> FindUserNodes(Guid userID)
        {
            List<TreeNode> result = new List<TreeNode>();
            foreach (DataSetMekm3.UserLinksRow row in Database.dsMekm3.UserLinks.Select("UserID='" + userID.ToString() + "' AND Deleted='false'"))
                result.AddRange(rootUsers.Nodes.Find("L:" + row.UserLinkID.ToString(), true));
            return result;
        }

        /// <summary>
        /// Gives every node of the user the icon for his state: "X" before the icon when not
        /// valid, after it P (API only), Q (API), MW/W (garage), M (master), and L when linked.
        /// </summary>
        public void ChangeNodeIsValid(Guid userID, bool isValid, bool isMaster, bool isGarage, bool isApiOnly, bool isApi)
        {
            if (rootUsers == null)
                return;
            foreach (TreeNode node in FindUserNodes(userID))
            {
                string key = node.ImageKey.StartsWith("X") ? node.ImageKey.Substring(1) : node.ImageKey;
                // The key is the icon Guid (36 characters) followed by the suffix.
                string icon = key.Length >= 36 ? key.Substring(0, 36) : key;
                bool linked = key.EndsWith("L");
                string suffix;
                if (isApiOnly)
                    suffix = "P";
                else if (isApi)
                    suffix = "Q";
                else if (isGarage)
                    suffix = isMaster ? "MW" : "W";
                else if (isMaster)
                    suffix = "M";
                else
                    suffix = "";
                string newKey = (isValid ? "" : "X") + icon + suffix + (linked ? "L" : "");
                if (newKey != node.ImageKey)
                    tvUsers.ChangeImageKeys(node, newKey, newKey);
                if (isValid)
                    SetGroupValid(node.Parent);
                else
                    SetGroupInvalid(node.Parent);
            }
        }

        #endregion
    }
}
