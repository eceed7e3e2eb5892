namespace MEKM3
{
    using ValsaRa;
    using static ValsaRa.MekmDt;
    using System.Windows.Forms;

    public partial class ctrlUserGroupRights
    {
        /// <summary>
        /// As on the module group rights page: only a left click on the state image of an enabled
        /// state (below 5) with a selected user group changes rights. 0 and 4 grant, 1 revokes;
        /// 3 and 8 grant after offering to remove the rights of the sub-groups that become
        /// redundant. The right is kept for users or for batteries after the page's UserType.
        /// </summary>
        private void tvGroups_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (!isEditEnabled)
            {
                return;
            }
            bool batteryMode = UserType == UserTypes.Battery;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!userGroupID.HasValue || e.Button != MouseButtons.Left)
                {
                    return;
                }
                TreeViewHitTestInfo hit = tvGroups.HitTest(e.X, e.Y);
                if (hit == null || hit.Location != TreeViewHitTestLocations.StateImage || e.Node.StateImageIndex >= 5)
                {
                    return;
                }
                if (e.Node.StateImageIndex == 0 || e.Node.StateImageIndex == 4)
                {
                    CheckNode(e.Node);
                    Cursor.Current = Cursors.WaitCursor;
                    SetUserChanged();
                }
                else if (e.Node.StateImageIndex == 1)
                {
                    UncheckNode(e.Node);
                    Cursor.Current = Cursors.WaitCursor;
                    SetUserChanged();
                }
                else if (e.Node.StateImageIndex == 8 || e.Node.StateImageIndex == 3)
                {
                    RedundantRights.Clear();
                    try
                    {
                        ListRedundantRights(e.Node);
                        // A "-" node stands only for the sub-group rights; clicking it offers to
                        // delete them without granting anything.
                        if (e.Node.Name.EndsWith("-"))
                        {
                            if (frmQuestionBox.ShowYesNoDialog(this, lblSettings.Text, Translate("DeleteRedundantRights", "Redundante Berechtigungen aus Unter-Modulgruppe(n) löschen?")) == DialogResult.Yes)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                DeleteRedundantRights(batteryMode);
                                e.Node.Remove();
                            }
                        }
                        else
                        {
                            if (RedundantRights.Count > 0)
                            {
                                switch (frmYesNoCancelBox.ShowYesNoCancelDialog(this, lblSettings.Text, string.Format(Translate("RedundantSubDrivingRights", "Mit dem Setzen dieser Berechtigung werden {0} Berechtigungen (aus den jeweiligen Untergruppen) überflüssig."), RedundantRights.Count) + "\n\n" + Translate("DeleteSubDrivingRights", "Sollen diese überflüssigen Berechtigungen jetzt automatich entfernt werden?")))
                                {
                                    case DialogResult.Yes:
                                        Cursor.Current = Cursors.WaitCursor;
                                        DeleteRedundantRights(batteryMode);
                                        UnChechBranch(e.Node);
                                        break;
                                    case DialogResult.No:
                                        {
                                            // The sub-group rights stay; a "-" sibling keeps them visible.
                                            TreeNode treeNode = (e.Node.Parent != null) ? e.Node.Parent.Nodes.Insert(0, e.Node.Name + "-", e.Node.Text, e.Node.ImageKey, e.Node.SelectedImageKey) : tvGroups.Nodes.Insert(0, e.Node.Name + "-", e.Node.Text, e.Node.ImageKey, e.Node.SelectedImageKey);
                                            treeNode.StateImageIndex = e.Node.StateImageIndex;
                                            treeNode.Tag = e.Node.Tag;
                                            break;
                                        }
                                    default:
                                        return;
                                }
                            }
                            CheckNode(e.Node);
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        SetUserChanged();
                    }
                    finally
                    {
                        RedundantRights.Clear();
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each redundant right is traced, then loses this mode's flag, or is deleted when the
        /// other mode does not use it.
        /// </summary>
        private void DeleteRedundantRights(bool batteryMode)
        {
            using (Step = Database.Dt.AddManualStep(ActualUser, TraceActions.pdelete, nmTable))
            {
                foreach (DataSetMekm3.nmModulgroupUsergroupRow redundantRight in RedundantRights)
                {
                    Step.AddManualTrace(redundantRight.UserGroupID, redundantRight.ModulGroupID);
                    if (batteryMode && redundantRight.ForUsers)
                    {
                        redundantRight.ForBatteries = false;
                    }
                    else if (!batteryMode && redundantRight.ForBatteries)
                    {
                        redundantRight.ForUsers = false;
                    }
                    else
                    {
                        redundantRight.Delete();
                    }
                }
            }
        }
    }
}
