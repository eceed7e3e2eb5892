using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using IxleRia.SolreLin;
using ValsaRa;

namespace MEKM3
{
    public partial class ctrlMain : InitTrans, SoftwareRightsAdjustable, IMainInterface
    {
        #region Init

        /// <summary>
        /// First activation: the controls are built (the constructor builds them only while
        /// pretranslating), the busy and init overlays are added, and the selected tree with its
        /// pages is activated.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            initializing = true;
            try
            {
                if (tabTrees == null)
                {
                    InitializeComponent();
                    base.Translate(true);
                }

                semiTransparentBrush = new SolidBrush(Color.FromArgb(96, Color.Gray));
                busyPanel = new RwDoubleBufferedPanel();
                busyPanel.Dock = DockStyle.Fill;
                busyPanel.Visible = false;
                busyPanel.BackgroundImageLayout = ImageLayout.None;
                splitContainerCtrlMain.Panel2.Controls.Add(busyPanel);

                initPanel = new RwDoubleBufferedPanel();
                initPanel.Dock = DockStyle.Fill;
                initPanel.BackColor = Color.White;
                initPanel.Visible = false;
                Controls.Add(initPanel);

                actualSoftwareUser = softwareUser;
                if (softwareUser == null || !softwareUser.IsAdmin)
                {
                    tabTrees.HideTab(tabSwRightsTree);
                }
                if (!Database.AutoSums.Battery.Valid)
                {
                    tabTrees.HideTab(tabBatteriesTree);
                }
                if (!Database.AutoSums.Finance.Valid)
                {
                    tabTrees.HideTab(tabFinanceProfilesTree);
                }

                if (tabTrees.SelectedTab == null || !tabTrees.TabPages.Contains(tabTrees.SelectedTab))
                {
                    tabTrees.SelectedTab = tabModulesTree;
                }
                tabTrees_SelectedIndexChanged(Database, softwareUser);
            }
            finally
            {
                initializing = false;
                // Translate(true) suspended the layout of the whole view; as the trees' Init, it resumes here.
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Refreshes the tree and the pages that are active in this main view.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            foreach (InitTrans ctrl in ActiveInitTransControls.Keys.ToList())
            {
                if (ctrl != this && IsInside(ctrl))
                {
                    ctrl.RefreshData(softwareUser, ForceReload);
                }
            }
        }

