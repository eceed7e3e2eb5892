/*
 * Ties a panel to the main window's profile tree, or to the shift tree when the panel sits inside
 * ctrlMainShiftsProp. Init resolves the trees by walking up the parent chain, subscribes the
 * selection handler to the followed tree and runs it once. The handler keeps the selected node and
 * one id, then reloads the panel's data with layout suspended. The Selected*Row properties return
 * a tree row only while its id still equals that stored id, and SetChanged and
 * ChangeTreeNodeIconName write back through the stored node.
 */
using MEKM3;
using ValsaRa;
using System;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Panel base that follows the profile tree, or the shift tree for the pages of the Schichtmodelle
    /// view (ctrlMainShiftsProp). The profile, KPI, Fi, shift-model and holiday-list selections all
    /// share one stored id.
    /// </summary>
    public class InitTransProfile : InitTrans
    {

        /// <summary>
        /// Stays set in the shift view too, because the row getters and SetChanged read it.
        /// </summary>
        ctrlMainTreeProfiles mainTreeProfiles;
        /// <summary>
        /// Set only when an ancestor is ctrlMainShiftsProp; a non-null value is what switches the
        /// members to the shift tree.
        /// </summary>
        ctrlMainTreeShifts mainTreeShifts;

        TreeNode selectedNode = null;
        Guid profileID = Guid.Empty;
        Guid profileGroupID = Guid.Empty;

        public InitTransProfile()
            : base()
        {
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Reading the property first matters: the getter is what fills mainTreeShifts, so
            // without it the null check below would always see null.
            ctrlMainTreeProfiles profiles = MainTreeProfiles;
            if (mainTreeShifts != null)
                mainTreeShifts.SelectionChanged += new EventHandler<MainTreeSelectionChangedEventArgs>(mainTreeProfiles_SelectionChanged);
            else
                profiles.SelectionChanged += new EventHandler<MainTreeSelectionChangedEventArgs>(mainTreeProfiles_SelectionChanged);
            base.Init(Database, softwareUser);
            // Runs the handler once by hand so the node and ids match the selection that exists
            // before any tree event fires.
            this.mainTreeProfiles_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(SelNode, SelNodesCount));
        }

        private ctrlMainTreeProfiles MainTreeProfiles
        {
            get
            {
                if (mainTreeProfiles != null)
                    return mainTreeProfiles;

                Control l = this;
                bool shiftsView = false;
                // The walk tests this control itself first, so a panel that is a
                // ctrlMainShiftsProp also counts; without a ctrlMain ancestor it reaches a null
                // parent and throws NullReferenceException.
                while (!(l is ctrlMain)) { shiftsView |= l is ctrlMainShiftsProp; l = l.Parent; }

                mainTreeProfiles = ((ctrlMain)l).MainTreeProfile;
                if (shiftsView)
                    mainTreeShifts = ((ctrlMain)l).MainTreeShifts;

                return mainTreeProfiles;
            }
        }

        /// <summary>
        /// Reads the trees rather than e, so the tree event and the direct call from Init give the
        /// same result.
        /// </summary>
        protected virtual void mainTreeProfiles_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            this.selectedNode = SelNode;

            // The first match wins. In the shift view a shift model beats a holiday list;
            // otherwise the order is profile, KPI, Fi, shift model, holiday list, else Guid.Empty.
            if (mainTreeShifts != null)
                this.profileID = mainTreeShifts.SelectedShiftModelRow != null ? mainTreeShifts.SelectedShiftModelRow.ID : mainTreeShifts.SelectedHolidayListRow != null ? mainTreeShifts.SelectedHolidayListRow.ID : Guid.Empty;
            else if (mainTreeProfiles.SelectedProfileRow != null)
                this.profileID = mainTreeProfiles.SelectedProfileRow.ProfileID;
            else if (mainTreeProfiles.SelectedKpiProfileRow != null)
                this.profileID = mainTreeProfiles.SelectedKpiProfileRow.ProfileID;
            else if (mainTreeProfiles.SelectedFiProfileRow != null)
                this.profileID = mainTreeProfiles.SelectedFiProfileRow.ID;
            else if (mainTreeProfiles.SelectedShiftModelRow != null)
                this.profileID = mainTreeProfiles.SelectedShiftModelRow.ID;
            else if (mainTreeProfiles.SelectedHolidayListRow != null)
                this.profileID = mainTreeProfiles.SelectedHolidayListRow.ID;
            else
                this.profileID = Guid.Empty;

            // Groups are tracked only in the profiles view; the shift view always clears the group
            // id.
            if (mainTreeShifts == null && mainTreeProfiles.SelectedProfileGroupRow != null)
                this.profileGroupID = mainTreeProfiles.SelectedProfileGroupRow.GroupID;
            else
                this.profileGroupID = Guid.Empty;

            // Layout is resumed in finally so a failing refresh does not leave the panel
            // suspended.
            base.SuspendAllLayout();
            try
            {
                base.RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
            }
            finally { base.ResumeAllLayout(); }
        }

        /// <summary>
        /// Stamps the selected profile as changed and saves it. Validity is rechecked only when
        /// ValidMayBeChanged is true, and the tree node is updated only when the result differs.
        /// </summary>
        public void SetChanged(bool ValidMayBeChanged)
        {
            DataSetMekm3.ProfilesRow row = SelectedProfileRow;
            if (row != null)
            {
                row.LastChangeTime = DateTime.Now;
                if (ValidMayBeChanged)
                {
                    bool NewValid = GlobalProfileTypes.IsProfileValid(row);
                    if (row.IsValid != NewValid)
                    {
                        row.IsValid = NewValid;
                        // Uses the node stored by the last selection change, not the tree's
                        // current node.
                        mainTreeProfiles.ChangeNodeIsValid(selectedNode, NewValid);
                    }
                }
            }
            Database.Update();
        }

        protected void ChangeTreeNodeIconName(string NewIcon, string NewText)
        {
            if (mainTreeShifts != null)
                mainTreeShifts.ChangeTreeNodeIconName(new MainTreeCriticalDataChangedEventArgs(this.selectedNode, NewIcon, NewText));
            else
                mainTreeProfiles.ChangeTreeNodeIconName(new MainTreeCriticalDataChangedEventArgs(this.selectedNode, NewIcon, NewText));
        }


        public DataSetMekm3.ProfilesRow SelectedProfileRow
        {
            get
            {
                // The id check hides a row the handler has not yet seen. For example, with profile
                // A stored and the tree already showing profile B, this returns null until the
                // handler has run for B.
                if ((mainTreeProfiles.SelectedProfileRow != null) && (mainTreeProfiles.SelectedProfileRow.ProfileID == profileID))
                    return mainTreeProfiles.SelectedProfileRow;
                else
                    return null;
            }
        }

        public DataSetMekm3.KpiProfilesRow SelectedKpiProfileRow
        {
            get
            {
                if ((mainTreeProfiles.SelectedKpiProfileRow != null) && (mainTreeProfiles.SelectedKpiProfileRow.ProfileID == profileID))
                    return mainTreeProfiles.SelectedKpiProfileRow;
                else
                    return null;
            }
        }

        public DataSetMekm3.FiProfileRow SelectedFiProfileRow
        {
            get
            {
                // Fi rows are matched on ID rather than ProfileID.
                if ((mainTreeProfiles.SelectedFiProfileRow != null) && (mainTreeProfiles.SelectedFiProfileRow.ID == profileID))
                    return mainTreeProfiles.SelectedFiProfileRow;
                else
                    return null;
            }
        }

        public DataSetMekm3.ShiftModelsRow SelectedShiftModelRow
        {
            get
            {
                // Follows the shift tree when one is bound, as the handler did when it stored the
                // id.
                DataSetMekm3.ShiftModelsRow row = mainTreeShifts != null ? mainTreeShifts.SelectedShiftModelRow : mainTreeProfiles.SelectedShiftModelRow;
                if ((row != null) && (row.ID == profileID))
                    return row;
                else
                    return null;
            }
        }

        public DataSetMekm3.HolidayListRow SelectedHolidayListRow
        {
            get
            {
                DataSetMekm3.HolidayListRow row = mainTreeShifts != null ? mainTreeShifts.SelectedHolidayListRow : mainTreeProfiles.SelectedHolidayListRow;
                if ((row != null) && (row.ID == profileID))
                    return row;
                else
                    return null;
            }
        }

        public DataSetMekm3.ProfileGroupsRow SelectedProfileGroupRow
        {
            get
            {
                if ((mainTreeProfiles.SelectedProfileGroupRow != null) && (mainTreeProfiles.SelectedProfileGroupRow.GroupID == profileGroupID))
                    return mainTreeProfiles.SelectedProfileGroupRow;
                else
                    return null;
            }
        }

        /// <summary>
        /// Always read from the profiles tree, even in the shift view.
        /// </summary>
        public HybridProfileTypes SelectedProfileType { get { return mainTreeProfiles.SelectedProfileType; } }
        public TreeNode SelNode { get { return mainTreeShifts != null ? mainTreeShifts.SelNode : mainTreeProfiles.SelNode; } }
        public int SelNodesCount { get { return mainTreeShifts != null ? mainTreeShifts.SelNodesCount : mainTreeProfiles.SelNodesCount; } }
        public Guid SelectedScope { get { return mainTreeShifts != null ? mainTreeShifts.SelectedScope : mainTreeProfiles.SelectedScope; } }
    }
}
