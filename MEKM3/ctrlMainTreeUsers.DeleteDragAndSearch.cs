/*
 * Handles deleting, dragging and dropping, and searching in the users tree of this control, whose
 * nodes are told apart by the first character of their Name (such as 'R', 'G', 'L', 'S' or '0').
 * Deletion either hands the selection to frmUsersDelete or, in mnuDeleteWholeUser_Click, first
 * removes the user's other links one by one through DeleteLink. The drag handlers share the
 * dragType and CatchDragLeave fields: DragStart sets them, MayDrop and DragComplete read them, and
 * DragLeave clears them. Drop handlers write new parents and scopes into the dsMekm3 rows and then
 * call SetChanged. The search keeps searchString, searchType and searchValue between clicks and
 * walks the tree in pre-order from the selected node, forward or backward.
 */
using ValsaRa;
using static ValsaRa.MekmDsys;
using MEKM3;
using MekmTranslator;
using MWControlSuite;
using IxleRia.RwTreeViews;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlMainTreeUsers : InitTrans
    {
        /// <summary>
        /// Looks up a group node anywhere below rootUsers by its ID. An "R:" node is tried before a
        /// "G:" node. When several nodes match, the first one found is returned. Returns null when
        /// neither kind exists.
        /// </summary>
        private TreeNode FindGroupNode(Guid ID)
        {
            TreeNode[] n = rootUsers.Nodes.Find("R:" + ID.ToString(), true);

            if (n.Length > 0)
            {
                return n[0];
            }

            n = rootUsers.Nodes.Find("G:" + ID.ToString(), true);
            if (n.Length > 0)
            {
                return n[0];
            }

            return null;
        }

        /// <summary>
        /// Adds an element to the tree view.
        /// </summary>
        /// <param name="NewElementGuid">The id of the new element</param>
        /// <param name="GroupGuid">The id of the gruop node</param>
        /// <param name="BatteryMacAddress">The mac address of the battery</param>
        /// <param name="PkNumber">The pk number of the battery</param>
        /// <returns>True if new element is added to the tree view otherwise false</returns>
        public bool AddElement(Guid NewElementGuid, Guid GroupGuid, long BatteryMacAddress, string PkNumber)
        {
            // Forwards to the five-argument overload and passes null as the last argument.
            return AddElement(NewElementGuid, GroupGuid, BatteryMacAddress, PkNumber, null);
        }

        /// <summary>
        /// Deletes the selected tree entries. Group and link nodes go through frmUsersDelete, and
        /// nodes prefixed 'A', 'S', 'X' or 'Y' go through DeleteSwRight. A selected node with any
        /// other prefix is ignored.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion needs both a multi-selection and a focused node. If either is missing, only
            // a message that fits the tree's UserType is shown.
            if (tvUsers.SelNodes.Count == 0 || tvUsers.SelectedNode == null)
            {
                switch (UserType)
                {
                    case UserTypes.User:
                        frmInfoBox.ShowDialog(this, Translate("DeleteUser", "Benutzer löschen"), Translate("NoUsersSelected", "Es sind keine Benutzer ausgewählt!"));
                        break;
                    case UserTypes.Battery:
                        frmInfoBox.ShowDialog(this, Translate("DeleteBattery", "Batterie löschen"), Translate("NoBatteriesSelected", "Es sind keine Batterien ausgewählt!"));
                        break;
                    case UserTypes.SwUser:
                        frmInfoBox.ShowDialog(this, MekmTranslator.CommonTranslations.Delete, Translate("NoElementsSelected", "Es sind keine Elemente ausgewählt!"));
                        break;
                    default:
                        // An unassigned UserType throws only at run time, so the control can still
                        // be hosted in the designer.
                        if (!DesignMode)
                        {
                            throw new Exception("UserType is not assigned");
                        }
                        break;
                }

                return;
            }

            // The first character of the focused node's Name picks the delete path. The whole
            // multi-selection is deleted, but the focused node alone decides which path is taken.
            switch (tvUsers.SelectedNode.Name[0])
            {
                case 'G':
                case 'L':
                    {
                        // EnableDelete acts as the rights check. When it fails, the message
                        // wording depends on whether the tree holds batteries or people.
                        if (!EnableDelete())
                        {
                            if (UserType == UserTypes.Battery)
                            {
                                frmInfoBox.ShowDialog(this, Translate("DeleteBattery", "Batterie löschen"), Translate("NoDeleteRight", "Sie haben nicht das notwendige Bedienrecht!"), frmInfoBox.InfoIcons.Info);
                            }
                            else
                            {
                                frmInfoBox.ShowDialog(this, Translate("DeleteUser", "Benutzer löschen"), Translate("NoDeleteRight", "Sie haben nicht das notwendige Bedienrecht!"), frmInfoBox.InfoIcons.Info);
                            }

                            return;
                        }

                        // Refreshing is suppressed while frmUsersDelete works on the tree.
                        // forceRepaintAfterSupressRefresh is reset first, so only a repaint
                        // request raised during this delete forces the later RefreshData to
                        // repaint.
                        forceRepaintAfterSupressRefresh = false;
                        supressRefresh = true;

                        using (frmUsersDelete frm = new frmUsersDelete(UserType))
                        {
                            // The form reports changes through del_Changed and removed sub-nodes
                            // through del_SubNodeDeleted. Both are wired before Delete runs, so no
                            // event is missed.
                            frm.Changed += new EventHandler(del_Changed);
                            frm.SubNodeDeleted += new EventHandler<NodeDeletedEventArgs>(del_SubNodeDeleted);

                            try
                            {
                                // The last argument is false here. mnuDeleteWholeUser_Click passes
                                // true when it deletes a user completely.
                                frm.Delete(this, Main, Database, SelectedUserRows, tvUsers, false);
                            }
                            finally
                            {
                                // The finally block clears supressRefresh even if Delete throws,
                                // so later refreshes are not blocked.
                                supressRefresh = false;
                                // The node proposed by the form is selected only when the user did
                                // not answer No or Cancel and a node was proposed. Otherwise the
                                // tree is rebuilt through RefreshData.
                                if (frm.DialogResult != DialogResult.No && frm.DialogResult != DialogResult.Cancel && frm.SelNode != null)
                                {
                                    tvUsers.SelectSingleNode(frm.SelNode, true);
                                }
                                else
                                {
                                    RefreshData(forceRepaintAfterSupressRefresh, false);
                                }
                            }
                        }
                    }

                    break;
                case 'A':
                case 'S':
                case 'X':
                case 'Y':
                    DeleteSwRight();
                    break;
            }
        }

        /// <summary>
        /// Re-checks the group a removed sub-node belonged to, through SetGroupValid.
        /// </summary>
        private void del_SubNodeDeleted(object sender, NodeDeletedEventArgs e)
        {
            SetGroupValid(e.node);
        }

        private void del_Changed(object sender, EventArgs e)
        {
            SetChanged();
        }

        /// <summary>
        /// Deletes a user together with all of its links after asking for confirmation. The dialog
        /// text includes how many documents and active links will be lost.
        /// </summary>
        private void mnuDeleteWholeUser_Click(object sender, EventArgs e)
        {

            // Only nodes whose Tag is a TreeNodeEx are handled. The user row is looked up by that
            // tag's Guid, and nothing happens when no row exists.
            if (tvUsers.SelNode.Tag is TreeNodeEx)
            {
                TreeNodeEx NodeEx = (TreeNodeEx)tvUsers.SelNode.Tag;

                DataSetMekm3.UsersRow UserRow = Database.dsMekm3.Users.FindByUserID(NodeEx.Guid);

                if (UserRow != null)
                {
                    // Trailing 'L' characters are cut from the node's image key, and the remaining
                    // key is looked up in iList. If iList has no such image, the generic user icon
                    // is used for the dialog.
                    string key = tvUsers.SelNode.ImageKey.TrimEnd('L');

                    Image img = null;

                    if (iList.Images.ContainsKey(key))
                    {
                        img = iList.Images[key];
                    }
                    else
                    {
                        img = NorbeVex.ToolIcons.User.ToBitmap();
                    }

                    DataSetMekm3.UserLinksDataTable tab = Database.dsMekm3.UserLinks;

                    // Collects every link of this user that is not yet marked Deleted. Its count
                    // is shown in the question, and the same rows are deleted below.
                    DataSetMekm3.UserLinksRow[] rows = (DataSetMekm3.UserLinksRow[])tab.Select("UserID = '" + UserRow.UserID.ToString() + "' AND Deleted='false'");
                    int DocCount = Database.Doc.CountDocuments(UserRow.UserID, TreeTypes.UsersTree);

                    bool DontShowAgain = false;

                    string Caption;
                    string s;

                    switch (UserType)
                    {
                        case UserTypes.User:

                            Caption = string.Format(Translate("DeleteUserTitle", "Benutzer '{0}' löschen"), tvUsers.SelNode.Text);
                            // With documents present, the question names the document count as {1}
                            // and the link count as {2}. Without documents it names only the link
                            // count, as {1}.
                            if (DocCount > 0)
                            {
                                s = string.Format(Translate("DeleteUserWithDocQuestion", "Wollen Sie den Benutzer '{0}'\nmit allen {1} Dokumenten\nund allen {2} Verknüpfungen\njetzt komplett löschen"), tvUsers.SelNode.Text, DocCount.ToString(), rows.Length.ToString());
                            }
                            else
                            {
                                s = string.Format(Translate("DeleteUserQuestion", "Wollen Sie den Benutzer '{0}'\n und alle {1} Verknüpfungen jetzt komplett löschen"), tvUsers.SelNode.Text, rows.Length.ToString());
                            }
                            break;

                        case UserTypes.Battery:

                            Caption = string.Format(Translate("DeleteBatteryTitle", "Batterie '{0}' löschen"), tvUsers.SelNode.Text);
                            if (DocCount > 0)
                            {
                                s = string.Format(Translate("DeleteBatteryWithDocQuestion", "Wollen Sie die Batterie '{0}'\nmit allen {1} Dokumenten\nund allen {2} Verknüpfungen\njetzt komplett löschen"), tvUsers.SelNode.Text, DocCount.ToString(), rows.Length.ToString());
                            }
                            else
                            {
                                s = string.Format(Translate("DeleteBatteryQuestion", "Wollen Sie die Batterie '{0}'\nund alle {1} Verknüpfungen jetzt komplett löschen"), tvUsers.SelNode.Text, rows.Length.ToString());
                            }

                            break;

                        case UserTypes.SwUser:

                            Caption = string.Format(Translate("DeleteSwUserTitle", "Softwarebediener '{0}' löschen"), tvUsers.SelNode.Text);
                            if (DocCount > 0)
                            {
                                s = string.Format(Translate("DeleteSwUserWithDocQuestion", "Wollen Sie den Softwarebediener '{0}'\nmit allen {1} Dokumenten\nund allen {2} Verknüpfungen\njetzt komplett löschen"), tvUsers.SelNode.Text, DocCount.ToString(), rows.Length.ToString());
                            }
                            else
                            {
                                s = string.Format(Translate("DeleteSwUserQuestion", "Wollen Sie den Softwarebediener '{0}'\n und alle {1} Verknüpfungen jetzt komplett löschen"), tvUsers.SelNode.Text, rows.Length.ToString());
                            }

                            break;

                        default:

                            // Outside the designer an unassigned UserType throws. In the designer
                            // the handler just returns without asking.
                            if (!DesignMode)
                                throw new Exception("UserType is not assigned");
                            else
                                return;
                    }

                    bool DoDelete = true;
                    DialogResult res = DialogResult.OK;

                    // Only an explicit Yes counts as confirmation. Any other dialog result leaves
                    // everything untouched.
                    res = frmDeleteQuestionBox.ShowYesNoDialog(this, img, s, Caption, false, "", ref DontShowAgain);
                    DoDelete = res == DialogResult.Yes;

                    if (DoDelete)
                    {
                        foreach (DataSetMekm3.UserLinksRow row in rows)
                        {
                            // The link of the selected node is skipped here. That node stays
                            // selected for the frmUsersDelete call below, which deletes the
                            // current selection.
                            if (row.UserLinkID != NodeEx.LinkGuid)
                            {
                                DeleteLink(row);
                            }
                        }

                        TreeNode node;
                        // The node to select afterwards is taken before anything is removed: the
                        // next sibling first, then the previous sibling, and finally the parent.
                        // Once the node has been removed from the tree, its siblings can no longer
                        // be reached from it.
                        if (NodeEx.Node.NextNode != null)
                        {
                            node = NodeEx.Node.NextNode;
                        }
                        else if (NodeEx.Node.PrevNode != null)
                        {
                            node = NodeEx.Node.PrevNode;
                        }
                        else
                        {
                            node = NodeEx.Node.Parent;
                        }

                        using (frmUsersDelete frm = new frmUsersDelete(UserType))
                        {
                            frm.Changed += new EventHandler(del_Changed);
                            frm.SubNodeDeleted += new EventHandler<NodeDeletedEventArgs>(del_SubNodeDeleted);
                            // Passing true as the last argument makes this the complete-delete
                            // variant of the call used by btnDelete_Click.
                            frm.Delete(this, Main, Database, SelectedUserRows, tvUsers, true);
                        }

                        tvUsers.SelectSingleNode(node, true);
                    }
                }
            }
        }

        /// <summary>
        /// Marks one link as deleted and takes its node out of the tree. Returns false, with
        /// nothing changed, when the link has no "L:" node in the tree or when the database update
        /// affects no row.
        /// </summary>
        private bool DeleteLink(DataSetMekm3.UserLinksRow userLinkRow)
        {
            TreeNode[] nodes = rootUsers.Nodes.Find("L:" + userLinkRow.UserLinkID.ToString(), true);

            if (nodes.Length == 0)
            {
                return false;
            }

            TreeNode node = nodes[0];

            Database.FillUITable(Mekm3DataSet.UITables.UserLinks, Globals.NullDate);

            // The local row is flagged Deleted only when the update reports at least one affected
            // row. This keeps the dataset in step with the database.
            if (Database.taUserLinks.UpdateSetLinkDeleted(userLinkRow.UserLinkID) > 0)
            {
                userLinkRow.Deleted = true;
            }
            else
            {
                return false;
            }

            SetChanged();

            // The parent is captured before Remove, because a removed node no longer has a parent.
            // The old group is then re-checked through SetGroupValid.
            TreeNode n = node.Parent;
            node.Remove();
            SetGroupValid(n);

            return true;
        }

        /// <summary>
        /// Removes the link behind NodeEx and reports whether the user itself is now deleted. That
        /// is the case only when no links are left in the database afterwards.
        /// </summary>
        private bool DeleteUser(TreeNodeEx NodeEx)
        {
            bool IsDeleted = false;

            // Each global and scope right of the user is written to a trace step before it is
            // removed. Scope rights with an empty ScopeID are traced under GuidScope.
            using (MekmDt.ManualStep s = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Delete, MekmDt.Tables.Users))
            {
                foreach (DataRow row in Database.Dg.GetNmGlobalByUser(NodeEx.Guid).Rows)
                {
                    DataSetDg.DgNmGlobalRow dgrow = (DataSetDg.DgNmGlobalRow)row;
                    s.AddManualTrace3(dgrow.RightID, dgrow.UserID, MekmGuids.GuidScope);
                }

                // The rights are removed inside the trace step and before the transaction below
                // opens, so a rollback of that transaction does not bring them back.
                Database.Dg.RemoveNmGlobalByUserID(NodeEx.Guid);

                foreach (DataRow row in Database.Dg.GetNmScopeBySwUser(NodeEx.Guid).Rows)
                {
                    DataSetDg.DgNmScopeRow dgrow = (DataSetDg.DgNmScopeRow)row;
                    s.AddManualTrace3(dgrow.RightID, dgrow.UserID, dgrow.ScopeID == Guid.Empty ? MekmGuids.GuidScope : dgrow.ScopeID);
                }


                Database.Dg.RemoveNmScopeByUserID(NodeEx.Guid);
            }

            Database.Connection.Open();

            try
            {
                // The update and the following count run in one transaction on the shared
                // connection. taUserLinks is bound to it and unbound in the finally block.
                using (SqlTransaction MeasureTransaction = Database.Connection.BeginTransaction(IsolationLevel.ReadUncommitted))
                {
                    Database.taUserLinks.Transaction = MeasureTransaction;
                    try
                    {
                        Database.taUserLinks.UpdateSetLastLinksDeleted(NodeEx.LinkGuid);

                        int? n = Database.taUserLinks.CountByUserID(NodeEx.Guid);

                        // A null count is read as 0, so the user then counts as deleted. Any
                        // positive count means other links still exist and the user row stays.
                        if (n.GetValueOrDefault() > 0)
                        {
                            IsDeleted = false;
                        }
                        else
                        {
                            IsDeleted = true;
                        }

                        MeasureTransaction.Commit();
                    }
                    catch
                    {
                        // On any failure the transaction is rolled back, and errors from the
                        // rollback itself are swallowed. The method then returns false, with the
                        // tree and the user row unchanged and the connection closed by the outer
                        // finally.
                        try
                        {
                            MeasureTransaction.Rollback();
                        }
                        catch
                        {
                        }
                        return false;
                    }
                    finally
                    {
                        Database.taUserLinks.Transaction = null;
                    }
                }
            }
            finally
            {
                Database.Connection.Close();
            }

            // The tree node of the deleted link is removed only if it is present, and its former
            // parent group is re-checked.
            TreeNode[] nodes = rootUsers.Nodes.Find("L:" + NodeEx.LinkGuid.ToString(), true);

            if (nodes.Length > 0)
            {
                TreeNode node = nodes[0];
                TreeNode n = node.Parent;
                node.Remove();
                SetGroupValid(n);
            }

            if (IsDeleted)
            {
                DataSetMekm3.UsersRow UserRow = Database.dsMekm3.Users.FindByUserID(NodeEx.Guid);
                if (UserRow != null)
                {
                    UserRow.IsDeleted = true;
                    // DeletionTime uses local time.
                    UserRow.DeletionTime = DateTime.Now;

                    // Transponder history is written for the main transponder, formatted as ten
                    // upper-case hex digits (for example 6699 becomes "0000001A2B"). It is also
                    // written for Transponder1 and Transponder2 when they are not null.
                    Database.Du.SetTransponderHist(NodeEx.Guid, UserRow.UserType, UserRow.Transponder.ToString("X10"), null);
                    if (!UserRow.IsTransponder1Null())
                    {
                        Database.Du.SetTransponderHist(NodeEx.Guid, UserRow.UserType, UserRow.Transponder1, null);
                    }
                    if (!UserRow.IsTransponder2Null())
                    {
                        Database.Du.SetTransponderHist(NodeEx.Guid, UserRow.UserType, UserRow.Transponder2, null);
                    }
                }
            }

            SetChanged();

            return IsDeleted;
        }

        /// <summary>
        /// A right-click on a node that is not selected replaces the whole selection with that
        /// node. A right-click inside an existing multi-selection keeps it.
        /// </summary>
        private void tvUsers_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = tvUsers.GetNodeAt(e.Location);

                if (!tvUsers.IsTreeNodeSelected(node))
                {
                    tvUsers.ClearSelNodes();
                    tvUsers.SelectNode(node, true);
                }
            }
        }

        /// <summary>
        /// Decides whether the dragged nodes may be dragged at all. It records their kind in
        /// dragType, which MayDrop and DragComplete read later.
        /// </summary>
        private void tvUsers_DragStart(object sender, DragStartExEventArgs e)
        {
            // The refresh timer is stopped when a drag begins.
            tmrRefresh.Stop();
            Guid ScopeID = Guid.Empty;

            foreach (MWTreeNodeWrapper node in e.Nodes)
            {
                // A node without a Tag or without a parent, such as a top-level node, cancels the
                // whole drag.
                if (node.Node == null || node.Node.Tag == null || node.Node.Parent == null)
                {
                    dragType = ' ';
                    e.Cancel = true;
                    break;
                }

                if (node.Node.Name[0] == 'S')
                {
                    // Scope ('S') and group ('G') nodes allow both Copy and Move. A link ('L')
                    // node only sets dragType and leaves AllowDrag as it was. Every other kind
                    // cancels the drag.
                    e.AllowDrag = DragDropMode.Copy | DragDropMode.Move;
                    dragType = 'S';
                }
                else if (node.Node.Name[0] == 'G')
                {
                    e.AllowDrag = DragDropMode.Copy | DragDropMode.Move;
                    dragType = 'G';
                }
                else if (node.Node.Name[0] == 'L')
                {
                    dragType = 'L';
                }
                else
                {
                    dragType = ' ';
                    e.Cancel = true;
                    break;
                }

                // Administrators and a null actualSoftwareUser skip the move-right check. Everyone
                // else needs ScopeRighMove for the scope of each node's parent.
                if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin)
                {
                    TreeNode parentNode = node.Node.Parent;

                    // Under an 'R' node the scope is that node's own Guid. Under a 'G' or 'L' node
                    // it is found through FindScope. ScopeID keeps the last scope checked, so
                    // consecutive nodes from the same scope are not checked again.
                    if (parentNode.Name[0] == 'R')
                    {
                        if (ScopeID == ((TreeNodeEx)parentNode.Tag).Guid)
                        {
                            continue;
                        }
                        ScopeID = ((TreeNodeEx)parentNode.Tag).Guid;
                    }

                    else if (parentNode.Name[0] == 'G' || parentNode.Name[0] == 'L')
                    {
                        if (ScopeID == FindScope(((TreeNodeEx)parentNode.Tag).Guid))
                        {
                            continue;
                        }
                        ScopeID = FindScope(((TreeNodeEx)parentNode.Tag).Guid);
                    }

                    if (!actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighMove, ScopeID))
                    {
                        dragType = ' ';
                        e.Cancel = true;
                        break;
                    }
                }
            }

            EnableDelete();

            // Arms the one-time refresh that the next DragLeave performs.
            CatchDragLeave = true;
        }

        /// <summary>
        /// Leaving the tree ends the drag kind. Only the first leave after a DragStart rebuilds the
        /// tree, because CatchDragLeave is cleared before RefreshData runs.
        /// </summary>
        private void tvUsers_DragLeave(object sender, EventArgs e)
        {
            dragType = ' ';
            if (CatchDragLeave)
            {
                CatchDragLeave = false;
                RefreshData(false, true);
            }
        }

        /// <summary>
        /// Sets e.MayDrop to false as soon as a rule fails. Otherwise it leaves e.MayDrop as the
        /// caller set it.
        /// </summary>
        private void tvUsers_MayDrop(object sender, RWDragMayDropEventArgs e)
        {
            if (e.Node == null)
            {
                e.MayDrop = false;
                return;
            }

            // Dropped files may only land on group ('G'), 'R' or link ('L') nodes, where they are
            // attached as documents.
            if (e.Files != null)
            {
                if (e.Node.Name[0] != 'G' && e.Node.Name[0] != 'R' && e.Node.Name[0] != 'L')
                {
                    e.MayDrop = false;
                    return;
                }
            }
            else
            {
                // Scopes may only be dropped on rootScopes or on another 'S' node.
                if (dragType == 'S')
                {
                    if (e.Node != rootScopes && e.Node.Name[0] != 'S')
                    {
                        e.MayDrop = false;
                        return;
                    }
                }
                else
                {
                    // User and group drags accept 'G', 'R' and '0' targets, plus nodes whose Name
                    // starts with prefixRootUsers.
                    if (e.Node.Name[0] != 'G' && e.Node.Name[0] != 'R' && e.Node.Name[0] != '0' && !e.Node.Name.StartsWith(prefixRootUsers))
                    {
                        e.MayDrop = false;
                        return;
                    }

                    if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin)
                    {
                        // For non-administrators the target scope is Guid.Empty for a '0' target
                        // and the node's own Guid for an 'R' target. For other targets it comes
                        // from FindScope on the node's Guid.
                        if (e.Node.Name[0] == '0')
                        {
                            if (!actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighMove, Guid.Empty))
                            {
                                e.MayDrop = false;
                                return;
                            }
                        }
                        else if (e.Node.Name[0] == 'R')
                        {
                            if (!actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighMove, ((TreeNodeEx)e.Node.Tag).Guid))
                            {
                                e.MayDrop = false;
                                return;
                            }
                        }
                        else if (!actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighMove, FindScope(((TreeNodeEx)e.Node.Tag).Guid)))
                        {
                            e.MayDrop = false;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes ScopeID into the dataset rows below node, after a group has been moved. For
        /// groups it sets UserGroupsRow.ParentScope and recurses first. For links it sets
        /// UserLinksRow.Scope and UsersRow.ParentScope. Other kinds of child, and anything below
        /// them, are left alone, and rows that are not found are skipped.
        /// </summary>
        private void SetScopeInSubNodes(TreeNode node, Guid ScopeID)
        {
            foreach (TreeNode n in node.Nodes)
            {
                if (n.Name[0] == 'G')
                {
                    SetScopeInSubNodes(n, ScopeID);
                    DataSetMekm3.UserGroupsRow row = Database.dsMekm3.UserGroups.FindByGroupID(((TreeNodeEx)n.Tag).Guid);
                    if (row != null)
                    {
                        row.ParentScope = ScopeID;
                    }
                }
                else if (n.Name[0] == 'L')
                {
                    DataSetMekm3.UserLinksRow row = Database.dsMekm3.UserLinks.FindByUserLinkID(((TreeNodeEx)n.Tag).LinkGuid);
                    if (row != null)
                    {
                        row.Scope = ScopeID;
                    }
                    DataSetMekm3.UsersRow urow = Database.dsMekm3.Users.FindByUserID(((TreeNodeEx)n.Tag).Guid);
                    if (urow != null)
                    {
                        urow.ParentScope = ScopeID;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches the first dropped file to the target node as a document. Any further files are
        /// ignored, and an empty drop does nothing.
        /// </summary>
        private void tvUsers_DragFilesComplete(object sender, RWDragFilesCompleteEventArgs e)
        {
            if (e.Files?.Length > 0)
            {
                if (File.Exists(e.Files[0]))
                {
                    // The document is stored under the target's TreeNodeEx Guid. The dialog shows
                    // the target's image and text.
                    Guid ID = ((TreeNodeEx)e.DestNode.Tag).Guid;

                    using (frmDocument frm = new frmDocument(Database, Database.Doc.GetDocumentTypes(), e.DestNode.TreeView.ImageList.Images[e.DestNode.ImageKey], e.DestNode.Text, e.Files[0]))
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            TreeTypes Type = TreeTypes.None;

                            // UserType picks which tree the document belongs to. Unlike the other
                            // handlers, this one throws for an unassigned UserType even in design
                            // mode.
                            switch (UserType)
                            {
                                case UserTypes.User:
                                    Type = TreeTypes.UsersTree;
                                    break;
                                case UserTypes.Battery:
                                    Type = TreeTypes.BatteryTree;
                                    break;
                                case UserTypes.SwUser:
                                    Type = TreeTypes.SwUsersTree;
                                    break;
                                default:
                                    throw new Exception("UserType is not assigned");
                            }

                            Database.Doc.AddDocument(Type, ID, frm.DocumentName, frm.DocumentType, frm.Description, frm.CompressedDocument, frm.FileSize, frm.FileSizeCompressed, MekmDt.ActualUser);
                        }
                    }
                }
                else
                {
                    frmInfoBox.ShowDialog(this, MekmTranslator.CommonTranslations.Documents, string.Format(MekmTranslator.CommonTranslations.FileNotFound, e.Files[0]), frmInfoBox.InfoIcons.Error);
                }
            }
        }

        /// <summary>
        /// Writes the result of a single-node drop into the dataset. A drop is refused while
        /// Refreshing is set.
        /// </summary>
        private void tvUsers_DragComplete(object sender, RWDragCompleteEventArgs e)
        {
            if (Refreshing)
            {
                e.Cancel = true;
                return;
            }

            Guid GroupID;
            Guid ScopeID;

            TreeNode DestNode;

            if (dragType == 'S')
            {
                if (e.DestNode == rootScopes)
                {
                    GroupID = Guid.Empty;
                    DestNode = rootScopes;
                }
                else if (e.DestNode.Name[0] == 'S')
                {
                    // Scope nodes carry a bare Guid as Tag, not a TreeNodeEx. A drop on rootScopes
                    // passes Guid.Empty as the new parent to SetScopeParent.
                    GroupID = (Guid)e.DestNode.Tag;
                    DestNode = e.DestNode;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
                Database.Dg.SetScopeParent((Guid)e.SourceNode.Tag, GroupID);
                return;
            }

            // Drops on nothing, on a '0' node or on a prefixRootUsers node move to the top level,
            // so the group and the scope are both Guid.Empty.
            if (e.DestNode == null || e.DestNode.Name[0] == '0' || e.DestNode.Name.StartsWith(prefixRootUsers))
            {
                GroupID = Guid.Empty;
                ScopeID = Guid.Empty;
                DestNode = rootUsers;
            }
            else if (e.DestNode.Name[0] == 'R')
            {
                // An 'R' node is its own scope. For a 'G' target the scope is found through
                // FindScope on the group ID.
                GroupID = ((TreeNodeEx)e.DestNode.Tag).Guid;
                ScopeID = GroupID;
                DestNode = e.DestNode;
            }
            else if (e.DestNode.Name[0] == 'G')
            {
                GroupID = ((TreeNodeEx)e.DestNode.Tag).Guid;
                ScopeID = FindScope(GroupID);
                DestNode = e.DestNode;
            }
            else
            {
                e.Cancel = true;
                return;
            }

            // 'R' nodes themselves can never be moved.
            if (e.SourceNode.Name[0] == 'R')
            {
                e.Cancel = true;
                return;
            }
            else if (e.SourceNode.Name[0] == 'G')
            {
                // MayMove has the final say for group moves. The subtree's scopes are rewritten
                // before the group row gets its new Parent and ParentScope.
                if (MayMove(e.SourceNode, e.DestNode))
                {
                    SetScopeInSubNodes(e.SourceNode, ScopeID);
                    DataSetMekm3.UserGroupsRow GroupRow = Database.dsMekm3.UserGroups.FindByGroupID(((TreeNodeEx)e.SourceNode.Tag).Guid);
                    GroupRow.Parent = GroupID;
                    GroupRow.ParentScope = ScopeID;
                    SetChanged();
                }
            }
            else
            {
                // A node with an empty LinkGuid has no link row, so nothing is written for it.
                // Otherwise both the link row and the user row get the new group and scope.
                if (((TreeNodeEx)e.SourceNode.Tag).LinkGuid != Guid.Empty)
                {
                    DataSetMekm3.UserLinksRow Row = Database.dsMekm3.UserLinks.FindByUserLinkID(((TreeNodeEx)e.SourceNode.Tag).LinkGuid);
                    Row.UserGroup = GroupID;
                    Row.Scope = ScopeID;
                    DataSetMekm3.UsersRow urow = Database.dsMekm3.Users.FindByUserID(((TreeNodeEx)e.SourceNode.Tag).Guid);
                    urow.UserGroup = GroupID;
                    urow.ParentScope = ScopeID;

                    SetChanged();
                }
            }

            // For a source whose image key starts with "X", the old parent is re-checked through
            // SetGroupValid and the destination is passed to SetGroupInvalid.
            if (e.SourceNode.ImageKey.StartsWith("X"))
            {
                SetGroupValid(e.SourceNode.Parent, e.SourceNode);
                SetGroupInvalid(DestNode);
            }
        }

        /// <summary>
        /// Only a Link drop of several nodes creates new links. Any other effect, or an unsupported
        /// target, just refreshes the tree and scrolls to the selected node.
        /// </summary>
        private void tvUsers_MultiDragComplete(object sender, RWMultiDragCompleteEventArgs e)
        {
            if (e.Effects == DragDropEffects.Link)
            {
                bool Refresh = false;
                TreeNode DestNode;
                Guid GroupID;

                if (e.DestNode == null || e.DestNode.Name[0] == '0')
                {
                    GroupID = Guid.Empty;
                    DestNode = rootUsers;
                }
                else if (e.DestNode.Name[0] == 'G' || e.DestNode.Name[0] == 'R')
                {
                    GroupID = ((TreeNodeEx)e.DestNode.Tag).Guid;
                    DestNode = e.DestNode;
                }
                else
                {
                    RefreshData(true, false);
                    tvUsers.SelectedNode.EnsureVisible();
                    return;
                }

                // The selected nodes are copied into an array first, so the loop runs over a fixed
                // list of nodes.
                TreeNode[] nodes = new TreeNode[tvUsers.SelNodes.Keys.Count];
                tvUsers.SelNodes.Keys.CopyTo(nodes, 0);

                // localRefesh is true only for the first AddLink call and false for every call
                // after it.
                bool localRefesh = true;

                forceRepaintAfterSupressRefresh = false;
                supressRefresh = true;


                try
                {
                    foreach (TreeNode node in nodes)
                    {
                        TreeNodeEx nMultiNode = (TreeNodeEx)node.Tag;

                        // The non-short-circuit | makes AddLink run for every node. After the
                        // first failure Refresh stays true, and the tree is rebuilt with a repaint
                        // at the end.
                        if (!AddLink(node, nMultiNode, GroupID, nMultiNode.Guid, localRefesh) | Refresh)
                        {
                            Refresh = true;
                        }
                        else if (node.ImageKey.StartsWith("X"))
                        {
                            SetGroupInvalid(DestNode);
                        }

                        localRefesh = false;
                    }
                }
                finally
                {
                    // supressRefresh is cleared even when AddLink throws.
                    supressRefresh = false;
                }


                RefreshData(Refresh || forceRepaintAfterSupressRefresh, false);
                tvUsers.SelectedNode.EnsureVisible();
            }
            else
            {
                RefreshData(false, true);
                tvUsers.SelectedNode.EnsureVisible();
            }
        }

        /// <summary>
        /// Opens the search dialog and then looks for the first match after the current selection.
        /// An empty rootUsers does nothing.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (rootUsers.Nodes.Count == 0)
            {
                return;
            }

            string Title = "";
            frmGetSearchValue.SearchOrigins Origin = frmGetSearchValue.SearchOrigins.SearchNone;
            switch (UserType)
            {
                case UserTypes.User:
                    Title = MekmTranslator.DialogTranslations.SearchUser;
                    Origin = frmGetSearchValue.SearchOrigins.SearchUser;
                    break;
                case UserTypes.Battery:
                    Title = MekmTranslator.DialogTranslations.SearchBattery;
                    Origin = frmGetSearchValue.SearchOrigins.SearchBattery;
                    break;
                case UserTypes.SwUser:
                    Title = MekmTranslator.DialogTranslations.SearchSwUser;
                    Origin = frmGetSearchValue.SearchOrigins.SearchSwUser;
                    break;
                default:
                    if (!DesignMode)
                    {
                        throw new Exception("UserType is not assigned");
                    }

                    return;
            }

            // The dialog is prefilled with the previous searchString. After OK, the lower-cased
            // text, the search type and the search value are kept for CompareNode, ShowNextNode
            // and ShowPrevNode.
            using (frmGetSearchValue frm = new frmGetSearchValue(Title, searchString, Origin))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {

                    searchString = frm.SearchString.ToLower();
                    searchType = frm.SearchType;
                    searchValue = frm.SearchValue;

                    btnSearchNext_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Matches node text without regard to case: searchString is already lower case and only
        /// the text is lowered here. For example, "mei" matches "Meier" under SearchStart. Any
        /// other search type never matches.
        /// </summary>
        private bool CompareNode(TreeNode node)
        {
            switch (searchType)
            {
                case frmGetSearchValue.SearchTypes.SearchStart:
                    return node.Text.ToLower().StartsWith(searchString);
                case frmGetSearchValue.SearchTypes.SearchEnd:
                    return node.Text.ToLower().EndsWith(searchString);
                case frmGetSearchValue.SearchTypes.SearchContains:
                    return node.Text.ToLower().Contains(searchString);
            }

            return false;
        }

        /// <summary>
        /// Expands the parent if it is collapsed and then selects the node alone. The node must
        /// have a parent.
        /// </summary>
        private TreeNode ShowNode(TreeNode node)
        {
            if (!node.Parent.IsExpanded)
            {
                node.Parent.Expand();
            }

            tvUsers.SelectSingleNode(node, true);
            return node;
        }

        /// <summary>
        /// Returns the next node in pre-order: the first child, else the next sibling, else the
        /// next sibling of the nearest ancestor that has one. Returns null after the last node. For
        /// example, from the last child of the last child of a top-level node, it climbs to that
        /// top-level node's next sibling.
        /// </summary>
        private TreeNode GetNextNode(TreeNode node)
        {
            if (node.Nodes.Count > 0)
            {
                return node.Nodes[0];
            }

            if (node.NextNode != null)
            {
                return node.NextNode;
            }

            do
            {
                node = node.Parent;
            } while (node != null && node.NextNode == null);

            if (node == null)
            {
                return null;
            }

            return node.NextNode;
        }

        /// <summary>
        /// Walks forward from node, which is not tested itself, and selects the first match.
        /// Returns null when the end of the tree is reached without a match.
        /// </summary>
        private TreeNode ShowNextNode(TreeNode node)
        {
            TreeNode NextNode = node;
            {
                do
                {
                    NextNode = GetNextNode(NextNode);

                    // Nodes whose Name starts with 'M' or '0' are never matched.
                    if (NextNode != null && NextNode.Name[0] != 'M' && NextNode.Name[0] != '0')
                    {
                        // 'G', 'R', 'S', 'A', 'X' and 'Y' nodes are matched by their text. All
                        // other nodes are matched by searchValue through the UsersRow of their
                        // Guid. A missing row counts as no match.
                        if ("GRSAXY".Contains(NextNode.Name.Substring(0, 1)))
                        {
                            if (CompareNode(NextNode))
                            {
                                return ShowNode(NextNode);
                            }
                        }
                        else
                        {
                            Guid ID = ((TreeNodeEx)NextNode.Tag).Guid;
                            if (Database.dsMekm3.Users.FindByUserID(ID)?.FindSearchValue(searchValue) ?? false)
                            {
                                return ShowNode(NextNode);
                            }

                        }
                    }
                } while (NextNode != null);
            }

            return null;
        }

        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            btnSearchNext.Visible = true;
            btnSearchPrev.Visible = true;
            btnSearchExit.Visible = true;

            // Continues after the selected node, or after rootUsers when nothing is selected. The
            // search buttons become visible on the first run.
            if (ShowNextNode(tvUsers.SelNode ?? rootUsers) == null)
            {
                DialogResult result = frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", MekmTranslator.DialogTranslations.SearchEndReached);

                if (result == DialogResult.Yes)
                {
                    // After a confirmed wrap-around the search restarts after the first top-level
                    // node. If nothing is found, the search buttons are hidden and a not-found
                    // message is shown.
                    if (ShowNextNode(tvUsers.Nodes[0]) == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSearchExit.Visible = false;
                        frmInfoBox.ShowDialog(this, "Mobile Easykey Manager", MekmTranslator.DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the previous node in pre-order: the deepest last descendant of the previous
        /// sibling, else the parent. At the first top-level node the parent is null, which ends the
        /// backward walk.
        /// </summary>
        private TreeNode GetPrevNode(TreeNode node)
        {
            if (node.PrevNode != null)
            {
                node = node.PrevNode;
                while (node.Nodes.Count > 0)
                {
                    node = node.Nodes[node.Nodes.Count - 1];
                }
                return node;
            }
            return node.Parent;
        }

        /// <summary>
        /// Mirrors ShowNextNode in the backward direction, using GetPrevNode and the same skip and
        /// match rules. It returns null once the top of the tree is passed.
        /// </summary>
        private TreeNode ShowPrevNode(TreeNode node)
        {
            TreeNode NextNode = node;
            {
                do
                {
                    NextNode = GetPrevNode(NextNode);

                    if (NextNode != null && NextNode.Name[0] != 'M' && NextNode.Name[0] != '0')
                    {
                        if ("GRSAXY".Contains(NextNode.Name.Substring(0, 1)))
                        {
                            if (CompareNode(NextNode))
                            {
                                return ShowNode(NextNode);
                            }
                        }
                        else
                        {
                            Guid ID = ((TreeNodeEx)NextNode.Tag).Guid;

                            if (Database.dsMekm3.Users.FindByUserID(ID)?.FindSearchValue(searchValue) ?? false)
                            {
                                return ShowNode(NextNode);
                            }
                        }
                    }
                } while (NextNode != null);
            }

            return null;
        }
    }
}