        private bool IsInside(Control ctrl)
        {
            for (Control c = ctrl.Parent; c != null; c = c.Parent)
            {
                if (c == this)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Trees and their pages

        /// <summary>
        /// The page of the helper tab control that holds the pages of each tree.
        /// </summary>
        private TabPage HelperPageOf(TabPage treePage)
        {
            if (treePage == tabSwRightsTree) return tabHelperSwRights;
            if (treePage == tabProfilesTree) return tabHelperProfiles;
            if (treePage == tabAlarmProfilesTree) return tabHelperAlarmProfiles;
            if (treePage == tabModulesTree) return tabHelperModules;
            if (treePage == tabBatteriesTree) return tabHelperBatteries;
            if (treePage == tabUsersTree) return tabHelperUsers;
            if (treePage == tabShiftsTree) return tabHelperShifts;
            if (treePage == tabFinanceProfilesTree) return tabHelperFinanceProfiles;
            if (treePage == tabLocationsTree) return tabHelperLocations;
            return null;
        }

        private TabPage TreePageOf(MainTrees MainTree)
        {
            switch (MainTree)
            {
                case MainTrees.SwRights: return tabSwRightsTree;
                case MainTrees.Profiles: return tabProfilesTree;
                case MainTrees.AlarmProfiles: return tabAlarmProfilesTree;
                case MainTrees.Modules: return tabModulesTree;
                case MainTrees.Batteries: return tabBatteriesTree;
                case MainTrees.Users: return tabUsersTree;
                case MainTrees.Shifts: return tabShiftsTree;
                case MainTrees.FiProfiles: return tabFinanceProfilesTree;
                case MainTrees.Locations: return tabLocationsTree;
                default: return null;
            }
        }

        /// <summary>
        /// The tab control with the pages of a tree (null for the modules, whose pages are in
        /// ctrlMainModul).
        /// </summary>
        private RwImageTabControl PagesOf(TabPage treePage)
        {
            if (treePage == tabSwRightsTree) return tabControlSwRights;
            if (treePage == tabProfilesTree) return tabControlProfiles;
            if (treePage == tabAlarmProfilesTree) return tabControlAlarmProfiles;
            if (treePage == tabBatteriesTree) return tabControlBatteries;
            if (treePage == tabUsersTree) return tabControlUsers;
            if (treePage == tabShiftsTree) return tabControlShifts;
            if (treePage == tabFinanceProfilesTree) return tabControlFinanceProfiles;
            if (treePage == tabLocationsTree) return tabControlLocations;
            return null;
        }

        /// <summary>
        /// The page of a tree that shows a sub tab (null when the tree has none of that kind).
        /// </summary>
        private TabPage SubPageOf(TabPage treePage, SubTabs SubTab)
        {
            if (treePage == tabSwRightsTree)
            {
                switch (SubTab)
                {
                    case SubTabs.Properties: return tabSwRightsMain;
                    case SubTabs.AlarmCenter: return tabSwRightsAlarmCenter;
                }
            }
            else if (treePage == tabProfilesTree)
            {
                switch (SubTab)
                {
                    case SubTabs.Properties: return tabProfilesMain;
                    case SubTabs.Report: return tabProfilesReport;
                }
            }
            else if (treePage == tabAlarmProfilesTree)
            {
                switch (SubTab)
                {
                    case SubTabs.Properties: return tabAlarmProfileMain;
                    case SubTabs.Report: return tabAlarmProfileReport;
                }
            }
            else if (treePage == tabBatteriesTree)
            {
                switch (SubTab)
                {
                    case SubTabs.Properties: return tabBatteriesMain;
                    case SubTabs.Report: return tabBatteriesReport;
                    case SubTabs.AlarmCenter: return tabBatteriesAlarmCenter;
                    case SubTabs.StatisticOnline: return tabBatteriesStatistic;
                    case SubTabs.Btr: return tabBatteriesBTR;
                }
            }
            else if (treePage == tabUsersTree)
            {
                switch (SubTab)
                {
                    case SubTabs.Properties: return tabUsersMain;
                    case SubTabs.Report: return tabUsersReport;
                    case SubTabs.AlarmCenter: return tabUsersAlarmCenter;
                    case SubTabs.StatisticOnline: return tabUsersStatistic;
                }
            }
            else if (treePage == tabShiftsTree)
            {
                switch (SubTab)
                {
                    case SubTabs.Properties: return tabShiftsMain;
                    case SubTabs.Report: return tabShiftsReport;
                }
            }
            else if (treePage == tabFinanceProfilesTree)
            {
                switch (SubTab)
                {
                    case SubTabs.Properties: return tabFinanceProfileMain;
                    case SubTabs.Report: return tabFinanceProfileReport;
                }
            }
            else if (treePage == tabLocationsTree)
            {
                switch (SubTab)
                {
                    case SubTabs.Properties: return tabLocationsMain;
                    case SubTabs.InfoCenter: return tabLocationsInfo;
                    case SubTabs.StatisticOnline: return tabLocationsStatistic;
                }
            }
            return null;
        }

        private static void ActivateControls(Control parent, Mekm3Sql Database, SoftwareUser softwareUser)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is InitTrans initTrans)
                {
                    initTrans.Activate(Database, softwareUser);
                }
            }
        }

