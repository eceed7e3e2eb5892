using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using IxleRia.SolreLin;
using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Host of the online statistics of one tree (modules, users, batteries or locations): the
    /// statistic tool bar above, the statistics of that tree on tabs below. The selected
    /// statistic is kept in the user's settings.
    /// </summary>
    public class ctrlOnlineStatistic : InitTrans
    {
        private ctrlOnlineStatisticToolBar statToolBar;
        private RwColorTabControl tabStatistic;

        /// <summary>
        /// Which tree the statistics follow; decides the statistics offered.
        /// </summary>
        public TreeTypes TreeType { get; set; }

        public event EventHandler SelectedTabChanged;

        /// <summary>
        /// Shift+Ctrl on a statistic tab switches it for all statistics: they then show the
        /// values that are for checking only (e.g. the time errors).
        /// </summary>
        public static bool LocalAdminMode;

        public ctrlOnlineStatistic()
        {
        }

        protected override void PreTranslate()
        {
            Translate("Overview", "Übersicht");
            Translate("Overview24", "24 Stunden");
            Translate("ProcessHistory", "Prozessverlauf");
            Translate("ModulCompare", "Modulvergleich");
            Translate("SingleCompare", "Einzelvergleich");
            Translate("ModulCompareCO2", "CO2-Vergleich");
            Translate("Kpi", "KPI");
            Translate("CrashValues", "Crashwerte");
            Translate("CrashCountCompare", "Crashanzahl");
            Translate("FleetOptimisation", "Fuhrparkoptimierung");
            Translate("BatteryTimes", "Batterie-Einsatzzeiten");
            Translate("UserTimes", "Benutzer-Einsatzzeiten");
            Translate("ModulTimes", "Modul-Einsatzzeiten");
            Translate("UserCompare", "Benutzervergleich");
            Translate("BatteryCompare", "Batterievergleich");
            base.PreTranslate();
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            SuspendLayout();
            try
            {
                tabStatistic = new RwColorTabControl();
                tabStatistic.Name = "tabStatistic";
                tabStatistic.Dock = DockStyle.Fill;
                statToolBar = new ctrlOnlineStatisticToolBar();
                statToolBar.Name = "statToolBar";
                statToolBar.Dock = DockStyle.Top;
                statToolBar.TreeType = TreeType;
                statToolBar.SetLogin(Database);

                switch (TreeType)
                {
                    case TreeTypes.UsersTree:
                        AddPage("tabUserCompare", Translate("UserCompare", "Benutzervergleich"), new ctrlOnlineUserStatisticBenutzervergleich { UserType = UserTypes.User });
                        AddPage("tabModulTimes", Translate("ModulTimes", "Modul-Einsatzzeiten"), new ctrlOnlineUserStatisticModulEinsatzzeiten { UserType = UserTypes.User });
                        AddPage("tabCrashCountCompare", Translate("CrashCountCompare", "Crashanzahl"), new ctrlOnlineUserStatisticCrashCountVergleich { UserType = UserTypes.User });
                        break;
                    case TreeTypes.BatteryTree:
                        AddPage("tabBatteryCompare", Translate("BatteryCompare", "Batterievergleich"), new ctrlOnlineBatteryStatisticBatterievergleich { UserType = UserTypes.Battery });
                        AddPage("tabBatteryTimes", Translate("BatteryTimes", "Batterie-Einsatzzeiten"), new ctrlOnlineBatteryStatisticBatterieEinsatzzeiten { UserType = UserTypes.Battery });
                        break;
                    case TreeTypes.LocationsTree:
                        AddPage("tabCrashCountCompare", Translate("CrashCountCompare", "Crashanzahl"), new ctrlOnlineLocationStatisticCrashCountVergleich());
                        break;
                    default:
                        AddPage("tabOverview", Translate("Overview", "Übersicht"), new ctrlOnlineModulStatisticOverview());
                        AddPage("tabOverview24", Translate("Overview24", "24 Stunden"), new ctrlOnlineModulStatisticOverview24());
                        AddPage("tabProcessHistory", Translate("ProcessHistory", "Prozessverlauf"), new ctrlOnlineModulStatisticProzessverlauf());
                        AddPage("tabModulCompare", Translate("ModulCompare", "Modulvergleich"), new ctrlOnlineModulStatisticModulvergleich());
                        AddPage("tabSingleCompare", Translate("SingleCompare", "Einzelvergleich"), new ctrlOnlineModulStatisticEinzelvergleich());
                        AddPage("tabModulCompareCO2", Translate("ModulCompareCO2", "CO2-Vergleich"), new ctrlOnlineModulStatisticModulvergleichCO2());
                        AddPage("tabKpi", Translate("Kpi", "KPI"), new ctrlOnlineModulStatisticKpi());
                        AddPage("tabCrashValues", Translate("CrashValues", "Crashwerte"), new ctrlOnlineModulStatisticCrashValues());
                        AddPage("tabCrashCountCompare", Translate("CrashCountCompare", "Crashanzahl"), new ctrlOnlineModulStatisticCrashCountVergleich());
                        AddPage("tabFleetOptimisation", Translate("FleetOptimisation", "Fuhrparkoptimierung"), new ctrlOnlineModulStatisticFuhrparkOptimierung());
                        AddPage("tabBatteryTimes", Translate("BatteryTimes", "Batterie-Einsatzzeiten"), new ctrlOnlineModulStatisticBatterieEinsatzzeiten());
                        AddPage("tabUserTimes", Translate("UserTimes", "Benutzer-Einsatzzeiten"), new ctrlOnlineModulStatisticBenutzerEinsatzzeiten());
                        break;
                }

                Controls.Add(tabStatistic);
                Controls.Add(statToolBar);
                tabStatistic.Deselecting += tabStatistic_Deselecting;
                tabStatistic.SelectedIndexChanged += tabStatistic_SelectedIndexChanged;
            }
            finally
            {
                ResumeLayout(true);
            }

            // Hooked before the first statistic is activated, so the view right is set before
            // the statistics (which follow the same tree) refresh.
            HookTreeSelection();
            SetMayView(softwareUser);

            string saved = SavedSubTab;
            foreach (TabPage page in tabStatistic.TabPages)
            {
                if (page.Name == saved)
                {
                    tabStatistic.SelectedTab = page;
                }
            }
            ActivateSelected(Database, softwareUser);
        }

        private void AddPage(string name, string text, Control statistic)
        {
            TabPage page = new TabPage(text);
            page.Name = name;
            statistic.Dock = DockStyle.Fill;
            // The tool bar is handed over before the statistic is first activated.
            if (statistic is IStatisticInterface statisticInterface)
            {
                statisticInterface.StatToolBar = statToolBar;
            }
            page.Controls.Add(statistic);
            tabStatistic.TabPages.Add(page);
        }

        /// <summary>
        /// The selected statistic is kept per main view (the first and the second view keep
        /// their own).
        /// </summary>
        private string SavedSubTab
        {
            get
            {
                return IsInSecondMainView ? MekmUserSettings.UserSettings.CtrlMain2_OnlineStatistic_SelectedSubTab : MekmUserSettings.UserSettings.CtrlMain1_OnlineStatistic_SelectedSubTab;
            }
            set
            {
                if (IsInSecondMainView)
                    MekmUserSettings.UserSettings.CtrlMain2_OnlineStatistic_SelectedSubTab = value;
                else
                    MekmUserSettings.UserSettings.CtrlMain1_OnlineStatistic_SelectedSubTab = value;
            }
        }

        private bool IsInSecondMainView
        {
            get { return Main.Name == "MainWindow2"; }
        }

        /// <summary>
        /// Name of the selected statistic page ("" before the first activation).
        /// </summary>
        public string SelectedTabName
        {
            get { return tabStatistic?.SelectedTab?.Name ?? ""; }
            set
            {
                if (tabStatistic == null)
                {
                    return;
                }
                foreach (TabPage page in tabStatistic.TabPages)
                {
                    if (page.Name == value)
                    {
                        tabStatistic.SelectedTab = page;
                    }
                }
            }
        }

        private void ActivateSelected(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            if (tabStatistic.SelectedTab == null)
            {
                return;
            }
            foreach (Control c in tabStatistic.SelectedTab.Controls)
            {
                if (c is InitTrans initTrans)
                {
                    initTrans.Activate(Database, softwareUser);
                }
            }
        }

        private void tabStatistic_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage == null)
            {
                return;
            }
            foreach (Control c in e.TabPage.Controls)
            {
                if (c is InitTrans initTrans)
                {
                    initTrans.Deactivate();
                }
            }
        }

        private void tabStatistic_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActivateSelected(Database, SoftwareUser.ActualSoftwareUser);
            SavedSubTab = SelectedTabName;
            SelectedTabChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Redraws the statistic shown after the tab was clicked (statisticClicked), reloading its
        /// data with forceUpdate.
        /// </summary>
        public void RefreshData(SoftwareUser softwareUser, bool forceUpdate, bool statisticClicked)
        {
            if (statisticClicked && !Activated)
            {
                return;
            }
            RefreshData(softwareUser, forceUpdate);
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (tabStatistic?.SelectedTab == null)
            {
                return;
            }
            SetMayView(softwareUser);
            foreach (Control c in tabStatistic.SelectedTab.Controls)
            {
                if (c is InitTrans initTrans && initTrans.Activated)
                {
                    initTrans.RefreshData(softwareUser, ForceReload);
                }
            }
        }

        /// <summary>
        /// The tree whose selection the statistics show raises SelectionChanged before the
        /// statistics refresh, so the tool bar's view right is current for them.
        /// </summary>
        private void HookTreeSelection()
        {
            switch (TreeType)
            {
                case TreeTypes.UsersTree:
                    if (Main.GetMainTreeUser != null) Main.GetMainTreeUser.SelectionChanged += Tree_SelectionChanged;
                    break;
                case TreeTypes.BatteryTree:
                    if (Main.GetMainTreeBattery != null) Main.GetMainTreeBattery.SelectionChanged += Tree_SelectionChanged;
                    break;
                case TreeTypes.LocationsTree:
                    if (Main.GetMainTreeLocations != null) Main.GetMainTreeLocations.SelectionChanged += Tree_SelectionChanged;
                    break;
                default:
                    if (Main.GetMainTreeModule != null) Main.GetMainTreeModule.SelectionChanged += Tree_SelectionChanged;
                    break;
            }
        }

        private void Tree_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            SetMayView(SoftwareUser.ActualSoftwareUser);
        }

        /// <summary>
        /// What the user may see of the selection: all of it, a part (the statistics leave out
        /// the items without the statistic right of their scope) or nothing.
        /// </summary>
        private void SetMayView(SoftwareUser softwareUser)
        {
            if (statToolBar == null)
            {
                return;
            }
            int all = 0;
            int allowed = 0;
            if (softwareUser != null && !softwareUser.IsAdmin)
            {
                switch (TreeType)
                {
                    case TreeTypes.UsersTree:
                    case TreeTypes.BatteryTree:
                        ctrlMainTreeUsers users = TreeType == TreeTypes.UsersTree ? Main.GetMainTreeUser : Main.GetMainTreeBattery;
                        SoftwareUser.ScopeRightNames userRight = TreeType == TreeTypes.UsersTree ? SoftwareUser.ScopeRightNames.StatisticForUsers : SoftwareUser.ScopeRightNames.StatisticForBatteries;
                        if (users?.SelectedUserRows != null)
                        {
                            foreach (DataSetMekm3.UsersRow u in users.SelectedUserRows)
                            {
                                all++;
                                if (softwareUser.HasScopeRightForUser(userRight, u.UserID)) allowed++;
                            }
                        }
                        break;
                    case TreeTypes.LocationsTree:
                        ctrlMainTreeLocations locations = Main.GetMainTreeLocations;
                        if (locations?.SelectedLocationRows != null)
                        {
                            foreach (DataSetMekm3.LocationsRow l in locations.SelectedLocationRows)
                            {
                                all++;
                                if (softwareUser.HasScopeRightForLocation(SoftwareUser.ScopeRightNames.StatisticForLocations, l.LocationID)) allowed++;
                            }
                        }
                        break;
                    default:
                        ctrlMainTreeModules modules = Main.GetMainTreeModule;
                        if (modules?.SelectedModulRows != null)
                        {
                            foreach (DataSetMekm3.ModulesRow m in modules.SelectedModulRows)
                            {
                                all++;
                                if (softwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, m.ModulID)) allowed++;
                            }
                        }
                        break;
                }
            }
            statToolBar.MayView = allowed == all ? ctrlOnlineStatisticToolBar.ViewTypes.MayViewAll
                : allowed == 0 ? ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing
                : ctrlOnlineStatisticToolBar.ViewTypes.MayViewPart;
        }
    }
}
