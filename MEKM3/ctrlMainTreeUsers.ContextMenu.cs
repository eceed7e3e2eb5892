/*
 * Builds and runs the users tree's right-click menu and carries out the move and link actions it
 * offers, plus a backward search and a name-order toggle. When the menu opens, contextMenu_Opening
 * sums up the selected nodes by the first letter of their names. It then shows or hides items and
 * stores the rights in mayAdd, mayDelete and mayMove. The Move and Link submenus are filled one
 * tree level at a time by newMnuItem_DropDownOpening, which also fills notMovableNodes; mayDrop
 * reads that set to grey out targets. A click on an enabled target reaches newMnuItem_Click, which
 * edits the dataset rows through MayMove and AddLink while refresh is held back, then refreshes
 * once. contextMenu_Opening must run before the submenu handlers, because it clears
 * notMovableNodes and sets contextMenueSelectedType, which they read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using MWControlSuite;

using Settings = MEKM3.Properties.Settings;
using ValsaRa;
using BriteRio;
using NorbeVex;
using IxleRia.RwTreeViews;
using IxleRia;
using System.Data.SqlClient;
using MEKM3;
using AlroLor;
using VelvaRa;
using MekmTranslator;

namespace MEKM3
{
	public partial class ctrlMainTreeUsers : InitTrans
	{	
       /// <summary>
       /// Searches backwards from the selected node, or from the users root when nothing is
       /// selected. When ShowPrevNode returns null, it offers to wrap around and restart at the
       /// last node of the tree.
       /// </summary>
       private void btnSearchPrev_Click(object sender, EventArgs e)
		{
			// The three search buttons stay visible while searching and are hidden only when the
			// wrapped search also finds nothing.
			btnSearchNext.Visible=true;
			btnSearchPrev.Visible=true;
			btnSearchExit.Visible=true;

			TreeNode node=tvUsers.SelNode??rootUsers;
			TreeNode nextNode=this.ShowPrevNode(node);

            if(nextNode==null)
			{				
				if(frmQuestionBox.ShowYesNoDialog(this,"Mobile Easykey Manager",DialogTranslations.SearchBeginReached)==System.Windows.Forms.DialogResult.Yes)
				{					
					// Follows the last child at each level down to the deepest last node, which is
					// the last node in display order; it is tested on its own here before
					// ShowPrevNode continues from it.
					node=tvUsers.Nodes[tvUsers.Nodes.Count-1];
					while(node.Nodes.Count>0)
						node=node.Nodes[node.Nodes.Count-1];

                    // Names whose first letter is G, R, S, A, X or Y are matched with CompareNode;
                    // all other names are handled as users in the else branch.
                    if ("GRSAXY".Contains(node.Name.Substring(0, 1)))
					{
                       if(CompareNode(node)==true)
						{
							ShowNode(node);
							return;
						}
					}
					else //user
					{
                        // Names starting with M or 0 are skipped. For the rest, the tag's Guid is
                        // looked up in the Users table and FindSearchValue decides the match, so a
                        // node without a user row is never a hit.
                        if (!node.Name.StartsWith("M") && !node.Name.StartsWith("0"))
						{
							Guid userID=((TreeNodeEx)node.Tag).Guid;
							DataSetMekm3.UsersRow user=((Mekm3DataSet)this.Database).dsMekm3.Users.FindByUserID(userID);
							if(user!=null)
								if(user.FindSearchValue(this.searchValue))	
								{
									ShowNode(node);
									return;
								}
						}
					}

					// If the last node did not match either, the search goes on backwards from it;
					// a second null means there is no match anywhere, so the buttons are hidden
					// and the user is told.
					nextNode=this.ShowPrevNode(node);
					if(nextNode==null)
					{
						btnSearchNext.Visible=false;
						btnSearchPrev.Visible=false;
						btnSearchExit.Visible=false;
						frmInfoBox.ShowDialog(this,"Mobile Easykey Manager",DialogTranslations.SearchNotFound);
					}
				}
			}
		}

        private void btnToggleFirstLastName_Click(object sender, EventArgs e)
        {
            // Flips the name-order setting; RefreshData(true, false) then rebuilds the tree so the
            // node texts use the new order.
            MekmUserSettings.UserSettings.frmUsers_LastnameFirstname = !MekmUserSettings.UserSettings.frmUsers_LastnameFirstname;
            RefreshData(true, false);
        }



        //Drag & Drop

        bool mayDrop(TreeNode node)
		{
			// Decides whether a node may be offered as a Move or Link target. Nodes in
			// notMovableNodes are always refused, and with no software user or an admin every
			// other node is allowed. Otherwise the move right must hold for all scopes of the
			// target: '0' names check Guid.Empty, 'R' names their own Guid, and any other name the
			// scope FindScope derives from the node's Guid.
			if(notMovableNodes.Contains(node))
				return false;
			if(actualSoftwareUser is null || actualSoftwareUser.IsAdmin)
				return true;
			else if(node.Name[0]=='0')
                return actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighMove,
                    Guid.Empty);
			else if(node.Name[0]=='R')
                return actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighMove,
                    ((TreeNodeEx)node.Tag).Guid);
			else
                return actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighMove,
                    FindScope(((TreeNodeEx)node.Tag).Guid));
		}

		/// <summary>
		/// Adds the node and, recursively, its children to notMovableNodes, but only while names
		/// start with G, R or 0; a child with another prefix is neither added nor descended into.
		/// Because each selected group and all its subgroups land in the set, a group is never
		/// offered as a target inside its own subtree.
		/// </summary>
		void addNotMovableNodes(TreeNode node)
		{
            if (new[] { 'G', 'R', '0' }.Contains(node.Name[0]))
			{
				notMovableNodes.Add(node);
				foreach(TreeNode childNode in node.Nodes)
					addNotMovableNodes(childNode);
			}
		}

        //context menue

        private void contextMenu_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                //synchronize nodes
                tmrRefresh_Tick(null, null);


                // Submenus and the non-movable set left from the previous opening are discarded;
                // notMovableNodes is refilled lazily by newMnuItem_DropDownOpening.
                mnuMove.DropDownItems.Clear();
                mnuLink.DropDownItems.Clear();
                notMovableNodes.Clear();

                // Move and Link need a selected node below top level; when a software user is
                // logged in, both are overwritten near the end by mayMove.
                mnuMove.Enabled = (tvUsers.SelectedNode != null) &&
                                   (tvUsers.SelectedNode.Parent != null);
                mnuLink.Enabled = mnuMove.Enabled;

                mnuDelete.Visible = true;
                toolStripSeparatorMoveLink.Visible = true;
                mnuMove.Visible = true;
                mnuLink.Visible = true;
                mnuDuplicateUsers.Visible = UserType == UserTypes.User && MekmGlobalSettings.GlobalSettings.IsAdminMode();
                mnuDeleteWholeUser.Visible = false;

                // contextMenueSelectedType sums up the whole selection in one character. It is ' '
                // before the first node and that node's first letter after it. It becomes 'W' for
                // a mix of only L and G nodes and '?' for any other mix. Example: an L node then a
                // G node gives 'L', then 'W'; adding an S node makes it '?', which then sticks.
                contextMenueSelectedType = ' ';
                foreach (var treeNode in tvUsers.SelNodes.Keys)
                {
                    if (contextMenueSelectedType != '?')
                    {
                        if (contextMenueSelectedType == ' ')
                            contextMenueSelectedType = treeNode.Name[0];

                        switch (contextMenueSelectedType)
                        {
                            case 'L':
                                if (treeNode.Name.StartsWith("G"))
                                    contextMenueSelectedType = 'W';
                                else if (!treeNode.Name.StartsWith("L"))
                                    contextMenueSelectedType = '?';
                                break;

                            case 'G':
                                if (treeNode.Name.StartsWith("L"))
                                    contextMenueSelectedType = 'W';
                                else if (!treeNode.Name.StartsWith("G"))
                                    contextMenueSelectedType = '?';
                                break;

                            case 'W':
                                if (!treeNode.Name.StartsWith("L") &&
                                     !treeNode.Name.StartsWith("G"))
                                    contextMenueSelectedType = '?';
                                break;

                            default:
                                if (contextMenueSelectedType != treeNode.Name[0])
                                    contextMenueSelectedType = '?';
                                break;
                        }
                    }

                    // Any selected R, M or 0 node hides Delete for the whole selection.
                    if (treeNode.Name.StartsWith("R") || treeNode.Name.StartsWith("M") || treeNode.Name.StartsWith("0"))
                        mnuDelete.Visible = false;

                    // These prefixes remove Move and Link entirely and end the scan, so later
                    // nodes are neither classified nor checked. G and S nodes only hide Link and
                    // the scan goes on.
                    if (treeNode.Name.StartsWith("R") || treeNode.Name.StartsWith("M") || treeNode.Name.StartsWith("0")
                        || treeNode.Name.StartsWith("A") || treeNode.Name.StartsWith("X") || treeNode.Name.StartsWith("Y"))
                    {
                        toolStripSeparatorMoveLink.Visible = false;
                        mnuMove.Visible = false;
                        mnuLink.Visible = false;
                        break;
                    }
                    else if (treeNode.Name.StartsWith("G") || treeNode.Name.StartsWith("S"))
                    {
                        mnuLink.Visible = false;
                        continue;
                    }
                }
                // The combined type decides which add, import/export and new-item entries appear.
                // For groups, links and their mix, Move and Link get one item for each top-level G
                // or R node and for the users root.
                switch (contextMenueSelectedType)
                {
                    case 'G':
                    case 'L':
                    case 'R':
                    case 'W':
                        mnuAddRightGlobal.Visible = false;
                        mnuAddRightScope.Visible = false;
                        mnuAddScope.Visible = false;
                        mnuAddSwAdmin.Visible = false;
                        toolStripSeparatorExportImport.Visible = true;
                        mnuExport.Visible = true;
                        mnuImport.Visible = true;
                        mnuNewElement.Visible = true;
                        mnuNewFolder.Visible = true;
                        foreach (TreeNode node in tvUsers.Nodes)
                            if (node.Name.StartsWith("G") || node.Name.StartsWith("R") || node == rootUsers)
                            {
                                // Doubling '&' stops the ToolStrip from reading it as a mnemonic
                                // marker, so the node text shows as is; the Tag keeps the tree
                                // node so the opening and click handlers know which node the item
                                // stands for.
                                var mnuMoveNewItem = (ToolStripMenuItem)mnuMove.DropDownItems.Add(node.Text.Replace("&", "&&"),
                                  tvUsers.ImageList.Images[node.ImageKey]);
                                mnuMoveNewItem.ShowShortcutKeys = false;
                                mnuMoveNewItem.Tag = node;
                                // The same opening handler is attached to each new item, so
                                // opening it fills its children's submenus one level further down.
                                mnuMoveNewItem.DropDownOpening += newMnuItem_DropDownOpening;

                                var mnuLinkNewItem = (ToolStripMenuItem)mnuLink.DropDownItems.Add(node.Text.Replace("&", "&&"),
                                  tvUsers.ImageList.Images[node.ImageKey]);
                                mnuLinkNewItem.ShowShortcutKeys = false;
                                mnuLinkNewItem.Tag = node;
                                mnuLinkNewItem.DropDownOpening += newMnuItem_DropDownOpening;
                            }
                        break;

                    // Scope selections are offered only top-level S nodes and the scopes root as
                    // Move targets; the Link submenu gets no items here.
                    case 'S':
                        mnuAddRightGlobal.Visible = false;
                        mnuAddRightScope.Visible = false;
                        mnuAddSwAdmin.Visible = false;
                        toolStripSeparatorExportImport.Visible = false;
                        mnuExport.Visible = false;
                        mnuImport.Visible = false;
                        mnuNewElement.Visible = false;
                        mnuNewFolder.Visible = false;
                        mnuAddScope.Visible = true;
                        foreach (TreeNode node in tvUsers.Nodes)
                        {
                            if (node.Name.StartsWith("S") || node == rootScopes)
                            {
                                var mnuMoveNewItem = (ToolStripMenuItem)mnuMove.DropDownItems.Add(node.Text.Replace("&", "&&"),
                                  tvUsers.ImageList.Images[node.ImageKey]);
                                mnuMoveNewItem.ShowShortcutKeys = false;
                                mnuMoveNewItem.Tag = node;
                                mnuMoveNewItem.DropDownOpening += newMnuItem_DropDownOpening;
                            }
                        }
                        break;

                    case 'A':
                        mnuAddRightGlobal.Visible = false;
                        mnuAddRightScope.Visible = false;
                        mnuAddScope.Visible = false;
                        mnuAddSwAdmin.Visible = true;
                        toolStripSeparatorExportImport.Visible = false;
                        mnuExport.Visible = false;
                        mnuImport.Visible = false;
                        mnuNewElement.Visible = false;
                        mnuNewFolder.Visible = false;
                        break;

                    case 'X':
                        mnuAddRightGlobal.Visible = false;
                        mnuAddRightScope.Visible = true;
                        mnuAddScope.Visible = false;
                        mnuAddSwAdmin.Visible = false;
                        toolStripSeparatorExportImport.Visible = false;
                        mnuExport.Visible = false;
                        mnuImport.Visible = false;
                        mnuNewElement.Visible = false;
                        mnuNewFolder.Visible = false;
                        break;

                    case 'Y':
                        mnuAddRightGlobal.Visible = true;
                        mnuAddRightScope.Visible = false;
                        mnuAddScope.Visible = false;
                        mnuAddSwAdmin.Visible = false;
                        toolStripSeparatorExportImport.Visible = false;
                        mnuExport.Visible = false;
                        mnuImport.Visible = false;
                        mnuNewElement.Visible = false;
                        mnuNewFolder.Visible = false;
                        break;

                    case '0':
                    case 'M':
                        // Root nodes named with 0 or M show the entries that match whichever root
                        // is selected, but only for a single selection that is not the settings
                        // root; otherwise the default set applies.
                        if (!RootSettingsSelected && tvUsers.SelNodes.Count == 1 && tvUsers.SelNode != null)
                        {
                            mnuAddRightGlobal.Visible = RootGlobalRightsSelected;
                            mnuAddRightScope.Visible = RootScopeRightsSelected;
                            mnuAddScope.Visible = RootScopesSelected;
                            mnuAddSwAdmin.Visible = RootAdminsSelected;
                            toolStripSeparatorExportImport.Visible = RootUsersSelected;
                            mnuExport.Visible = RootUsersSelected;
                            mnuImport.Visible = RootUsersSelected;
                            mnuNewElement.Visible = RootUsersSelected;
                            mnuNewFolder.Visible = RootUsersSelected;
                            break;
                        }
                        goto default;

                    default:
                        mnuAddRightGlobal.Visible = true;
                        mnuAddRightScope.Visible = true;
                        mnuAddScope.Visible = true;
                        mnuAddSwAdmin.Visible = true;
                        toolStripSeparatorExportImport.Visible = false;
                        mnuExport.Visible = false;
                        mnuImport.Visible = false;
                        mnuNewElement.Visible = true;
                        mnuNewFolder.Visible = true;
                        break;
                }
                mnuGotoOriginal.Visible = false;
                // Counts the selected user's links whose scope grants the move right; with more
                // than one, deleting just this link is allowed even without the delete right (see
                // mnuDelete.Enabled below).
                int sameGroupCount = 0;
                if (tvUsers.SelNodes.Count == 1 && contextMenueSelectedType == 'L')
                {
                    // For users, copying driving rights needs the edit-driving-rights right on at
                    // least one scope of the selected rows; for other types it is always enabled.
                    if (UserType == UserTypes.User)
                        mnuCopyDrivingRights.Enabled = actualSoftwareUser is null ||
                            actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.UsersEditDrivingRights,
                            SelectedUserRows.Scopes);
                    else
                        mnuCopyDrivingRights.Enabled = true;

                    mnuGotoOriginal.DropDownItems.Clear();
                    // The tag's Guid is the user's ID, not the link's ID.
                    var user = ((Mekm3DataSet)Database).dsMekm3.Users.FindByUserID(((TreeNodeEx)tvUsers.SelNode.Tag).Guid);
                    if (user == null)
                    {
                        mnuDelete.Text = Translate("DeleteElement", "Element löschen");
                        toolStripSeparatorGotoOriginal.Visible = false;
                    }
                    else
                    {
                        // Stripping trailing 'L' and adding it back below gives the linked image
                        // variant whether or not the selected key already ends in 'L'; for example
                        // "KeyL" becomes "Key" and then "KeyL" again.
                        string image = tvUsers.SelNode.ImageKey.TrimEnd('L');
                        // DataTable.Select with this filter returns the user's link rows not
                        // marked deleted; one row or none means the user appears only once in the
                        // tree.
                        var links = ((Mekm3DataSet)Database).dsMekm3.UserLinks.Select(
                            "UserID = '" + user.UserID.ToString() + "' AND " +
                            "Deleted='false'");
                        if (links.Length <= 1)
                        {
                            toolStripSeparatorGotoOriginal.Visible = false;

                            switch (UserType)
                            {
                                case UserTypes.User:
                                    mnuDelete.Text = Translate("DeleteUser", "Benutzer löschen");
                                    break;

                                case UserTypes.Battery:
                                    mnuDelete.Text = Translate("DeleteBattery", "Batterie löschen");
                                    break;

                                case UserTypes.SwUser:
                                    mnuDelete.Text = Translate("DeleteSwUser", "Softwarebediener löschen");
                                    break;

                                default:
                                    if (this.DesignMode)
                                        break;
                                    else
                                        throw new Exception("UserType is not assigned");
                            }
                        }
                        else
                        {

                            // Each link becomes an item labelled with its group path. Its Tag,
                            // "L:" plus the link ID, equals the tree node's name, which
                            // mnuGotoItem_Click searches for. The item for the link that is
                            // already selected is disabled, as are links in scopes the user may
                            // not view.
                            foreach (DataSetMekm3.UserLinksRow linkRow in links)
                            {
                                var mnuOriginalNewItem =
                                    (ToolStripMenuItem)mnuGotoOriginal.DropDownItems.Add(
                                        (GetGroupPathname(linkRow.UserGroup) + " / " + tvUsers.SelNode.Text).Replace("&", "&&"),
                                        tvUsers.ImageList.Images[image + "L"]);
                                mnuOriginalNewItem.ShowShortcutKeys = false;
                                mnuOriginalNewItem.Tag = "L:" + linkRow.UserLinkID.ToString();
                                mnuOriginalNewItem.Enabled = tvUsers.SelNode.Name != "L:" + linkRow.UserLinkID.ToString() &&
                                    (actualSoftwareUser is null ||
                                    actualSoftwareUser.HasScopeRightForOneScope(ScopeRighView, linkRow.Scope));
                                mnuOriginalNewItem.Click += mnuGotoItem_Click;

                                if (actualSoftwareUser is null ||
                                    actualSoftwareUser.HasScopeRightForOneScope(ScopeRighMove, linkRow.Scope))
                                    ++sameGroupCount;
                            }
                            toolStripSeparatorGotoOriginal.Visible = true;
                            mnuGotoOriginal.Visible = true;
                            mnuDeleteWholeUser.Visible = true;
                            mnuDelete.Text = Translate("DeleteLink", "Verknüpfung löschen");
                        }
                    }
                }
                else
                {
                    // When the selection is not a single link, copying driving rights is off. The
                    // Delete text follows the type of the single node, or uses a plural for
                    // several nodes.
                    mnuCopyDrivingRights.Enabled = false;
                    if (tvUsers.SelNodes.Count == 1)
                        switch (contextMenueSelectedType)
                        {
                            case 'G':
                                switch (UserType)
                                {
                                    case UserTypes.User:
                                        mnuDelete.Text = Translate("DeleteUserGroup", "Benutzergruppe löschen");
                                        break;

                                    case UserTypes.Battery:
                                        mnuDelete.Text = Translate("DeleteBatteryGroup", "Batteriegruppe löschen");
                                        break;

                                    case UserTypes.SwUser:
                                        mnuDelete.Text = Translate("DeleteSwUserGroup", "Softwarebediener-Gruppe löschen");
                                        break;

                                    default:
                                        if (this.DesignMode)
                                            break;
                                        else
                                            throw new Exception("UserType is not assigned");
                                }
                                break;

                            case 'A':
                                mnuDelete.Text = Translate("DeleteAdmin", "Administrator löschen");
                                break;

                            case 'S':
                                mnuDelete.Text = Translate("DeleteScope", "Bereich löschen");
                                break;

                            case 'X':
                                mnuDelete.Text = Translate("DeleteScopeRight", "Bereichsrecht löschen");
                                break;

                            case 'Y':
                                mnuDelete.Text = Translate("DeleteGlobalRight", "Globales Recht löschen");
                                break;

                            default:
                                mnuDelete.Text = Translate("DeleteElement", "Element löschen");
                                break;
                        }
                    else
                    {
                        mnuDelete.Text = Translate("DeleteElements", "Elemente löschen");
                    }
                    mnuGotoOriginal.DropDownItems.Clear();
                    toolStripSeparatorGotoOriginal.Visible = false;
                }

                // For users, pasting needs a copied user name and the edit-driving-rights right on
                // the selected users' scopes; for other types, any copied global or scope entries
                // are enough.
                if (UserType == UserTypes.User)
                    mnuPasteDriving.Enabled = ClipboardUserName != null &&
                        (actualSoftwareUser is null || actualSoftwareUser.HasScopeRightForOneScope(
                            SoftwareUser.ScopeRightNames.UsersEditDrivingRights, SelectedUserRows.Scopes));
                else
                    mnuPasteDriving.Enabled = (ClipboardNmGlobal?.Count ?? 0) + (ClipboardNmScope?.Count ?? 0) > 0;

                // The transponder import entry appears only when both Shift and Ctrl are held as
                // the menu opens.
                mnuImportTransponder.Visible =
                    UserType == UserTypes.User &&
                    (Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control);

                // Rights are only evaluated when a software user is logged in; without one, the
                // enabled states stay as set above, and copy-as-software-user is hidden.
                if (actualSoftwareUser != null)
                {
                    mnuCopyAsSwUser.Visible = toolStripSeparatorCopyAsSwUser.Visible =
                        actualSoftwareUser.IsAdmin && UserType == UserTypes.User && this.SelectedUserRows.Count > 0;
                    mnuCopyAsSwUser.Enabled = !ServiceMode.Active;
                    // The three rights are checked against all scopes of userRows and kept in
                    // fields, so MayMove can read mayMove later when a target is clicked.
                    this.mayAdd = actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighAdd, this.userRows.Scopes);
                    this.mayDelete = actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighDelete, this.userRows.Scopes);
                    this.mayMove = actualSoftwareUser.HasScopeRightForAllScopes(ScopeRighMove, this.userRows.Scopes);

                    // Example: with the move right but no delete right, a user linked into three
                    // groups whose scopes all grant move has sameGroupCount 3, so Delete is
                    // enabled; a user with a single link has 0, so it stays disabled.
                    mnuDelete.Enabled = mayDelete || (mayMove && sameGroupCount > 1);

                    mnuDuplicateUsers.Enabled = mayAdd;
                    mnuDeleteWholeUser.Enabled = mayDelete;

                    // In software-user trees, the new, folder and import items keep the enabled
                    // state they already had.
                    if (UserType != UserTypes.SwUser)
                    {
                        mnuNewElement.Enabled = mayAdd;
                        mnuNewFolder.Enabled = mayAdd;
                        mnuImport.Enabled = this.mayImport && mayAdd;
                        mnuImportTransponder.Enabled = this.mayImport && this.mayEdit;
                    }

                    switch (UserType)
                    {
                        case UserTypes.User:
                            mnuExport.Enabled = actualSoftwareUser is null || actualSoftwareUser.HasScopeRightForOneScope(
                                SoftwareUser.ScopeRightNames.UsersExport,
                                userRows.Scopes);
                            break;

                        case UserTypes.Battery:
                            mnuExport.Enabled = actualSoftwareUser is null || actualSoftwareUser.HasScopeRightForOneScope(
                                SoftwareUser.ScopeRightNames.BatteryExport,
                                userRows.Scopes);
                            break;

                        case UserTypes.SwUser:
                            mnuExport.Enabled = actualSoftwareUser is null || actualSoftwareUser.HasScopeRightForOneScope(
                                SoftwareUser.ScopeRightNames.UsersExport,
                                userRows.Scopes);
                            break;

                        default:
                            if (!this.DesignMode)
                                throw new Exception("UserType is not assigned");
                            break;
                    }
                    // With a software user, Move and Link follow mayMove alone, replacing the
                    // selection-based state set at the top.
                    mnuMove.Enabled = mayMove;
                    mnuLink.Enabled = mayMove;
                }
                else mnuCopyAsSwUser.Visible = toolStripSeparatorCopyAsSwUser.Visible = false;
            }
            catch (ObjectDisposedException)
            { //Behandelt Kontextmenü, während entfernt wird
            }
		}

		/// <summary>
		/// Builds the " / "-separated path of a group by recursing through Parent until Guid.Empty,
		/// where the root caption for the current user type is returned. Example: group B under A
		/// under the root gives "&lt;root caption&gt; / A / B". A group ID missing from UserGroups
		/// yields "", so such a path starts with " / ".
		/// </summary>
		private string GetGroupPathname(Guid groupID)
		{
			if(groupID==Guid.Empty)
			{
				switch(UserType)
				{
					case UserTypes.User:
						return CommonTranslations.Users;

					case UserTypes.Battery:
						return CommonTranslations.Batteries;

					case UserTypes.SwUser:
						return CommonTranslations.Softwareusers;

					default:
						// In design mode no user type is set, so the switch falls through to the
						// table lookup.
						if(this.DesignMode)
							break;
						else
							throw new Exception("UserType is not assigned");
				}
			}

			var group=((Mekm3DataSet)this.Database).dsMekm3.UserGroups.FindByGroupID(groupID);
			if(group==null)
				return "";
			else
				return GetGroupPathname(group.Parent)+" / "+group.Name;
        }

		private void mnuGotoItem_Click(object sender, System.EventArgs e)
		{
			// The Tag holds a tree node name ("L:" plus a link ID). Find with true searches every
			// level below the users root, and the first match becomes the only selected node.
			string idString=((ToolStripMenuItem)sender).Tag.ToString();
			var nodes=rootUsers.Nodes.Find(idString,true);
            if(nodes.Length > 0)
                tvUsers.SelectSingleNode(nodes[0], true);
		}

		private void newMnuItem_DropDownOpening(object sender, System.EventArgs e)
		{
			// Filled only on the first submenu opening after the menu opened. It takes the current
			// parent of the first selected node, then each selected group-type node with its group
			// subtree.
			if(notMovableNodes.Count==0)
			{
				foreach(TreeNode node in tvUsers.SelNodes.Keys)
				{
					// Both branches leave the loop after the first key, so only that one node's
					// parent is added.
					if(node==null || node.Parent==null)
						break;
					notMovableNodes.Add(node.Parent);
					break;
				}

				foreach(TreeNode node in tvUsers.SelNodes.Keys)
					addNotMovableNodes(node);
			}

            // Each item of the menu being opened gets its children listed one level ahead, so they
            // can show a submenu arrow and fill further when opened.
            foreach (ToolStripMenuItem item in ((ToolStripMenuItem)sender).DropDownItems)
			{
				TreeNode groupNode=(TreeNode)item.Tag;
				item.DropDownItems.Clear();

				switch(contextMenueSelectedType)
				{
					case 'G':
					case 'L':
					case 'W':
						foreach(TreeNode child in groupNode.Nodes)
							if(child.Name.StartsWith("G") || child.Name.StartsWith("R") || child==rootUsers)
							{
								var mnuMoveNewItem=(ToolStripMenuItem)item.DropDownItems.Add(child.Text.Replace("&", "&&"),
									tvUsers.ImageList.Images[child.ImageKey]);
								mnuMoveNewItem.ShowShortcutKeys = false;
								mnuMoveNewItem.Tag=child;
								mnuMoveNewItem.DropDownOpening+=newMnuItem_DropDownOpening;
							}
						break;

					case 'S':
						foreach(TreeNode child in groupNode.Nodes)
							if(child.Name.StartsWith("S") || child==rootScopes)
							{
								var mnuMoveNewItem=(ToolStripMenuItem)item.DropDownItems.Add(child.Text.Replace("&", "&&"),
									tvUsers.ImageList.Images[child.ImageKey]);
								mnuMoveNewItem.ShowShortcutKeys = false;
								mnuMoveNewItem.Tag=child;
								mnuMoveNewItem.DropDownOpening+=newMnuItem_DropDownOpening;
							}
						break;
				}

				// Removing before adding keeps exactly one Click subscription, since this runs
				// every time the parent menu opens and the same items are reused. Items that may
				// not take a drop stay in the menu, greyed and with the no-drop icon, but get no
				// Click handler.
				if(mayDrop(groupNode))
				{
                    item.Click-=newMnuItem_Click;
                    item.Click+=newMnuItem_Click;
				}
				else
				{
					item.ForeColor=SystemColors.GrayText;
                    item.Image =  (Bitmap)NorbeVex.ToolIcons.FolderNoDrop.ToBitmap();
				}
			}
		}

		/// <summary>
		/// Carries out a Move or Link to the tree node stored in the clicked item's Tag; sourceNode
		/// here is that target.
		/// </summary>
		private void newMnuItem_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem mnuItem=((ToolStripMenuItem)sender);
			TreeNode sourceNode=(TreeNode)mnuItem.Tag;
			Guid destGuid;

			// The target ID comes from a TreeNodeEx tag or a bare Guid tag, or is Guid.Empty for a
			// node with neither, such as a root.
			if(sourceNode.Tag is TreeNodeEx)
				destGuid=((TreeNodeEx)sourceNode.Tag).Guid;
			else if(sourceNode.Tag is Guid)
				destGuid=((Guid)sourceNode.Tag);
			else
                destGuid=Guid.Empty;

			bool first=true;

            // Walks up the menu chain to learn whether the item sits under Move or Link; an item
            // under neither ends the handler without changes.
            ToolStripItem ownerOwnerItem = mnuItem.OwnerItem;
			while(ownerOwnerItem!=mnuMove && ownerOwnerItem!=mnuLink && ownerOwnerItem != null)
				ownerOwnerItem = ownerOwnerItem.OwnerItem;
            if (ownerOwnerItem==null)
                return;


			//close contextmenu
			contextMenu.Close();

			// The selection is copied first because AddLink changes it through SelectSingleNode
			// and SelectNode during the loop.
			TreeNode[] nodes=new TreeNode[tvUsers.SelNodes.Keys.Count];
			tvUsers.SelNodes.Keys.CopyTo(nodes,0);

            // supressRefresh holds back tree refreshes while rows change, and the finally block
            // resets it even if an edit throws. A single RefreshData follows, repainting if a link
            // failed or forceRepaintAfterSupressRefresh was set during the loop.
            bool refreshNecessary = false;
            this.forceRepaintAfterSupressRefresh=false;
            this.supressRefresh=true;
            try
            {
                foreach(TreeNode node in nodes)
				{
					if(ownerOwnerItem==mnuMove)
					{
						Guid destScope=FindScope(destGuid);

						// Group nodes move only where MayMove allows; their subtree scopes are
						// updated first, then the group row gets the new parent and scope.
						if(node.Name.StartsWith("G") || node.Name.StartsWith("R"))
						{
							if(MayMove(node,sourceNode)==true)
							{
								SetScopeInSubNodes(node,destScope);

								DataSetMekm3.UserGroupsRow groupRow=((Mekm3DataSet)Database).dsMekm3.UserGroups.FindByGroupID(((TreeNodeEx)node.Tag).Guid);
								groupRow.Parent=destGuid;
								groupRow.ParentScope=destScope;
								SetChanged();
							}
						}
						else if(node.Name.StartsWith("L"))
						{
							// Moving a link rewrites both the link row and the user row to the
							// target group and its scope.
							DataSetMekm3.UserLinksRow linkRow=((Mekm3DataSet)Database).dsMekm3.UserLinks.FindByUserLinkID(((TreeNodeEx)node.Tag).LinkGuid);
							linkRow.UserGroup=destGuid;
							linkRow.Scope=FindScope(destGuid);

							DataSetMekm3.UsersRow userRow=((Mekm3DataSet)Database).dsMekm3.Users.FindByUserID(((TreeNodeEx)node.Tag).Guid);
							userRow.UserGroup=destGuid;
							userRow.ParentScope=destScope;
							SetChanged();
						}
						else if(node.Name.StartsWith("S"))
						{
							// Scope nodes change parent through Database.Dg and are moved in the
							// tree directly, then the target is expanded.
							Database.Dg.SetScopeParent((Guid)node.Tag, destGuid);

							node.Remove();
							sourceNode.Nodes.Add(node);
							tvUsers.ExpandNode(sourceNode);
						}

						// For a scope-right node, SetGroupValid runs on the node's current parent
						// and SetGroupInvalid on the target.
						if(node.ImageKey.StartsWith("X")) //scope-right
						{
							SetGroupValid(node.Parent,node);
							SetGroupInvalid(sourceNode);
						}
					}
					else if(ownerOwnerItem==mnuLink)
					{
						TreeNodeEx sourceData=(TreeNodeEx)node.Tag;

                        // The single | evaluates AddLink every time; refreshNecessary turns true
                        // once any link fails and stays true. Only while every link so far has
                        // succeeded does a scope-right node mark the target group invalid.
                        if (!AddLink(node,sourceData,destGuid,sourceData.Guid,first) | refreshNecessary)
                            refreshNecessary = true;
                        else if (node.ImageKey.StartsWith("X")) //scope-right
							SetGroupInvalid(sourceNode);
					}
					// After the first node, AddLink adds each new link node to the selection
					// instead of replacing it.
					first=false;
				}
			}
			finally
			{
                supressRefresh=false;
			}

			RefreshData(refreshNecessary || forceRepaintAfterSupressRefresh, false);

			// close contextmenu
			contextMenu.Close();
			// Scrolls the tree so the selected node is on screen.
			tvUsers.SelectedNode.EnsureVisible();
		}

		// Drag/Drop "code"
		bool MayMove(TreeNode source, TreeNode dest)
		{
			// Moving needs the move right, and the target must be a G, R or 0 node. R nodes are
			// never moved, and a G node may not go into itself or any node below it. Example:
			// dropping group A on its child B walks from B to A, meets the source and returns
			// false.
			if (mayMove==false)
				return false;
			else if (dest.Name.StartsWith("G")==false && dest.Name.StartsWith("R") == false && !dest.Name.StartsWith("0"))
				return false;
			else if (source.Name.StartsWith("R") == true)
				return false;
			else if (source.Name.StartsWith("G"))
			{
				TreeNode node=dest;
				while(node!=null)
				{
					if(node==source)
						return false;
					node=node.Parent;
				}
				return true;
			}
			else
				return true;
		}
		
        /// <summary>
        /// Creates a link of user userID into group groupID under a new link ID, first as a dataset
        /// row, then as a tree node.
        /// </summary>
        private bool AddLink(TreeNode sourceNode, TreeNodeEx treeNodeEx, Guid groupID, Guid userID, bool first)
        {
            Guid key=Guid.NewGuid();

            // The row gets the target group's scope and flags for the current user type. If the
            // user row no longer exists, the new link is marked deleted at once and an error is
            // shown; the false return makes the caller force a full refresh.
            Guid scope = FindScope(groupID);
            ((Mekm3DataSet)Database).dsMekm3.UserLinks.AddUserLinksRow(userID, key, null, groupID, false, scope,
                UserType == UserTypes.Battery, UserType == UserTypes.User, UserType == UserTypes.SwUser);
            SetChanged();

            TreeNode destNode;

            if (((Mekm3DataSet)Database).dsMekm3.Users.FindByUserID(userID) == null)
            {
                ((Mekm3DataSet)Database).dsMekm3.UserLinks.FindByUserLinkID(key).Deleted = true;
                SetChanged();

                switch (UserType)
                {
                    case UserTypes.User:
                        frmErrorBox.ShowDialog(this, ErrorNums.StoredProcedureError, CommonTranslations.Error,
                            Translate("UserDoesNotExist", "Der Benutzer existiert nicht mehr!"));
                        break;

                    case UserTypes.Battery:
                        frmErrorBox.ShowDialog(this, ErrorNums.StoredProcedureError, CommonTranslations.Error,
                            Translate("BatteryDoesNotExist", "Die Batterie existiert nicht mehr!"));
                        break;

                    case UserTypes.SwUser:
                        frmErrorBox.ShowDialog(this, ErrorNums.StoredProcedureError, CommonTranslations.Error,
                            Translate("SwUserDoesNotExist", "Der Softwarebediener existiert nicht mehr!"));
                        break;

                    default:
                        if (!this.DesignMode)
                            throw new Exception("UserType is not assigned");
                        break;
                }
                return false;
            }
            else
            {
                if (groupID == Guid.Empty)
                    destNode = rootUsers;
                else
                {
                    // Guid.Empty means the users root itself; other groups are looked up under
                    // both the "R:" and "G:" name prefixes anywhere below that root.
                    var destNodes = rootUsers.Nodes.Find("R:" + groupID.ToString(), true);

                    if (destNodes.Length == 0)
                        destNodes = rootUsers.Nodes.Find("G:" + groupID.ToString(), true);

                    if(destNodes.Length==0)
                        return false;
                    
                    destNode = destNodes[0];
                }

                // The original node switches to the linked image variant too, so both places show
                // that the user is linked.
                string imageKey = sourceNode.ImageKey;
                if(!imageKey.EndsWith("L"))
                {
                    imageKey += "L";
                    tvUsers.ChangeImageKeys(sourceNode, imageKey, imageKey);
                }

                // Naming the node "L:" plus the link ID lets mnuGotoItem_Click find it. Its
                // TreeNodeEx carries the scope, the user ID and the link ID.
                var newNode = destNode.Nodes.Add("L:" + key.ToString(), sourceNode.Text, imageKey, imageKey);
                newNode.Tag = new TreeNodeEx(scope, newNode, treeNodeEx.Guid, key);
                destNode.Expand();

                // The first call selects only the new node; later calls add to the selection, so a
                // multi-node link ends with all new links selected.
                if (first)
                    tvUsers.SelectSingleNode(newNode, true);
                else
                    tvUsers.SelectNode(newNode, true);
            }
            return true;
		}
    }
}