        private static void DeactivateControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is InitTrans initTrans)
                {
                    initTrans.Deactivate();
                }
            }
        }

        /// <summary>
        /// The tree tab changed: the switch runs on the helper timer, after the new tab painted.
        /// </summary>
        private void tabTrees_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Activated && !initializing)
            {
                tmrHelper.Start();
            }
        }

        private void tmrHelper_Tick(object sender, EventArgs e)
        {
            tmrHelper.Stop();
            tabTrees_SelectedIndexChanged(Database, actualSoftwareUser);
        }

        /// <summary>
        /// Activates the selected tree and its pages; the trees and pages of the other tabs are
        /// deactivated.
        /// </summary>
        private void tabTrees_SelectedIndexChanged(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            TabPage treePage = tabTrees.SelectedTab;
            if (treePage == null)
            {
                return;
            }
            IncBusy(true, false, true);
            try
            {
                foreach (TabPage page in tabTrees.AllPages)
                {
                    if (page != treePage)
                    {
                        DeactivateControls(page);
                        TabPage helper = HelperPageOf(page);
                        if (helper != null)
                        {
                            RwImageTabControl pages = PagesOf(page);
                            if (pages != null)
                            {
                                foreach (TabPage sub in pages.AllPages)
                                {
                                    DeactivateControls(sub);
                                }
                            }
                            else
                            {
                                MainModulWindow1.Deactivate();
                                MainModulWindow2.Deactivate();
                            }
                        }
                    }
                }

                ActivateControls(treePage, Database, softwareUser);

                TabPage selectedHelper = HelperPageOf(treePage);
                tabHelper.SelectedTab = selectedHelper;
                RwImageTabControl selectedPages = PagesOf(treePage);
                if (selectedPages != null)
                {
                    if (selectedPages.SelectedTab != null)
                    {
                        ActivateControls(selectedPages.SelectedTab, Database, softwareUser);
                    }
                }
                else
                {
                    MainModulWindow1.Activate(Database, softwareUser);
                    if (!splitModules.Panel1Collapsed)
                    {
                        MainModulWindow2.Activate(Database, softwareUser);
                    }
                }

                lblTreeName.Text = treePage.Text;
                MainTree_SelectionChanged(null, null);

                if (AutoOpenReady)
                {
                    MekmUserSettings.UserSettings.SetMainTabs(Name, SelectedTabs);
                    MekmUserSettings.UserSettings.SaveCtrlMainTabs();
                }
            }
            finally
            {
                BusyOff();
            }
        }

        #endregion

        #region Selected tabs

        /// <summary>
        /// The selected tree tab, its page and the page below that ("tree;page;subpage"), as the
        /// user settings keep them per main view.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string SelectedTabs
        {
            get
            {
                if (tabTrees == null || tabTrees.SelectedTab == null)
                {
                    return "";
                }
                TabPage treePage = tabTrees.SelectedTab;
                string sub = "";
                string sub2 = "";
                RwImageTabControl pages = PagesOf(treePage);
                if (pages != null)
                {
                    sub = pages.SelectedTab?.Name ?? "";
                }
                else if (MainModulWindow1 != null)
                {
                    sub = MainModulWindow1.SelectedTabName;
                    sub2 = MainModulWindow1.SelectedSubTabName;
                }
                return treePage.Name + ";" + sub + ";" + sub2;
            }
            set
            {
                string[] p = (value ?? "").Split(';');
                if (p[0] == "")
                {
                    return;
                }
                Goto(p[0], p.Length > 1 ? p[1] : "", p.Length > 2 ? p[2] : "");
            }
        }

        #endregion

        #region Goto

        /// <summary>
        /// Selects tree tab, page and sub page by their names (as SelectedTabs keeps them).
        /// </summary>
        public void Goto(string SelectedTreeTab, string SelectedSubTab, string SelectedSub2Tab)
        {
            if (tabTrees == null)
            {
                return;
            }
            TabPage treePage = null;
            foreach (TabPage page in tabTrees.TabPages)
            {
                if (page.Name == SelectedTreeTab)
                {
                    treePage = page;
                }
            }
            if (treePage == null)
            {
                return;
            }
            if (tabTrees.SelectedTab != treePage)
            {
                tabTrees.SelectedTab = treePage;
                tmrHelper.Stop();
                tabTrees_SelectedIndexChanged(Database, actualSoftwareUser);
            }
            if (string.IsNullOrEmpty(SelectedSubTab))
            {
                return;
            }
            RwImageTabControl pages = PagesOf(treePage);
            if (pages != null)
            {
                foreach (TabPage page in pages.TabPages)
                {
                    if (page.Name == SelectedSubTab)
                    {
                        pages.SelectedTab = page;
                    }
                }
            }
            else
            {
                MainModulWindow1.Goto(SelectedSubTab, SelectedSub2Tab);
            }
        }

        public bool Goto(MainTrees MainTree, SubTabs SubTab)
        {
            TabPage treePage = TreePageOf(MainTree);
            if (treePage == null || !tabTrees.TabPages.Contains(treePage))
            {
                return false;
            }
            if (tabTrees.SelectedTab != treePage)
            {
                tabTrees.SelectedTab = treePage;
                tmrHelper.Stop();
                tabTrees_SelectedIndexChanged(Database, actualSoftwareUser);
            }
            if (SubTab == SubTabs.None)
            {
                return true;
            }
            if (MainTree == MainTrees.Modules)
            {
                return MainModulWindow1.Goto(SubTab);
            }
            TabPage subPage = SubPageOf(treePage, SubTab);
            RwImageTabControl pages = PagesOf(treePage);
            if (subPage == null || pages == null || !pages.TabPages.Contains(subPage))
            {
                return false;
            }
            pages.SelectedTab = subPage;
            return true;
        }

        /// <summary>
        /// Shows the tree with only the elements that match the filter (e.g. the modules of one
        /// profile).
        /// </summary>
        public bool Goto(MainTrees MainTree, string Filter, SubTabs SubTab)
        {
            if (!Goto(MainTree, SubTabs.None))
            {
                return false;
            }
            switch (MainTree)
            {
                case MainTrees.Modules:
                    MainTreeModule.SetFilter(Filter);
                    break;
                case MainTrees.Users:
                    MainTreeUser.SetFilter(Filter);
                    break;
                case MainTrees.Batteries:
                    MainTreeBattery.SetFilter(Filter);
                    break;
                case MainTrees.SwRights:
                    MainTreeSwRights.SetFilter(Filter);
                    break;
                case MainTrees.Locations:
                    MainTreeLocations.SetFilter(Filter);
                    break;
            }
            return Goto(MainTree, SubTab);
        }

        public bool Goto(MainTrees MainTree, Guid ID, SubTabs SubTab)
        {
            return Goto(MainTree, ID, SubTab, false);
        }

        /// <summary>
        /// Selects the element of that ID in its tree and shows the page.
        /// </summary>
        public bool Goto(MainTrees MainTree, Guid ID, SubTabs SubTab, bool SelectName)
        {
            if (!Goto(MainTree, SubTabs.None))
            {
                return false;
            }
            bool found;
            switch (MainTree)
            {
                case MainTrees.Modules:
                    found = MainTreeModule.GotoModul(ID);
                    break;
                case MainTrees.Users:
                    found = MainTreeUser.GotoUser(ID);
                    break;
                case MainTrees.Batteries:
                    found = MainTreeBattery.GotoUser(ID);
                    break;
                case MainTrees.SwRights:
                    found = MainTreeSwRights.GotoUser(ID);
                    break;
                case MainTrees.Profiles:
                    found = MainTreeProfile.GotoProfile(ID);
                    break;
                case MainTrees.AlarmProfiles:
                    found = MainTreeAlarmProfile.GotoProfile(ID);
                    break;
                case MainTrees.FiProfiles:
                    found = MainTreeFinance.GotoProfile(ID);
                    break;
                case MainTrees.Shifts:
                    found = MainTreeShifts.GotoShiftModel(ID);
                    break;
                case MainTrees.Locations:
                    found = MainTreeLocations.GotoLocation(ID);
                    break;
                default:
                    found = false;
                    break;
            }
            if (!found)
            {
                return false;
            }
            // A newly added element (SelectName) opens on its properties.
            bool shown = Goto(MainTree, SelectName && SubTab == SubTabs.None ? SubTabs.Properties : SubTab);
            return shown;
        }

        public bool Goto(MainTrees MainTree, IEnumerable<Guid> IDs, SubTabs SubTab)
        {
            if (!Goto(MainTree, SubTabs.None))
            {
                return false;
            }
            switch (MainTree)
            {
                case MainTrees.Modules:
                    MainTreeModule.GotoModules(IDs);
                    break;
                case MainTrees.Locations:
                    MainTreeLocations.GotoLocations(IDs);
                    break;
                default:
                    // Trees with single selection show the first of the elements.
                    Guid first = IDs.FirstOrDefault();
                    return Goto(MainTree, first, SubTab);
            }
            return Goto(MainTree, SubTab);
        }

        /// <summary>
        /// Shows the log of the module at that time.
        /// </summary>
        public bool GotoLog(Guid ID, DateTime Value)
        {
            if (!Goto(MainTrees.Modules, ID, SubTabs.Log))
            {
                return false;
            }
            MainModulWindow1.GotoLog(ID, Value);
            return true;
        }

        #endregion
    }
}
