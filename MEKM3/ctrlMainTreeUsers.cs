/*
 * Keeps a tree view of users, batteries or software users, chosen by UserType, in step with the
 * dataset tables Users, UserGroups and UserLinks. RefreshData pulls rows changed since LastUpdate
 * and lets LoadUsers work out the filtered rows and whether they differ from the last pass. It
 * then rebuilds the groups, and LoadUserLinks hangs one node per link under them. Last,
 * tmrRefresh_Tick turns the tree selection into the selected-row fields. The Refreshing and
 * supressRefresh flags stop refreshes from nesting, and forceRepaintAfterSupressRefresh keeps a
 * deferred repaint; node kinds are told apart by the first character of the node name, such as G,
 * R, L, A or S.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using MEKM3.Properties;
using ElviLix;
using NorlaRix;
using ValsaRa;
using ValsaRa;
using static ValsaRa.MekmDd;
using AlroLor;
using MEKM3;
using MekmHybrid;
using VelvaRa;
using MekmTranslator;
using MEKM3;
using BriteRio;
using MWControlSuite;
using IxleRia.RwDataGridView;
using IxleRia.RwTreeViews;
using DataSetMekm3 = MEKM3.DataSetMekm3;

namespace MEKM3
{
    public partial class ctrlMainTreeUsers : InitTrans
    {
        /// <summary>
        /// Rebuilds FilteredUserRows by one of three filter paths and returns true when the result
        /// differs from the snapshot left by the previous call. That happens when a UserID is new,
        /// when IsChaged reports a change for a kept row, or when the count differs. Example: 5
        /// rows before and 4 unchanged rows now gives no per-row hit, but the count check still
        /// returns true.
        /// </summary>
        bool LoadUsers()
        {
            // Once ret is true the per-row comparisons are skipped, but every loop still goes on
            // filling FilteredUserRows, because the snapshot at the end needs the full set.
            bool ret = false;
            OldFilteredRowType old;
            // The null-conditional with ?? false sends a null FilterUserExtraFields on to the
            // string-filter branches. In this branch rows are tested in code by user.Filter rather
            // than by a DataTable Select expression, and the rows come from ViewableRows, which
            // LoadUserLinks fills.
            if (FilterUserExtraFields?.ContainsCryptedOrNmModulClassFields ?? false)
            {
                // Read once before the loop, so each row only pays for the nmUserClass lookup when
                // the filter needs those fields.
                bool withNmModul = FilterUserExtraFields.ContainsNmModulClassFields;
                List<List<FilterItemType>> withOutNmModulXFilter = FilterUserExtraFields.GetXFilter();
                this.FilteredUserRows.Clear();
                foreach (DataSetMekm3.UsersRow user in ViewableRows.Rows)
                {
                    if (withNmModul)
                    {
                        // Gathers this user's nmUserClass rows so that Filter can test them
                        // together with the user row.
                        DataSetMekm3.nmUserClassRow[] nmUserClass = (DataSetMekm3.nmUserClassRow[])Database.dsMekm3.nmUserClass.Select($"UserID='{user.UserID}'");
                        if (user.Filter(withOutNmModulXFilter, nmUserClass))
                        {
                            this.FilteredUserRows.Add(user.UserID, user);
                            if (!ret)
                            {
                                // A UserID missing from the previous snapshot counts as a change,
                                // just like a kept row that IsChaged reports as different.
                                if (OldFilteredRows.TryGetValue(user.UserID, out OldFilteredRowType oldRow))
                                {
                                    if (oldRow.IsChaged(user))
                                    {
                                        ret = true;
                                    }
                                }
                                else
                                {
                                    ret = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without nmModul class fields, Filter gets null in place of the class
                        // rows.
                        if (user.Filter(withOutNmModulXFilter, null))
                        {
                            this.FilteredUserRows.Add(user.UserID, user);
                            if (!ret)
                            {
                                if (OldFilteredRows.TryGetValue(user.UserID, out old))
                                {
                                    if (old.IsChaged(user))
                                    {
                                        ret = true;
                                    }
                                }
                                else
                                {
                                    ret = true;
                                }
                            }
                        }
                    }
                }
            }
            else if (Filter.StartsWith("nmUserClass.AlarmProfile = '"))
            {
                // Filter strings of the form nmUserClass.AlarmProfile = '…' are run against the
                // nmUserClass table, not against Users, because that column lives there.
                this.FilteredUserRows.Clear();
                foreach (DataSetMekm3.UsersRow user in this.ViewableRows.Rows)
                {
                    // Substring(12) drops the 12 characters "nmUserClass.", so the table-qualified
                    // filter becomes a plain column test. Example: "nmUserClass.AlarmProfile =
                    // 'A'" becomes "(AlarmProfile = 'A') AND (UserID='…')", and any matching row
                    // keeps the user.
                    if (Database.dsMekm3.nmUserClass.Select("(" + Filter.Substring(12) + $") AND (UserID='{user.UserID}')").Length > 0)
                    {
                        this.FilteredUserRows.Add(user.UserID, user);
                        if (!ret)
                        {
                            if (OldFilteredRows.TryGetValue(user.UserID, out old))
                            {
                                if (old.IsChaged(user))
                                {
                                    ret = true;
                                }
                            }
                            else
                            {
                                ret = true;
                            }
                        }
                    }
                }
            }
            else
            {
                // Plain path: an empty Filter takes every Users row, and any other value is passed
                // to DataTable.Select as a filter expression.
                IEnumerable users;

                if (this.Filter == "")
                {
                    users = Database.dsMekm3.Users.Rows;
                }
                else
                {
                    users = Database.dsMekm3.Users.Select(this.Filter);
                }

                FilteredUserRows.Clear();
                foreach (DataSetMekm3.UsersRow user in users)
                {
                    // Only rows that are not deleted and whose UserType byte equals this control's
                    // type are kept.
                    if ((!user.IsDeleted) && (user.UserType == (byte)this.UserType))
                    {
                        this.FilteredUserRows.Add(user.UserID, user);
                        if (!ret)
                        {
                            if (OldFilteredRows.TryGetValue(user.UserID, out old))
                            {
                                if (old.IsChaged(user))
                                {
                                    ret = true;
                                }
                            }
                            else
                            {
                                ret = true;
                            }
                        }
                    }
                }
            }

            // The count check catches rows that dropped out of the filter, which the per-row
            // checks above cannot see because they only visit rows still present.
            if (OldFilteredRows.Count != FilteredUserRows.Count)
            {
                ret = true;
            }
            // The snapshot is replaced only after ret is decided, so the next call compares
            // against this pass.
            OldFilteredRows.Clear();
            foreach (DataSetMekm3.UsersRow user in FilteredUserRows.Values)
            {
                OldFilteredRows.Add(user.UserID, new OldFilteredRowType(user));
            }
            return ret;
        }

        /// <summary>
        /// Walks every UserLinks row and adds one "L:" tree node per visible link under its group
        /// node, or under rootUsers when the group is unknown. It fills ViewableRows as it goes. It
        /// returns true when it changed data rows that then need saving: links marked deleted,
        /// links moved to the root, or a changed Scope. GroupNodesQuickSearch is read here and
        /// cleared at the end, so it has to be refilled before each call; RefreshData calls
        /// LoadUserGroups just before this method.
        /// </summary>
        private bool LoadUserLinks()
        {
            bool RefreshNeeded = false;
            string iconPrefix = "";
            string iconSuffix = "";
            ViewableRows.Clear();

            foreach (DataSetMekm3.UserLinksRow userLink in Database.dsMekm3.UserLinks.Rows)
            {
                if (!userLink.Deleted)
                {
                    // Each control type shows only links flagged for that type; for any other type
                    // value, every link passes here.
                    switch (this.userType)
                    {
                        case UserTypes.User:
                            if (!userLink.IsUser) continue;
                            break;
                        case UserTypes.Battery:
                            if (!userLink.IsBattery) continue;
                            break;
                        case UserTypes.SwUser:
                            if (!userLink.IsSwUser) continue;
                            break;
                    }

                    TreeNode YTreeNode;
                    // A group key that is present but mapped to null makes the link be skipped
                    // entirely.
                    if (GroupNodesQuickSearch.TryGetValue(userLink.UserGroup, out YTreeNode))
                    {
                        if (YTreeNode == null) continue;
                    }
                    else
                    {
                        // The group is unknown. If the link names a real group, it is treated as
                        // orphaned and is either marked deleted or moved to the root. A link whose
                        // group is already Guid.Empty simply lands under rootUsers.
                        if (userLink.UserGroup != System.Guid.Empty)
                        {
                            // A user that is missing counts as deleted through ?? true. The row is
                            // marked Deleted only when the database update reports at least one
                            // affected row.
                            if ((Database.dsMekm3.Users.FindByUserID(userLink.UserID)?.IsDeleted ?? true) && Database.taUserLinks.UpdateSetLastLinksDeleted(userLink.UserLinkID) > 0)
                            {
                                userLink.Deleted = true;
                            }
                            if (!userLink.Deleted)
                            {
                                // Outside the designer, an unassigned UserType throws here, and
                                // the same guard appears in RefreshData and GetNewUserGroupName.
                                switch (this.UserType)
                                {
                                    case UserTypes.User:
                                    case UserTypes.Battery:
                                    case UserTypes.SwUser:
                                        break;
                                    default:
                                        if (!DesignMode)
                                        {
                                            throw new Exception("UserType is not assigned");
                                        }
                                        break;
                                }
                                // A link that is kept has its group reset to Guid.Empty, so it
                                // stays under the root on later passes as well.
                                userLink.UserGroup = System.Guid.Empty;
                            }
                            RefreshNeeded = true;
                        }
                        YTreeNode = rootUsers;
                    }
                    // Only users in the filtered set get a node. Other linked users are still
                    // added to ViewableRows, so the in-code filter branches of LoadUsers can test
                    // them on the next pass.
                    if (FilteredUserRows.TryGetValue(userLink.UserID, out DataSetMekm3.UsersRow user))
                    {
                        if ((!user.IsDeleted) && (user.UserType == (byte)this.UserType))
                        {
                            bool userIsValid;
                            // Software users are checked together with whether a password is set;
                            // the other types use the general validity check.
                            if (userType == UserTypes.SwUser)
                            {
                                userIsValid = GlobalUserTypes.IsSwUserValid(user, user.HasSwUserPassword);
                            }
                            else
                            {
                                userIsValid = GlobalUserTypes.IsUserValid(user);
                            }

                            if (userIsValid)
                            {
                                iconPrefix = "";
                            }
                            else
                            {
                                // The X prefix picks the image variant that marks an invalid user.
                                // The same prefix is tested on image keys in RefreshData and
                                // btnNewFolder_Click.
                                iconPrefix = "X";
                            }
                            // Two or more non-deleted links for the same user select the suffix
                            // family ending in L. Each of these suffixes is the single-link one
                            // followed by L, for example M becomes ML, and the plain case becomes
                            // just L. Tests run in order: API without software first, then API,
                            // then garage (with a master variant), then master.
                            if (Database.dsMekm3.UserLinks.Select("UserID='" + userLink.UserID + "' AND Deleted='false'").Length > 1)
                            {
                                if (user.IsSwUserApi && !user.IsSwUserSoftware)
                                {
                                    iconSuffix = "PL";
                                }
                                else if (user.IsSwUserApi)
                                {
                                    iconSuffix = "QL";
                                }
                                else if (user.IsGarage)
                                {
                                    if (user.IsMaster)
                                    {
                                        iconSuffix = "MWL";
                                    }
                                    else
                                    {
                                        iconSuffix = "WL";
                                    }
                                }
                                else if (user.IsMaster)
                                {
                                    iconSuffix = "ML";
                                }
                                else
                                {
                                    iconSuffix = "L";
                                }
                            }
                            else
                            {
                                if (user.IsSwUserApi && !user.IsSwUserSoftware)
                                {
                                    iconSuffix = "P";
                                }
                                else if (user.IsSwUserApi)
                                {
                                    iconSuffix = "Q";
                                }
                                else if (user.IsGarage)
                                {
                                    if (user.IsMaster)
                                    {
                                        iconSuffix = "MW";
                                    }
                                    else
                                    {
                                        iconSuffix = "W";
                                    }
                                }
                                else if (user.IsMaster)
                                {
                                    iconSuffix = "M";
                                }
                                else
                                {
                                    iconSuffix = "";
                                }
                            }
                            string iconKey;
                            // In service mode, users and software users get fixed icon GUIDs
                            // instead of the row's Icon, while batteries keep their own. Example:
                            // an invalid master user with two live links and icon g gets the key
                            // "X" + g + "ML".
                            if (ServiceMode.Active)
                            {
                                switch (this.userType)
                                {
                                    case UserTypes.User:
                                        iconKey = iconPrefix + MekmGuids.GuidUserIcon.ToString() + iconSuffix;
                                        break;
                                    case UserTypes.SwUser:
                                        iconKey = iconPrefix + MekmGuids.GuidSwUsersIcon.ToString() + iconSuffix;
                                        break;
                                    default:
                                        iconKey = iconPrefix + user.Icon.ToString() + iconSuffix;
                                        break;
                                }
                            }
                            else
                            {
                                iconKey = iconPrefix + user.Icon.ToString() + iconSuffix;
                            }

                            ViewableRows.Add(user);
                            // The node key is "L:" plus the UserLinkID, and the same key serves as
                            // both image and selected image.
                            TreeNode tn = YTreeNode.Nodes.Add("L:" + userLink.UserLinkID.ToString(), user.XName, iconKey, iconKey);
                            // The link takes its scope from the parent node's TreeNodeEx tag,
                            // which must be set, or the cast throws. When the stored link Scope
                            // differs, it is written back and the change is reported.
                            Guid scope = ((TreeNodeEx)YTreeNode.Tag).Scope;
                            tn.Tag = new TreeNodeEx(scope, tn, userLink.UserID, userLink.UserLinkID);
                            if (scope != userLink.Scope)
                            {
                                userLink.Scope = scope;
                                RefreshNeeded = true;
                            }
                            if (!userIsValid)
                            {
                                // One invalid user marks its containing group invalid as well.
                                SetGroupInvalid(YTreeNode);
                            }
                            // Writing IsValid only when it differs leaves unchanged rows
                            // untouched.
                            if (user.IsValid != userIsValid)
                            {
                                user.IsValid = userIsValid;
                            }
                        }
                    }
                    else
                    {
                        ViewableRows.Add(Database.dsMekm3.Users.FindByUserID(userLink.UserID));
                    }
                }
            }
            // Cleared so that stale group nodes are not reused on the next pass.
            GroupNodesQuickSearch.Clear();
            return RefreshNeeded;
        }

        /// <summary>
        /// Saves pending dataset changes through Database.Update and then, when refresnNeeded is
        /// set, runs an incremental refresh. Inside RefreshData's post-refresh step, Refreshing is
        /// true, so that nested refresh returns at once.
        /// </summary>
        internal void SetChanged()
        {
            this.Database.Update();
            if (this.refresnNeeded)
            {
                RefreshData(false);
            }
        }

        /// <summary>
        /// Turns the current tree selection into the fields selectedNode, selectedNodes,
        /// selectedUserRow, selectedUserGroupRow, selectedUserGroupGuid, userRows, groupsSelected
        /// and selectedSingleParent. It also runs as a plain call with null arguments from
        /// RefreshData, tvUsers_AfterSelNodeChanged and btnNewFolder_Click. The timer disables
        /// itself first, so each start gives one run. OnSelectionChanged is raised at the end even
        /// when the control was disposed during the work.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor old = System.Windows.Forms.Cursor.Current;
            try
            {
                this.tmrRefresh.Enabled = false;
                SuspendAllLayout();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    // With nothing selected, all selection state is cleared and groupsSelected is
                    // set to true.
                    if (tvUsers.SelNodes.Count == 0)
                    {
                        this.selectedUserRow = null;
                        this.selectedUserGroupRow = null;
                        this.selectedUserGroupGuid = System.Guid.Empty;
                        this.userRows.Clear();
                        this.selectedNode = null;
                        this.selectedNodes = null;
                        this.groupsSelected = true;
                        this.selectedSingleParent = null;
                    }
                    else
                    {
                        // When BranchUsersSelected is false, only the single SelNode is kept and
                        // no user rows are collected.
                        if (!this.BranchUsersSelected)
                        {
                            this.selectedNode = this.tvUsers.SelNode;
                            this.selectedUserRow = null;
                            this.selectedUserGroupRow = null;
                            this.selectedUserGroupGuid = System.Guid.Empty;
                            this.userRows.Clear();
                            this.groupsSelected = true;
                            this.selectedSingleParent = null;
                        }
                        else
                        {
                            if (tvUsers.SelNodes.Count == 1)
                            {
                                this.selectedNode = null;
                                // SelNodes holds wrappers; only the first value is taken, because
                                // the count is known to be one.
                                foreach (MWTreeNodeWrapper nodeWrapper in tvUsers.SelNodes.Values)
                                {
                                    selectedNode = nodeWrapper.Node;
                                    break;
                                }
                                // A node without a tag cannot be classified, so the state is
                                // cleared and groupsSelected is false, unlike the empty-selection
                                // case.
                                if (this.selectedNode == null || this.selectedNode.Tag == null)
                                {
                                    this.selectedUserRow = null;
                                    this.selectedUserGroupRow = null;
                                    this.selectedUserGroupGuid = System.Guid.Empty;
                                    this.userRows.Clear();
                                    this.selectedNode = null;
                                    this.selectedNodes = null;
                                    this.groupsSelected = false;
                                    this.selectedSingleParent = null;
                                }
                                else
                                {
                                    this.selectedNodes = new TreeNode[1] { selectedNode };
                                    Guid guid = ((TreeNodeEx)this.selectedNode.Tag).Guid;
                                    selectedSingleParent = selectedNode.Parent;
                                    // The root check comes before the name check, so the root node
                                    // gets no group row and an empty group GUID.
                                    if (RootUsersSelected)
                                    {
                                        this.selectedUserGroupRow = null;
                                        this.selectedUserGroupGuid = System.Guid.Empty;
                                        this.selectedUserRow = null;
                                        this.groupsSelected = true;
                                        this.userRows.Fill(selectedNode);
                                    }
                                    else if (this.selectedNode.Name[0] == 'G' || this.selectedNode.Name[0] == 'R')
                                    {
                                        // Names starting with G or R are groups, and the tag's
                                        // Guid is looked up as a GroupID.
                                        this.selectedUserGroupGuid = guid;
                                        this.selectedUserGroupRow = Database.dsMekm3.UserGroups.FindByGroupID(guid);
                                        this.selectedUserRow = null;
                                        this.groupsSelected = true;
                                        this.userRows.Fill(selectedNode);
                                    }
                                    else
                                    {
                                        // Any other node is treated as a link, and its tag Guid is
                                        // looked up as a UserID, as EnableDelete also does.
                                        this.selectedUserGroupRow = null;
                                        this.selectedUserGroupGuid = System.Guid.Empty;
                                        this.selectedUserRow = Database.dsMekm3.Users.FindByUserID(guid);
                                        this.groupsSelected = false;
                                        this.userRows.Fill(selectedNode);
                                    }
                                }
                            }
                            else
                            {
                                this.selectedUserGroupRow = null;
                                this.selectedUserGroupGuid = System.Guid.Empty;
                                this.selectedUserRow = null;
                                this.userRows.Clear();
                                this.selectedNode = null;
                                // With several nodes selected, userRows gathers every node and its
                                // subnodes, and selectedNodes keeps them in selection order.
                                List<TreeNode> tmpNodes = new List<TreeNode>();
                                // While first is true, the loop tracks whether the selection holds
                                // a group and whether all nodes share one parent. Tracking stops
                                // at the first G or R node, or at the first node with a different
                                // parent, and later nodes no longer affect either value. Example:
                                // three links under P give selectedSingleParent P; links under P
                                // and Q give null.
                                bool first = true;
                                groupsSelected = false;
                                selectedSingleParent = null;
                                foreach (MWTreeNodeWrapper nodeWrapper in this.tvUsers.SelNodes.Values)
                                {
                                    userRows.AddNodeAndSubNodes(nodeWrapper.Node);
                                    tmpNodes.Add(nodeWrapper.Node);
                                    if (first)
                                    {
                                        if (nodeWrapper.Node.Name[0] == 'G')
                                        {
                                            groupsSelected = true;
                                        }
                                        if (nodeWrapper.Node.Name[0] == 'R')
                                        {
                                            groupsSelected = true;
                                        }
                                        if (groupsSelected)
                                        {
                                            selectedSingleParent = null;
                                            first = false;
                                        }
                                        else
                                        {
                                            if (selectedSingleParent == null || nodeWrapper.Node.Parent == selectedSingleParent)
                                            {
                                                selectedSingleParent = nodeWrapper.Node.Parent;
                                            }
                                            else
                                            {
                                                selectedSingleParent = null;
                                                first = false;
                                            }
                                        }
                                    }
                                }
                                selectedNodes = tmpNodes.ToArray();
                            }
                        }
                    }
                }
                finally
                {
                    // Buttons, the Refreshing flag and the cursor are restored even if reading the
                    // selection throws.
                    EnableButtons();
                    EnableDelete();
                    Refreshing = false;
                    System.Windows.Forms.Cursor.Current = old;
                }
                // A repaint that was asked for while refreshes were suppressed is carried out now.
                if (forceRepaintAfterSupressRefresh)
                {
                    RefreshData(true);
                }
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                ResumeAllLayout();
            }
            OnSelectionChanged();
        }

        /// <summary>
        /// Only starts the timer, on the UI thread. The refresh runs on its tick, which also stops it,
        /// so several notifications before the tick lead to one refresh.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs eventargs)
        {
            // Only Refresh-mode notifications matter, and none before the control is initialized.
            if (!Initialized || eventargs.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            if (InvokeRequired)
            {
                // BeginInvoke needs a window handle, so notifications that arrive before the
                // handle exists are dropped. The queued call runs this method again on the UI
                // thread.
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)(() => MekmNotifyClient_Notify(sender, eventargs)));
                return;
            }
            tmrNotifyRefreshData.Start();
        }

        /// <summary>
        /// Stopping first makes one tick serve a whole burst of notifications. RefreshData(false)
        /// rebuilds the tree only when FillUITable reports new rows, or for software users.
        /// </summary>
        private void tmrNotifyRefreshData_Tick(object sender, EventArgs e)
        {
            this.tmrNotifyRefreshData.Stop();
            RefreshData(false);
        }

        /// <summary>
        /// When no pending change is flagged, a click forces a full repaint; when one is flagged,
        /// the incremental path is enough. forceRefresh is true either way, so the selection is
        /// always read again.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData(!refresnNeeded, true);
        }

        /// <summary>
        /// Switches the refresh button of the current view between the two images. RefreshData
        /// stops this timer and resets both images.
        /// </summary>
        private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e)
        {
            refresnNeededBlink = !refresnNeededBlink;
            if (UserType == UserTypes.SwUser)
            {
                btnRefresh2.Image = refresnNeededBlink ? RefreshNeededImage : RefreshImage;
            }
            else
            {
                btnRefresh.Image = refresnNeededBlink ? RefreshNeededImage : RefreshImage;
            }
        }

        /// <summary>
        /// Does nothing while the control is not activated. Rights are applied before the
        /// Refreshing check, so they change even when a reload in progress makes this call skip its
        /// own refresh. Changed rights or ForceReload give a full repaint; otherwise, a pending
        /// refresnNeeded gives an incremental refresh with the selection read again.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated)
            {
                return;
            }
            bool rightsChanged = SetSoftwareRights(softwareUser);
            if (Refreshing) return;
            if (rightsChanged | ForceReload)
            {
                RefreshData(true);
            }
            else
            {
                if (refresnNeeded)
                {
                    RefreshData(false, true);
                }
            }
        }


        /// <summary>
        /// Main refresh. forceRepaint rebuilds the tree even without new rows, and forceRefresh
        /// reads the selection again even when nothing changed. Each FillUITable call fetches rows
        /// changed since LastUpdate and reports whether it found any.
        /// </summary>
        public void RefreshData(bool forceRepaint, bool forceRefresh = false)
        {
            System.Windows.Forms.Cursor old = System.Windows.Forms.Cursor.Current;
            try
            {
                bool Changed = false;
                // While refreshes are suppressed the call returns, but a requested repaint is
                // remembered and carried out by tmrRefresh_Tick.
                if (this.supressRefresh)
                {
                    if (forceRepaint)
                    {
                        this.forceRepaintAfterSupressRefresh = true;
                    }
                    return;
                }
                else
                {
                    if (this.Refreshing)
                    {
                        return;
                    }
                    this.forceRepaintAfterSupressRefresh = false;
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                bool linksChanged = false;
                bool deletedUserLinks = false;
                try
                {
                    this.Refreshing = true;
                    // The new time is taken before the fills and stored as LastUpdate only when
                    // the tree is actually rebuilt below.
                    DateTime newLastUpdate = DateTime.Now;
                    bool NewStuff = Database.FillUITable(Mekm3DataSet.UITables.Users, LastUpdate);
                    NewStuff |= Database.FillUITable(Mekm3DataSet.UITables.UserGroups, LastUpdate);
                    deletedUserLinks = Database.FillUITable(Mekm3DataSet.UITables.UserLinks, LastUpdate);
                    // Software users always reload. The non-short-circuit | makes sure LoadUsers
                    // runs whenever this branch is entered.
                    if (NewStuff || deletedUserLinks || forceRepaint || UserType == UserTypes.SwUser)
                    {
                        NewStuff |= LoadUsers() | deletedUserLinks;
                    }
                    tmrRefreshNeededBlink.Stop();
                    refresnNeeded = false;
                    refresnNeededBlink = false;

                    btnRefresh.Image = RefreshImage;
                    btnRefresh2.Image = RefreshImage;
                    // Precedence makes this (NewStuff | forceRepaint) || software-user view.
                    Changed = NewStuff | forceRepaint || UserType == UserTypes.SwUser;
                    if (Changed)
                    {
                        // States are saved and the tree is left unsorted while nodes are replaced,
                        // then sorted once and restored after EndUpdate.
                        this.tvUsers.SaveCurrentStates();
                        this.tvUsers.BeginUpdate();
                        this.tvUsers.clearSelNodes();
                        this.tvUsers.Sorted = false;
                        if (UserType == UserTypes.SwUser)
                        {
                            RefreshSwRight();
                        }
                        if (NewStuff || forceRepaint)
                        {
                            // In LightMode the software-user view keeps its nodes and its
                            // LastUpdate; only the rights and sorting steps run.
                            if ((UserType != UserTypes.SwUser) || (!GlobalVersion.LightMode))
                            {
                                LastUpdate = newLastUpdate;
                                this.rootUsers.Nodes.Clear();
                                LoadUserGroups();
                                // The caption is the translated type label followed by the
                                // filtered count, for example 42 filtered rows give " (42)".
                                actualUserCount = FilteredUserRows.Count;
                                switch (this.UserType)
                                {
                                    case UserTypes.User:
                                        this.Text =  CommonTranslations.Users + " (" + actualUserCount.ToString() + ")";
                                        break;
                                    case UserTypes.Battery:
                                        this.Text =  CommonTranslations.Batteries + " (" + actualUserCount.ToString() + ")";
                                        break;
                                    case UserTypes.SwUser:
                                        this.Text = CommonTranslations.Softwareusers + " (" + actualUserCount.ToString() + ")";
                                        break;
                                    default:
                                        if (!DesignMode)
                                        {
                                            throw new Exception("UserType is not assigned");
                                        }
                                        break;
                                }

                                // Runs after rootUsers is cleared and the groups are loaded,
                                // because it hangs each link under a group node or rootUsers. Its
                                // result decides whether SetChanged runs below.
                                linksChanged = LoadUserLinks();
                            }
                        }
                        long start = DateTime.Now.Ticks;
                        this.tvUsers.Sort();
                        // Writes the sort duration to the console.
                        Console.WriteLine("Sort: " + new TimeSpan(DateTime.Now.Ticks - start).ToString());
                        this.tvUsers.EndUpdate();
                        this.tvUsers.RestoreCurrentStates();
                        AdjustSoftwareRightsInTree();
                        // Only while a filter is active are groups pruned through
                        // RemoveEmptyGroups, starting at the root's children.
                        if (Filter != "")
                        {
                            RemoveEmptyGroups(rootUsers.Nodes);
                        }
                        // The group node with this fixed key is restyled. It turns gray with the
                        // empty-group icon when it has no children; otherwise it turns red with
                        // the driver icon, keeping the X prefix if its current image key has one.
                        // btnNewFolder_Click applies the same styling when the group gets its
                        // first child.
                        foreach (TreeNode tn in tvUsers.Nodes.Find("G:ffdcf8ed-4379-4e33-b88c-455fa38af77b", true))
                        {
                            if (tn.Nodes.Count == 0)
                            {
                                tvUsers.ChangeForeColor(tn, Color.Gray);
                                tvUsers.ChangeImageKeys(tn, MekmGuids.GuidAutoImportUserGroupEmptyIcon.ToString(), MekmGuids.GuidAutoImportUserGroupEmptyIcon.ToString());
                            }
                            else
                            {
                                tvUsers.ChangeForeColor(tn, Color.Red);

                                if (tn.ImageKey.StartsWith("X"))
                                {
                                    tvUsers.ChangeImageKeys(tn, "X" + MekmGuids.GuidAutoImportUserDriverIcon.ToString(), "X" + MekmGuids.GuidAutoImportUserDriverIcon.ToString());
                                }
                                else
                                {
                                    tvUsers.ChangeImageKeys(tn, MekmGuids.GuidAutoImportUserDriverIcon.ToString(), MekmGuids.GuidAutoImportUserDriverIcon.ToString());
                                }
                            }
                        }
                    }
                }
                catch
                {
                    Refreshing = false;
                    throw;
                }
                finally
                {
                    Refreshing = false;
                }
                if (Changed | forceRefresh)
                {
                    // Refreshing is set again while changes from LoadUserLinks are saved, so the
                    // refresh inside SetChanged returns at the guard. tmrRefresh_Tick then clears
                    // the flag in its finally block and reads the selection again.
                    Refreshing = true;
                    try
                    {
                        if (linksChanged)
                        {
                            SetChanged();
                        }
                    }
                    catch
                    {
                        Refreshing = false;
                        throw;
                    }
                    tmrRefresh_Tick(null, null);
                }
                else
                {
                    // When nothing was rebuilt, listeners are notified only if the rows behind the
                    // current selection changed.
                    if (userRows.RowsChanged())
                    {
                        OnSelectionChanged();
                    }
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = old;
            }
        }


        /// <summary>
        /// Sets the tooltip of the software-user delete button and enables or disables both delete
        /// buttons; it returns the result. With nothing selected it returns false and leaves the
        /// buttons as they are.
        /// </summary>
        private bool EnableDelete()
        {
            if (UserType == UserTypes.SwUser)
            {
                if ((tvUsers.SelNodes.Count == 1) && (tvUsers?.SelNode?.Tag != null))
                {
                    // The tooltip depends on the node kind, and a link whose user still has other
                    // live links offers to delete just that link.
                    switch (tvUsers.SelNode.Name[0])
                    {
                        case ('L'):
                            {
                                if (((DataSetMekm3.UserLinksRow[])Database.dsMekm3.UserLinks.Select("UserID = '" + ((TreeNodeEx)tvUsers.SelNode.Tag).Guid.ToString() + "' AND Deleted='false'")).Length > 1)
                                {
                                    btnDelete2.ToolTipText = Translate("DeleteLink", "Verknüpfung löschen");
                                }
                                else
                                {
                                    btnDelete2.ToolTipText = Translate("DeleteSwUser", "Softwarebediener löschen");
                                }
                                break;
                            }
                        case ('G'):
                            btnDelete2.ToolTipText = Translate("DeleteSwUserGroup", "Softwarebediener-Gruppe löschen");
                            break;
                        case ('A'):
                            btnDelete2.ToolTipText = Translate("DeleteAdmin", "Administrator löschen");
                            break;
                        case ('S'):
                            btnDelete2.ToolTipText = Translate("DeleteScope", "Bereich löschen");
                            break;
                        case ('X'):
                            btnDelete2.ToolTipText = Translate("DeleteScopeRight", "Bereichsrecht löschen");
                            break;
                        case ('Y'):
                            btnDelete2.ToolTipText = Translate("DeleteGlobalRight", "Globales Recht löschen");
                            break;
                        default:
                            btnDelete2.ToolTipText = Translate("DeleteElement", "Element löschen");
                            break;
                    }
                }
                else
                {
                    btnDelete2.ToolTipText = Translate("DeleteElements", "Elemente löschen");
                }
            }

            if (tvUsers.SelNodes.Count == 0)
            {
                return false;
            }
            else
            {
                // Without mayDelete, a selection can still be deleted if every node is a tagged
                // link whose user has more than one live link in scopes where actualSoftwareUser
                // holds ScopeRighMove. With no software user, every link counts. Example: a user
                // with 3 links but the right in only 1 scope gives cnt 1, so deleting is disabled.
                bool enable = ((tvUsers.SelNodes.Count > 0) && mayDelete);
                if (!enable && (tvUsers.SelNodes.Count > 0))
                {
                    foreach (TreeNode tn in tvUsers.SelNodes.Keys)
                    {
                        if (tn.Name[0] != 'L')
                        {
                            btnDelete.Enabled = btnDelete2.Enabled = false;
                            return false;
                        }
                        if (tn.Tag == null)
                        {
                            btnDelete.Enabled = btnDelete2.Enabled = false;
                            return false;
                        }
                        DataSetMekm3.UsersRow user = Database.dsMekm3.Users.FindByUserID(((TreeNodeEx)tn.Tag).Guid);
                        if (user == null)
                        {
                            btnDelete.Enabled = btnDelete2.Enabled = false;
                            return false;
                        }
                        Int32 cnt = 0;
                        foreach (DataSetMekm3.UserLinksRow userLink in (DataSetMekm3.UserLinksRow[])Database.dsMekm3.UserLinks.Select("UserID = '" + user.UserID.ToString() + "' AND Deleted='false'"))
                        {
                            if ((actualSoftwareUser == null) || (actualSoftwareUser.HasScopeRightForOneScope(ScopeRighMove, userLink.Scope)))
                            {
                                cnt++;
                                // Counting stops at 2, since only "more than one" matters.
                                if (cnt > 1)
                                {
                                    break;
                                }
                            }
                        }
                        if (cnt <= 1)
                        {
                            btnDelete.Enabled = btnDelete2.Enabled = false;
                            return false;
                        }
                    }
                    enable = true;
                }
                if (enable)
                {
                    Int32 Scopes = 0;
                    foreach (TreeNode tn in tvUsers.SelNodes.Keys)
                    {
                        // Top-level nodes, R nodes and the service admin node, compared without
                        // case, can never be deleted.
                        if ((tn.Parent == null) || (tn.Name[0] == 'R'))
                        {
                            btnDelete.Enabled = btnDelete2.Enabled = false;
                            return false;
                        }
                        if (tn.Name.ToLower() == ("A:" + MekmGuids.GuidServiceAdmin.ToString()).ToLower())
                        {
                            btnDelete.Enabled = btnDelete2.Enabled = false;
                            return false;
                        }
                        if (tn.Name[0] == 'S')
                        {
                            // The post-increment lets one S node through and disables deleting at
                            // the second one.
                            if (Scopes++ >= 1)
                            {
                                btnDelete.Enabled = btnDelete2.Enabled = false;
                                return false;
                            }
                        }
                    }
                }
                btnDelete.Enabled = btnDelete2.Enabled = enable;
                return enable;
            }
        }

        private void tvUsers_BeforeSelNodeChanged(object sender, MWControlSuite.MWCancelEventArgs e)
        {
        }

        /// <summary>
        /// The busy counter is always balanced by the finally block. The delete buttons are updated
        /// on every change; the other steps are skipped while a refresh is running.
        /// newNodeForceRefresh gives a full repaint, a node just created locally only needs the
        /// selection read again, and any other change gets an incremental refresh.
        /// </summary>
        private void tvUsers_AfterSelNodeChanged(object sender, MWControlSuite.MWPropertyEventArgs e)
        {
            try
            {
                Main.IncBusy(true);
                EnableDelete();
                if (!Refreshing)
                {
                    // Kept so that btnNewFolder_Click can create a sibling instead of a child when
                    // the selected group was just created.
                    this.selectedNodeIsNewNode = isNewNode;
                    if (newNodeForceRefresh)
                    {
                        RefreshData(true);
                    }
                    else
                    {
                        if (isNewNode)
                        {
                            tmrRefresh_Tick(null, null);
                        }
                        else
                        {
                            RefreshData(false, true);
                        }
                    }
                }
            }
            finally
            {
                Main.DecBusy();
            }
        }

        /// <summary>
        /// Counts up from 1 until no UserGroups row of any type has the name. Single quotes are
        /// doubled because the name is embedded in a Select expression. Example: if "… 1" and "… 2"
        /// exist, the result ends in " 3".
        /// </summary>
        private string GetNewUserGroupName()
        {
            int counter = 0;
            string name;
            do
            {
                counter++;
                switch (this.UserType)
                {
                    case UserTypes.User:
                        name = CommonTranslations.UserGroup + " " + counter.ToString();
                        break;
                    case UserTypes.Battery:
                        name = CommonTranslations.BatteryGroup + " " + counter.ToString();
                        break;
                    case UserTypes.SwUser:
                        name = CommonTranslations.SwUserGroup + " " + counter.ToString();
                        break;
                    default:
                        throw new Exception("UserType is not assigned");
                }
            } while (Database.dsMekm3.UserGroups.Select("Name = '" + name.Replace("'", "''") + "'").Length > 0);
            return name;
        }


        /// <summary>
        /// Builds the default name from the translated type label and UserNr. It stores the name in
        /// XLastname for users and software users, and in Lastname for batteries, and returns it.
        /// Any other type throws.
        /// </summary>
        private string SetDefaultName(Guid ID)
        {
            var otherwise = Database.dsMekm3.Users.FindByUserID(ID);
            switch (otherwise.UserType)
            {
                case (byte)UserTypes.User:
                    {
                        string defaultName = CommonTranslations.User + " " + otherwise.UserNr.ToString();
                        string assignedName;
                        otherwise.XLastname = (assignedName = defaultName);
                        return assignedName;
                    }
                case (byte)UserTypes.Battery:
                    {
                        string defaultName = CommonTranslations.Battery + " " + otherwise.UserNr.ToString();
                        string assignedName;
                        otherwise.Lastname = (assignedName = defaultName);
                        return assignedName;
                    }
                case (byte)UserTypes.SwUser:
                    {
                        string defaultName = CommonTranslations.Softwareusers + " " + otherwise.UserNr.ToString();
                        string assignedName;
                        otherwise.XLastname = (assignedName = defaultName);
                        return assignedName;
                    }
                default:
                    throw new Exception("UserType is not assigned");
            }
        }

        private void mnuNewFolder_Click(object sender, EventArgs e)
        {
            btnNewFolder_Click(null, null);
        }

        private void btnNewFolder_Click(object sender, EventArgs e)
        {
            // Returns without change when TestAutoSum rejects the group module.
            if (!Database.AutoSums.TestAutoSum(this, MekmSoftwareModules.BG1_UserGroups))
            {
                return;
            }
            Guid groupID = System.Guid.NewGuid();
            Guid newParent;
            TreeNode parent;
            // Choosing the parent: no selection means the root, and a group or R node is used as
            // the parent itself. A link uses its parent group, but a link at the top level is only
            // reselected. Any other node kind means the root.
            if (tvUsers.SelectedNode == null)
            {
                parent = rootUsers;
            }
            else if ((tvUsers.SelectedNode.Name[0] == 'G') || (tvUsers.SelectedNode.Name[0] == 'R'))
            {
                parent = tvUsers.SelectedNode;
                // When the selected group was just created, the new group becomes its sibling, so
                // repeated clicks do not nest.
                if (this.selectedNodeIsNewNode)
                {
                    parent = parent.Parent;
                }
            }
            else if (tvUsers.SelectedNode.Name[0] == 'L')
            {
                if (tvUsers.SelectedNode.Parent == null)
                {
                    this.tvUsers.SelectSingleNode(tvUsers.SelectedNode);
                    return;
                }
                parent = tvUsers.SelectedNode.Parent;
            }
            else
            {
                parent = rootUsers;
            }
            // The parent's tag must be a TreeNodeEx. The new group inherits the nearest scope
            // found by FindScope, and the type flags are derived from UserType.
            newParent = ((TreeNodeEx)parent.Tag).Guid;
            string name = GetNewUserGroupName();
            Guid scope = FindScope(newParent);
            Database.dsMekm3.UserGroups.AddUserGroupsRow(groupID, guidGroup, name, "", newParent, null, false, (UserType == UserTypes.Battery), (UserType == UserTypes.User), scope, (UserType == UserTypes.SwUser));
            System.Windows.Forms.TreeNode newNode = parent.Nodes.Add("G:" + groupID.ToString(), name, guidGroup.ToString(), guidGroup.ToString());
            newNode.Tag = new TreeNodeEx(scope, newNode, groupID);
            parent.Expand();
            // Count 1 means this group just got its first child, so it gets the same red,
            // non-empty styling as in RefreshData.
            if (parent.Name == "G:ffdcf8ed-4379-4e33-b88c-455fa38af77b" && parent.Nodes.Count == 1)
            {
                tvUsers.ChangeForeColor(parent, Color.Red);
                if (parent.ImageKey.StartsWith("X"))
                {
                    tvUsers.ChangeImageKeys(parent, "X" + MekmGuids.GuidAutoImportUserDriverIcon.ToString(), "X" + MekmGuids.GuidAutoImportUserDriverIcon.ToString());
                }
                else
                {
                    tvUsers.ChangeImageKeys(parent, MekmGuids.GuidAutoImportUserDriverIcon.ToString(), MekmGuids.GuidAutoImportUserDriverIcon.ToString());
                }
            }
            // The new row is saved first; the rights are then reloaded so that
            // AdjustSoftwareRightsInTree can take the new group into account.
            SetChanged();
            if (this.actualSoftwareUser != null)
            {
                this.actualSoftwareUser.RefreshRights(Database.Dg);
            }
            AdjustSoftwareRightsInTree();
            // isNewNode is true only around this call, so tvUsers_AfterSelNodeChanged, if raised
            // during it, only reads the selection instead of reloading.
            isNewNode = true;
            this.tvUsers.SelectSingleNode(newNode, true);
            isNewNode = false;
        }

        /// <summary>
        /// Walks up the group chain to the nearest group marked IsScope. An id that is not a group
        /// is tried as a UserLinkID, and its Scope is returned. An empty or unknown id gives
        /// Guid.Empty. Example: scope group A holds B, and B holds C; FindScope(C) recurses to B,
        /// then to A, and returns A.
        /// </summary>
        private Guid FindScope(Guid groupID)
        {
            if (groupID == System.Guid.Empty)
            {
                return System.Guid.Empty;
            }
            DataSetMekm3.UserGroupsRow userGroupRow = Database.dsMekm3.UserGroups.FindByGroupID(groupID);
            if (userGroupRow == null)
            {
                DataSetMekm3.UserLinksRow userLinkRow = Database.dsMekm3.UserLinks.FindByUserLinkID(groupID);
                if (userLinkRow == null)
                {
                    return System.Guid.Empty;
                }
                return userLinkRow.Scope;
            }
            else
            {
                if (userGroupRow.IsScope)
                {
                    return groupID;
                }
                return FindScope(userGroupRow.Parent);
            }
        }

        /// <summary>
        /// Chooses the parent like btnNewFolder_Click but without the sibling rule, then leaves
        /// creation to AddElement. The finally block also balances the busy counter on the early
        /// return.
        /// </summary>
        private void btnNewElement_Click(object sender, EventArgs e)
        {
            Main.IncBusy(true);
            try
            {
                Guid userID = System.Guid.NewGuid();
                Guid groupID;
                TreeNode parent;
                if (tvUsers.SelectedNode == null)
                {
                    parent = rootUsers;
                }
                else if ((tvUsers.SelectedNode.Name[0] == 'G') || (tvUsers.SelectedNode.Name[0] == 'R'))
                {
                    parent = tvUsers.SelectedNode;
                }
                else if (tvUsers.SelectedNode.Name[0] == 'L')
                {
                    if (tvUsers.SelectedNode.Parent == null)
                    {
                        this.tvUsers.SelectSingleNode(tvUsers.SelectedNode);
                        return;
                    }
                    parent = tvUsers.SelectedNode.Parent;
                }
                else
                {
                    parent = rootUsers;
                }
                groupID = ((TreeNodeEx)parent.Tag).Guid;
                AddElement(userID, groupID, 0, "", parent);
            }
            finally
            {
                Main.DecBusy();
            }
        }
    }


}
