//fileVersion=17.0.15471.11048
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM3
{
    partial class ctrlMainTreeAlarmProfiles
    {
        /// <summary>
        /// Keeps a group row together with the tree node built for it.
        /// </summary>
        struct unattachedItem
        {
            public DataSetMekm3.UI_AlarmProfileGroupsRow row;
            public TreeNode node;
        }

        /// <summary>
        /// Builds the group skeleton as the profile tree does: the root, then all scopes, then the
        /// pruning of scopes the user may not browse, then the plain groups.
        /// </summary>
        private void LoadProfileGroups()
        {
            CheckAlarmProfileGroupScopes();
            GroupNodesQuickSearch.Clear();
            TreeNode node = tvAlarmProfiles.Nodes.Add("0:" + Guid.Empty.ToString(),
                                                      CommonTranslations.AlarmProfiles,
                                                      MekmGuids.GuidAlarmProfileIcon.ToString(),
                                                      MekmGuids.GuidAlarmProfileIcon.ToString());
            node.Tag = new TreeNodeEx(Guid.Empty, node, Guid.Empty);
            GroupNodesQuickSearch.Add(Guid.Empty, node);
            LoadProfileGroups(true);
            RemoveScopes(tvAlarmProfiles.Nodes[0]);
            LoadProfileGroups(false);
        }

        /// <summary>
        /// Sets each plain group's ParentScope to its nearest scope ancestor (Guid.Empty when there
        /// is none); once per control instance.
        /// </summary>
        private void CheckAlarmProfileGroupScopes()
        {
            bool updated = false;
            if (checkedAlarmProfileGroupScopes) return;
            foreach (DataSetMekm3.UI_AlarmProfileGroupsRow gRow in Database.dsMekm3.UI_AlarmProfileGroups)
            {
                if (gRow.IsScope == false)
                {
                    DataSetMekm3.UI_AlarmProfileGroupsRow parentRow = Database.dsMekm3.UI_AlarmProfileGroups.FindByGroupID(gRow.Parent);
                    while (parentRow != null && !parentRow.IsScope)
                        parentRow = Database.dsMekm3.UI_AlarmProfileGroups.FindByGroupID(parentRow.Parent);
                    Guid parentScope = parentRow == null ? Guid.Empty : parentRow.GroupID;
                    if (gRow.ParentScope != parentScope)
                    {
                        updated = true;
                        gRow.ParentScope = parentScope;
                    }
                }
            }
            checkedAlarmProfileGroupScopes = true;
            if (updated)
                Database.Update();
        }

        /// <summary>
        /// Hides the scopes the user may not browse; a scope still holding browsable sub-scopes
        /// stays, but its own groups and entries are dropped (null lookup entry).
        /// </summary>
        private void RemoveScopes(TreeNode node)
        {
            if (node.Name[0] == '0' || node.Name[0] == 'R')
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                    RemoveScopes(node.Nodes[i]);
                TreeNodeEx tExNode = (TreeNodeEx)node.Tag;
                if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesView, tExNode.Guid))
                {
                    if (node.Nodes.Count == 0 && node.Name[0] == 'R')
                        node.Remove();
                    GroupNodesQuickSearch[tExNode.Guid] = null;
                }
            }
        }

        /// <summary>
        /// Adds either only the scope rows or only the plain group rows under their parents; a
        /// child met before its parent is parked under the root and moved afterwards.
        /// </summary>
        private void LoadProfileGroups(bool ScopesOnly)
        {
            TreeNode tn, parent;
            List<unattachedItem> unattached = new List<unattachedItem>();
            foreach (DataSetMekm3.UI_AlarmProfileGroupsRow row in Database.dsMekm3.UI_AlarmProfileGroups.Rows)
            {
                bool HasNoParent = false;
                if (row.Parent == Guid.Empty)
                    parent = tvAlarmProfiles.Nodes[0];
                else if (GroupNodesQuickSearch.TryGetValue(row.Parent, out parent) == false)
                {
                    parent = tvAlarmProfiles.Nodes[0];
                    HasNoParent = true;
                }
                if (ScopesOnly)
                {
                    if (row.IsScope == false)
                        continue;
                    tn = parent.Nodes.Add("R:" + row.GroupID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
                    tn.Tag = new TreeNodeEx(row.GroupID, tn, row.GroupID);
                }
                else
                {
                    if (row.IsScope == true)
                        continue;
                    if (parent == null)
                    {
                        GroupNodesQuickSearch.Add(row.GroupID, null);
                        continue;
                    }
                    tn = parent.Nodes.Add("G:" + row.GroupID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
                    tn.Tag = new TreeNodeEx(row.ParentScope, tn, row.GroupID);
                }
                GroupNodesQuickSearch.Add(row.GroupID, tn);
                if (HasNoParent)
                {
                    unattachedItem uitem;
                    uitem.row = row;
                    uitem.node = tn;
                    unattached.Add(uitem);
                }
            }
            foreach (unattachedItem uitem in unattached)
            {
                if (uitem.row != null && uitem.row.Parent != Guid.Empty && GroupNodesQuickSearch.TryGetValue(uitem.row.Parent, out parent))
                {
                    // A parent inside the node's own subtree would form a loop: the row is put
                    // back under the root instead.
                    for (TreeNode n = parent; n != null; n = n.Parent)
                        if (n == uitem.node)
                        {
                            uitem.row.Parent = Guid.Empty;
                            break;
                        }
                    if (uitem.row.Parent != Guid.Empty)
                    {
                        uitem.node.Remove();
                        if (parent != null)
                            parent.Nodes.Add(uitem.node);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one newly created plain group under its parent's node (the root when the parent is
        /// unknown), with the parent's scope. Returns null when the parent is hidden.
        /// </summary>
        private TreeNode AddAlarmProfileToTreeView(DataSetMekm3.UI_AlarmProfileGroupsRow row)
        {
            TreeNode parent;
            if (GroupNodesQuickSearch.TryGetValue(row.Parent, out parent) == false)
                parent = tvAlarmProfiles.Nodes[0];
            if (parent == null) return null;
            TreeNode newNode = parent.Nodes.Add("G:" + row.GroupID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
            newNode.Tag = new TreeNodeEx(((TreeNodeEx)parent.Tag).Scope, newNode, row.GroupID);
            GroupNodesQuickSearch.Add(row.GroupID, newNode);
            return newNode;
        }

        /// <summary>
        /// Adds an alarm profile node under its group (the root when the group is unknown).
        /// Returns null when the group is hidden or the user may not browse alarm profiles in its
        /// scope; with checkScope the row's ParentScope is aligned with the node's scope.
        /// </summary>
        private TreeNode AddAlarmProfileToTreeView(DataSetMekm3.UI_AlarmProfilesRow row, bool checkScope)
        {
            TreeNode parent;
            if (GroupNodesQuickSearch.TryGetValue(row.ParentGroup, out parent) == false)
                parent = tvAlarmProfiles.Nodes[0];
            if (parent == null) return null;
            Guid scope = ((TreeNodeEx)parent.Tag).Scope;
            if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesView, scope))
                return null;
            TreeNode newNode = parent.Nodes.Add("X:" + row.AlarmProfileID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
            if (checkScope && row.ParentScope != scope)
                row.ParentScope = scope;
            newNode.Tag = new TreeNodeEx(row.ParentScope, newNode, row.AlarmProfileID, (int)row.AlarmSort);
            return newNode;
        }
    }
}
