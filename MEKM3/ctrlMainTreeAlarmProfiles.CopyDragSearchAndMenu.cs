/*
 * Copies alarm profiles under a unique copy name and moves or copies groups and profiles in the
 * alarm profile tree, by drag and drop or through the context menu's move and copy submenus. It
 * also runs a text search through the tree and greys out nodes and toggles the view, add and
 * delete flags to match the current software user's scope rights. The first character of a node's
 * Name gives its kind: 'X' for a profile, 'G' for a group, 'R' for a scope and '0' for the root.
 * Keys are built as that letter, a colon and the row's Guid. Drag complete and the menu click both
 * resolve a target into a parent and scope Guid, then either rewrite the source rows or call
 * CopyProfile. State shared across these handlers includes actualSoftwareUser, refreshing,
 * CatchDragLeave, searchString and searchType, and the mayView, mayAdd and mayDelete flags.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MekmTranslator;
using MEKM3;
using MEKM3;
using IxleRia.RwTreeViews;
using ValsaRa;

namespace MEKM3
{
    public partial class ctrlMainTreeAlarmProfiles : InitTrans
    {
        /// <summary>
        /// Copies the selected profile into the same group and scope it already belongs to. If no
        /// node is selected, or no profile row has the selected node's Guid, nothing is copied.
        /// </summary>
        private void btnCopySettings_Click(object sender, EventArgs e)
        {
            if (tvAlarmProfiles.SelNode == null)
            {
                return;
            }

            Guid AlarmProfileID = ((TreeNodeEx)tvAlarmProfiles.SelNode.Tag).Guid;

            // The lookup by Guid returns null when the selected node's Guid is not a profile's ID,
            // which ends the handler without a copy.
            DataSetMekm3.UI_AlarmProfilesRow sRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(AlarmProfileID);
            if (sRow == null)
            {
                return;
            }

            CopyProfile(sRow, sRow.ParentGroup, sRow.ParentScope);


        }

        /// <summary>
        /// Builds a unique name for the copy, adds a new profile row under the given group and
        /// scope, adds its tree node, marks the control as changed and selects the new node. The
        /// main view is switched to the alarm profile tree's properties tab first.
        /// </summary>
        private void CopyProfile(DataSetMekm3.UI_AlarmProfilesRow sRow, Guid ParentGroup, Guid ParentScope)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            // pName becomes the base name: an earlier "copy of" prefix, plain or numbered, is
            // stripped so that copying a copy does not stack prefixes.
            string pName = sRow.Name;
            string copyof = CommonTranslations.CopyXOf;
            try
            {
                // Example: if the translation were "Copy of", a source named "Copy of Pump" gives
                // "Pump" once the prefix length and the following space are removed.
                if (pName.StartsWith(Translate("CopyOf", "Kopie von")))
                {
                    pName = pName.Substring(CommonTranslations.CopyOf.Length);
                    if (pName.StartsWith(" ")) pName = pName.Substring(1);
                }
                else
                {
                    // The numbered pattern is split around its {0} placeholder. If the pattern
                    // were "Copy ({0}) of", Prefix is "Copy (" and Postfix is ") of". The name
                    // "Copy (3) of Pump" then leaves "3) of Pump", Postfix is found at position 1,
                    // and the name becomes " Pump", then "Pump".
                    string Prefix = copyof.Substring(0, copyof.IndexOf("{0}"));
                    string Postfix = copyof.Substring(copyof.IndexOf("{0}") + 3);

                    if (pName.StartsWith(Prefix))
                    {
                        string pNameAfterPrefix = pName.Substring(Prefix.Length);
                        int pos = pNameAfterPrefix.IndexOf(Postfix);
                        if (pos > -1)
                        {
                            pName = pNameAfterPrefix.Substring(pos + Postfix.Length);
                            if (pName.StartsWith(" ")) pName = pName.Substring(1);
                        }
                    }
                }
            }
            catch { }
            // The first candidate name is the unnumbered prefix, a space and the base name. It is
            // cut to 40 characters, so a 45-character result keeps only its first 40.
            string newName = CommonTranslations.CopyOf + " " + pName;
            if (newName.Length > 40)
            {
                newName = newName.Substring(0, 40);
            }

            // A name counts as taken when any row in the UI_AlarmProfiles table already has it. Single
            // quotes are doubled so the name cannot break the filter expression.
            DataRow[] userRows = Database.dsMekm3.UI_AlarmProfiles.Select("Name = '" + newName.Replace("'", "''") + "'");
            if (userRows.Length > 0)
            {
                // The counter is incremented before use, so the first numbered name uses 2. The
                // loop keeps going until the UI_AlarmProfiles table has no row with the name.
                int i = 1;
                do
                {
                    i++;
                    // The number is put into the numbered pattern, and the base name follows after
                    // a space. The truncation to 40 characters is applied again after the number
                    // has been inserted.
                    newName = string.Format(copyof, i.ToString()) + " " + pName;
                    if (newName.Length > 40)
                    {
                        newName = newName.Substring(0, 40);
                    }
                    userRows = Database.dsMekm3.UI_AlarmProfiles.Select("Name = '" + newName.Replace("'", "''") + "'");
                }
                while (userRows.Length > 0);
            }
            
            // Two add paths exist. If any of the thirty passive and active crash columns of the
            // source is null, the crash values are not passed on at all. Only when every one of
            // them has a value are they read and copied.
            DataSetMekm3.UI_AlarmProfilesRow newSRow;
            if (sRow.IsPassiveCrash1UseNull()
    || sRow.IsPassiveCrash1UsePopupNull()
    || sRow.IsPassiveCrash1UseEmailNull()
    || sRow.IsPassiveCrash1EmailNull()
    || sRow.IsPassiveCrash1TextNull()

    || sRow.IsPassiveCrash2UseNull()
    || sRow.IsPassiveCrash2UsePopupNull()
    || sRow.IsPassiveCrash2UseEmailNull()
    || sRow.IsPassiveCrash2EmailNull()
    || sRow.IsPassiveCrash2TextNull()

    || sRow.IsPassiveCrash3UseNull()
    || sRow.IsPassiveCrash3UsePopupNull()
    || sRow.IsPassiveCrash3UseEmailNull()
    || sRow.IsPassiveCrash3EmailNull()
    || sRow.IsPassiveCrash3TextNull()

    || sRow.IsActiveCrash1UseNull()
    || sRow.IsActiveCrash1UsePopupNull()
    || sRow.IsActiveCrash1UseEmailNull()
     || sRow.IsActiveCrash1EmailNull()
      || sRow.IsActiveCrash1TextNull()

    || sRow.IsActiveCrash2UseNull()
    || sRow.IsActiveCrash2UsePopupNull()
    || sRow.IsActiveCrash2UseEmailNull()
     || sRow.IsActiveCrash2EmailNull()
      || sRow.IsActiveCrash2TextNull()

    || sRow.IsActiveCrash3UseNull()
    || sRow.IsActiveCrash3UsePopupNull()
    || sRow.IsActiveCrash3UseEmailNull()
     || sRow.IsActiveCrash3EmailNull()
      || sRow.IsActiveCrash3TextNull()
            )
            {
                // This is the control's own add method, called without any crash arguments. A
                // fresh Guid makes the copy a separate profile. Group and scope come from the
                // parameters, so the copy can land somewhere other than its source. A null Param1
                // or Param2 is passed as 0.
                newSRow = AddUI_AlarmProfilesRow(
                    System.Guid.NewGuid()

                    , null

                    , sRow.AlarmSort

                    , sRow.Icon


                    , newName

                    , sRow.Description
                    , sRow.Intervall1Use
                    , sRow.Intervall2Use
                    , sRow.Intervall3Use
                    , sRow.Intervall4Use
                    , sRow.Intervall1Name
                    , sRow.Intervall2Name
                    , sRow.Intervall3Name
                    , sRow.Intervall4Name
                    , sRow.IntervallAllowIndividual
                    , sRow.IntervallAllowDisable
                    , sRow.Intervall1
                    , sRow.Intervall2
                    , sRow.Intervall3
                    , sRow.Intervall4
                    , sRow.Intervall1Unit
                    , sRow.Intervall2Unit
                    , sRow.Intervall3Unit
                    , sRow.Intervall4Unit

                    , sRow.AlarmUsePopup
                    , sRow.AlarmUseEmail

                    , sRow.AlarmText
                    , sRow.AlarmEmail

                    , sRow.AlarmParam1
                    , sRow.AlarmParam2

                    , sRow.ResetUsePopup
                    , sRow.ResetUseEmail
                    , sRow.ResetText
                    , sRow.ResetEmail
                    , sRow.ResetParam1
                    , sRow.ResetParam2

                    , sRow.ChangeLimitUsePopup
                    , sRow.ChangeLimitUseEmail
                    , sRow.ChangeLimitText
                    , sRow.ChangeLimitEmail
                    , sRow.ChangeLimitParam1
                    , sRow.ChangeLimitParam2

                    , sRow.WarningUse
                    , sRow.WarningUsePopup
                    , sRow.WarningUseEmail
                    , sRow.WarningText
                    , sRow.WarningEmail
                    , sRow.WarningParam1
                    , sRow.WarningParam2

                    , sRow.OverdueUse
                    , sRow.OverdueUsePopup
                    , sRow.OverdueUseEmail
                    , sRow.OverdueText
                    , sRow.OverdueEmail
                    , sRow.OverdueParam1
                    , sRow.OverdueParam2


                    , sRow.WarningUseInHW
                    , sRow.AlarmUseInHW
                    , sRow.OverdueUseInHW

                    , ParentGroup
                    , ParentScope
                    , sRow.IsParam1Null() ? 0 : sRow.Param1
                    , sRow.IsParam2Null() ? 0 : sRow.Param2
                    , sRow.AlarmUse
                    );
            }
            else
            {
                // This is the typed table's add method. It gets the same values as the other
                // branch plus all thirty crash fields, copied as they stand. The argument order
                // has to match the method's parameter order column for column.
                newSRow = Database.dsMekm3.UI_AlarmProfiles.AddUI_AlarmProfilesRow(
                    System.Guid.NewGuid()

                    , null

                    , sRow.AlarmSort

                    , sRow.Icon


                    , newName

                    , sRow.Description
                    , sRow.Intervall1Use
                    , sRow.Intervall2Use
                    , sRow.Intervall3Use
                    , sRow.Intervall4Use
                    , sRow.Intervall1Name
                    , sRow.Intervall2Name
                    , sRow.Intervall3Name
                    , sRow.Intervall4Name
                    , sRow.IntervallAllowIndividual
                    , sRow.IntervallAllowDisable
                    , sRow.Intervall1
                    , sRow.Intervall2
                    , sRow.Intervall3
                    , sRow.Intervall4
                    , sRow.Intervall1Unit
                    , sRow.Intervall2Unit
                    , sRow.Intervall3Unit
                    , sRow.Intervall4Unit

                    , sRow.AlarmUsePopup
                    , sRow.AlarmUseEmail

                    , sRow.AlarmText
                    , sRow.AlarmEmail

                    , sRow.AlarmParam1
                    , sRow.AlarmParam2

                    , sRow.ResetUsePopup
                    , sRow.ResetUseEmail
                    , sRow.ResetText
                    , sRow.ResetEmail
                    , sRow.ResetParam1
                    , sRow.ResetParam2

                    , sRow.ChangeLimitUsePopup
                    , sRow.ChangeLimitUseEmail
                    , sRow.ChangeLimitText
                    , sRow.ChangeLimitEmail
                    , sRow.ChangeLimitParam1
                    , sRow.ChangeLimitParam2

                    , sRow.WarningUse
                    , sRow.WarningUsePopup
                    , sRow.WarningUseEmail
                    , sRow.WarningText
                    , sRow.WarningEmail
                    , sRow.WarningParam1
                    , sRow.WarningParam2

                    , sRow.OverdueUse
                    , sRow.OverdueUsePopup
                    , sRow.OverdueUseEmail
                    , sRow.OverdueText
                    , sRow.OverdueEmail
                    , sRow.OverdueParam1
                    , sRow.OverdueParam2

                    , sRow.PassiveCrash1Use
                    , sRow.PassiveCrash1UsePopup
                    , sRow.PassiveCrash1UseEmail
                    , sRow.PassiveCrash1Text
                    , sRow.PassiveCrash1Email

                    , sRow.PassiveCrash2Use
                    , sRow.PassiveCrash2UsePopup
                    , sRow.PassiveCrash2UseEmail
                    , sRow.PassiveCrash2Text
                    , sRow.PassiveCrash2Email

                    , sRow.PassiveCrash3Use
                    , sRow.PassiveCrash3UsePopup
                    , sRow.PassiveCrash3UseEmail
                    , sRow.PassiveCrash3Text
                    , sRow.PassiveCrash3Email

                    , sRow.ActiveCrash1Use
                    , sRow.ActiveCrash1UsePopup
                    , sRow.ActiveCrash1UseEmail
                    , sRow.ActiveCrash1Text
                    , sRow.ActiveCrash1Email

                    , sRow.ActiveCrash2Use
                    , sRow.ActiveCrash2UsePopup
                    , sRow.ActiveCrash2UseEmail
                    , sRow.ActiveCrash2Text
                    , sRow.ActiveCrash2Email

                    , sRow.ActiveCrash3Use
                    , sRow.ActiveCrash3UsePopup
                    , sRow.ActiveCrash3UseEmail
                    , sRow.ActiveCrash3Text
                    , sRow.ActiveCrash3Email

                    , sRow.WarningUseInHW
                    , sRow.AlarmUseInHW
                    , sRow.OverdueUseInHW

                    , ParentGroup
                    , ParentScope
                    , sRow.IsParam1Null() ? 0 : sRow.Param1
                    , sRow.IsParam2Null() ? 0 : sRow.Param2
                    , sRow.AlarmUse
                    );
            }

            // The new row only appears in the tree once its node is added here. The returned node
            // is what gets selected at the end.
            TreeNode newNode = AddAlarmProfileToTreeView(newSRow, false);

            SetChanged();

            // isNewNode is set before SelectSingleNode runs, so it is already true while the
            // selection of the new node is being processed.
            isNewNode = true;
            tvAlarmProfiles.SelectSingleNode(newNode);
        }



        /// <summary>
        /// A right click selects the node under the pointer. Clicking empty space sets SelectedNode
        /// to null, because GetNodeAt returns null where there is no node.
        /// </summary>
        private void tvUsers_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                tvAlarmProfiles.SelectedNode = tvAlarmProfiles.GetNodeAt(e.Location);
            }
        }

        /// <summary>
        /// Recomputes the daytimes of every module after a daytime setting changed. A wait cursor
        /// is shown meanwhile, and the finally block restores the previous cursor even if the
        /// calculation throws.
        /// </summary>
        private void AlarmProfileUvv_UvvDaytimeChanged(object sender, EventArgs e)
        {
            Cursor save_cursor = Cursor.Current;
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                this.Database.Dx.taDxModulesStateUvv.CalcDaytimesForAllModules();
            }
            finally
            {
                Cursor.Current = save_cursor;
            }
        }

        /// <summary>
        /// Recomputes the limits of every module after a limit changed. The earlier cursor is
        /// restored in finally whether or not the calculation succeeds.
        /// </summary>
        private void AlarmProfileRelBtr_LimitChanged(object sender, EventArgs e)
        {
            Cursor save_cursor = Cursor.Current;
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                this.Database.Dx.taDxModulesState.CalcRelLimitsForAllModules();
            }
            finally
            {
                Cursor.Current = save_cursor;
            }
        }

        /// <summary>
        /// Recomputes the clock limit for every module, showing the same wait cursor and restoring
        /// it the same way as the handlers above.
        /// </summary>
        private void AlarmProfileHwClockAccuracy_LimitChanged(object sender, EventArgs e)
        {
            Cursor save_cursor = Cursor.Current;
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                this.Database.Dx.taDxModulesState.CalcHwClockLimitForAllModules();
            }
            finally
            {
                Cursor.Current = save_cursor;
            }
        }

        /// <summary>
        /// Selects the node for an ID and reports whether one was found. An empty Guid selects the
        /// first root node and counts as found. Otherwise profile keys are tried first, then group
        /// keys, then scope keys, each across the whole tree, and the first match wins.
        /// </summary>
        public bool GotoProfile(Guid ProfileID)
        {
            if (ProfileID == Guid.Empty)
            {
                tvAlarmProfiles.SelectSingleNode(tvAlarmProfiles.Nodes[0]);
                return true;
            }

            TreeNode[] nodeArray_G = tvAlarmProfiles.Nodes.Find("X:" + ProfileID.ToString(), true);
            if (nodeArray_G.Length > 0)
            {
                TreeNode node = nodeArray_G[0];
                tvAlarmProfiles.SelectSingleNode(node);
                return true;
            }
            nodeArray_G = tvAlarmProfiles.Nodes.Find("G:" + ProfileID.ToString(), true);
            if (nodeArray_G.Length > 0)
            {
                TreeNode node = nodeArray_G[0];
                tvAlarmProfiles.SelectSingleNode(node);
                return true;
            }

            nodeArray_G = tvAlarmProfiles.Nodes.Find("R:" + ProfileID.ToString(), true);
            if (nodeArray_G.Length > 0)
            {
                TreeNode node = nodeArray_G[0];
                tvAlarmProfiles.SelectSingleNode(node);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Selects the profile with the given ID. Failing that, it selects the first profile of the
        /// given sort in the given scope. If neither exists, it selects the scope node, or the
        /// first root node, and starts creating a new profile of that sort.
        /// </summary>
        public void SelectProfile(Guid ProfileID, AlarmProfileSort AlarmProfileType, Guid Scope)
        {
            // The "different settings" marker Guid is treated as no scope, so such calls search
            // and create at the top level.
            Guid ScopeMekmValue = Scope == MekmGuids.GuidDifferentSettings ? Guid.Empty : Scope;

            TreeNode[] nodeArray_G = tvAlarmProfiles.Nodes.Find("X:" + ProfileID.ToString(), true);
            if (nodeArray_G.Length > 0)
            {
                TreeNode node = nodeArray_G[0];
                tvAlarmProfiles.SelectSingleNode(node);
                return;
            }

            // The filter combines the sort's integer value with the scope Guid, for example
            // "AlarmSort=3 AND ParentScope='…'" for a sort whose value is 3.
            DataSetMekm3.UI_AlarmProfilesRow[] nRows = (DataSetMekm3.UI_AlarmProfilesRow[])Database.dsMekm3.UI_AlarmProfiles.Select(
                "AlarmSort=" + ((int)AlarmProfileType).ToString() + " AND ParentScope='" + ScopeMekmValue.ToString() + "'");
            if (nRows.Length > 0)
            {
                nodeArray_G = tvAlarmProfiles.Nodes.Find("X:" + nRows[0].AlarmProfileID.ToString(), true);
                if (nodeArray_G.Length > 0)
                {
                    TreeNode node = nodeArray_G[0];
                    tvAlarmProfiles.SelectSingleNode(node);
                }
                // If a matching row exists but has no node in the tree, the method still returns
                // here and nothing is created.
                return;
            }
            nodeArray_G = tvAlarmProfiles.Nodes.Find("R:" + ScopeMekmValue.ToString(), true);
            if (nodeArray_G.Length > 0)
            {
                tvAlarmProfiles.SelectSingleNode(nodeArray_G[0]);
            }
            else
            {
                tvAlarmProfiles.SelectSingleNode(tvAlarmProfiles.Nodes[0]);
            }

            // The new-profile handler runs with the scope node or the root already selected.
            switch (AlarmProfileType)
            {
                case AlarmProfileSort.Crashalarm:
                    btnNewCrashAlarm_Click(null, null);
                    break;
                case AlarmProfileSort.CrashCount:
                    btnNewCrashCountAlarm_Click(null, null);
                    break;
                case AlarmProfileSort.RelCrashCount:
                    btnNewRelCrashCountAlarm_Click(null, null);
                    break;
                case AlarmProfileSort.Event:
                    btnNewEventAlarm_Click(null, null);
                    break;
                case AlarmProfileSort.RelBtr:
                    btnNewRelBtrAlarm_Click(null, null);
                    break;
                case AlarmProfileSort.Btr:
                    btnNewBtrAlarm_Click(null, null);
                    break;
                case AlarmProfileSort.Uvv:
                    btnNewUvvAlarm_Click(null, null);
                    break;
                case AlarmProfileSort.HybridBat:
                    btnNewHybridBatAlarm_Click(null, null);
                    break;
                case AlarmProfileSort.HwClockAccuracy:
                    btnNewHwClockAccuracyAlarm_Click(null, null);
                    break;
                case AlarmProfileSort.Expiration:
                    btnNewExpirationAlarm_Click(null, null);
                    break;
                case AlarmProfileSort.BatExpiration:
                    btnNewBatExpirationAlarm_Click(null, null);
                    break;
                // Any sort without a case creates nothing.
            }
        }

        /// <summary>
        /// The Delete key deletes only while the delete button is enabled, so the same rights and
        /// selection rules apply as for the button.
        /// </summary>
        private void tvProfiles_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (btnDelete.Enabled)
                {
                    btnDelete_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Decides whether a drag may start and with which effects. The checks run in this order:
        /// the edit right on the node's scope, an empty Guid, a scope node, and a refresh in
        /// progress. Groups need the delete right and get both copy and move. Profiles without the
        /// delete right are limited to copy; otherwise AllowDrag keeps the value the event
        /// arguments came with.
        /// </summary>
        private void tvProfiles_DragStart(object sender, IxleRia.RwTreeViews.DragStartExEventArgs e)
        {
            if (actualSoftwareUser != null)
            {
                if (!actualSoftwareUser.HasScopeRightForAllScopes(
                    ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesEdit
                    , this.FindScope(e.Node)))
                {
                    e.Cancel = true;
                    return;
                }
            }
            if (((TreeNodeEx)e.Node.Tag).Guid == System.Guid.Empty) //empty
            {
                e.Cancel = true;
                return;
            }

            if (e.Node.Name[0] == 'R')  //global
            {
                e.Cancel = true;
                return;
            }
            if (this.refreshing)
            {
                e.Cancel = true;
                return;
            }
            // Groups return from inside this branch, so the rights refresh and the CatchDragLeave
            // flag at the end are set only for profile drags.
            if (e.Node.Name[0] == 'G')  //Group
            {
                if (actualSoftwareUser != null)
                {
                    if (!actualSoftwareUser.HasScopeRightForAllScopes(
                        ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesDelete
                        , this.FindScope(e.Node)))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                e.AllowDrag = MWControlSuite.DragDropMode.Copy | MWControlSuite.DragDropMode.Move;
                return;
            }
            else
            {
                if (actualSoftwareUser != null)
                {
                    if (!actualSoftwareUser.HasScopeRightForAllScopes(
                        ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesDelete
                        , this.FindScope(e.Node)))
                    {
                        e.AllowDrag = MWControlSuite.DragDropMode.Copy;
                    }
                }
            }
            this.EnableSoftwareRights();

            // The flag arms the drag-leave handler so that leaving the tree during this drag
            // triggers one refresh.
            CatchDragLeave = true;
        }

        /// <summary>
        /// Refreshes the tree once per armed drag. The flag is cleared before RefreshData, so
        /// further leave events in the same drag do nothing.
        /// </summary>
        private void tvProfiles_DragLeave(object sender, EventArgs e)
        {
            if (CatchDragLeave)
            {
                CatchDragLeave = false;
                RefreshData(false);
            }
        }

        /// <summary>
        /// After a multi-node drag, the data is marked changed and the tree scrolls to keep the
        /// selected node in view.
        /// </summary>
        private void tvProfiles_MultiDragComplete(object sender, MWControlSuite.RWMultiDragCompleteEventArgs e)
        {
            this.SetChanged();

            this.tvAlarmProfiles.SelectedNode.EnsureVisible();
        }

        /// <summary>
        /// A drop is refused on empty space, on a profile node, and where the user lacks the add
        /// right on the target's scope. In every other case MayDrop keeps the value it came with.
        /// </summary>
        private void tvProfiles_MayDrop(object sender, MWControlSuite.RWDragMayDropEventArgs e)
        {
            if (e.Node == null)
            {
                e.MayDrop = false;
                return;
            }
            if (e.Node.Name[0] != 'G' && e.Node.Name[0] != 'R' && e.Node.Name[0] != '0')   //Not Group or Global
            {
                e.MayDrop = false;
                return;
            }

            if (actualSoftwareUser != null)
            {
                if (!actualSoftwareUser.HasScopeRightForAllScopes(
                    ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesAdd
                    , this.FindScope(e.Node)))
                {
                    e.MayDrop = false;
                    return;
                }
            }

        }

        /// <summary>
        /// Writes a new scope into every group and profile row below the node, depth first, with
        /// each group's children updated before the group itself. The node passed in is not updated
        /// here, so callers set its own row afterwards. Profile nodes without a row are skipped.
        /// </summary>
        private void SetScopeInSubNodes(TreeNode node, System.Guid ScopeID)
        {
            foreach (TreeNode snode in node.Nodes)
            {
                if (snode.Name[0] == 'G')
                {
                    SetScopeInSubNodes(snode, ScopeID);
                    DataSetMekm3.UI_AlarmProfileGroupsRow gRow = Database.dsMekm3.UI_AlarmProfileGroups.FindByGroupID(((TreeNodeEx)snode.Tag).Guid);
                    gRow.ParentScope = ScopeID;
                }
                else if (snode.Name[0] == 'X')
                {
                    DataSetMekm3.UI_AlarmProfilesRow aRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(((TreeNodeEx)snode.Tag).Guid);
                    if (aRow != null)
                    {
                        aRow.ParentScope = ScopeID;
                    }
                }
            }
        }

        /// <summary>
        /// Turns a finished drag into row changes. The target gives the parent and the scope: no
        /// target or the root gives empty for both, and a scope is its own parent and scope. A
        /// group keeps its Guid as parent and takes its scope from the group rows. Scopes are never
        /// moved, groups move only when mayMove allows it, and profiles are copied or moved
        /// depending on the drop effect.
        /// </summary>
        private void tvProfiles_DragComplete(object sender, MWControlSuite.RWDragCompleteEventArgs e)
        {
            if (refreshing)
            {
                e.Cancel = true;
                return;
            }

            Guid Parent, ParentScope;

            if (e.DestNode == null || e.DestNode.Name[0] == '0')
            {
                Parent = Guid.Empty;
                ParentScope = Guid.Empty;
            }
            else
            {
                if (e.DestNode.Name[0] == 'R')  //global
                {
                    Parent = ((TreeNodeEx)e.DestNode.Tag).Guid;
                    ParentScope = Parent;
                }
                else if (e.DestNode.Name[0] == 'G')  //Group
                {
                    Parent = ((TreeNodeEx)e.DestNode.Tag).Guid;
                    // Example: dropping onto group G2, which sits in group G1 inside scope S,
                    // gives Parent = G2. FindScope walks from G2 to G1 to S and stops at S, the
                    // first row flagged as a scope.
                    ParentScope = this.FindScope(Parent);
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }

            if (e.SourceNode.Name[0] == 'R')    //global
            {
                e.Cancel = true;
            }
            else if (e.SourceNode.Name[0] == 'G')   //group
            {
                if (mayMove(e.SourceNode, e.DestNode))
                {
                    // Descendants get the new scope first, then the group row takes its new parent
                    // and scope.
                    SetScopeInSubNodes(e.SourceNode, ParentScope);

                    DataSetMekm3.UI_AlarmProfileGroupsRow gRow = Database.dsMekm3.UI_AlarmProfileGroups.FindByGroupID(((TreeNodeEx)e.SourceNode.Tag).Guid);
                    gRow.Parent = Parent;
                    gRow.ParentScope = ParentScope;
                }
            }
            else //profile
            {
                DataSetMekm3.UI_AlarmProfilesRow sRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(((TreeNodeEx)e.SourceNode.Tag).Guid);
                if (e.Effects == System.Windows.Forms.DragDropEffects.Copy)
                {
                    CopyProfile(sRow, Parent, ParentScope);
                }
                else
                {
                    sRow.ParentGroup = Parent;
                    sRow.ParentScope = ParentScope;
                }
            }
        }

        /// <summary>
        /// Walks up the tree to the nearest scope node. The root, or any node with no parent,
        /// yields Guid.Empty. The parent check comes before the scope check, so a scope node at top
        /// level also yields empty.
        /// </summary>
        private Guid FindScope(System.Windows.Forms.TreeNode node)
        {
            if (node.Name[0] == '0')
            {
                return Guid.Empty;
            }
            if (node.Parent == null)
            {
                return Guid.Empty;
            }
            if (node.Name[0] == 'R') //global
            {
                return ((TreeNodeEx)node.Tag).Guid;
            }

            return FindScope(node.Parent);
        }

        /// <summary>
        /// Walks up the group rows through Parent until it reaches a row flagged IsScope, whose ID
        /// is returned. An empty Guid, whether passed in or reached along the way, yields empty.
        /// </summary>
        private Guid FindScope(Guid groupID)
        {
            if (groupID == Guid.Empty)
            {
                return Guid.Empty;
            }
            DataSetMekm3.UI_AlarmProfileGroupsRow gRow = Database.dsMekm3.UI_AlarmProfileGroups.FindByGroupID(groupID);
            if (gRow.IsScope)
            {
                return groupID;
            }
            return FindScope(gRow.Parent);
        }

        /// <summary>
        /// Asks for a search text, prefilled with the last one, and starts searching forward at
        /// once. It does nothing on an empty tree. The text is stored in lower case so that
        /// CompareNode can compare without case.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (tvAlarmProfiles.Nodes.Count == 0)
            {
                return;

            }

            using (frmGetSearchValue frm = new frmGetSearchValue(
                DialogTranslations.SearchModul
                , searchString
                ))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.btnSearchNext.Visible = true;
                    this.btnSearchPrev.Visible = true;
                    this.btnSearchExit.Visible = true;

                    searchString = frm.SearchString.ToLower();
                    searchType = frm.SearchType;
                    btnSearchNext_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Only the immediate parent is expanded here before the node is selected.
        /// </summary>
        private TreeNode ShowNode(TreeNode node)
        {
            if (node.Parent != null && !node.Parent.IsExpanded)
            {
                node.Parent.Expand();
            }
            this.tvAlarmProfiles.SelectSingleNode(node);
            return node;
        }

        /// <summary>
        /// Compares the node's lower-cased text with the lower-cased search text using the chosen
        /// mode. A search type not listed here never matches.
        /// </summary>
        private bool CompareNode(TreeNode node)
        {
            switch (searchType)
            {
                case frmGetSearchValue.SearchTypes.StartsWith:
                    return node.Text.ToLower().StartsWith(searchString);
                case frmGetSearchValue.SearchTypes.EndsWith:
                    return node.Text.ToLower().EndsWith(searchString);
                case frmGetSearchValue.SearchTypes.Contains:
                    return node.Text.ToLower().Contains(searchString);
            }
            return false;
        }

        /// <summary>
        /// Returns the node after this one in pre-order: its first child, else its next sibling,
        /// else the next sibling of the nearest ancestor that has one. After the last node it
        /// returns null. Example: in A(B, C), D, the node after C is D.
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
            while (node != null && node.NextNode == null)
            {
                node = node.Parent;
            }
            if (node == null)
            {
                return null;
            }
            return node.NextNode;
        }

        /// <summary>
        /// The starting node itself is never compared; only the nodes after it are. Returns the
        /// shown match, or null when the end of the tree is reached.
        /// </summary>
        private TreeNode ShowNextNode(TreeNode node)
        {
            TreeNode next = node;
            do
            {
                next = GetNextNode(next);
                if (next != null)
                {
                    if (CompareNode(next))
                    {
                        return ShowNode(next);
                    }
                }
            }
            while (next != null);
            return null;
        }

        /// <summary>
        /// Searches forward from the selected node, or from the first root node when nothing is
        /// selected. At the end, the user may choose to wrap to the start. If that also finds
        /// nothing, the search buttons are hidden and a not-found message is shown.
        /// </summary>
        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            if (ShowNextNode(tvAlarmProfiles.SelNode ?? tvAlarmProfiles.Nodes[0]) == null)
            {
                if (frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchEndReached) ==
                    System.Windows.Forms.DialogResult.Yes)
                {
                    if (ShowNextNode(tvAlarmProfiles.Nodes[0]) == null)
                    {
                        this.btnSearchNext.Visible = false;
                        this.btnSearchPrev.Visible = false;
                        this.btnSearchExit.Visible = false;

                        frmInfoBox.ShowDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the node before this one in pre-order: the deepest last descendant of the
        /// previous sibling, else the parent. The first root node has neither, so the result is
        /// null. Example: in A(B, C), D, the node before D is C.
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

        private TreeNode ShowPrevNode(TreeNode node)
        {
            TreeNode prev = node;
            do
            {
                prev = GetPrevNode(prev);
                if (prev != null)
                {
                    if (CompareNode(prev))
                    {
                        return ShowNode(prev);
                    }
                }
            }
            while (prev != null);
            return null;
        }

        /// <summary>
        /// Searches backward. At the beginning, the user may choose to wrap. Wrapping goes to the
        /// deepest last descendant of the first root node, tests that node itself, and then
        /// searches backward from it.
        /// </summary>
        private void btnSearchPrev_Click(object sender, EventArgs e)
        {
            if (ShowPrevNode(tvAlarmProfiles.SelNode ?? tvAlarmProfiles.Nodes[0]) == null)
            {
                if (frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchBeginReached) ==
                    System.Windows.Forms.DialogResult.Yes)
                {
                    TreeNode node = tvAlarmProfiles.Nodes[0];
                    while (node.Nodes.Count > 0)
                    {
                        node = node.Nodes[node.Nodes.Count - 1];
                    }

                    if (CompareNode(node))
                    {
                        ShowNode(node);
                    }
                    else
                    {
                        if (ShowPrevNode(node) == null)
                        {
                            this.btnSearchNext.Visible = false;
                            this.btnSearchPrev.Visible = false;
                            this.btnSearchExit.Visible = false;

                            frmInfoBox.ShowDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ends the search mode by hiding the navigation buttons. searchString is kept as the
        /// default for the next search dialog.
        /// </summary>
        private void btnSearchExit_Click(object sender, EventArgs e)
        {
            this.btnSearchNext.Visible = false;
            this.btnSearchPrev.Visible = false;
            this.btnSearchExit.Visible = false;
        }

        /// <summary>
        /// Stores a new user and returns false if it is the same user as before. When the control
        /// is activated and there is no user or the user is an admin, it grants view, add and
        /// delete. For any other user the flags are left as they are here.
        /// </summary>
        private bool SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            if (actualSoftwareUser == softwareUser)
            {
                return false;
            }
            actualSoftwareUser = softwareUser;
            if (Activated)
            {
                if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
                {
                    this.mayView = true;
                    this.mayAdd = true;
                    this.mayDelete = true;
                }
            }
            return true;
        }

        /// <summary>
        /// With no user or an admin user, all three flags are granted. Otherwise view needs the
        /// edit right on the active scope, and add and delete each need view plus their own right.
        /// Example: a user with the add right but without the edit right gets no add.
        /// </summary>
        private void EnableSoftwareRights()
        {
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                this.mayView = true;
                this.mayAdd = true;
                this.mayDelete = true;
            }
            else
            {
                this.mayView
                    = actualSoftwareUser.HasScopeRightForAllScopes(
                    ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesEdit
                        , activeScopeID);

                this.mayAdd
                    = this.mayView
                    && actualSoftwareUser.HasScopeRightForAllScopes(
                    ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesAdd
                        , activeScopeID);

                this.mayDelete
                    = this.mayView
                    && actualSoftwareUser.HasScopeRightForAllScopes(
                    ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesDelete
                        , activeScopeID);
            }

            this.EnableDelete();
        }

        /// <summary>
        /// Greys out tree nodes the user may not edit, or shows every node normally for an admin or
        /// when there is no user. The root is judged by the edit right for the empty scope.
        /// </summary>
        private void AdjustSoftwareRightsInTree()
        {
            if (tvAlarmProfiles.Nodes.Count == 0)
            {
                return;
            }
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                this.EnableAllNodes(tvAlarmProfiles.Nodes[0]);
            }
            else
            {
                AdjustSubNodes(
                    tvAlarmProfiles.Nodes[0]
                    , actualSoftwareUser == null
                        || actualSoftwareUser.HasScopeRightForAllScopes(
                            ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesEdit, System.Guid.Empty));
            }
        }

        /// <summary>
        /// Colours the node by hasRight and then walks its children. Groups and the root pass their
        /// parent's right on. A scope node is judged anew by the edit right on its own Guid, so one
        /// scope can be greyed while another is not.
        /// </summary>
        private void AdjustSubNodes(System.Windows.Forms.TreeNode groupnode, bool hasRight)
        {
            if (hasRight)
            {
                this.tvAlarmProfiles.ChangeForeColor(groupnode, SystemColors.ControlText);
            }
            else
            {
                this.tvAlarmProfiles.ChangeForeColor(groupnode, SystemColors.GrayText);
            }
            foreach (System.Windows.Forms.TreeNode node in groupnode.Nodes)
            {
                switch (node.Name[0])
                {
                    case '0':   //Main
                        AdjustSubNodes(node, hasRight);
                        break;
                    case 'R':   //global
                        {
                            TreeNodeEx tag = (TreeNodeEx)node.Tag;
                            AdjustSubNodes(
                                node
                                , actualSoftwareUser == null
                                    || actualSoftwareUser.HasScopeRightForAllScopes(
                                        ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesEdit, tag.Guid));
                            break;
                        }
                    case 'G':   //Group
                        AdjustSubNodes(node, hasRight);
                        break;
                    default:    //Profile or Distribution
                        if (hasRight)
                        {
                            this.tvAlarmProfiles.ChangeForeColor(node, SystemColors.ControlText);
                        }
                        else
                        {
                            this.tvAlarmProfiles.ChangeForeColor(node, SystemColors.GrayText);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Resets every node below and including this one to the normal text colour.
        /// </summary>
        private void EnableAllNodes(TreeNode node)
        {
            this.tvAlarmProfiles.ChangeForeColor(node, SystemColors.ControlText);
            foreach (TreeNode subnode in node.Nodes)
            {
                EnableAllNodes(subnode);
            }
        }

        /// <summary>
        /// Shows the workload alarm entry only while Ctrl and Shift are both held as the Add menu
        /// opens. Nothing in this handler hides the entry again.
        /// </summary>
        private void btnAdd_DropDownOpening(object sender, EventArgs e)
        {
            if ((Control.ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift))
            {
                btnNewWorkloadAlarm.Visible = true;
            }
        }

        #region ContextMenu

        private void contextMenu_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Both submenus are rebuilt on every opening, so items from the previous opening
                // are removed first.
                mnuMove.DropDownItems.Clear();
                mnuCopySettings.DropDownItems.Clear();
                // Move and copy apply only to a node below the root that is not a scope. Copy
                // applies only to profiles.
                TreeNode selNode = tvAlarmProfiles.SelNode;
                bool moveCopyable = (selNode != null) && (selNode.Parent != null) && (selNode.Name[0] != 'R');
                bool copyprofile = moveCopyable && (selNode.Name[0] != 'G');
                toolStripSeparatorAdd.Visible = moveCopyable;
                mnuDelete.Visible = moveCopyable;
                toolStripSeparatorDelete.Visible = moveCopyable;
                mnuMove.Visible = moveCopyable;
                mnuCopySettings.Visible = copyprofile;
                if (!moveCopyable) return;
                // Only the root goes into the first menu level; deeper levels are filled when
                // their parent level opens.
                foreach (TreeNode node in tvAlarmProfiles.Nodes)
                {
                    if (node.Name[0] == 'G' || node.Name[0] == 'R' || node.Name[0] == '0')
                    {
                        // An ampersand in a node's text is doubled so the menu shows it as a
                        // character instead of treating it as a mnemonic marker. The tree node is
                        // kept in Tag as the move or copy target.
                        ToolStripMenuItem newMnuItem = (ToolStripMenuItem)mnuMove.DropDownItems.Add(node.Text.Replace("&", "&&"), tvAlarmProfiles.ImageList.Images[node.ImageKey]);
                        newMnuItem.ShowShortcutKeys = false;
                        newMnuItem.Tag = node;
                        newMnuItem.DropDownOpening += new EventHandler(newMnuItem_DropDownOpening);
                        if (copyprofile)
                        {
                            ToolStripMenuItem newMnuItem1 = (ToolStripMenuItem)mnuCopySettings.DropDownItems.Add(node.Text.Replace("&", "&&"), tvAlarmProfiles.ImageList.Images[node.ImageKey]);
                            newMnuItem1.ShowShortcutKeys = false;
                            newMnuItem1.Tag = node;
                            newMnuItem1.DropDownOpening += new EventHandler(newMnuItem_DropDownOpening);
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Fills the menu one level ahead and wires each item as a target, or greys it out when
        /// the selected node may not be moved or copied there.
        /// </summary>
        private void newMnuItem_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem mnuItem in ((ToolStripMenuItem)sender).DropDownItems)
            {
                TreeNode node = (TreeNode)mnuItem.Tag;
                // Each item's children are rebuilt every time its parent level opens, so the
                // tree's current structure is always shown.
                mnuItem.DropDownItems.Clear();
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (subNode.Name[0] == 'G' || subNode.Name[0] == 'R' || subNode.Name[0] == '0')
                    {
                        ToolStripMenuItem newMnuItem = (ToolStripMenuItem)mnuItem.DropDownItems.Add(subNode.Text.Replace("&", "&&"), tvAlarmProfiles.ImageList.Images[subNode.ImageKey]);
                        newMnuItem.ShowShortcutKeys = false;
                        newMnuItem.Tag = subNode;
                        newMnuItem.DropDownOpening += new EventHandler(newMnuItem_DropDownOpening);
                    }
                }
                // The click handler is removed before it may be added again, so reopening a level
                // never wires the same item twice. A greyed item keeps its submenu, so deeper
                // targets beneath it can still be reached.
                mnuItem.Click -= new EventHandler(newMnuItem_Click);
                bool allowed = IsCopy(mnuItem) ? mayCopy(tvAlarmProfiles.SelNode, node) : mayMove(tvAlarmProfiles.SelNode, node);
                if (allowed)
                {
                    mnuItem.Click += new EventHandler(newMnuItem_Click);
                }
                else
                {
                    mnuItem.ForeColor = SystemColors.GrayText;
                    mnuItem.Image = NorbeVex.ToolIcons.FolderNoDrop.ToBitmap();
                }
            }
        }

        /// <summary>
        /// The target must be the root (or none), a scope or a group. A scope is never moved, a
        /// group not into itself or below itself, and a profile not into the group it is in. The
        /// add right is needed on the target's scope.
        /// </summary>
        private bool mayMove(TreeNode source, TreeNode dest)
        {
            if (source == null) return false;
            if (dest != null && dest.Name[0] != 'G' && dest.Name[0] != 'R' && dest.Name[0] != '0') return false;
            if (source.Name[0] == 'R') return false;
            if (source.Name[0] == 'G')
            {
                // Example: moving group A into its child B fails, because walking up from B
                // reaches A.
                for (TreeNode node = dest; node != null; node = node.Parent)
                    if (node == source) return false;
            }
            else if (source.Parent == dest) return false;
            // With no target, the rights check is skipped.
            if (actualSoftwareUser != null && dest != null)
            {
                if (!actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesAdd, FindScope(dest)))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Only profiles are copied; a copy may go into the group it came from.
        /// </summary>
        private bool mayCopy(TreeNode source, TreeNode dest)
        {
            // Unlike mayMove, a missing target always refuses the copy.
            if (source == null || dest == null) return false;
            if (dest.Name[0] != 'G' && dest.Name[0] != 'R' && dest.Name[0] != '0') return false;
            if (source.Name[0] == 'R' || source.Name[0] == 'G') return false;
            if (actualSoftwareUser != null)
            {
                if (!actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesAdd, FindScope(dest)))
                    return false;
            }
            return true;
        }

        private bool IsCopy(ToolStripMenuItem mnuItem)
        {
            // Walks up to whichever of mnuMove or mnuCopySettings the item sits below.
            ToolStripItem item = mnuItem.OwnerItem;
            while (item != null && item != mnuMove && item != mnuCopySettings)
                item = item.OwnerItem;
            return item != null && item == mnuCopySettings;
        }

        /// <summary>
        /// Moves the selected group or profile below the chosen node, or copies the selected
        /// profile there, the same way a drag and drop does.
        /// </summary>
        private void newMnuItem_Click(object sender, EventArgs e)
        {
            // Applies the chosen menu target the way drag complete does. The menu is closed before
            // any row changes. The click handler is attached only where mayMove or mayCopy allowed
            // it, so no further rights check is made here.
            ToolStripMenuItem mnuItem = (ToolStripMenuItem)sender;
            TreeNode dest = (TreeNode)mnuItem.Tag;
            TreeNode sourceNode = tvAlarmProfiles.SelNode;
            contextMenu.Close();
            if (sourceNode == null) return;

            Guid Parent = dest.Name[0] == '0' ? Guid.Empty : ((TreeNodeEx)dest.Tag).Guid;
            // The root gives empty for both values, a scope is its own parent and scope, and a
            // group takes its scope from the group rows.
            Guid ParentScope = dest.Name[0] == '0' ? Guid.Empty : dest.Name[0] == 'R' ? Parent : FindScope(Parent);

            if (sourceNode.Name[0] == 'G')
            {
                SetScopeInSubNodes(sourceNode, ParentScope);
                DataSetMekm3.UI_AlarmProfileGroupsRow gRow = Database.dsMekm3.UI_AlarmProfileGroups.FindByGroupID(((TreeNodeEx)sourceNode.Tag).Guid);
                gRow.Parent = Parent;
                gRow.ParentScope = ParentScope;
            }
            else if (sourceNode.Name[0] == 'X')
            {
                DataSetMekm3.UI_AlarmProfilesRow sRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(((TreeNodeEx)sourceNode.Tag).Guid);
                if (sRow == null) return;
                if (IsCopy(mnuItem))
                {
                    CopyProfile(sRow, Parent, ParentScope);
                }
                else
                {
                    sRow.ParentGroup = Parent;
                    sRow.ParentScope = ParentScope;
                }
            }
            // The refresh flag is set together with SetChanged, for both moves and copies.
            refresnNeeded = true;
            SetChanged();
        }

        #endregion

        /// <summary>
        /// Disposes the components container only during an explicit dispose, then lets the base
        /// class dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
