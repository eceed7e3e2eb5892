/*
 * Shows and edits the software operating rights of the selected users in two trees: rights held by
 * every selected user on the left, rights not held on the right, and partly held rights in both,
 * grayed. RefreshData rebuilds the scope-right filter combo and then both trees through
 * LoadRights, which counts per right how many selected users hold it. Buttons and drag and drop go
 * through DoAddNode_Click_Drop or DoRemoveNode_Click_Drop. These open a trace Step, write each
 * leaf right for each user through AddNodeToNm or RemoveNodeFromNm, then move the nodes across
 * with AddNodeToTreeView and RemoveNodeIncludingEmptyParents. Both trees are linked only by node
 * names, a type prefix plus a GUID, and by the GUID in each node's Tag. Large transfers are handed
 * to a modal progress dialog that calls back into this control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using MWControlSuite;
using IxleRia.RwTreeViews;
using System.Linq;

namespace MEKM3
{
    /// <summary>
    /// Every grant or revoke applies to all users in SelectedUserRows at once, so the trees show
    /// the common state of that set rather than of one user.
    /// </summary>
    public class ctrlUserSwRights : InitTransUser
    {
        /// <summary>
        /// Raised at the end of a grant in DoAddNode_Click_Drop, after the database rows and the
        /// change time are set.
        /// </summary>
        public event EventHandler SwRightsAdded;
        /// <summary>
        /// One sorter instance is assigned to both trees on each rebuild.
        /// </summary>
        private readonly NodeSorterSwNm MyNodeSorter = new NodeSorterSwNm();
        /// <summary>
        /// Compared with node colours in RemoveEmptyGroups; a node in this colour is switched to
        /// LightRedNode there instead of gray.
        /// </summary>
        private readonly Color RedNode = Color.OrangeRed;
        private readonly Color LightRedNode = Color.LightSalmon;
        /// <summary>
        /// Taken from the members tree font in Init; FontItalic and FontBold are derived from the
        /// same font so their size matches.
        /// </summary>
        private Font FontRegular;
        private Font FontItalic;
        private Font FontBold;
        /// <summary>
        /// Chosen per transfer; when true, AddNodeToTreeView advances Progress by one step for each
        /// node it visits.
        /// </summary>
        private bool showProgress;
        /// <summary>
        /// Created anew for each large transfer and shown modally.
        /// </summary>
        private frmRightsProgress Progress;
        /// <summary>
        /// Reentrancy guard for the private RefreshData; set for the whole rebuild and cleared in
        /// its finally block.
        /// </summary>
        private bool Updating;
        /// <summary>
        /// Tested by the combo handler; while set, a selection change does not rebuild the trees.
        /// </summary>
        private bool supress_icmbFilterScopeRight_SelectedIndexChanged;

        private System.ComponentModel.IContainer components;
        private IxleRia.SolreLin.RwGroupBox grpUsers;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblMembers;
        private System.Windows.Forms.Label lblNotMembers;
        /// <summary>
        /// Granted tree: a drop onto it or btnAdd moves nodes here and grants the rights.
        /// </summary>
        private IxleRia.RwTreeViews.RwTreeViewExSave tvUserMembers;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// Not-granted tree: a drop onto it or btnRemove moves nodes here and revokes the rights.
        /// </summary>
        private IxleRia.RwTreeViews.RwTreeViewExSave tvUserNotMembers;
        private System.Windows.Forms.Label lblFilterScopeRight;
        /// <summary>
        /// Item 0 means all scope rights; any other item limits the scope rights shown under each
        /// scope to that one right.
        /// </summary>
        private IxleRia.RwImageCombos.RwImageCombo icmbFilterScopeRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Normally InitializeComponent runs in Init. Here it runs only for pre-translation or the
        /// designer, so the controls exist without a database.
        /// </summary>
        public ctrlUserSwRights()
        {
            // At runtime neither condition holds, so the control stays empty until Init builds it.
            if (MekmTranslator.MekmLanguages.PreTranslateAll ||
                this.IsDesignMode )
            {
                this.InitializeComponent();

                // Pre-translation needs the created controls, so Translate runs only after
                // InitializeComponent.
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    this.Translate();
                }
            }
        }

        /// <summary>
        /// Registers the texts used later for the group box caption and the confirmation prompt.
        /// </summary>
        protected override void PreTranslate()
        {
            // The {0} placeholders are filled in RefreshData with the single user's XName or with
            // the user count, and in SecurityCheck with the count.
            base.Translate("SoftwareOperatingRightsOfUser", "Software Bedienrechte von {0}");
            base.Translate("SoftwareOperatingRightsOfXUsers", "Software Bedienrechte von {0} Benutzern");
            base.Translate("SecurityCheck", "Sollen die Software Bedienrechte\nfür {0} Benutzer verändert werden?");
        }

        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            // Must run before the fonts and image lists below are read or set, because the
            // controls do not exist yet at runtime.
            this.InitializeComponent();

            this.Translate(true);

            try
            {
                // FontRegular keeps the tree font itself; the italic and bold fonts are new
                // objects built from it.
                this.FontRegular = this.tvUserMembers.Font;
                this.FontItalic = new Font(this.tvUserMembers.Font, FontStyle.Italic);
                this.FontBold = new Font(this.tvUserMembers.Font, FontStyle.Bold);

                // Two pixels more than the icon height keeps the icons from being clipped in the
                // combo.
                this.icmbFilterScopeRight.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                // All three controls share the icon list, and the image keys used for nodes and
                // combo items are GUID strings such as MekmGuids.GuidSwRightsScope.ToString().
                this.icmbFilterScopeRight.ImageList = Database.Icons.iListIcons;

                this.tvUserMembers.ImageList = Database.Icons.iListIcons;
                this.tvUserNotMembers.ImageList = Database.Icons.iListIcons;

                // Runs last inside the try, after the controls, fonts and image lists exist.
                base.Init(Database, softwareUser);
            }
            finally
            {
                // Runs even if setup throws, so the layout suspended during initialisation is
                // always resumed.
                this.ResumeAllLayout();
            }
        }

        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            // Dieser Aufruf darf nicht innerhalb von Begin/End-update erfolgen!
            ValsaRa.DataSetDg.DgRightsScopeDataTable dtScopeRights = Database.Dg.GetScopeRightDataTable();

            // Read before Items.Clear so the chosen filter survives the rebuild. If that right is
            // gone or is now a default right, the selection falls back to index 0.
            Guid? selectedRightID = (Guid?)this.icmbFilterScopeRight.SelectedValue;

            // SelectedValue was read just above; after this clear the combo is rebuilt and the old
            // right is selected again if it is still listed.
            this.icmbFilterScopeRight.Items.Clear();
            // Index 0, with value Guid.Empty, means no filter. LoadRights and the background
            // colours test SelectedIndex == 0 for this.
            this.icmbFilterScopeRight.Items.Add(Guid.Empty, "<<" + base.Translate("ScopeRightsFilterAll", "Alle Bereichsrechte anzeigen") + ">>", MekmGuids.GuidSwRightsScopeAll.ToString()).Font = FontBold;

            // Default rights are left out here as in LoadRights, so each combo entry matches a
            // right that can appear in the trees.
            foreach (ValsaRa.DataSetDg.DgRightsScopeRow row in dtScopeRights.Rows)
            {
                if (!row.IsDefaultRight)
                {
                    this.icmbFilterScopeRight.Items.Add(row.RightID, row.Name, MekmGuids.GuidSwRightsScope.ToString());
                    // selectedRightID is null when nothing was selected, so no row matches and the
                    // fallback below applies.
                    if (selectedRightID == row.RightID)
                        this.icmbFilterScopeRight.SelectedValue = row.RightID;
                }
            }

            // Example: the previously chosen right was deleted, so no item got selected and
            // SelectedIndex is -1; index 0 restores the unfiltered view.
            if (this.icmbFilterScopeRight.SelectedIndex == -1)
                this.icmbFilterScopeRight.SelectedIndex = 0;

            // The scope-right table fetched outside any tree update is passed on here.
            RefreshData(dtScopeRights);
        }

        /// <summary>
        /// True only until the first rebuild that reaches the restore step; it selects the
        /// user-settings restore instead of the in-memory one.
        /// </summary>
        private bool firstcall = true;

        /// <summary>
        /// Updating blocks a nested rebuild, for example from the filter combo, while the trees are
        /// being refilled. Nothing happens until the control is Activated.
        /// </summary>
        private void RefreshData(ValsaRa.DataSetDg.DgRightsScopeDataTable dtScopeRights = null)
        {
            // Stops a nested rebuild, for example one started by the filter combo while the trees
            // are being refilled.
            if (Updating)
                return;
            // While the control is not Activated, nothing is rebuilt or recoloured.
            if (!Activated)
                return;

            // Moccasin marks editing of several users at once. LightCyan marks an active
            // scope-right filter, which hides some scope rights.
            if (this.SelectedUserRows.Rows.Count > 1)
            {
                this.BackColor = Color.Moccasin;
                // FloralWhite goes with Moccasin for several users; with one user the trees use
                // SystemColors.Window, and LightCyan in both cases when a filter is set.
                this.tvUserMembers.BackColor = this.icmbFilterScopeRight.SelectedIndex == 0 ? Color.FloralWhite : Color.LightCyan;
                this.tvUserNotMembers.BackColor = this.icmbFilterScopeRight.SelectedIndex == 0 ? Color.FloralWhite : Color.LightCyan;
            }
            else
            {
                this.BackColor = Color.Empty;
                this.tvUserMembers.BackColor = this.icmbFilterScopeRight.SelectedIndex == 0 ? SystemColors.Window : Color.LightCyan;
                this.tvUserNotMembers.BackColor = this.icmbFilterScopeRight.SelectedIndex == 0 ? SystemColors.Window : Color.LightCyan;
            }

            try
            {
                // Set before BeginUpdate so that any refresh raised during the rebuild returns at
                // once.
                this.Updating = true;

                // Both BeginUpdate calls are paired with the EndUpdate calls in the finally block,
                // so the trees repaint even if LoadRights throws.
                this.tvUserNotMembers.BeginUpdate();
                this.tvUserMembers.BeginUpdate();

                // Expansion states are saved before Clear and put back after LoadRights, so the
                // user's open branches survive a rebuild.
                SaveCurrentStatesLocal();

                // Both trees are emptied before LoadRights builds them again from the database
                // tables.
                this.tvUserMembers.Nodes.Clear();
                this.tvUserNotMembers.Nodes.Clear();

                // With no user selected, LoadRights still adds the two roots to each tree, but
                // every count is 0; the trees and buttons are disabled so nothing can be moved.
                if (this.SelectedUserRows.Rows.Count == 0)
                {
                    this.grpUsers.Text = MekmTranslator.CommonTranslations.SoftwareOperatingRights + ":";
                    this.tvUserMembers.Enabled = false;
                    this.tvUserNotMembers.Enabled = false;
                    this.btnAdd.Enabled = false;
                    this.btnRemove.Enabled = false;
                    this.lblMembers.Enabled = false;
                    this.lblNotMembers.Enabled = false;
                }
                else
                {
                    // Example: one user gives "Software Bedienrechte von" plus that user's XName,
                    // three users give the count 3 in the second format.
                    if (this.SelectedUserRows.Rows.Count == 1)
                        this.grpUsers.Text = string.Format(base.Translate("SoftwareOperatingRightsOfUser", "Software Bedienrechte von {0}"), this.SelectedUserRows.FirstRow.XName) + ":";
                    else
                        this.grpUsers.Text = string.Format(base.Translate("SoftwareOperatingRightsOfXUsers", "Software Bedienrechte von {0} Benutzern"), this.SelectedUserRows.Rows.Count) + ":";
                    this.tvUserMembers.Enabled = true;
                    this.tvUserNotMembers.Enabled = true;
                    this.btnAdd.Enabled = true;
                    this.btnRemove.Enabled = true;
                    this.lblMembers.Enabled = true;
                    this.lblNotMembers.Enabled = true;
                }

                // Setting the sorter turns sorting on, so nodes added later by LoadRights are
                // inserted in NodeSorterSwNm order.
                this.tvUserNotMembers.TreeViewNodeSorter = MyNodeSorter;
                this.tvUserMembers.TreeViewNodeSorter = MyNodeSorter;

                // dtScopeRights is null when the rebuild comes from the filter combo; the table is
                // then fetched here.
                LoadRights(dtScopeRights  ?? Database.Dg.GetScopeRightDataTable());

                // Nodes[0] is the global-rights root in both trees, since LoadRights always adds
                // it and the sorter puts "0:" names first.
                this.tvUserNotMembers.Nodes[0].EnsureVisible();
                this.tvUserMembers.Nodes[0].EnsureVisible();

                // The persisted layout from the user settings is applied only on the first load.
                // Later rebuilds use the in-memory states saved above.
                if (firstcall)
                {
                    this.firstcall = false;
                    // Restore settings.
                    MekmUserSettings.UserSettings.RestoreRwTreeView(Database.DatabaseName,
                        this.tvUserMembers, this.tvUserNotMembers, false);
                }
                else
                {
                    // Uses the states saved in SaveCurrentStatesLocal, which are merged across
                    // both trees.
                    this.tvUserMembers.RestoreCurrentStates();
                    this.tvUserNotMembers.RestoreCurrentStates();
                }

                // The top-level roots are expanded after the restore, so they are open whatever
                // state was saved for them.
                foreach (TreeNode node in this.tvUserNotMembers.Nodes)
                    node.Expand();

                foreach (TreeNode node in this.tvUserMembers.Nodes)
                    node.Expand();
            }
            finally
            {
                // EndUpdate runs before Updating is cleared, so a refresh triggered by the repaint
                // can rebuild again.
                this.tvUserNotMembers.EndUpdate();
                this.tvUserMembers.EndUpdate();
                this.Updating = false;
            }
        }

        /// <summary>
        /// Saves the expansion state of both trees and then merges the two saved sets, for the
        /// restore after the rebuild.
        /// </summary>
        private void SaveCurrentStatesLocal()
        {
            // Both trees save first, so each merge below sees the full set of the other tree.
            this.tvUserMembers.SaveCurrentStates();
            this.tvUserNotMembers.SaveCurrentStates();

            // Expanded states are merged across both trees, so a scope opened in one tree is also
            // open in the other after a rebuild. A key already present in a tree keeps that tree's
            // own value.
            foreach (var key in this.tvUserMembers.SaveExpandedStates.Keys)
                if (!this.tvUserNotMembers.SaveExpandedStates.ContainsKey(key))
                    this.tvUserNotMembers.SaveExpandedStates.Add(key, this.tvUserMembers.SaveExpandedStates[key]);

            // The second loop also sees keys copied in by the first loop, but those now exist in
            // both sets and are skipped.
            foreach (var key in this.tvUserNotMembers.SaveExpandedStates.Keys)
                if (!this.tvUserMembers.SaveExpandedStates.ContainsKey(key))
                    this.tvUserMembers.SaveExpandedStates.Add(key, this.tvUserNotMembers.SaveExpandedStates[key]);
        }

        /// <summary>
        /// Does nothing before Init or when there is no database.
        /// </summary>
        public void SaveCurrentTreeStatesToUserSettings()
        {
            // Writes the expansion layout of both trees under the database name, which RefreshData
            // reads back on its first load.
            if (this.Initialized)
                if (Database != null)
                    MekmUserSettings.UserSettings.SaveRwTreeView(Database.DatabaseName,
                        this.tvUserMembers, this.tvUserNotMembers);
        }

        /// <summary>
        /// Stops at the first ancestor that is already gray, since everything above it is gray
        /// already.
        /// </summary>
        private void GrayTreeNodeAndParents(TreeNode node)
        {
            // Null means the walk went past a top-level root, which ends the recursion.
            if (node == null)
                return;
            if (node.ForeColor == SystemColors.GrayText)
                return;
            // Example: graying a right under scope B under scope A grays the right, then B, then
            // A, then the scopes root, unless one of them was already gray.
            node.ForeColor = SystemColors.GrayText;
            GrayTreeNodeAndParents(node.Parent);
        }

        /// <summary>
        /// Stops as soon as a sibling is still gray, because the parent then has to stay gray.
        /// </summary>
        private void UnGrayTreeNodeAndParents(TreeNode node)
        {
            // Null ends the walk above a top-level root.
            if (node == null)
                return;
            // A node already in the normal colour is left alone, and its ancestors are not
            // touched.
            if (node.ForeColor == SystemColors.WindowText)
                return;
            node.ForeColor = SystemColors.WindowText;
            if (node.Parent != null)
            {
                // Example: right R is ungrayed but sibling S under the same scope is still gray,
                // so the scope and everything above it stay gray.
                foreach (TreeNode iNode in node.Parent.Nodes)
                {
                    if (iNode.ForeColor == SystemColors.GrayText)
                        return;
                }
            }
            UnGrayTreeNodeAndParents(node.Parent);
        }

        /// <summary>
        /// Fills both trees from the database: first the user counts per right, then global rights,
        /// then the scope skeleton, then scope rights under each scope, then pruning of empty
        /// scopes.
        /// </summary>
        private void LoadRights(ValsaRa.DataSetDg.DgRightsScopeDataTable dtScopeRights)
        {
            // Counts per right how many selected users hold it. Global rights are keyed by the
            // RightID GUID, scope rights by the string RightID followed by ScopeID, so the two key
            // kinds never collide.
            Hashtable gCount = new Hashtable();

            TreeNodeCollection notRightsNodes = this.tvUserNotMembers.Nodes;

            // Node names carry a type prefix that the sorter, RemoveEmptyGroups and AddNodeToNm
            // read: "0:" is the global root, "R:" a scope or the scopes root, "Y:" a global right
            // and "X:" a scope right. Both trees get the same two roots with the same names, so
            // CopyParent can always find a top-level ancestor in the other tree.
            TreeNode rightsGlobalNode = notRightsNodes.Add("0:" + Guid.Empty.ToString(), MekmTranslator.CommonTranslations.GlobalOperatingRights, MekmGuids.GuidSwRightsGlobal.ToString(), MekmGuids.GuidSwRightsGlobal.ToString());
            // Root Tags hold Guid.Empty; AddNodeToNm reads a scope right's parent Tag as its scope
            // ID, so a scope right directly under a root gets Guid.Empty.
            rightsGlobalNode.Tag = Guid.Empty;

            TreeNodeCollection rightsNodes = this.tvUserMembers.Nodes;

            TreeNode rightsRootNodeCheck = rightsNodes.Add("0:" + Guid.Empty.ToString(), MekmTranslator.CommonTranslations.GlobalOperatingRights, MekmGuids.GuidSwRightsGlobal.ToString(), MekmGuids.GuidSwRightsGlobal.ToString());
            rightsRootNodeCheck.Tag = Guid.Empty;

            TreeNode rightsRootNodeNotCheck = notRightsNodes.Add("R:" + Guid.Empty.ToString(), MekmTranslator.CommonTranslations.Scopes, MekmGuids.GuidSwRightsScope.ToString(), MekmGuids.GuidSwRightsScope.ToString());
            rightsRootNodeNotCheck.Tag = Guid.Empty;

            TreeNode rightsRootNodeCheck2 = rightsNodes.Add("R:" + Guid.Empty.ToString(), MekmTranslator.CommonTranslations.Scopes, MekmGuids.GuidSwRightsScope.ToString(), MekmGuids.GuidSwRightsScope.ToString());
            rightsRootNodeCheck2.Tag = Guid.Empty;

            // Both tables are fetched once and then filtered per user in memory.
            ValsaRa.DataSetDg.DgNmGlobalDataTable dtNmGlobal = Database.Dg.GetNmGlobal();
            ValsaRa.DataSetDg.DgNmScopeDataTable dtNmScope = Database.Dg.GetNmScope();

            foreach (DataSetMekm3.UsersRow softwareUserRow in this.SelectedUserRows.Rows.Values)
            {
                Guid iUserID = softwareUserRow.UserID;
                // DataTable.Select filters the fetched rows by user ID; each matching row adds one
                // to that right's count.
                foreach (ValsaRa.DataSetDg.DgNmGlobalRow row in dtNmGlobal.Select("UserID = '" + iUserID.ToString() + "'"))
                {
                    // A right counted before gets its boxed MyInt incremented in place; the first
                    // occurrence stores a new MyInt with 1.
                    if (gCount.ContainsKey(row.RightID))
                    {
                        ((MyInt)gCount[row.RightID]).Value++;
                    }
                    else
                    {
                        gCount.Add(row.RightID, new MyInt(1));
                    }
                }
                foreach (ValsaRa.DataSetDg.DgNmScopeRow row in dtNmScope.Select("UserID = '" + iUserID.ToString() + "'"))
                {
                    // The string key is the concatenation RightID + ScopeID, matching the key
                    // built when the scope rights are placed further down.
                    if (gCount.ContainsKey(row.RightID + row.ScopeID.ToString()))
                    {
                        ((MyInt)gCount[row.RightID + row.ScopeID.ToString()]).Value++;
                    }
                    else
                    {
                        gCount.Add(row.RightID + row.ScopeID.ToString(), new MyInt(1));
                    }
                }
            }
            TreeNode nCheck;
            TreeNode nNotCheck;
            foreach (ValsaRa.DataSetDg.DgRightsGlobalRow row in Database.Dg.GetGlobalRightDataTable().Rows)
            {
                // A global right with the empty ID is not listed.
                if (row.RightID != Guid.Empty)
                {
                    int count = 0;
                    // Rights no user holds have no entry, so count stays 0.
                    if (gCount.ContainsKey(row.RightID))
                        count = ((MyInt)gCount[row.RightID]).Value;
                    // With 3 selected users, a count of 0 puts the right only in the not-granted
                    // tree and 3 puts it only in the granted tree. A count of 1 or 2 puts it in
                    // both trees, grayed.
                    if (count == 0)
                    {
                        // Right is not set for any of the users. Only show in "not check" rights.
                        nNotCheck = AddRight(rightsGlobalNode, row);
                    }
                    else if (count == this.SelectedUserRows.Rows.Count)
                    {
                        // Right is set to all of the users. Only show in "check" rights.
                        nCheck = AddRight(rightsRootNodeCheck, row);
                    }
                    else
                    {
                        // Right is set to some of the users. Show in both sections, "check" and "not check".
                        nCheck = AddRight(rightsRootNodeCheck, row);
                        nNotCheck = AddRight(rightsGlobalNode, row);

                        // Both copies are grayed, and with them every ancestor up to the global
                        // root, to show a partly granted right.
                        GrayTreeNodeAndParents(nNotCheck);
                        GrayTreeNodeAndParents(nCheck);
                    }
                }
            }

            // Map each ScopeID to its scope node in the granted and not-granted tree, for parent
            // lookup and for placing scope rights.
            Dictionary<Guid, TreeNode> scopesCheck = new Dictionary<Guid, TreeNode>();
            Dictionary<Guid, TreeNode> scopesNotCheck = new Dictionary<Guid, TreeNode>();

            ValsaRa.DataSetDg.ScopesDataTable dtScopes = Database.Dg.GetScopes();

            foreach (ValsaRa.DataSetDg.ScopesRow row in dtScopes.Rows)
            {
                TreeNode checkParent;
                // Rows can arrive before their parent scope. Such a scope falls back to the root
                // and is moved under its parent in step 1.
                if (!scopesCheck.TryGetValue(row.Parent, out checkParent))
                    checkParent = rightsRootNodeCheck2;
                // Scope nodes are named "R:" plus ScopeID, so a scope has the same name in both
                // trees and can be found there with Nodes.Find.
                TreeNode nNode = checkParent.Nodes.Add("R:" + row.ScopeID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
                nNode.Tag = row.ScopeID;

                // Dictionary.Add throws if the same ScopeID comes twice in the table.
                scopesCheck.Add(row.ScopeID, nNode);

                TreeNode notCheckParent;
                if (!scopesNotCheck.TryGetValue(row.Parent, out notCheckParent))
                    notCheckParent = rightsRootNodeNotCheck;
                nNode = notCheckParent.Nodes.Add("R:" + row.ScopeID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
                nNode.Tag = row.ScopeID;

                scopesNotCheck.Add(row.ScopeID, nNode);
            }

            // step 1: move all branches to right-parents

            for (int i = rightsRootNodeCheck2.Nodes.Count - 1; i >= 0; i--)
            {
                // The loop runs backwards because moving a node removes it from this root
                // collection; a moved scope takes its whole subtree with it.
                TreeNode node = rightsRootNodeCheck2.Nodes[i];
                Guid scopeID = (Guid)node.Tag;

                ValsaRa.DataSetDg.ScopesRow row = dtScopes.FindByScopeID(scopeID);
                // Scopes with the empty parent ID are top-level and stay under the scopes root.
                if (row != null && row.Parent != Guid.Empty)
                {
                    if (scopesCheck.TryGetValue(row.Parent, out TreeNode parentNode))
                    {
                        // Walks up from the intended parent. Reaching the node itself means the
                        // parent lies inside this node's own subtree, and moving it would put the
                        // node inside itself, so it stays under the root.
                        TreeNode parent = parentNode;
                        while (parent != null && parent != node)
                            parent = parent.Parent;
                        if (parent == node)
                            continue;
                        node.Remove();
                        parentNode.Nodes.Add(node);
                    }
                }
            }
            // The same regrouping for the not-granted tree, which was built from the same rows and
            // so has the same shape.
            for (int i = rightsRootNodeNotCheck.Nodes.Count - 1; i >= 0; i--)
            {
                TreeNode node = rightsRootNodeNotCheck.Nodes[i];
                Guid scopeID = (Guid)node.Tag;

                ValsaRa.DataSetDg.ScopesRow row = dtScopes.FindByScopeID(scopeID);
                if (row != null && row.Parent != Guid.Empty)
                {
                    if (scopesNotCheck.TryGetValue(row.Parent, out TreeNode parentNode))
                    {
                        TreeNode parent = parentNode;
                        while (parent != null && parent != node)
                            parent = parent.Parent;
                        if (parent == node)
                            continue;
                        node.Remove();
                        parentNode.Nodes.Add(node);
                    }
                }
            }

            // step 2: add scope rights to all scopes, move gray one up

            // Pseudo scope for scope rights. Instead of as child of one scope, the scope
            // rights are treated as their own child of each scope. Moving them with the other children.
            dtScopes.AddScopesRow(Guid.Empty,
                null,
                Guid.Empty,
                "",
                "",
                Guid.Empty,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true
                );

            // The pseudo row added above has no entry in the scope dictionaries, so its rights
            // fall back to the scopes roots; the same holds for any scope row without a node.
            foreach (ValsaRa.DataSetDg.ScopesRow scopesRow in dtScopes.Rows)
            {
                TreeNode parentCheck = rightsRootNodeCheck2;
                TreeNode parentNotCheck = rightsRootNodeNotCheck;
                if (scopesCheck.ContainsKey(scopesRow.ScopeID))
                    parentCheck = scopesCheck[scopesRow.ScopeID];
                if (scopesNotCheck.ContainsKey(scopesRow.ScopeID))
                    parentNotCheck = scopesNotCheck[scopesRow.ScopeID];

                // Every scope gets every listed scope right, so the number of nodes added is
                // scopes times scope rights before pruning.
                foreach (ValsaRa.DataSetDg.DgRightsScopeRow dgRow in dtScopeRights.Rows)
                {
                    if (!dgRow.IsDefaultRight)
                    {
                        // Default rights are never listed. With a filter set, only the chosen
                        // scope right is added under each scope.
                        if (this.icmbFilterScopeRight.SelectedIndex == 0 || (Guid)this.icmbFilterScopeRight.SelectedValue == dgRow.RightID)
                        {
                            // The count key is built the same way as in the counting loop, RightID
                            // followed by ScopeID.
                            int count = 0;
                            if (gCount.ContainsKey(dgRow.RightID + scopesRow.ScopeID.ToString()))
                                count = ((MyInt)gCount[dgRow.RightID + scopesRow.ScopeID.ToString()]).Value;

                            // Same split as for global rights: none, all, or some of the selected
                            // users hold this right in this scope.
                            if (count == 0)
                            {
                                // Right is not set for any of the users. Only show in "not check" rights.
                                nNotCheck = AddRight(parentNotCheck, dgRow);
                            }
                            else if (count == this.SelectedUserRows.Rows.Count)
                            {
                                // Right is set to all of the users. Only show in "check" rights.
                                nCheck = AddRight(parentCheck, dgRow);
                            }
                            else
                            {
                                // Right is set to some of the users. Show in both sections, "check" and "not check".
                                nCheck = AddRight(parentCheck, dgRow);
                                nNotCheck = AddRight(parentNotCheck, dgRow);

                                // Graying climbs through the scope chain, so every scope above a
                                // partly granted scope right turns gray in both trees.
                                GrayTreeNodeAndParents(nNotCheck);
                                GrayTreeNodeAndParents(nCheck);
                            }
                        }
                    }
                }
            }

            // step 3: remove all empty scopes

            RemoveEmptyGroups(rightsRootNodeCheck2.Nodes, null);
            // The granted tree is pruned first with no counterpart. The not-granted tree is then
            // compared with that already pruned granted tree.
            RemoveEmptyGroups(rightsRootNodeNotCheck.Nodes, this.tvUserMembers);
        }

        /// <summary>
        /// Children are pruned before their parent is tested, so a scope whose sub-scopes were all
        /// removed becomes empty and is removed too. When Other is null, every empty scope goes.
        /// When Other is set, an empty scope is kept unless the same scope still exists in Other. A
        /// non-empty scope is collapsed if its counterpart is missing or empty. If both have
        /// content, both are grayed to show a split.
        /// </summary>
        private void RemoveEmptyGroups(TreeNodeCollection nodes, TreeView Other)
        {
            // Runs backwards because nodes are removed from the collection while it is walked.
            for (int i = nodes.Count - 1; i >= 0; i--)
            {
                TreeNode node = nodes[i];

                // Only scope nodes are tested; rights are never removed here, and the top-level
                // roots are not in the collection passed in.
                if (node.Name.StartsWith("R:"))
                {
                    RemoveEmptyGroups(node.Nodes, Other);
                    if (node.Nodes.Count == 0)
                    {
                        // Other.Nodes.Find searches by name at every depth, so a scope is matched
                        // wherever it sits in the other tree.
                        if (Other == null || Other.Nodes.Find(node.Name, true).Length != 0)
                            node.Remove();
                    }
                    else if (Other != null)
                    {
                        // Only the first match is compared; scope names are unique per tree
                        // because each ScopeID gets one node.
                        TreeNode[] o = Other.Nodes.Find(node.Name, true);
                        if (o.Length == 0)
                            node.Collapse();
                        else if (o[0].Nodes.Count == 0)
                            node.Collapse();
                        else
                        {
                            // A node already shown in RedNode becomes LightRedNode instead of
                            // gray, so the red marking survives.
                            if (node.ForeColor == RedNode)
                                node.ForeColor = LightRedNode;
                            else
                                node.ForeColor = SystemColors.GrayText;
                            if (o[0].ForeColor == RedNode)
                                o[0].ForeColor = LightRedNode;
                            else
                                o[0].ForeColor = SystemColors.GrayText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Global-right node named "Y:" plus RightID with the RightID GUID in Tag; AddNodeToNm
        /// picks the global table from the "Y".
        /// </summary>
        private TreeNode AddRight(TreeNode rootNode, ValsaRa.DataSetDg.DgRightsGlobalRow rightRow)
        {
            TreeNode nNode = rootNode.Nodes.Add("Y:" + rightRow.RightID.ToString(), rightRow.Name, MekmGuids.GuidSwRightsGlobal.ToString(), MekmGuids.GuidSwRightsGlobal.ToString());
            nNode.Tag = rightRow.RightID;

            return nNode;
        }

        /// <summary>
        /// Scope-right node named "X:" plus RightID. The same right appears under many scopes with
        /// the same name, so lookups for it search only one level.
        /// </summary>
        private TreeNode AddRight(TreeNode rootNode, ValsaRa.DataSetDg.DgRightsScopeRow rightRow)
        {
            TreeNode nNode = rootNode.Nodes.Add("X:" + rightRow.RightID.ToString(), rightRow.Name, MekmGuids.GuidSwRightsScope.ToString(), MekmGuids.GuidSwRightsScope.ToString());
            nNode.Tag = rightRow.RightID;

            return nNode;
        }

        /// <summary>
        /// Recurses upward until an ancestor with the same name exists in tv. The shared root names
        /// make sure this ends at the top level.
        /// </summary>
        private TreeNode CopyParent(TreeView tv, TreeNode node)
        {
            Guid r = (Guid)node.Parent.Tag;
            TreeNode parentNode;
            // Searches the target tree by the parent's name at every depth; if none exists, the
            // parent's own parent is looked up the same way.
            TreeNode[] n = tv.Nodes.Find(node.Parent.Name, true);
            if (n.Length == 0)
                parentNode = CopyParent(tv, node.Parent);
            else
                parentNode = n[0];

            // The copy keeps the source name, text, images and Tag, so later Find calls by name
            // and Tag reads for the scope ID work on it.
            TreeNode newParent = parentNode.Nodes.Add(node.Name, node.Text, node.ImageKey, node.SelectedImageKey);
            newParent.Tag = node.Tag;
            // Expanded so the newly copied branch is visible in the target tree.
            parentNode.Expand();
            return newParent;
        }

        /// <summary>
        /// Scope nodes are merged by name into an existing node at the same level. A right already
        /// present there was partly granted and is only ungrayed instead of added a second time.
        /// </summary>
        private void AddNodeToTreeView(TreeNode parent, TreeNode node)
        {
            // One progress step for every node visited, scopes included.
            if (this.showProgress && this.Progress != null)
                this.Progress.DoStep(1);

            // Example: moving scope A with right R into a tree that already has A reuses that A
            // and adds only R beneath it.
            if (node.Name.StartsWith("R:"))
            {
                TreeNode[] nodes = parent.Nodes.Find(node.Name, false);
                TreeNode newParent;
                if (nodes.Length == 0)
                {
                    newParent = parent.Nodes.Add(node.Name, node.Text, node.ImageKey, node.SelectedImageKey);
                    newParent.Tag = node.Tag;
                }
                else
                {
                    newParent = nodes[0];
                }
                // Children are walked after their scope node exists in the target, so each child
                // lands under the matching target scope.
                foreach (TreeNode nodeChild in node.Nodes)
                    AddNodeToTreeView(newParent, nodeChild);
            }
            else
            {
                TreeNode[] nodes = parent.Nodes.Find(node.Name, false);
                if (nodes.Length == 0)
                {
                    TreeNode newParent = parent.Nodes.Add(node.Name, node.Text, node.ImageKey, node.SelectedImageKey);
                    newParent.Tag = node.Tag;
                }
                else
                {
                    // The target already holds this right grayed, because it was partly granted;
                    // after the move every selected user has the same state, so the gray is
                    // removed up the chain where possible.
                    UnGrayTreeNodeAndParents(nodes[0]);
                }
            }
        }

        /// <summary>
        /// Removes a moved node from its source tree and then tidies up above it. The node must
        /// have a parent, which holds because top-level roots are never passed in.
        /// </summary>
        private void RemoveNodeIncludingEmptyParents(TreeNode node)
        {
            // The parent is read first, because TreeNode.Remove clears node.Parent.
            TreeNode parent = node.Parent;
            node.Remove();
            // An emptied scope is removed in turn, but a top-level root, whose Parent is null,
            // stays even when empty.
            if (parent.Nodes.Count == 0)
                if (parent.Parent != null)
                    RemoveNodeIncludingEmptyParents(parent);
            // If any remaining sibling is still gray the parent stays gray; otherwise it is
            // ungrayed together with its ancestors.
            foreach (TreeNode childNode in parent.Nodes)
            {
                if (childNode.ForeColor == SystemColors.GrayText)
                    return;
            }
            UnGrayTreeNodeAndParents(parent);
        }

        /// <summary>
        /// The order matters. AddNodeToNm needs node.Parent.Tag for the scope ID, AddNodeToTreeView
        /// walks node's children, and only after both may the node leave its tree.
        /// </summary>
        internal void AddMembers(TreeNode node)
        {
            // The database is written first, while the node is still in the not-granted tree with
            // its scope parent in place.
            this.AddNodeToNm(node);

            // This must be the source parent. CopyParent rebuilds the missing ancestor chain by
            // name in the target tree.
            Guid r = (Guid)node.Parent.Tag;
            TreeNode parentNode;

            // The target parent is matched by name at any depth in the granted tree.
            TreeNode[] n = this.tvUserMembers.Nodes.Find(node.Parent.Name, true);
            if (n.Length == 0)
                parentNode = CopyParent(this.tvUserMembers, node.Parent);
            else
                parentNode = n[0];

            // Copies the node and its subtree under the target parent, merging with scopes and
            // partly granted rights already present there.
            this.AddNodeToTreeView(parentNode, node);

            parentNode.Expand();

            // Runs last, because the steps above still read node and node.Parent.
            RemoveNodeIncludingEmptyParents(node);
        }

        /// <summary>
        /// Grants each leaf right below node to every selected user; scope nodes only recurse into
        /// their children.
        /// </summary>
        private void AddNodeToNm(TreeNode node)
        {
            if (node.Name.StartsWith("R:"))
            {
                foreach (TreeNode child in node.Nodes)
                    this.AddNodeToNm(child);
            }
            else
            {
                // Tag holds the RightID set by AddRight.
                Guid rightID = (Guid)node.Tag;
                // The type comes from the first letter of the node name. A node with any other
                // prefix is skipped.
                if (node.Name[0] == 'Y')
                {
                    //Global

                    foreach (DataSetMekm3.UsersRow softwareUserRow in this.SelectedUserRows.Rows.Values)
                    {
                        Guid iUserID = softwareUserRow.UserID;

                        // A trace entry is written only when the call returns true. It goes into
                        // the Step opened by the calling Do*Node method, so this path needs Step
                        // to be set.
                        if (Database.Dg.AddNmGlobal(iUserID, rightID))
                        {
                            // Global grants are traced with MekmGuids.GuidScope as the scope
                            // value.
                            Step.AddManualTrace3(rightID, iUserID, MekmGuids.GuidScope);
                        }
                    }
                }
                else if (node.Name[0] == 'X')
                {
                    //Scope
                    Guid scopeID = (Guid)node.Parent.Tag;

                    // scopeID is Guid.Empty when the right hangs directly under a scopes root, as
                    // with the pseudo scope rows.
                    foreach (DataSetMekm3.UsersRow softwareUserRow in this.SelectedUserRows.Rows.Values)
                    {
                        Guid iUserID = softwareUserRow.UserID;

                        if (Database.Dg.AddNmScope(iUserID, rightID, scopeID))
                        {
                            // The empty scope ID is replaced by MekmGuids.GuidScope in the trace,
                            // the same value used for global rights.
                            Step.AddManualTrace3(rightID, iUserID, scopeID == Guid.Empty ? MekmGuids.GuidScope : scopeID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of AddMembers: revokes in the database first, then moves the node into the
        /// not-granted tree and tidies the granted one.
        /// </summary>
        internal void RemoveMembers(TreeNode node)
        {
            this.RemoveNodeFromNm(node);

            Guid r = (Guid)node.Parent.Tag;
            TreeNode parentNode;

            // The target parent is matched by name at any depth in the not-granted tree;
            // CopyParent rebuilds it when it is missing.
            TreeNode[] n = this.tvUserNotMembers.Nodes.Find(node.Parent.Name, true);
            if (n.Length == 0)
                parentNode = CopyParent(this.tvUserNotMembers, node.Parent);
            else
                parentNode = n[0];

            this.AddNodeToTreeView(parentNode, node);

            parentNode.Expand();

            RemoveNodeIncludingEmptyParents(node);
        }

        /// <summary>
        /// Revokes each leaf right below node from every selected user; scope nodes only recurse
        /// into their children.
        /// </summary>
        private void RemoveNodeFromNm(TreeNode node)
        {
            if (node.Name.StartsWith("R:"))
            {
                foreach (TreeNode child in node.Nodes)
                    this.RemoveNodeFromNm(child);
            }
            else
            {
                Guid rightID = (Guid)node.Tag;
                if (node.Name[0] == 'Y')
                {
                    //Global

                    foreach (DataSetMekm3.UsersRow softwareUserRow in this.SelectedUserRows.Rows.Values)
                    {
                        Guid iUserID = softwareUserRow.UserID;

                        // A trace entry is written only when the call returns true, in the Step
                        // opened by DoRemoveNode_Click_Drop.
                        if (Database.Dg.RemoveNmGlobal(iUserID, rightID))
                        {
                            Step.AddManualTrace3(rightID, iUserID, MekmGuids.GuidScope);
                        }
                    }
                }
                else if (node.Name[0] == 'X')
                {
                    //Scope
                    Guid scopeID = (Guid)node.Parent.Tag;

                    foreach (DataSetMekm3.UsersRow softwareUserRow in this.SelectedUserRows.Rows.Values)
                    {
                        Guid iUserID = softwareUserRow.UserID;

                        if (Database.Dg.RemoveNmScope(iUserID, rightID, scopeID))
                        {
                            Step.AddManualTrace3(rightID, iUserID, scopeID == Guid.Empty ? MekmGuids.GuidScope : scopeID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Trace step of the current transfer; opened at the start of each Do*Node method and
        /// disposed in its finally block.
        /// </summary>
        private ValsaRa.MekmDt.ManualStep Step;

        /// <summary>
        /// Confirmation is asked only when more than one user is selected. Cancel aborts before any
        /// change.
        /// </summary>
        private bool SecurityCheck()
        {
            // With one user selected, or none, no prompt is shown and the change goes ahead.
            if (this.SelectedUserRows != null && this.SelectedUserRows.Rows.Count > 1)
            {
                // Any result other than OK, such as Cancel or closing the box, aborts the
                // transfer.
                if (MessageBox.Show(this, string.Format(base.Translate("SecurityCheck", "Sollen die Software Bedienrechte\nfür {0} Benutzer verändert werden?"), this.SelectedUserRows.Rows.Count), "Mobile Easykey Manager", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Grants the rights in the given nodes, taken from the not-granted tree, to every selected
        /// user.
        /// </summary>
        private void DoAddNode_Click_Drop(List<MWTreeNodeWrapper> nodes)
        {
            // Sec Check
            if (!this.SecurityCheck())
                return;

            // The prompt comes first, so it can appear even when the list is empty.
            if (nodes.Count == 0)
                return;

            // Step is opened before any change and disposed in finally. AddMembers and the
            // progress dialog must therefore run inside this call.
            this.Step = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Add, ValsaRa.MekmDt.Tables.Users);
            try
            {
                int i = 0;
                foreach (MWTreeNodeWrapper node in nodes)
                {
                    // GetNodeCount(true) counts descendants only, so a selected leaf right adds 0.
                    // For example, 150 descendant nodes times 8 users gives 1200, which is over
                    // 1000 and shows the progress dialog.
                    i += node.Node.GetNodeCount(true);
                }
                // The product estimates the database writes: descendants times users. Up to 1000
                // runs inline with a wait cursor.
                if (i * SelectedUserRows.Rows.Count > 1000)
                {
                    this.showProgress = true;

                    this.tvUserMembers.BeginUpdate();
                    this.tvUserNotMembers.BeginUpdate();

                    // The dialog receives this control and the nodes and calls back into it while
                    // modal. The trees stay in BeginUpdate until it closes.
                    this.Progress = new frmRightsProgress(frmMain.FrmMainInstance, this, nodes, true);
                    // ShowDialog blocks until the dialog closes, so the Step and the BeginUpdate
                    // above are still in force while it works.
                    this.Progress.ShowDialog(this);

                    this.tvUserMembers.EndUpdate();
                    this.tvUserNotMembers.EndUpdate();
                }
                else
                {
                    // The wait cursor is reset in the finally block, whichever path ran.
                    frmMain.FrmMainInstance.Cursor = Cursors.WaitCursor;
                    this.showProgress = false;

                    foreach (MWTreeNodeWrapper wrapper in nodes)
                    {
                        TreeNode node = wrapper.Node;
                        // A top-level root is never moved itself, only its children. They are
                        // taken backwards because AddMembers removes each one from the collection.
                        if (node.Parent == null)
                        {
                            for (int j = node.Nodes.Count - 1; j >= 0; j--)
                            {
                                TreeNode childNode = node.Nodes[j];
                                this.AddMembers(childNode);
                            }
                            // The emptied root stays and is expanded; it is never removed because
                            // it has no parent.
                            node.Expand();
                        }
                        else
                        {
                            this.AddMembers(node);
                        }
                    }
                }

                // Runs after either path, so the selected users are marked as configured even when
                // the progress dialog did the work.
                this.SelectedUserRows.NewUnconfigured = CheckState.Unchecked;

                // Sets the change time of all selected users and reports the change through
                // SetChanged.
                this.SetUserChanged();

                if (this.SwRightsAdded != null)
                    this.SwRightsAdded(this, new EventArgs());
            }
            finally
            {
                // Disposing the Step closes the trace of this transfer, also when a grant throws
                // partway.
                frmMain.FrmMainInstance.Cursor = Cursors.Default;
                ((IDisposable)this.Step)?.Dispose();
            }
        }

        /// <summary>
        /// Sets the date of last change of the selected software users and reports the change,
        /// as the other rights pages do.
        /// </summary>
        internal void SetUserChanged()
        {
            // With no selection the loop is skipped, but SetChanged still runs.
            if (this.SelectedUserRows != null)
            {
                foreach (DataSetMekm3.UsersRow usersRow in this.SelectedUserRows.Rows.Values)
                {
                    // Local time, set to the same moment for every selected user.
                    usersRow.LastChangeTime = DateTime.Now;
                }
            }

            this.SetChanged(false, false, false);
        }

        /// <summary>
        /// The add button takes the current selection of the not-granted tree.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            List<MWTreeNodeWrapper> nodes = new List<MWTreeNodeWrapper>();
            // The selection is copied into a new list before any node moves.
            foreach (MWTreeNodeWrapper nodeWrapper in this.tvUserNotMembers.SelNodes.Values)
                nodes.Add(nodeWrapper);
            DoAddNode_Click_Drop(nodes);
        }

        /// <summary>
        /// Revokes the rights in the given nodes, taken from the granted tree, from every selected
        /// user.
        /// </summary>
        private void DoRemoveNode_Click_Drop(List<MWTreeNodeWrapper> nodes)
        {
            // Sec Check
            if (!this.SecurityCheck())
                return;

            if (nodes.Count == 0)
                return;

            // Same flow as the add path, but the Step is traced as a delete.
            this.Step = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.Users);
            try
            {
                int i = 0;
                foreach (MWTreeNodeWrapper node in nodes)
                {
                    i += node.Node.GetNodeCount(true);
                }
                // Same threshold as the add path: descendants times users over 1000 uses the
                // progress dialog.
                if (i * SelectedUserRows.Rows.Count > 1000)
                {
                    this.showProgress = true;

                    this.tvUserMembers.BeginUpdate();
                    this.tvUserNotMembers.BeginUpdate();

                    // The last argument is false here and true in the add path.
                    this.Progress = new frmRightsProgress(frmMain.FrmMainInstance, this, nodes, false);
                    this.Progress.ShowDialog(this);

                    this.tvUserMembers.EndUpdate();
                    this.tvUserNotMembers.EndUpdate();
                }
                else
                {
                    frmMain.FrmMainInstance.Cursor = Cursors.WaitCursor;
                    this.showProgress = false;

                    foreach (MWTreeNodeWrapper wrapper in nodes)
                    {
                        TreeNode node = wrapper.Node;
                        if (node.Parent == null)
                        {
                            for (int j = node.Nodes.Count - 1; j >= 0; j--)
                            {
                                TreeNode childNode = node.Nodes[j];
                                this.RemoveMembers(childNode);
                            }
                            node.Expand();
                        }
                        else
                        {
                            this.RemoveMembers(node);
                        }
                    }

                    // Change time and change notice are set in this branch after all nodes are
                    // moved.
                    this.SetUserChanged();
                }
            }
            finally
            {
                frmMain.FrmMainInstance.Cursor = Cursors.Default;
                ((IDisposable)this.Step)?.Dispose();
            }
        }

        /// <summary>
        /// The remove button takes the current selection of the granted tree.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            List<MWTreeNodeWrapper> nodes = new List<MWTreeNodeWrapper>();
            foreach (MWTreeNodeWrapper nodeWrapper in this.tvUserMembers.SelNodes.Values)
                nodes.Add(nodeWrapper);
            DoRemoveNode_Click_Drop(nodes);
        }

        private void tv_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Turned off so the cursor that DragEnter and DragOver take from dragBitmapCursor is
            // shown.
            e.UseDefaultCursors = false;
        }

        /// <summary>
        /// Static, so it is shared by all instances of this control. It is set on ItemDrag and
        /// cleared on drop.
        /// </summary>
        static BitmapCursorEx dragBitmapCursor;

        /// <summary>
        /// If the dragged node is not part of the selection, only it is dragged; otherwise the
        /// whole selection is.
        /// </summary>
        private void tv_ItemDrag(object sender, ItemDragEventArgs e)
        {
            RwTreeViewExSave tv = (RwTreeViewExSave)sender;
            List<MWTreeNodeWrapper> nodes = new List<MWTreeNodeWrapper>();
            if (!tv.IsTreeNodeSelected(e.Item as TreeNode))
            {
                nodes.Add(new MWTreeNodeWrapper(e.Item as TreeNode));
            }
            else
            {
                foreach (MWTreeNodeWrapper nw in tv.SelNodes.Values)
                {
                    nodes.Add(nw);
                }
            }

            // The cursor image is built from the dragged nodes and used by the DragEnter and
            // DragOver handlers of both trees.
            dragBitmapCursor = tv.CreateDragCursor(nodes);
        }

        /// <summary>
        /// The first node of a multi-node payload decides the source tree. Null means the data
        /// holds no tree node, and the drag handlers then reject it.
        /// </summary>
        private TreeView GetDragSourceTreeView(DragEventArgs e)
        {
            // Supports a single TreeNode payload and an ArrayList of wrappers; any other payload
            // gives null.
            TreeNode node = null;

            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                node = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            }
            else if (e.Data.GetDataPresent(typeof(System.Collections.ArrayList)))
            {
                // Only the first wrapper is read, and the loop stops after it.
                foreach (MWTreeNodeWrapper nw in e.Data.GetData(typeof(System.Collections.ArrayList)) as System.Collections.ArrayList)
                {
                    node = nw.Node;
                    break;
                }
            }
            if (node == null)
                return null;

            return node.TreeView;
        }

        /// <summary>
        /// Sets the effect and cursor on each move over a tree, with the same rules as DragEnter.
        /// </summary>
        private void tv_DragOver(object sender, DragEventArgs e)
        {
            TreeView sourceTree = GetDragSourceTreeView(e);

            TreeView tv = (TreeView)sender;

            // Only drags from one of this control's own trees are accepted, and never back into
            // the tree they came from.
            if (sourceTree != this.tvUserMembers && sourceTree != this.tvUserNotMembers)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // Dropping back into the source tree would grant or revoke nothing, so it is refused
            // with the disallow cursor.
            if (sourceTree == tv)
            {
                e.Effect = DragDropEffects.None;
                if (dragBitmapCursor != null)
                    tv.Cursor = dragBitmapCursor.DisallowCursor;
            }
            else
            {
                e.Effect = DragDropEffects.Move;
                if (dragBitmapCursor != null)
                    tv.Cursor = dragBitmapCursor.DefaultCursor;
            }
        }

        /// <summary>
        /// The layout panel between the trees never accepts a drop, and a drag from one of the
        /// trees shows the disallow cursor there.
        /// </summary>
        private void tableLayoutPanel3_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            TreeView sourceTree = GetDragSourceTreeView(e);
            if (sourceTree == this.tvUserMembers || sourceTree == this.tvUserNotMembers)
                this.Cursor = dragBitmapCursor.DisallowCursor;
        }

        /// <summary>
        /// The tree cursor is reset when a drag leaves it, so the drag cursor does not stay after
        /// the mouse moves on.
        /// </summary>
        private void tv_DragLeave(object sender, EventArgs e)
        {
            TreeView tv = (TreeView)sender;
            tv.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void tableLayoutPanel3_DragLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same checks as tv_DragOver, applied when a drag first enters a tree.
        /// </summary>
        private void tv_DragEnter(object sender, DragEventArgs e)
        {
            TreeView sourceTree = GetDragSourceTreeView(e);

            TreeView tv = (TreeView)sender;

            if (sourceTree != this.tvUserMembers && sourceTree != this.tvUserNotMembers)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            if (sourceTree == tv)
            {
                e.Effect = DragDropEffects.None;
                if (dragBitmapCursor != null)
                    tv.Cursor = dragBitmapCursor.DisallowCursor;
            }
            else
            {
                e.Effect = DragDropEffects.Move;
                if (dragBitmapCursor != null)
                    tv.Cursor = dragBitmapCursor.DefaultCursor;
            }
        }

        /// <summary>
        /// Only cursor reset here; the actual move is done in tv_MultiDragComplete.
        /// </summary>
        private void tv_DragDrop(object sender, DragEventArgs e)
        {
            // All cursors are reset and the static drag cursor cleared before the source is
            // checked.
            TreeView sourceTree = GetDragSourceTreeView(e);

            TreeView tv = (TreeView)sender;

            this.tvUserMembers.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvUserNotMembers.Cursor = System.Windows.Forms.Cursors.Default;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // Cleared so the next drag builds a new cursor from its own nodes.
            dragBitmapCursor = null;

            if (sourceTree == tv)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            if (sourceTree != this.tvUserMembers && sourceTree != this.tvUserNotMembers)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
        }

        /// <summary>
        /// A drop on the panel only resets the cursors; nothing is moved.
        /// </summary>
        private void tableLayoutPanel3_DragDrop(object sender, DragEventArgs e)
        {
            this.tvUserMembers.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvUserNotMembers.Cursor = System.Windows.Forms.Cursors.Default;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            dragBitmapCursor = null;
        }

        private void tv_DragComplete(object sender, RWDragCompleteEventArgs e)
        {
            // The library's own single-node move is cancelled. Every transfer must go through the
            // Do*Node methods, which also write to the database.
            e.Cancel = true;
        }

        private void tv_MultiDragComplete(object sender, RWMultiDragCompleteEventArgs e)
        {
            // sender is the drop target. Dropping onto the granted tree grants, and dropping onto
            // the other tree revokes.
            if ((RwTreeViewExSave)sender == this.tvUserMembers)
                DoAddNode_Click_Drop(e.SourceNodes);
            else
                DoRemoveNode_Click_Drop(e.SourceNodes);
        }

        private void icmbFilterScopeRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // if not clearing old items and adding new items
            if (!this.supress_icmbFilterScopeRight_SelectedIndexChanged)
                RefreshData();
        }

        /// <summary>
        /// Releases the designer container and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a filter row across the top, the granted tree on the left, the two
        /// buttons in the middle column and the not-granted tree on the right. Both trees use the
        /// same drag handlers and differ only in name, size and position.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlUserSwRights));
            this.grpUsers = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMembers = new System.Windows.Forms.Label();
            this.lblNotMembers = new System.Windows.Forms.Label();
            this.tvUserMembers = new IxleRia.RwTreeViews.RwTreeViewExSave();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.tvUserNotMembers = new IxleRia.RwTreeViews.RwTreeViewExSave();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.icmbFilterScopeRight = new IxleRia.RwImageCombos.RwImageCombo();
            this.lblFilterScopeRight = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpUsers.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpUsers
            // 
            this.grpUsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.grpUsers.BorderColor = System.Drawing.Color.Empty;
            this.grpUsers.BorderVisible = false;
            this.grpUsers.BorderWidth = 1F;
            this.grpUsers.Controls.Add(this.tableLayoutPanel3);
            this.grpUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpUsers.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpUsers.Location = new System.Drawing.Point(0, 12);
            this.grpUsers.Margin = new System.Windows.Forms.Padding(0);
            this.grpUsers.Name = "grpUsers";
            this.grpUsers.Padding = new System.Windows.Forms.Padding(0);
            this.grpUsers.Size = new System.Drawing.Size(323, 174);
            this.grpUsers.TabIndex = 1;
            this.grpUsers.TabStop = false;
            this.grpUsers.Text = "~Einstellungen:";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AllowDrop = true;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.lblMembers, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblNotMembers, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.tvUserMembers, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnRemove, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.btnAdd, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.tvUserNotMembers, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 13);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(323, 161);
            this.tableLayoutPanel3.TabIndex = 0;
            this.tableLayoutPanel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel3_DragDrop);
            this.tableLayoutPanel3.DragOver += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel3_DragOver);
            this.tableLayoutPanel3.DragLeave += new System.EventHandler(this.tableLayoutPanel3_DragLeave);
            // 
            // lblMembers
            // 
            this.lblMembers.AutoSize = true;
            this.lblMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMembers.Location = new System.Drawing.Point(3, 40);
            this.lblMembers.Name = "lblMembers";
            this.lblMembers.Size = new System.Drawing.Size(81, 16);
            this.lblMembers.TabIndex = 0;
            this.lblMembers.Text = "Berechtigt:";
            // 
            // lblNotMembers
            // 
            this.lblNotMembers.AutoSize = true;
            this.lblNotMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotMembers.Location = new System.Drawing.Point(203, 40);
            this.lblNotMembers.Name = "lblNotMembers";
            this.lblNotMembers.Size = new System.Drawing.Size(99, 16);
            this.lblNotMembers.TabIndex = 1;
            this.lblNotMembers.Text = "Unberechtigt:";
            // 
            // tvUserMembers
            // 
            this.tvUserMembers.AllowDrag = MWControlSuite.DragDropMode.Copy | MWControlSuite.DragDropMode.Move;
            this.tvUserMembers.AllowDrop = true;
            this.tvUserMembers.AllowKeyASelectAll = false;
            this.tvUserMembers.AllowKeyEscapeDeselectAll = false;
            this.tvUserMembers.AllowKeyF2LabelEditing = false;
            this.tvUserMembers.BackColor = System.Drawing.SystemColors.Window;
            this.tvUserMembers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvUserMembers.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvUserMembers.CheckedNodes")));
            this.tvUserMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUserMembers.DragAndDropAllowDropBetweenNodes = false;
            this.tvUserMembers.DragAndDropAllowHoverCollapse = false;
            this.tvUserMembers.DragAndDropAllowHoverExpand = false;
            this.tvUserMembers.DragAndDropAllowMouseExpandCollapse = false;
            this.tvUserMembers.DragAndDropDropGuidePaintMode = MWControlSuite.DropGuidePaintMode.None;
            this.tvUserMembers.DragAndDropGuideBleedBottomRightToEdge = false;
            this.tvUserMembers.DragAndDropGuideBleedMiddleRightToEdge = false;
            this.tvUserMembers.DragAndDropGuideBleedNoneRightToEdge = false;
            this.tvUserMembers.DragAndDropGuideBleedTopRightToEdge = false;
            this.tvUserMembers.DragAndDropScrollMode = MWControlSuite.ScrollMode.None;
            this.tvUserMembers.DropInFreeSpace = true;
            this.tvUserMembers.ExtendedTemporaryMarkingImage = false;
            this.tvUserMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvUserMembers.Location = new System.Drawing.Point(0, 56);
            this.tvUserMembers.Margin = new System.Windows.Forms.Padding(0);
            this.tvUserMembers.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
            this.tvUserMembers.MultiSelect = MWControlSuite.TreeViewMultiSelect.MultiPathToParents;
            this.tvUserMembers.Name = "tvUserMembers";
            this.tvUserMembers.ReadOnly = false;
            this.tableLayoutPanel3.SetRowSpan(this.tvUserMembers, 4);
            this.tvUserMembers.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvUserMembers.Size = new System.Drawing.Size(122, 105);
            this.tvUserMembers.TabIndex = 2;
            this.tvUserMembers.DragComplete += new MWControlSuite.MWTreeView.RWDragCompleteEventHandler(this.tv_DragComplete);
            this.tvUserMembers.MultiDragComplete += new MWControlSuite.MWTreeView.RWMultiDragCompleteEventHandler(this.tv_MultiDragComplete);
            this.tvUserMembers.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tv_ItemDrag);
            this.tvUserMembers.DragDrop += new System.Windows.Forms.DragEventHandler(this.tv_DragDrop);
            this.tvUserMembers.DragEnter += new System.Windows.Forms.DragEventHandler(this.tv_DragEnter);
            this.tvUserMembers.DragOver += new System.Windows.Forms.DragEventHandler(this.tv_DragOver);
            this.tvUserMembers.DragLeave += new System.EventHandler(this.tv_DragLeave);
            this.tvUserMembers.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.tv_GiveFeedback);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.AutoSize = true;
            this.btnRemove.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRemove.Location = new System.Drawing.Point(125, 104);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Padding = new System.Windows.Forms.Padding(20, 1, 20, 1);
            this.btnRemove.Size = new System.Drawing.Size(72, 25);
            this.btnRemove.TabIndex = 5;
            this.btnRemove.Text = "--->";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.AutoSize = true;
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAdd.Location = new System.Drawing.Point(125, 73);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(20, 1, 20, 1);
            this.btnAdd.Size = new System.Drawing.Size(72, 25);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "<---";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tvUserNotMembers
            // 
            this.tvUserNotMembers.AllowDrag = MWControlSuite.DragDropMode.Copy | MWControlSuite.DragDropMode.Move;
            this.tvUserNotMembers.AllowDrop = true;
            this.tvUserNotMembers.AllowKeyASelectAll = false;
            this.tvUserNotMembers.AllowKeyEscapeDeselectAll = false;
            this.tvUserNotMembers.AllowKeyF2LabelEditing = false;
            this.tvUserNotMembers.BackColor = System.Drawing.SystemColors.Window;
            this.tvUserNotMembers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvUserNotMembers.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvUserNotMembers.CheckedNodes")));
            this.tvUserNotMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUserNotMembers.DragAndDropAllowDropBetweenNodes = false;
            this.tvUserNotMembers.DragAndDropAllowHoverCollapse = false;
            this.tvUserNotMembers.DragAndDropAllowHoverExpand = false;
            this.tvUserNotMembers.DragAndDropAllowMouseExpandCollapse = false;
            this.tvUserNotMembers.DragAndDropDropGuidePaintMode = MWControlSuite.DropGuidePaintMode.None;
            this.tvUserNotMembers.DragAndDropGuideBleedBottomRightToEdge = false;
            this.tvUserNotMembers.DragAndDropGuideBleedMiddleRightToEdge = false;
            this.tvUserNotMembers.DragAndDropGuideBleedNoneRightToEdge = false;
            this.tvUserNotMembers.DragAndDropGuideBleedTopRightToEdge = false;
            this.tvUserNotMembers.DragAndDropScrollMode = MWControlSuite.ScrollMode.None;
            this.tvUserNotMembers.DropInFreeSpace = true;
            this.tvUserNotMembers.ExtendedTemporaryMarkingImage = false;
            this.tvUserNotMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvUserNotMembers.Location = new System.Drawing.Point(200, 56);
            this.tvUserNotMembers.Margin = new System.Windows.Forms.Padding(0);
            this.tvUserNotMembers.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
            this.tvUserNotMembers.MultiSelect = MWControlSuite.TreeViewMultiSelect.MultiPathToParents;
            this.tvUserNotMembers.Name = "tvUserNotMembers";
            this.tvUserNotMembers.ReadOnly = false;
            this.tableLayoutPanel3.SetRowSpan(this.tvUserNotMembers, 4);
            this.tvUserNotMembers.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvUserNotMembers.Size = new System.Drawing.Size(123, 105);
            this.tvUserNotMembers.TabIndex = 6;
            this.tvUserNotMembers.DragComplete += new MWControlSuite.MWTreeView.RWDragCompleteEventHandler(this.tv_DragComplete);
            this.tvUserNotMembers.MultiDragComplete += new MWControlSuite.MWTreeView.RWMultiDragCompleteEventHandler(this.tv_MultiDragComplete);
            this.tvUserNotMembers.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tv_ItemDrag);
            this.tvUserNotMembers.DragDrop += new System.Windows.Forms.DragEventHandler(this.tv_DragDrop);
            this.tvUserNotMembers.DragEnter += new System.Windows.Forms.DragEventHandler(this.tv_DragEnter);
            this.tvUserNotMembers.DragOver += new System.Windows.Forms.DragEventHandler(this.tv_DragOver);
            this.tvUserNotMembers.DragLeave += new System.EventHandler(this.tv_DragLeave);
            this.tvUserNotMembers.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.tv_GiveFeedback);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.icmbFilterScopeRight, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFilterScopeRight, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(323, 34);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // icmbFilterScopeRight
            // 
            this.icmbFilterScopeRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.icmbFilterScopeRight.AutoFitImages = false;
            this.icmbFilterScopeRight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icmbFilterScopeRight.DropDownHeight = 300;
            this.icmbFilterScopeRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icmbFilterScopeRight.FormattingEnabled = true;
            this.icmbFilterScopeRight.ImageIndexMember = "";
            this.icmbFilterScopeRight.ImageList = null;
            this.icmbFilterScopeRight.ImagePadding = 1;
            this.icmbFilterScopeRight.IndexMode = false;
            this.icmbFilterScopeRight.IntegralHeight = false;
            this.icmbFilterScopeRight.ItemHeight = 16;
            this.icmbFilterScopeRight.KeyPrefix = "";
            this.icmbFilterScopeRight.KeyPrefixMember = "";
            this.icmbFilterScopeRight.KeyPrefixNot = "";
            this.icmbFilterScopeRight.KeySuffix = "";
            this.icmbFilterScopeRight.KeySuffixMember = "";
            this.icmbFilterScopeRight.KeySuffixNot = "";
            this.icmbFilterScopeRight.Location = new System.Drawing.Point(81, 3);
            this.icmbFilterScopeRight.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.icmbFilterScopeRight.MaxDropDownItems = 20;
            this.icmbFilterScopeRight.Name = "icmbFilterScopeRight";
            this.icmbFilterScopeRight.RowMargin = 1;
            this.icmbFilterScopeRight.Size = new System.Drawing.Size(239, 22);
            this.icmbFilterScopeRight.TabIndex = 1;
            this.icmbFilterScopeRight.TextMargin = 1;
            this.icmbFilterScopeRight.SelectedIndexChanged += new System.EventHandler(this.icmbFilterScopeRight_SelectedIndexChanged);
            // 
            // lblFilterScopeRight
            // 
            this.lblFilterScopeRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFilterScopeRight.AutoSize = true;
            this.lblFilterScopeRight.Location = new System.Drawing.Point(3, 7);
            this.lblFilterScopeRight.Name = "lblFilterScopeRight";
            this.lblFilterScopeRight.Size = new System.Drawing.Size(75, 13);
            this.lblFilterScopeRight.TabIndex = 0;
            this.lblFilterScopeRight.Text = "Bereichsrecht:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(323, 6);
            this.panel1.TabIndex = 2;
            // 
            // ctrlUserSwRights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpUsers);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrlUserSwRights";
            this.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.Size = new System.Drawing.Size(323, 186);
            this.grpUsers.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Nodes with the same prefix are sorted by text. The global root comes first, then scopes,
        /// and the "X:" and "Y:" rights are mixed by text. Every node must be a TreeNode with a
        /// non-empty Name.
        /// </summary>
        public class NodeSorterSwNm : IComparer
        {
            /// <summary>
            /// Example: a scope "R:" named "Zeta" sorts before a right named "Alpha", and the "0:"
            /// global root sorts before both.
            /// </summary>
            public int Compare(object x, object y)
            {
                TreeNode tx = x as TreeNode;
                TreeNode ty = y as TreeNode;

                // Same type letter: ordered by display text only.
                if (tx.Name[0] == ty.Name[0])
                    return string.Compare(tx.Text, ty.Text);

                // Global rights first
                if (tx.Name[0] == '0' && ty.Name[0] != '0')
                    return -1;
                // Mirror of the case above, so the comparison stays symmetric.
                if (tx.Name[0] != '0' && ty.Name[0] == '0')
                    return 1;

                // Scopes before rights
                if (tx.Name[0] == 'R' && ty.Name[0] != 'R')
                    return -1;
                // Scopes sort before rights, again symmetric with the line above.
                if (tx.Name[0] != 'R' && ty.Name[0] == 'R')
                    return 1;

                // Reached only for "X:" against "Y:", so scope rights and global rights mix by
                // text; for example, "Alpha" before "Beta" whatever their prefix.
                return string.Compare(tx.Text, ty.Text);
            }
        }

        /// <summary>
        /// A mutable box, so a count in the Hashtable can be incremented in place without putting
        /// it back.
        /// </summary>
        public class MyInt
        {
            /// <summary>
            /// Incremented directly through the reference stored in the Hashtable.
            /// </summary>
            public int Value;

            public MyInt(int value)
            {
                Value = value;
            }
        }
    }
}
