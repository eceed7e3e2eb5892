/*
 * Shows the property pages for whatever is selected in the locations tree, switching the visible
 * tabs between placeholder pages (nothing, several nodes, no rights) and the location, group,
 * access point, notes and change log pages. Init builds the controls, records every page by name
 * in Tabs and runs a first activation. RefreshData reloads the location tables, recomputes rights
 * through SetSoftwareRights, chooses the visible pages from the selection and keeps the previously
 * selected page where it survives. Every path ends in the private
 * LocationTabs_SelectedIndexChanged overload, which deactivates the InitTrans child controls on
 * every page and activates only those on the selected page. The refreshing flag makes that
 * overload do nothing while a refresh is still rearranging tabs.
 */
using MekmTranslator;
using MEKM3;
using ValsaRa;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlMainLocationsProp : InitTransLocation
    {
        public ctrlMainLocationsProp() : base()
        {
            // At runtime the controls are normally built by Init. They are built here only in the
            // designer, or when every translation is prepared up front.
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }

        /// <summary>
        /// Builds and translates the controls, then shows the "no location" placeholder on the
        /// first page before the base initialisation and a first activation run.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            this.Translate(true);
            try
            {
                this.Text = CommonTranslations.Locations;

                lblNoViewRight.Text = CommonTranslations.NoViewRight;
                Tabs = new Dictionary<string, TabPage>();
                // Tabs is filled from TabPages before any page is hidden, so it holds all eight
                // pages. ShowTab, SetSoftwareRights and the activation loop can then reach hidden
                // pages by name.
                for (int a = 0; a < LocationTabs.TabPages.Count; a++)
                {
                    Tabs.Add(LocationTabs.TabPages[a].Name, LocationTabs.TabPages[a]);
                }
                grpNoLocation.Visible = true;
                LocationProperties.Visible = false;
                LocationGroupProperties.Visible = false;
                LocationTabs.SelectedIndex = 0;
                base.Init(Database, softwareUser);
                // Calls the private overload directly, so the controls on the first page are
                // activated without a tab event.
                LocationTabs_SelectedIndexChanged(Database, softwareUser);
            }
            finally
            {
                // Runs in finally, so layout is resumed even when translation or the base
                // initialisation throws.
                this.ResumeAllLayout();
            }
        }


        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated) return;
            // Rights are updated before the re-entrancy check, so a nested call still records a
            // changed user or scope.
            SetSoftwareRights(softwareUser);
            if (refreshing) return;
            refreshing = true;
            Cursor ActualCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.SuspendDrawing();
                // The timestamp is taken before the three fills and stored only after all of them
                // return. The next refresh therefore asks from no later than the start of this
                // one, and if a fill throws, LastUpdate keeps its old value.
                DateTime now = DateTime.Now;
                Database.FillUITable(Mekm3DataSet.UITables.DbLocations, LastUpdate);
                Database.FillUITable(Mekm3DataSet.UITables.DbLocationGroups, LastUpdate);
                Database.FillUITable(Mekm3DataSet.UITables.DbLocationAccessPoints, LastUpdate);
                LastUpdate = now;
                // The name is captured before pages are shown or hidden, so the user's page can be
                // restored afterwards.
                string selectedTabPageName = LocationTabs.SelectedTab != null ? LocationTabs.SelectedTab.Name : null;
                // Without view rights only the no-rights page stays visible, whatever is selected.
                if (!mayView)
                {
                    grpNoLocation.Visible = false;
                    groupNoRights.Visible = true;
                    int PageNr = 0;
                    ShowTab(ref PageNr, "tabMultiSelect", false);
                    ShowTab(ref PageNr, "tabNone", false);
                    ShowTab(ref PageNr, "tabNoRights", true);
                    ShowTab(ref PageNr, "tabLocation", false);
                    ShowTab(ref PageNr, "tabGroup", false);
                    ShowTab(ref PageNr, "tabSettings", false);
                    ShowTab(ref PageNr, "tabNotes", false);
                    ShowTab(ref PageNr, "tabTraceLog", false);
                    LocationTabs.SelectedIndex = 0;
                }
                else
                {
                    // With more than one node selected, the location-level pages are visible, but
                    // both property editors are disabled. Enabled is set after SetSoftwareRights,
                    // so these values take precedence for this refresh.
                    if (this.SelNodesCount > 1)
                    {
                        grpNoLocation.Visible = false;
                        groupNoRights.Visible = false;
                        int PageNr = 0;
                        ShowTab(ref PageNr, "tabMultiSelect", false);
                        ShowTab(ref PageNr, "tabNone", false);
                        ShowTab(ref PageNr, "tabNoRights", false);
                        ShowTab(ref PageNr, "tabLocation", true);
                        ShowTab(ref PageNr, "tabGroup", false);
                        ShowTab(ref PageNr, "tabSettings", true);
                        ShowTab(ref PageNr, "tabNotes", true);
                        ShowTab(ref PageNr, "tabTraceLog", true);
                        LocationGroupProperties.Enabled = false;
                        LocationProperties.Enabled = false;
                    }
                    else
                    {
                        // Nothing selected: only the "no location" placeholder remains.
                        if (SelNode == null)
                        {
                            grpNoLocation.Visible = true;
                            groupNoRights.Visible = false;
                            int PageNr = 0;
                            ShowTab(ref PageNr, "tabMultiSelect", false);
                            ShowTab(ref PageNr, "tabNone", true);
                            ShowTab(ref PageNr, "tabNoRights", false);
                            ShowTab(ref PageNr, "tabLocation", false);
                            ShowTab(ref PageNr, "tabGroup", false);
                            ShowTab(ref PageNr, "tabSettings", false);
                            ShowTab(ref PageNr, "tabNotes", false);
                            ShowTab(ref PageNr, "tabTraceLog", false);
                            LocationTabs.SelectedIndex = 0;
                        }
                        else
                        {
                            Guid id = ((TreeNodeEx)SelNode.Tag).Guid;
                            // The first character of the node name picks the page set. 'G' is a
                            // group, 'R' or '0' is the root, and anything else is a single
                            // location.
                            if (SelNode.Name[0] == 'G')
                            {
                                //Gruppe
                                grpNoLocation.Visible = false;
                                groupNoRights.Visible = false;
                                int PageNr = 0;
                                ShowTab(ref PageNr, "tabMultiSelect", false);
                                ShowTab(ref PageNr, "tabNone", false);
                                ShowTab(ref PageNr, "tabNoRights", false);
                                ShowTab(ref PageNr, "tabLocation", false);
                                ShowTab(ref PageNr, "tabGroup", true);
                                ShowTab(ref PageNr, "tabSettings", true);
                                ShowTab(ref PageNr, "tabNotes", false);
                                ShowTab(ref PageNr, "tabTraceLog", true);
                                LocationTabs.SelectedIndex = 0;
                                LocationGroupProperties.Enabled = true;

                            }
                            else
                            {
                                // The root reuses the group page but with its editor disabled, and
                                // it has no notes page.
                                if (SelNode.Name[0] == 'R' || SelNode.Name[0] == '0')
                                {
                                    //Root
                                    grpNoLocation.Visible = false;
                                    groupNoRights.Visible = false;

                                    int PageNr = 0;
                                    ShowTab(ref PageNr, "tabMultiSelect", false);
                                    ShowTab(ref PageNr, "tabNone", false);
                                    ShowTab(ref PageNr, "tabNoRights", false);
                                    ShowTab(ref PageNr, "tabLocation", false);
                                    ShowTab(ref PageNr, "tabGroup", true);
                                    ShowTab(ref PageNr, "tabSettings", true);
                                    ShowTab(ref PageNr, "tabNotes", false);
                                    ShowTab(ref PageNr, "tabTraceLog", true);
                                    LocationTabs.SelectedIndex = 0;
                                    LocationGroupProperties.Enabled = false;
                                    LocationProperties.Enabled = false;
                                }
                                else
                                {
                                    //Location
                                    grpNoLocation.Visible = false;
                                    groupNoRights.Visible = false;
                                    int PageNr = 0;
                                    ShowTab(ref PageNr, "tabMultiSelect", false);
                                    ShowTab(ref PageNr, "tabNone", false);
                                    ShowTab(ref PageNr, "tabNoRights", false);
                                    ShowTab(ref PageNr, "tabLocation", true);
                                    ShowTab(ref PageNr, "tabGroup", false);
                                    ShowTab(ref PageNr, "tabSettings", true);
                                    ShowTab(ref PageNr, "tabNotes", true);
                                    ShowTab(ref PageNr, "tabTraceLog", true);
                                    LocationProperties.Enabled = true;
                                }
                            }
                        }
                    }
                }
                // If the previously selected page is still visible, it is selected again. For
                // example, going from one location to another keeps the Notes page open, while
                // going to a group, which hides Notes, falls back to the first page.
                if (LocationTabs.TabPages.ContainsKey(selectedTabPageName))
                {
                    LocationTabs.SelectTab(selectedTabPageName);
                }
                else
                {
                    // Mono keeps the index of a removed selected page for the page that takes its
                    // place, without showing it: the selection is cleared first, as TabPages.Clear does.
                    LocationTabs.SelectedIndex = -1;
                    LocationTabs.SelectedIndex = 0;
                }
            }
            finally
            {
                // refreshing is cleared before the final activation, because the overload returns
                // at once while it is set. The tab switches made during the refresh activate
                // nothing; this single call activates the final page with the current user.
                refreshing = false;
                this.LocationTabs_SelectedIndexChanged(Database, actualSoftwareUser);
                this.ResumeDrawing();
                Cursor.Current = ActualCursor;
            }
        }




        /// <summary>
        /// Does the same as the three-argument form, and additionally makes the page the selected
        /// tab when it is being shown.
        /// </summary>
        private void ShowTab(ref int PageNr, string PageName, bool Visible, bool Select)
        {
            ShowTab(ref PageNr, PageName, Visible);

            if (Visible && Select)
            {
                LocationTabs.SelectedTab = Tabs[PageName];
            }
        }

        /// <summary>
        /// Looks the page up in Tabs, which throws for a name not recorded in Init. PageNr is
        /// passed through but not read here.
        /// </summary>
        private void ShowTab(ref int PageNr, string PageName, bool Visible)
        {
            if (Visible)
            {
                LocationTabs.ShowTab(Tabs[PageName]);
            }
            else
            {
                LocationTabs.HideTab(Tabs[PageName]);
            }
        }

        /// <summary>
        /// Raises the main window's busy count when the user leaves a page. The
        /// SelectedIndexChanged event handler lowers it again.
        /// </summary>
        private void LocationTabs_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            Main.IncBusy(true, false, true);
        }

        private void LocationTabs_Selecting(object sender, TabControlCancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Lowers the busy count even when the overload returns early, for instance during a
        /// refresh, so it stays paired with the increase made on Deselecting.
        /// </summary>
        private void LocationTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            LocationTabs_SelectedIndexChanged(this.Database, actualSoftwareUser);
            Main.DecBusy();
        }


        /// <summary>
        /// Selects whichever page is currently first in the tab strip.
        /// </summary>
        public void SelectProperties()
        {
            LocationTabs.SelectedIndex = 0;
        }


        /// <summary>
        /// A SelectedIndex of -1 occurs briefly while RefreshData clears the selection. With
        /// nothing selected there is nothing to activate, so the method returns.
        /// </summary>
        private void LocationTabs_SelectedIndexChanged(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            if (refreshing) return;
            if (LocationTabs.SelectedIndex == -1) return;
            Cursor ActualCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.SuspendDrawing();
                LocationTabs.SelectedTab.Refresh();
                // Every direct InitTrans child on every page is deactivated, including the
                // selected page's. Only the page that was just chosen ends up active; controls
                // nested deeper are not visited.
                foreach (System.Windows.Forms.TabPage tp in Tabs.Values)
                {
                    foreach (Control ctrl in tp.Controls)
                    {
                        InitTrans trans = ctrl as InitTrans;
                        if (trans != null)
                        {
                            trans.Deactivate();
                        }
                    }
                }
                // Activation uses the Database and user passed in. RefreshData passes the user
                // last stored by SetSoftwareRights.
                foreach (Control ctrl in LocationTabs.SelectedTab.Controls)
                {
                    InitTrans trans = ctrl as InitTrans;
                    if (trans != null)
                    {
                        trans.Activate(Database, softwareUser);
                    }
                }
            }
            finally
            {
                this.ResumeDrawing();
                Cursor.Current = ActualCursor;
            }
        }








        private void btnGotoModules_Click(object sender, EventArgs e)
        {
        }


        private void btnGotoInfoCenter_Click(object sender, EventArgs e)
        {
        }

        private void btnGotoCommCenter_Click(object sender, EventArgs e)
        {
        }

        private void btnGotoAlarmCenter_Click(object sender, EventArgs e)
        {
        }





        /// <summary>
        /// Maps each page's Name to its TabPage for the whole lifetime of the control, whether or
        /// not the page is currently shown.
        /// </summary>
        Dictionary<string, TabPage> Tabs;
        /// <summary>
        /// Set while RefreshData runs, to block nested refreshes and page activation.
        /// </summary>
        bool refreshing = false;
        DateTime ChangeTime = new DateTime(0L);
        /// <summary>
        /// Lower bound passed to FillUITable on the first refresh, replaced by the start time of
        /// each successful refresh.
        /// </summary>
        DateTime LastUpdate = new DateTime(2000, 1, 1);

        SoftwareUser actualSoftwareUser = null;
        Guid actualScope = Guid.Empty;

        /// <summary>
        /// The rights are recomputed only when the user or the selected scope differs from the last
        /// call.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated) return;
            if ((actualSoftwareUser == softwareUser) && (actualScope == SelectedScope)) return;
            actualSoftwareUser = softwareUser;
            actualScope = SelectedScope;

            // No user, or an administrator, gets both view and edit rights. For anyone else, edit
            // also requires view, so a user with LocationsEdit but without LocationsView gets
            // neither.
            if ((actualSoftwareUser == null) || (actualSoftwareUser.IsAdmin))
            {
                mayView = true;
                mayEdit = true;
            }
            else
            {
                mayView = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsView, SelectedScope);
                mayEdit = mayView && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LocationsEdit, SelectedScope);
            }
            // Direct children that adjust their own rights receive the user. Any other child, such
            // as the placeholder layout panels, is simply enabled when editing is allowed and
            // disabled when it is not.
            foreach (TabPage tp in Tabs.Values)
            {
                foreach (Control ctrl in tp.Controls)
                {
                    if (ctrl is SoftwareRightsAdjustable)
                    {
                        ((SoftwareRightsAdjustable)ctrl).SetSoftwareRights(actualSoftwareUser);
                    }
                    else
                    {
                        ctrl.Enabled = mayEdit;
                    }
                }
            }

        }


        /// <summary>
        /// Both rights start as true and keep their last value whenever SetSoftwareRights returns
        /// early.
        /// </summary>
        bool mayView = true;
        bool mayEdit = true;

    }
}
