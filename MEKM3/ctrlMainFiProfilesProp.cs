/*
 * Shows the property pages for the current selection in the finance profile tree by swapping which
 * tab pages the tab control holds, based on the selection and the user's rights. Init records
 * every designer page by name in Tabs before emptying the control, so later code re-adds pages
 * from that dictionary. RefreshData reloads profile, group and trace tables, picks the page set
 * and then reselects the previous page if it is still present. Each tab change deactivates the
 * InitTrans children of all pages and activates only those on the selected page. SetSoftwareRights
 * caches user and scope and recomputes the view and edit flags that RefreshData reads.
 */
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM3
{
    public partial class ctrlMainFiProfilesProp : InitTransProfile
    {
        /// <summary>
        /// User and scope last applied by SetSoftwareRights; when both match the next call, it
        /// returns without touching any control.
        /// </summary>
        private ValsaRa.SoftwareUser actualSoftwareUser;
        /// <summary>
        /// Every designer tab page keyed by its Name, filled in Init. It keeps pages removed from
        /// ProfileTabs so they can be added again, and a name that is not a key throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, TabPage> Tabs;
        private DateTime ChangeTime = new DateTime(0);
        private Guid actualScope = Guid.Empty;
        /// <summary>
        /// Lower time bound passed to FillUITable. After each refresh it becomes the time taken
        /// before the loads, so rows written during a load fall inside the next call's range.
        /// </summary>
        private DateTime LastUpdate = new DateTime(2000, 01, 01);

        /// <summary>
        /// Set for the whole of RefreshData. It turns away nested refreshes and makes the
        /// SelectedIndexChanged logic return early while pages are cleared and added, so activation
        /// runs once in the finally block.
        /// </summary>
        private bool refreshing = false;
        /// <summary>
        /// Both flags start true and keep that value until SetSoftwareRights computes them for a
        /// real user.
        /// </summary>
        private bool mayView = true;
        private bool mayEdit = true;

        /// <summary>
        /// Builds the controls here only under pre-translation or in the designer; otherwise Init
        /// builds them on first use.
        /// </summary>
        public ctrlMainFiProfilesProp()
        {
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }

        /// <summary>
        /// The order matters here. Tabs must be filled before TabPages.Clear, or the removed pages
        /// could not be found again. base.Init runs before the page controls are activated, and the
        /// finally block resumes layout even when a step throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                this.Text = CommonTranslations.FinanceProfiles;
                lblNoViewRight.Text = CommonTranslations.NoViewRight;
                btnGotoModules.Image = RessourceIcons.Modules.ToBitmap();
                btnGotoInfoCenter.Image = RessourceIcons.InformationCenter.ToBitmap();
                btnGotoProgramCenter.Image = RessourceIcons.ProgramCenter.ToBitmap();
                btnGotoCommCenter.Image = RessourceIcons.CommunicationCenter.ToBitmap();
                btnGotoAlarmCenter.Image = RessourceIcons.AlarmCenter.ToBitmap();
                //Init OEM Single Serie Version
                if (GlobalVersion.LightMode)
                {
                    btnGotoAlarmCenter.Enabled = false;
                }

                // Dictionary.Add throws ArgumentException if two pages share a name.
                Tabs = new Dictionary<string, TabPage>();
                for (int i = 0; i < ProfileTabs.TabPages.Count; i++)
                {
                    Tabs.Add(ProfileTabs.TabPages[i].Name, ProfileTabs.TabPages[i]);
                }
                grpNoProfile.Visible = true;
                groupGotoFilter.Visible = false;
                FiProfileProperties.Visible = false;
                FiProfileGroupProperties.Visible = false;

                // Until the first refresh only the profile page is shown.
                ProfileTabs.SelectedIndex = 0;
                ProfileTabs.TabPages.Clear();
                ProfileTabs.TabPages.Add(Tabs["tabProfile"]);
                base.Init(Database, softwareUser);

                ProfileTabs_SelectedIndexChanged(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            // An inactive control neither updates rights nor loads data.
            if (!Activated)
                return;
            // Rights are updated before the refreshing guard, so even a call that is turned away
            // still refreshes mayView and mayEdit.
            SetSoftwareRights(softwareUser);
            if (refreshing == true)
                return;
            refreshing = true;
            Cursor OldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SuspendDrawing();

                // Taken before the loads, so anything changed while they run is picked up next
                // time.
                DateTime RefreshTime = DateTime.Now;
                bool changed = Database.FillUITable(Mekm3DataSet.UITables.AllProfiles, LastUpdate);
                changed |= Database.FillUITable(Mekm3DataSet.UITables.AllGroups, LastUpdate);
                // Load Ist. Trace
                Database.FillUITable(Mekm3DataSet.UITables.Trace, LastUpdate);
                LastUpdate = RefreshTime;

                // Remembered so the same page can be reselected after the page set is rebuilt.
                string SelectedPageName = ProfileTabs.SelectedTab.Name;
                if (SelNode == null)
                {
                    grpNoProfile.Visible = true;
                    groupGotoFilter.Visible = false;
                    groupNoRights.Visible = false;
                    ProfileTabs.SelectedIndex = 0;
                    ProfileTabs.TabPages.Clear();
                    ProfileTabs.TabPages.Add(Tabs["tabNone"]);
                }
                else
                {
                    // Several selected nodes get only the explanatory page, because one set of
                    // properties cannot show them all.
                    if (SelNodesCount > 1)
                    {
                        grpNoProfile.Visible = false;
                        groupGotoFilter.Visible = false;
                        groupNoRights.Visible = false;
                        ProfileTabs.SelectedIndex = 0;
                        ProfileTabs.TabPages.Clear();
                        ProfileTabs.TabPages.Add(Tabs["tabMultiSelect"]);
                    }
                    else
                    {
                        TreeNodeEx Node = (TreeNodeEx)SelNode.Tag;
                        Guid Scope = Node.Guid;
                        if (mayView == false)
                        {
                            grpNoProfile.Visible = false;
                            groupGotoFilter.Visible = false;
                            groupNoRights.Visible = true;
                            ProfileTabs.SelectedIndex = 0;
                            ProfileTabs.TabPages.Clear();
                            ProfileTabs.TabPages.Add(Tabs["tabNoRights"]);
                        }
                        else
                        {
                            // The first character of the node name chooses the page set. 'G' shows
                            // the group page editable, 'R' or '0' shows it with its controls
                            // disabled, and anything else is treated as a profile. An empty name
                            // throws IndexOutOfRangeException.
                            if (SelNode.Name[0] == 'G')
                            {
                                grpNoProfile.Visible = false;
                                groupGotoFilter.Visible = false;
                                groupNoRights.Visible = !mayView;
                                ProfileTabs.SelectedIndex = 0;
                                ProfileTabs.TabPages.Clear();
                                ProfileTabs.TabPages.Add(Tabs["tabGroup"]);
                                ProfileTabs.TabPages.Add(Tabs["tabTraceLog"]);
                                FiProfileGroupProperties.Enabled = true;
                            }
                            else if (SelNode.Name[0] == 'R' || SelNode.Name[0] == '0')
                            {
                                grpNoProfile.Visible = false;
                                groupGotoFilter.Visible = false;
                                groupNoRights.Visible = !mayView;
                                ProfileTabs.SelectedIndex = 0;
                                ProfileTabs.TabPages.Clear();
                                ProfileTabs.TabPages.Add(Tabs["tabGroup"]);
                                ProfileTabs.TabPages.Add(Tabs["tabTraceLog"]);
                                FiProfileGroupProperties.Enabled = false;
                            }
                            else
                            {
                                // Profile pages are rebuilt only when tabProfile is missing, so
                                // moving between profiles leaves the tabs in place. j starts at 1
                                // to insert after tabProfile at index 0. From [tabProfile],
                                // settings goes to 1 and j becomes 2, then the trace log goes to
                                // 2.
                                grpNoProfile.Visible = false;
                                groupNoRights.Visible = !mayView;
                                groupGotoFilter.Visible = mayView;
                                int j = 1;

                                if (!ProfileTabs.TabPages.ContainsKey("tabProfile"))
                                {
                                    ProfileTabs.TabPages.Clear();
                                    ProfileTabs.TabPages.Add(Tabs["tabProfile"]);
                                }

                                ShowTab(ref j, "tabSettings", true);

                                ShowTab(ref j, "tabTraceLog", true);
                            }
                        }
                    }
                }

                // If the previous page is gone, the selection stays at whatever the rebuild left
                // it on.
                if (ProfileTabs.TabPages.ContainsKey(SelectedPageName))
                    ProfileTabs.SelectTab(SelectedPageName);
            }
            finally
            {
                refreshing = false;
                // Runs after refreshing is cleared, so the controls on the selected page are
                // activated exactly once per refresh. It uses the user cached by
                // SetSoftwareRights.
                ProfileTabs_SelectedIndexChanged(Database, actualSoftwareUser);
                ResumeDrawing();
                Cursor.Current = OldCursor;
            }
        }

        /// <summary>
        /// Same as the three-argument overload, and also selects the page when it is visible and
        /// Select is true.
        /// </summary>
        private void ShowTab(ref int PageNr, string PageName, bool Visible, bool Select)
        {
            ShowTab(ref PageNr, PageName, Visible);
            if (Visible & Select == true)
            {
                ProfileTabs.SelectedTab = Tabs[PageName];
            }
        }

        /// <summary>
        /// PageNr is the insertion index and advances only for visible pages, so consecutive calls
        /// lay pages out in call order. A page that is already present is not moved but still
        /// counts toward the index.
        /// </summary>
        private void ShowTab(ref int PageNr, string PageName, bool Visible)
        {
            if (Visible == true)
            {
                if (ProfileTabs.TabPages.ContainsKey(PageName) == false)
                    ProfileTabs.TabPages.Insert(PageNr, Tabs[PageName]);
                PageNr++;
            }
            else
            {
                if (ProfileTabs.TabPages.ContainsKey(PageName) == true)
                    ProfileTabs.TabPages.Remove(Tabs[PageName]);
            }
        }

        private void ProfileTabs_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Raises the main busy count; ProfileTabs_SelectedIndexChanged lowers it again with
            // DecBusy.
            Main.IncBusy(true, false, true);
        }

        private void ProfileTabs_Selecting(object sender, TabControlCancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        private void ProfileTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProfileTabs_SelectedIndexChanged(Database, actualSoftwareUser);
            Main.DecBusy();
        }

        /// <summary>
        /// Deactivates the InitTrans children of every page, hidden ones too, and then activates
        /// only those on the selected page. Only direct children of each page are visited, and it
        /// does nothing while a refresh is running.
        /// </summary>
        private void ProfileTabs_SelectedIndexChanged(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            if (refreshing == true)
                return;
            Cursor OldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SuspendDrawing();
                ProfileTabs.SelectedTab.Refresh();
                foreach (TabPage tp in Tabs.Values)
                    foreach (Control c in tp.Controls)
                        if (c is InitTrans i)
                            i.Deactivate();
                foreach (Control c in ProfileTabs.SelectedTab.Controls)
                    if (c is InitTrans i)
                        i.Activate(Database, softwareUser);
            }
            finally
            {
                ResumeDrawing();
                Cursor.Current = OldCursor;
            }
        }

        private void btnGotoModules_Click(object sender, EventArgs e)
        {
            // For example, ID 42 gives the filter "FinanceProfile='42'". Nothing happens when no profile
            // row is selected.
            if (SelectedFiProfileRow != null)
                Main.Goto(ctrlMain.MainTrees.Modules, "FinanceProfile='" + SelectedFiProfileRow.ID.ToString() + "'", ctrlMain.SubTabs.Properties);
        }

        private void btnGotoInfoCenter_Click(object sender, EventArgs e)
        {
            // Applies the same profile filter as the modules button but opens the InfoCenter sub
            // tab.
            if (SelectedFiProfileRow != null)
                Main.Goto(ctrlMain.MainTrees.Modules, "FinanceProfile='" + SelectedFiProfileRow.ID.ToString() + "'", ctrlMain.SubTabs.InfoCenter);
        }

        private void btnGotoCommCenter_Click(object sender, EventArgs e)
        {
            // Applies the same filter and opens the CommCenter sub tab.
            if (SelectedFiProfileRow != null)
                Main.Goto(ctrlMain.MainTrees.Modules, "FinanceProfile='" + SelectedFiProfileRow.ID.ToString() + "'", ctrlMain.SubTabs.CommCenter);
        }

        private void btnGotoAlarmCenter_Click(object sender, EventArgs e)
        {
            // Applies the same filter and opens the AlarmCenter sub tab. In light mode the button
            // is disabled in Init.
            if (SelectedFiProfileRow != null)
                Main.Goto(ctrlMain.MainTrees.Modules, "FinanceProfile='" + SelectedFiProfileRow.ID.ToString() + "'", ctrlMain.SubTabs.AlarmCenter);
        }

        private void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            if (!Activated)
                return;
            // Nothing is recomputed unless the user or the selected scope has changed since the
            // last call.
            if (actualSoftwareUser == softwareUser && actualScope == SelectedScope)
                return;
            actualSoftwareUser = softwareUser;
            actualScope = SelectedScope;
            // Without a user, or for an administrator, both viewing and editing are allowed.
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayView = true;
                mayEdit = true;
            }
            else
            {
                mayView = actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.InvoiceProfilesView, SelectedScope);
                // Edit needs view as well, so a user with the edit right but without the view
                // right gets neither.
                mayEdit = mayView && actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.InvoiceProfilesEdit, SelectedScope);
            }
            // Direct children of every page, shown or not, either adjust themselves through
            // SoftwareRightsAdjustable or are simply enabled according to mayEdit.
            foreach (TabPage tp in Tabs.Values)
            {
                foreach (Control ctrl in tp.Controls)
                {
                    if (ctrl is ValsaRa.SoftwareRightsAdjustable)
                        ((ValsaRa.SoftwareRightsAdjustable)ctrl).SetSoftwareRights(actualSoftwareUser);
                    else
                        ctrl.Enabled = mayEdit;
                }
            }
        }
    }
}
