/*
 * Keeps the user tree in step with the logged-in software user's rights and with the active
 * extra-field filter, and handles the menu and toolbar actions that depend on both.
 * SetSoftwareRights stores the current software user and scope list and calls EnableButtons, while
 * AdjustSoftwareRightsInTree greys tree nodes by walking them recursively. The filter methods
 * share the Filter string, the cached FilterUserExtraFields dialog and the filter colours, and
 * each path that changes the filter ends in RefreshData. The copy, import and anonymize handlers
 * read the selected tree nodes, use the first character of a node's Name to decide what kind of
 * node it is, and keep copied rights in the clipboard fields for later pasting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ICSharpCode.SharpZipLib.Zip;

using ValsaRa;

using MEKM3;

using MekmTranslator;

using IxleRia.RwTreeViews;

using Application = System.Windows.Forms.Application;
using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;
using Keys = System.Windows.Forms.Keys;
using Clipboard = System.Windows.Forms.Clipboard;

namespace MEKM3
{
    public partial class ctrlMainTreeUsers : InitTrans
    {
        #region Schnellsuche



        /// <summary>
        /// Works as a one-shot timer: it stops itself first, so the scroll check runs once per
        /// Start.
        /// </summary>
        private void tmrEnsureSelectedVisible_Tick(object sender, EventArgs e)
        {
            tmrEnsureSelectedVisible.Stop();
            if (tvUsers.SelectedNode != null)
            {
                // Scrolls when the selected node is hidden, or when the node after it is hidden,
                // which usually means the selection sits at the lower edge of the view.
                if (!tvUsers.SelectedNode.IsVisible || (tvUsers.SelectedNode.NextVisibleNode != null && !tvUsers.SelectedNode.NextVisibleNode.IsVisible))
                {
                    tvUsers.SelectedNode.EnsureVisible();
                }
            }
        }






        #endregion Schnellsuche

        /// <summary>
        /// Tells whether the scopes of the current selection match the scopes saved at the last
        /// rights update, ignoring order: the counts must match and every selected Guid must appear
        /// in actualScopes.
        /// </summary>
        private bool ActualScopesEqual()
        {
            // A different count settles the answer without scanning the list.
            if (SelectedUserRows.Scopes.Count != actualScopes.Count)
            {
                return false;
            }

            foreach (Guid guid in SelectedUserRows.Scopes)
            {
                if (!actualScopes.Contains(guid))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true only when the rights state was actually updated. It returns false while the
        /// control is not activated, and also when the same SoftwareUser instance and the same
        /// scope set are passed again, so repeated calls do not redo the button checks.
        /// </summary>
        private bool SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            if (!Activated)
            {
                return false;
            }

            // The software user is compared by reference, so an equal but separate object still
            // counts as a change.
            if (ReferenceEquals(actualSoftwareUser, softwareUser)
                && ActualScopesEqual())
            {
                return false;
            }

            // The scopes are copied into actualScopes instead of keeping a reference, so that
            // ActualScopesEqual later compares against this snapshot.
            actualSoftwareUser = softwareUser;
            actualScopes.Clear();
            actualScopes.AddRange(SelectedUserRows.Scopes);
            EnableButtons();

            return true;
        }

        /// <summary>
        /// Works out the may* flags and then turns them into button states. With no software user,
        /// or with an admin, every right is granted; otherwise each scoped right must hold for all
        /// scopes in userRows.
        /// </summary>
        private void EnableButtons()
        {
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayAdd = true;
                mayDelete = true;
                mayEdit = true;
                mayMove = true;
                mayImport = true;
            }
            else
            {
                mayAdd = actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighAdd, userRows.Scopes);
                mayDelete = actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighDelete, userRows.Scopes);
                mayEdit = actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighEdit, userRows.Scopes);
                mayMove = actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighMove, userRows.Scopes);
                // The import right is global and is not tied to any scope.
                mayImport = actualSoftwareUser.HasGlobalRight(ValsaRa.SoftwareUser.GlobalRightNames.ImportElements);
            }

            // While a filter is active (Filter is not empty), new elements, new folders and
            // imports stay disabled even when the rights would allow them.
            if (UserType != UserTypes.SwUser)
            {
                btnNewElement.Enabled = mayAdd
                    && Filter == "";
                btnNewFolder.Enabled = mayAdd 
                    && Filter == "";
                mnuImport.Enabled = btnImport.Enabled = mayImport 
                    && mayAdd 
                    && Filter == "";
                mnuImportTransponder.Enabled = mayImport
                    && mayEdit
                    && Filter == "";
                // Copy needs exactly one selected node whose Name starts with "X" or "Y"; the last
                // two conditions are only checked after the selection count is known to be 1.
                btnCopy.Enabled = tvUsers.SelNodes.Count == 1
                        && tvUsers.SelNode != null
                        && (tvUsers.SelNode.Name.Substring(0, 1) == "X" || tvUsers.SelNode.Name.Substring(0, 1) == "Y");
            }
            else
            {
                // For software users, copy also needs Database.AutoSums.SoftwareRights.Valid to be
                // true.
                btnCopy.Enabled = Database.AutoSums.SoftwareRights.Valid
                    && tvUsers.SelNodes.Count == 1
                        && tvUsers.SelNode != null
                        && (tvUsers.SelNode.Name.Substring(0, 1) == "X" || tvUsers.SelNode.Name.Substring(0, 1) == "Y");
            }

        }

        /// <summary>
        /// Colours the tree nodes by view right; it does nothing until rootUsers exists.
        /// </summary>
        private void AdjustSoftwareRightsInTree()
        {
            if (rootUsers == null)
            {
                return;
            }

            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                // Alle freigeben
                EnableAllNodes(rootUsers);
            }
            else
            {
                // For a non-admin user, the starting right comes from the view right on
                // Guid.Empty, and AdjustSubNodes passes it down the tree from the root.
                AdjustSubNodes(rootUsers, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighView, Guid.Empty));
            }
        }

        /// <summary>
        /// Paints groupnode in normal or grey text according to hasRight and then recurses. Nodes
        /// whose Name starts with "0" or "G" inherit hasRight, while nodes starting with "R" work
        /// out their own view right from the Guid in their TreeNodeEx tag. All other nodes are
        /// coloured directly and are not descended into.
        /// </summary>
        private void AdjustSubNodes(TreeNode groupnode, bool hasRight)
        {
            if(hasRight)
            {
                tvUsers.ChangeForeColor(groupnode, SystemColors.ControlText);
            } else
            {
                tvUsers.ChangeForeColor(groupnode, SystemColors.GrayText);
            }

            foreach (TreeNode node in groupnode.Nodes)
            {
                if (node.Name.Substring(0, 1) == "0")
                {
                    AdjustSubNodes(node, hasRight);
                }
                else if (node.Name.Substring(0, 1) == "R")
                {
                    TreeNodeEx tag = (TreeNodeEx)node.Tag;
                    // Children of an "R" node inherit this node's own result, not the parent's.
                    // For example, an "R" node without view right greys out its whole subtree,
                    // even when the root has the right.
                    AdjustSubNodes(node, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighView, tag.Guid));
                }
                else if (node.Name.Substring(0, 1) == "G")
                {
                    AdjustSubNodes(node, hasRight);
                }
                else
                {
                    if (hasRight)
                    {
                        tvUsers.ChangeForeColor(node, SystemColors.ControlText);
                    }
                    else
                    {
                        tvUsers.ChangeForeColor(node, SystemColors.GrayText);
                    }

                }

            }


        }

        /// <summary>
        /// Sets every node from node downward to normal text colour, whatever its name prefix.
        /// </summary>
        private void EnableAllNodes(TreeNode node)
        {
            tvUsers.ChangeForeColor(node, SystemColors.ControlText);

            foreach (TreeNode n in node.Nodes)
            {
                EnableAllNodes(n);
            }

        }

       

        /// <summary>
        /// The Delete key only starts deletion when the delete button is enabled, so the same
        /// rights checks apply to the keyboard.
        /// </summary>
        private void tvUsers_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Delete && btnDelete.Enabled)
            {
                btnDelete_Click(null, null);
            }
        }


        /// <summary>
        /// Shows the extra-field filter dialog and applies its result. Pressing OK with an empty
        /// filter clears it, and cancelling also clears the filter.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            List<string> selNodes = new List<string>();

            // The dialog is created once and kept, so its entries survive until a clear or
            // SetFilter sets FilterUserExtraFields back to null.
            if (FilterUserExtraFields == null)
            {
                // The profiles UI table is loaded before the dialog is built, because the dialog
                // receives Database.dsMekm3.UI_AlarmProfiles.
                Database.FillUITable(Mekm3DataSet.UITables.Profiles, Globals.NullDate);
                switch (UserType)
                {
                    case UserTypes.User:
                        FilterUserExtraFields = new frmFilterUserExtraFields(Database.dsMekm3.UI_AlarmProfiles, Database.DsysConfig, MekmDatabaseSettings.DatabaseSettins.UserExtraFields, UserType);
                        break;
                    case UserTypes.Battery:
                        FilterUserExtraFields = new frmFilterUserExtraFields(Database.dsMekm3.UI_AlarmProfiles, Database.DsysConfig, MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields, UserType);
                        break;
                    case UserTypes.SwUser:
                        FilterUserExtraFields = new frmFilterUserExtraFields(Database.dsMekm3.UI_AlarmProfiles, Database.DsysConfig, MekmDatabaseSettings.DatabaseSettins.UserExtraFields, UserType);
                        break;
                    default:
                        if (!DesignMode)
                        {
                            throw new Exception("UserType is not assigned");
                        }
                        break;
                }
            }

            if (FilterUserExtraFields.ShowDialog() == DialogResult.OK)
            {
                supressRefresh = true;
                Filter = FilterUserExtraFields.Filter;

                // supressRefresh is reset before btnFilterClear_Click, so the refresh inside the
                // clear is not suppressed.
                if (Filter == "")
                {
                    supressRefresh = false;
                    btnFilterClear_Click(null, null);
                }
                else
                {
                    try
                    {
                        // The selection is saved by node name, because the node objects held in
                        // SelNodes are cleared by the next call.
                        foreach (TreeNode node in tvUsers.SelNodes.Keys)
                        {
                            selNodes.Add(node.Name);
                        }

                        tvUsers.ClearSelNodes();

                        this.tableFilter.Visible = true;
                        this.toolStrip1.SendToBack();
                        this.tvUsers.BackColor = this.tableFilter.BackColor;
                        this.panelPadding.BackColor = this.tableFilter.BackColor;

                        this.btnNewElement.Enabled = false;
                        this.btnNewFolder.Enabled = false;
                        this.mnuImport.Enabled = this.btnImport.Enabled = false;

                        foreach (string selNode in selNodes)
                        {
                            // Each saved name is looked up in the whole tree and the first match
                            // is selected again; names that are no longer present are dropped.
                            TreeNode[] foundNodes = rootUsers.Nodes.Find(selNode, true);
                            if (foundNodes.Length > 0)
                            {
                                this.tvUsers.SelectNode(foundNodes[0], true);
                            }
                        }
                    }
                    finally
                    {
                        // Runs even if re-selection throws: it lifts suppression, rebuilds the
                        // tree with the filter, and then removes groups that the filter left
                        // empty.
                        supressRefresh = false;
                        RefreshData(true);
                        RemoveEmptyGroups(rootUsers.Nodes);
                    }

                }
            }
            else
            {
                btnFilterClear_Click(null, null);
            }
        }
        /// <summary>
        /// Resets the filter state and colours like btnFilterClear_Click, but leaves the tree
        /// unchanged until the caller refreshes it.
        /// </summary>
        public void ClearFilterWithoutRefresh()
        {
            FilterUserExtraFields = null;
            this.tableFilter.Visible = false;
            this.tvUsers.BackColor = System.Drawing.SystemColors.Window;
            this.panelPadding.BackColor = System.Drawing.SystemColors.Window;
            Filter = "";
        }

        /// <summary>
        /// Applies a filter string given in code; an empty string clears the filter and refreshes
        /// the tree.
        /// </summary>
        public void SetFilter(string filter)
        {
            Filter = filter;

            if (Filter == "")
            {
                btnFilterClear_Click(null, null);
            }
            else
            {
                // Drops the cached dialog so the next btnFilter_Click builds a new one instead of
                // showing old entries.
                FilterUserExtraFields = null;

                this.tableFilter.Visible = true;
                this.toolStrip1.SendToBack();
                this.tvUsers.BackColor = this.tableFilter.BackColor;
                this.panelPadding.BackColor = this.tableFilter.BackColor;

                this.btnNewElement.Enabled = false;
                this.btnNewFolder.Enabled = false;
                this.mnuImport.Enabled = this.btnImport.Enabled = false;

                RefreshData(true);
            }
        }

        /// <summary>
        /// Returns the number of leaf nodes below nodes and removes every node starting with "G" or
        /// "R" that has no leaf below it. For example, a "G" node holding an empty "R" node and one
        /// leaf: the "R" node returns 0 and is removed, and the "G" node returns 1 and is kept.
        /// </summary>
        private int RemoveEmptyGroups(TreeNodeCollection nodes)
        {
            int result = 0;
            List<TreeNode> removenodes = new List<TreeNode>();
            // Nodes to remove are only collected here, because removing them while the foreach
            // runs would change the collection being enumerated.
            foreach (TreeNode node in nodes)
            {
                if (node.Name.Substring(0, 1) == "G" || node.Name.Substring(0, 1) == "R")
                {
                    int subres = RemoveEmptyGroups(node.Nodes);
                    if(subres == 0)
                    {
                        removenodes.Add(node);
                    }
                    result += subres;
                }
                else
                {
                    // Any node that does not start with "G" or "R" counts as one leaf, whatever
                    // lies below it.
                    result++;
                }
            }
            // Removal happens level by level, after the recursive calls for the children have
            // already pruned their own levels.
            tvUsers.RemoveNodes(removenodes.ToArray());
            return result;
        }


        /// <summary>
        /// Clears the filter, restores the normal background colours and rebuilds the tree without
        /// a filter.
        /// </summary>
        private void btnFilterClear_Click(object sender, EventArgs e)
        {
            FilterUserExtraFields = null;
            this.tableFilter.Visible = false;
            this.tvUsers.BackColor = System.Drawing.SystemColors.Window;
            this.panelPadding.BackColor = System.Drawing.SystemColors.Window;
            Filter = "";

            RefreshData(true);
        }



        #region Export / Import
        /// <summary>
        /// Opens the export dialog for the current user type, the selected user IDs and scopes, and
        /// the current software user; any exception appears in the error box as a database error.
        /// </summary>
        private void mnuExport_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmExportUsers frm = new frmExportUsers(Database, actualSoftwareUser, UserType, SelectedUserRows.UserIDs, SelectedUserRows.Scopes))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.DataBaseError, mnuExport.Text, ex.Message, ex);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Works out the scope for the import. No selection gives Guid.Empty. A "G" or "R" node
            // gives its own tag Guid. Any other node gives the Guid of a TreeNodeEx parent, and
            // otherwise Guid.Empty is used.
            Guid scope = Guid.Empty;

            //Vermindertes Gültigkeitsgebiet bestimmen
            if (tvUsers.SelectedNode == null)
            {
                scope = Guid.Empty;
            } 
            else if (tvUsers.SelectedNode.Name.Substring(0, 1) == "G" || tvUsers.SelectedNode.Name.Substring(0, 1) == "R")
            {
                scope = ((TreeNodeEx)(tvUsers.SelectedNode.Tag)).Guid;
            }
            else if (tvUsers.SelectedNode.Parent != null && tvUsers.SelectedNode.Parent.Tag != null && (tvUsers.SelectedNode.Parent.Tag is TreeNodeEx))
            {
                scope = ((TreeNodeEx)(tvUsers.SelectedNode.Parent.Tag)).Guid;
            }
            else
            {
                scope = Guid.Empty;
            }

            // The import routine is picked by UserType; an unassigned type throws, except in the
            // designer.
            switch (UserType)
            {
                case UserTypes.User:
                    Main.ImportUserParts(scope);
                    break;
                case UserTypes.Battery:
                    Main.ImportBatteryParts(scope);
                    break;
                case UserTypes.SwUser:
                    Main.ImportSwUserParts(scope);
                    break;
                default:
                    if (!DesignMode)
                    {
                        throw new Exception("UserType is not assigned");
                    }
                    break;
            }
        }
        #endregion Export / Import

        /// <summary>
        /// Hides the three search navigation buttons.
        /// </summary>
        private void btnSearchExit_Click(object sender, EventArgs e)
        {
            btnSearchNext.Visible = false;
            btnSearchPrev.Visible = false;
            btnSearchExit.Visible = false;

        }

        /// <summary>
        /// Copies the rights of the single selected node whose Name starts with "L" or "X" into the
        /// clipboard fields; any other selection does nothing.
        /// </summary>
        private void mnuCopyDrivingRights_Click(object sender, EventArgs e)
        {
            if (tvUsers.SelNodes.Count == 1)
            {
                if (tvUsers.SelNode.Name.Substring(0, 1) == "L" || tvUsers.SelNode.Name.Substring(0, 1) == "X")
                {
                    DataSetMekm3.UsersRow userrow = Database.dsMekm3.Users.FindByUserID(((TreeNodeEx)(tvUsers.SelNode.Tag)).Guid);
                    if (userrow == null)
                    {
                        frmErrorBox.ShowDialog(this, ErrorNums.NoData, mnuCopyDrivingRights.Text, "User not found");
                        return;
                    }

                    // For software users, the global and the scope operating rights are both
                    // copied, and the tooltip shows their combined count.
                    if (UserType == UserTypes.SwUser)
                    {
                        ClipboardNmGlobal = Database.Dg.GetNmGlobalByUser(userrow.UserID);
                        ClipboardNmScope = Database.Dg.GetNmScopeBySwUser(userrow.UserID);
                        toolTipCopyPaste.RemoveAll();
                        // The tooltip is placed 4 pixels inside the lower-right corner of the
                        // selected node; adding tvUsers.Location turns the tree's coordinates into
                        // the coordinates of this control.
                        Point node = tvUsers.SelNode.Bounds.Location;
                        node.Offset(tvUsers.Location);
                        node.Offset(tvUsers.SelNode.Bounds.Width - 4, tvUsers.SelNode.Bounds.Height - 4);
                        // An empty Show comes first, then the message is shown for 3000 ms, and
                        // tmrRemoveNodeToolTip hides it afterwards.
                        this.toolTipCopyPaste.Show(string.Empty, this, node);
                        this.toolTipCopyPaste.Show(string.Format(Translate("SoftwareRightsCopied", "{0} Bedienrechte kopiert."), ClipboardNmGlobal.Count + ClipboardNmScope.Count), this, node, 3000);
                        tmrRemoveNodeToolTip.Start();
                        Application.DoEvents();
                    }
                    else
                    {
                        // For other user types, the driving rights of this user are loaded and
                        // filtered by CopyDrivingRights.
                        DataSetDx.UserLinkDrivingRightsDataTable dt = Database.Dx.taUserLinkDrivingRights.GetData(userrow.UserID);
                        CopyDrivingRights(dt);
                    }
                }
            }
        }



        /// <summary>
        /// Fills ClipboardDrivingList with the modules the current software user may edit driving
        /// rights for, and counts the rows it skips. For example, 5 rows of which 3 are permitted
        /// give 3 list entries, the tooltip "3", and an error box because 2 rows were skipped.
        /// </summary>
        private void CopyDrivingRights(DataSetDx.UserLinkDrivingRightsDataTable dt)
        {
            int count = 0;
            int nochanged = 0;
            // The list and ClipboardUserName are cleared first, so a failed copy does not leave an
            // earlier copy ready for pasting.
            ClipboardDrivingList.Clear();
            ClipboardUserName = null;
            foreach (DataSetDx.UserLinkDrivingRightsRow row in dt.Rows)
            {
                // With no software user, every module is accepted.
                if (actualSoftwareUser == null ||
                    actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.UsersEditDrivingRights, row.ModulID))
                {
                    ClipboardDrivingList.Add(row.ModulID);
                    count++;
                }
                else
                {
                    nochanged++;
                }
            }
            // When nothing was copied, the message tells apart "rights missing" (some rows
            // skipped) and "no driving rights at all" (empty table), and then it returns with
            // ClipboardUserName still null.
            if (count == 0)
            {
                if (nochanged > 0)
                {
                    frmInfoBox.ShowDialog(this, mnuCopyDrivingRights.Text,
                    Translate("CannotCopyDrivingRights", "Es wurden KEINE Fahrberechtigungen kopiert!") + "\n" + Translate("InsufficientRights", "Bedienrechte nicht ausrechend!"),
                    frmInfoBox.InfoIcons.Error);
                    return;
                }
                frmInfoBox.ShowDialog(this, mnuCopyDrivingRights.Text,
                    Translate("NoDrivingRightsFound", "Keine Fahrberechtigungen gefunden!"));
                return;
            }

            toolTipCopyPaste.RemoveAll();
            Point node = tvUsers.SelNode.Bounds.Location;
            node.Offset(tvUsers.Location);
            node.Offset(tvUsers.SelNode.Bounds.Width - 4, tvUsers.SelNode.Bounds.Height - 4);
            this.toolTipCopyPaste.Show(string.Empty, this, node);
            this.toolTipCopyPaste.Show(string.Format(Translate("DrivingRightsCopied", "{0} Fahrberechtigungen kopiert."), count), this, node, 3000);
            tmrRemoveNodeToolTip.Start();
            Application.DoEvents();

            // A partial copy still keeps the copied modules, but it warns that some rights were
            // not copied.
            if (nochanged > 0)
            {

                frmInfoBox.ShowDialog(this, mnuCopyDrivingRights.Text, string.Format(Translate("DrivingRightsCopied", "{0} Fahrberechtigungen kopiert."), count)
                + "\n\n"
                + Translate("CouldNotCopyAllDrivingRights", "Es konnten jedoch nicht ALLE Fahrberechtigungen kopiert werden!")
                + "\n" + Translate("InsufficientRights", "Bedienrechte nicht ausrechend!"),
                frmInfoBox.InfoIcons.Error);
            }

            // The source node's name is stored only after a copy that succeeded at least in part.
            this.ClipboardUserName = tvUsers.SelNode.Name;
        }

        /// <summary>
        /// Hides the copy tooltip once its timer fires, and stops the timer so it runs only once.
        /// </summary>
        private void tmrRemoveNodeToolTip_Tick(object sender, EventArgs e)
        {
            tmrRemoveNodeToolTip.Stop();
            toolTipCopyPaste.Show(string.Empty, this, 0);
            toolTipCopyPaste.RemoveAll();
        }

        /// <summary>
        /// Opens the duplicate dialog for userRows and marks the control as changed when the dialog
        /// returns OK.
        /// </summary>
        private void mnuDuplicateUsers_Click(object sender, EventArgs e)
        {
            using (frmUsersDuplicate frm = new frmUsersDuplicate(Database, userRows))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    SetChanged();
                    if (!frm.ForeignNmChanges)
                    {
                        // Müssen keine Foreign-Nm-Änderungen durchgeführt werden, kann der Treeview-Eintrag neu gelesen werden
                        RefreshData(true);
                    }
                }
            }

        }

        /// <summary>
        /// Imports transponders into the scope worked out the same way as in btnImport_Click; it
        /// only acts for UserTypes.User.
        /// </summary>
        private void mnuImportTransponder_Click(object sender, EventArgs e)
        {
            if (UserType != UserTypes.User)
            {
                return;
            }
            Guid scope = Guid.Empty;

            //Vermindertes Gültigkeitsgebiet bestimmen
            if (tvUsers.SelectedNode == null)
            {
                scope = Guid.Empty;
            }
            else if (tvUsers.SelectedNode.Name.Substring(0, 1) == "G" || tvUsers.SelectedNode.Name.Substring(0, 1) == "R")
            {
                scope = ((TreeNodeEx)(tvUsers.SelectedNode.Tag)).Guid;
            }
            else if (tvUsers.SelectedNode.Parent != null && tvUsers.SelectedNode.Parent.Tag != null && (tvUsers.SelectedNode.Parent.Tag is TreeNodeEx))
            {
                scope = ((TreeNodeEx)(tvUsers.SelectedNode.Parent.Tag)).Guid;
            }
            else
            {
                scope = Guid.Empty;
            }

            Main.ImportUserTransponder(scope);


        }

        /// <summary>
        /// A mouse click on a node resets selectedNodeIsNewNode.
        /// </summary>
        private void tvUsers_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            selectedNodeIsNewNode = false;
        }

        /// <summary>
        /// Replaces the names of the selected rows with the translated type label plus the user
        /// number, for example label + " 42" for UserNr 42, and clears the first name.
        /// </summary>
        private void mnuAnonymize_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            foreach (DataSetMekm3.UsersRow userrow in this.SelectedUserRows)
            {
                // Rows whose key1 is null are left unchanged.
                if(userrow.key1 == null)
                {
                    continue;
                }

                // Only User, SwUser and SwAdmin rows are renamed; other user types skip to the
                // next row.
                switch (UserType)
                {
                    case UserTypes.User:
                        userrow.XLastname = CommonTranslations.User + " " + userrow.UserNr.ToString();
                        userrow.XFirstname = "";
                        break;
                    case UserTypes.SwUser:
                        userrow.XLastname = CommonTranslations.Softwareuser + " " + userrow.UserNr.ToString();
                        userrow.XFirstname = "";
                        break;
                    case UserTypes.SwAdmin:
                        userrow.XLastname = CommonTranslations.Administrator + " " + userrow.UserNr.ToString();
                        userrow.XFirstname = "";
                        break;
                    default:
                        continue;
                }

            }

            // The tree is not rebuilt here; refresnNeeded only marks that a refresh is needed, and
            // SetChanged records the pending edit.
            refresnNeeded = true;
            SetChanged();
        }

        /// <summary>
        /// Disposes the components container when called with disposing set to true, then passes
        /// the call on to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
