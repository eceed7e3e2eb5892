/*
 * Shows the item selected in a profiles tree as a set of tab pages, and picks which pages appear
 * from the selection count, the node name, the user's rights and the profile type. Init keeps
 * every designer page in the Tabs dictionary, empties the tab control and leaves only tabProfile,
 * so Init must run before RefreshData or any tab event. RefreshData reloads the UI tables changed
 * since LastUpdate and updates rights through SetSoftwareRights. It then rebuilds the visible
 * pages in a fixed order through ShowTab and reselects the previous tab if it is still present.
 * After each rebuild or tab switch, the InitTrans controls on every page are deactivated and those
 * on the selected page are activated. Refresh notices from the database's notify client mark the
 * data as outdated and start the blink timer, and RefreshData clears that state.
 */
using ValsaRa;
using MEKM3;
using MEKM3;
using MekmTranslator;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3 {
    public partial class ctrlMainProfilesProp : InitTransProfile {

        public const string CSIII_DefaultPara1 = "S:9;X:4;Y:4;Z:0;M:9;V:0;C1:0|0|0|0|0;C2:30|30|30|30|30;C3:70|70|70|70|70;CO:3|3|3|3|3;";
        public const string CSIII_DefaultPara2 = "TX:1388;TY:1388;TZ:1388;TM:C8;SXYZ:2255100;SXY:17D7840;SXZ:17D7840;SYZ:17D7840;MG:9;POS:1;MOD:1;SDT:DBBA0;EVTO:1388;EVTR:1F4;";
        /// <summary>
        /// The user last applied by SetSoftwareRights; it stays null until the first RefreshData
        /// and is passed to Activate whenever the selected tab changes.
        /// </summary>
        ValsaRa.SoftwareUser actualSoftwareUser;
        DateTime ChangeTime = new DateTime(0);
        /// <summary>
        /// The scope last applied by SetSoftwareRights; with actualSoftwareUser it lets that method
        /// skip the work when neither has changed.
        /// </summary>
        Guid actualScope = Guid.Empty;

        /// <summary>
        /// Every designer page keyed by its Name, filled once in Init. Pages taken off ProfileTabs
        /// stay reachable here, so ShowTab can insert them again and the rights and activation
        /// loops also reach pages that are not shown.
        /// </summary>
        Dictionary<string, TabPage> Tabs;

        /// <summary>
        /// The cut-off passed to FillUITable; it starts far in the past, so the first refresh loads
        /// all rows.
        /// </summary>
        DateTime LastUpdate = new DateTime(2000, 01, 1);

        /// <summary>
        /// Selects the page set in RefreshData; set by SetSoftwareRights and true until rights are
        /// first applied.
        /// </summary>
        bool mayView = true;
        /// <summary>
        /// Enables or disables the plain controls on each page; SetSoftwareRights only allows it
        /// together with mayView.
        /// </summary>
        bool mayEdit = true;
        /// <summary>
        /// Set by a refresh notice and cleared by RefreshData.
        /// </summary>
        bool refresnNeeded = false;
        /// <summary>
        /// Flipped on each timer tick, every 500 ms at the designer interval, and reset to false by
        /// RefreshData.
        /// </summary>
        bool refresnNeededBlink = false;
        Image RefreshImage;
        Image RefreshNeededImage;

        /// <summary>
        /// InitializeComponent runs here only when all controls are pre-translated or in the
        /// designer; otherwise the child controls stay null until Init builds them.
        /// </summary>
        public ctrlMainProfilesProp() {
            if (MekmLanguages.PreTranslateAll || IsDesignMode) {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll) {
                    Translate();
                }
            }
        }

        /// <summary>
        /// Builds the layout on first use, arranges the pages and subscribes to notices; the whole
        /// setup runs inside try so ResumeAllLayout is reached even if a step throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser) {
            InitializeComponent();
            Translate(true);
            try {
                // Overrides the designer's Multiline setting, so at run time the tabs stay on one
                // row.
                ProfileTabs.Multiline = false;

                _ = MekmUserSettings.UserSettings.IconSize;

                Text = CommonTranslations.Profiles;

                _ = Database.Icons.iListIcons;

                // Replaces the designer's fixed text with the translated one.
                lblNoViewRight.Text = CommonTranslations.NoViewRight;
                // The button images come from RessourceIcons at run time and replace any designer
                // image, such as the one on btnGotoModules.
                btnGotoModules.Image = RessourceIcons.Modules.ToBitmap();
                btnGotoInfoCenter.Image = RessourceIcons.InformationCenter.ToBitmap();
                btnGotoProgramCenter.Image = RessourceIcons.ProgramCenter.ToBitmap();
                btnGotoCommCenter.Image = RessourceIcons.CommunicationCenter.ToBitmap();
                btnGotoAlarmCenter.Image = RessourceIcons.AlarmCenter.ToBitmap();
                // In light mode the alarm center button stays visible but cannot be clicked.
                if (GlobalVersion.LightMode) {
                    btnGotoAlarmCenter.Enabled = false;
                }

                ProfileTabs.TabPages[1].AutoScrollMinSize = ProfileMem.MinimumSize;

                // The dictionary must be filled before TabPages.Clear below, because after that
                // the pages are detached and only Tabs keeps them. The designer adds 22 pages with
                // distinct names, so Add does not throw on a duplicate key.
                Tabs = new Dictionary<string, TabPage>();
                for (int i = 0; i < ProfileTabs.TabPages.Count; i++) {
                    Tabs.Add(ProfileTabs.TabPages[i].Name, ProfileTabs.TabPages[i]);
                }
                ProfileTabs.SelectedIndex = 0;
                ProfileTabs.TabPages.Clear();
                // Until the first RefreshData chooses the real set, only the profile page is
                // shown.
                ProfileTabs.TabPages.Add(Tabs["tabProfile"]);

                // Removed again in InitDispose, so notices stop reaching the control after
                // teardown.
                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;

                // The base is initialised after the pages are arranged and before the first
                // activation pass below.
                base.Init(Database, softwareUser);
                // The passed user is used here because actualSoftwareUser is still null;
                // SetSoftwareRights first sets it during RefreshData.
                ProfileTabs_SelectedIndexChanged(Database, softwareUser);
            } finally {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Detaches the notice handler before the base teardown; any exception from the detach is
        /// swallowed so base.InitDispose always runs.
        /// </summary>
        protected override void InitDispose() {
            try {
                if (Database != null) {
                    Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
                }
            } catch {
                // Keine Exception an den User weitergeben
            }
            base.InitDispose();
        }

        /// <summary>
        /// Marks the control as changed each time it is deactivated; the pages' own controls are
        /// deactivated only through the tab change path below.
        /// </summary>
        public override void Deactivating() {
            SetChanged(true);
        }

        /// <summary>
        /// A change of another workstation marks the page as outdated and starts the blink timer;
        /// RefreshData stops it. The notice arrives on the notify client's thread.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs eventargs)
        {
            // Notices that arrive before initialisation, or that carry any other refresh mode, are
            // ignored.
            if (!Initialized || eventargs.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // The handler calls itself again on the UI thread, where the checks above are
            // repeated. Without a window handle BeginInvoke cannot post, so the notice is dropped.
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)(() => MekmNotifyClient_Notify(sender, eventargs)));
                return;
            }
            // Both the flag and the timer are reset in RefreshData once fresh data has been
            // loaded.
            refresnNeeded = true;
            tmrRefreshNeededBlink.Start();
        }

        private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e) {
            refresnNeededBlink = !refresnNeededBlink;
        }

        /// <summary>
        /// Set during a rebuild so a nested RefreshData returns at once.
        /// ProfileTabs_SelectedIndexChanged also returns while it is set, so the many tab changes
        /// caused by Clear, Insert and Remove do not each activate controls.
        /// </summary>
        bool refreshing = false;
        /// <summary>
        /// Reloads data, then rebuilds the page set for the current selection. The finally block
        /// then clears the guard and runs one activation pass for whatever tab ends up selected.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload) {
            if (!Activated) return;
            // Rights are updated before the reentrance check, so even a call that returns early
            // records the current user and scope.
            SetSoftwareRights(softwareUser);
            if (refreshing) return;
            refreshing = true;
            Cursor bakCur = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;

                // The time is read before the fills, so the next cut-off is no later than the
                // start of this load.
                DateTime now = DateTime.Now;
                bool DoReload = false;
                // Combining with |= rather than || means all three fills always run, whatever the
                // earlier ones return.
                DoReload |= Database.FillUITable(Mekm3DataSet.UITables.ProfilesView, LastUpdate);
                DoReload |= Database.FillUITable(Mekm3DataSet.UITables.KpiProfilesView, LastUpdate);
                DoReload |= Database.FillUITable(Mekm3DataSet.UITables.FinanceProfilesView, LastUpdate);
                Database.FillUITable(Mekm3DataSet.UITables.ServiceLavels, LastUpdate);
                tmrRefreshNeededBlink.Stop();
                refresnNeeded = false;
                refresnNeededBlink = false;
                LastUpdate = now;

                // Remembered so the same page can be selected again after the page set is rebuilt.
                string actTab = ProfileTabs.SelectedTab.Name;
                // Mono keeps a removed page's index while it moves the focus out of that page, and
                // the tab control's Enter then reads it: the focus leaves the pages first.
                if (ProfileTabs.ContainsFocus) ProfileTabs.Focus();

                // With nothing selected, only the placeholder page is shown.
                if (SelNode == null) {
                    grpNoProfile.Visible = true;
                    groupGotoFilter.Visible = false;
                    tableNoRights.Visible = false;
                    ProfileTabs.SelectedIndex = 0;
                    ProfileTabs.TabPages.Clear();
                    ProfileTabs.TabPages.Add(Tabs["tabNone"]);
                } else if (SelNodesCount > 1) {
                    grpNoProfile.Visible = false;
                    groupGotoFilter.Visible = false;
                    tableNoRights.Visible = false;
                    ProfileTabs.SelectedIndex = 0;
                    ProfileTabs.TabPages.Clear();
                    ProfileTabs.TabPages.Add(Tabs["tabMultiSelect"]);
                } else {
                    Guid rgGuid = ((TreeNodeEx)SelNode.Tag).Guid;
                    // Without the view right, no data page is shown at all; this case is handled
                    // before the node kind is looked at.
                    if (!mayView) {
                        grpNoProfile.Visible = false;
                        groupGotoFilter.Visible = false;
                        tableNoRights.Visible = true;
                        ProfileTabs.SelectedIndex = 0;
                        ProfileTabs.TabPages.Clear();
                        ProfileTabs.TabPages.Add(Tabs["tabNoRights"]);
                    } else if (SelNode.Name[0] == 'G') {
                        grpNoProfile.Visible = false;
                        groupGotoFilter.Visible = false;
                        tableNoRights.Visible = !mayView;
                        ProfileTabs.SelectedIndex = 0;
                        ProfileTabs.TabPages.Clear();
                        ProfileTabs.TabPages.Add(Tabs["tabGroup"]);
                        ProfileTabs.TabPages.Add(Tabs["tabTraceLog"]);
                        ProfileGroupProperties.Enabled = true;
                    } else if (SelNode.Name[0] == 'R' || SelNode.Name[0] == '0') {
                        grpNoProfile.Visible = false;
                        groupGotoFilter.Visible = false;
                        tableNoRights.Visible = !mayView;
                        ProfileTabs.SelectedIndex = 0;
                        ProfileTabs.TabPages.Clear();
                        ProfileTabs.TabPages.Add(Tabs["tabGroup"]);
                        ProfileTabs.TabPages.Add(Tabs["tabTraceLog"]);
                        ProfileGroupProperties.Enabled = false;
                    } else {
                        // The tab shown before the rebuild; the crash cases use it to keep the
                        // user on a crash page.
                        string tblName = ProfileTabs.SelectedTab.Name;

                        grpNoProfile.Visible = false;
                        tableNoRights.Visible = !mayView;
                        // The filter buttons are hidden for holiday lists, which have no matching
                        // module filter in GotoFilter.
                        groupGotoFilter.Visible = mayView ? SelectedProfileType != HybridProfileTypes.holidaylist : false;

                        // Index 0 is taken by tabProfile, so type-specific pages are inserted from
                        // index 1 on. Each visible ShowTab call moves PageNr on by one, which
                        // makes the call order the page order. For example, basicsmart outside
                        // light mode gives tabProfile 0, tabMem 1, tabLogin 2, tabEvents 3 and
                        // tabTraceLog 4.
                        int PageNr = 1;
                        // Coming from a placeholder, group or no-rights set, the pages are reset
                        // to tabProfile alone. Otherwise the current pages are kept, so ShowTab
                        // only inserts or removes the differences and the selected page can stay.
                        if (!ProfileTabs.TabPages.ContainsKey("tabProfile")) {
                            ProfileTabs.TabPages.Clear();
                            ProfileTabs.TabPages.Add(Tabs["tabProfile"]);
                        }
                        // Each case names the pages for its profile type; a page that a case does
                        // not name is neither added nor removed by it. Within this branch mayView
                        // is always true, because the !mayView case is handled above.
                        switch (SelectedProfileType) {
                            // Besides the profile page, a smartlock shows only the login page.
                            case HybridProfileTypes.smartlock: {
                                    ShowTab(ref PageNr, "tabMem", false);
                                    ShowTab(ref PageNr, "tabLogin", mayView);
                                    ShowTab(ref PageNr, "tabEvents", false);
                                    ShowTab(ref PageNr, "tabVDI", false);
                                    ShowTab(ref PageNr, "tabGPS", false);
                                    ShowTab(ref PageNr, "tabCrash", false);
                                    ShowTab(ref PageNr, "tabCrash2R", false);
                                    ShowTab(ref PageNr, "tabCrash2RC3", false);
                                    ShowTab(ref PageNr, "tabCrashCS3Mek", false);
                                    ShowTab(ref PageNr, "tabPhone", false);
                                    ShowTab(ref PageNr, "tabSmsModul", false);
                                    ShowTab(ref PageNr, "tabSmsAction", false);
                                    ShowTab(ref PageNr, "tabKpi", false);
                                    ShowTab(ref PageNr, "tabFinance", false);
                                    ShowTab(ref PageNr, "tabShiftModel", false);
                                    ShowTab(ref PageNr, "tabHolidayList", false);
                                    break;
                                }
                            case HybridProfileTypes.basicsmart: {
                                    // In light mode the memory page is left out for this type.
                                    if (GlobalVersion.LightMode) {
                                        ShowTab(ref PageNr, "tabMem", false);
                                    } else {
                                        ShowTab(ref PageNr, "tabMem", mayView);
                                    }
                                    ShowTab(ref PageNr, "tabLogin", mayView);
                                    ShowTab(ref PageNr, "tabEvents", mayView);
                                    ShowTab(ref PageNr, "tabVDI", false);
                                    ShowTab(ref PageNr, "tabGPS", false);
                                    ShowTab(ref PageNr, "tabCrash", false);
                                    ShowTab(ref PageNr, "tabCrash2R", false);
                                    ShowTab(ref PageNr, "tabCrashCS3Mek", false);
                                    ShowTab(ref PageNr, "tabPhone", false);
                                    ShowTab(ref PageNr, "tabSmsModul", false);
                                    ShowTab(ref PageNr, "tabSmsAction", false);
                                    ShowTab(ref PageNr, "tabKpi", false);
                                    ShowTab(ref PageNr, "tabFinance", false);
                                    ShowTab(ref PageNr, "tabShiftModel", false);
                                    ShowTab(ref PageNr, "tabHolidayList", false);
                                    break;
                                }
                            case HybridProfileTypes.hybrid: {
                                    if (GlobalVersion.LightMode) {
                                        ShowTab(ref PageNr, "tabMem", false);
                                    } else {
                                        ShowTab(ref PageNr, "tabMem", mayView);
                                    }
                                    ShowTab(ref PageNr, "tabLogin", mayView);
                                    ShowTab(ref PageNr, "tabEvents", mayView);
                                    // The VDI page appears when Shift and Ctrl are both held at
                                    // refresh time, or when the row's VDISeat is not 1; a missing
                                    // row counts as 1. For example, VDISeat 2 shows it, while
                                    // VDISeat 1 without the keys hides it.
                                    ShowTab(ref PageNr, "tabVDI", mayView && ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control) || (SelectedProfileRow?.VDISeat ?? 1) != 1));
                                    ShowTab(ref PageNr, "tabGPS", mayView);
                                    ShowTab(ref PageNr, "tabCrash", false);
                                    ShowTab(ref PageNr, "tabCrash2R", false);
                                    ShowTab(ref PageNr, "tabCrashCS3Mek", false);
                                    ShowTab(ref PageNr, "tabPhone", false);
                                    ShowTab(ref PageNr, "tabSmsModul", false);
                                    ShowTab(ref PageNr, "tabSmsAction", false);
                                    ShowTab(ref PageNr, "tabKpi", false);
                                    ShowTab(ref PageNr, "tabFinance", false);
                                    ShowTab(ref PageNr, "tabShiftModel", false);
                                    ShowTab(ref PageNr, "tabHolidayList", false);
                                    break;
                                }
                            // Same as hybrid, except that the memory page is never shown.
                            case HybridProfileTypes.modularPro: {
                                    ShowTab(ref PageNr, "tabMem", false);
                                    ShowTab(ref PageNr, "tabLogin", mayView);
                                    ShowTab(ref PageNr, "tabEvents", mayView);
                                    ShowTab(ref PageNr, "tabVDI", mayView && ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control) || (SelectedProfileRow?.VDISeat ?? 1) != 1));
                                    ShowTab(ref PageNr, "tabGPS", mayView);
                                    ShowTab(ref PageNr, "tabCrash", false);
                                    ShowTab(ref PageNr, "tabCrash2R", false);
                                    ShowTab(ref PageNr, "tabCrashCS3Mek", false);
                                    ShowTab(ref PageNr, "tabPhone", false);
                                    ShowTab(ref PageNr, "tabSmsModul", false);
                                    ShowTab(ref PageNr, "tabSmsAction", false);
                                    ShowTab(ref PageNr, "tabKpi", false);
                                    ShowTab(ref PageNr, "tabFinance", false);
                                    ShowTab(ref PageNr, "tabShiftModel", false);
                                    ShowTab(ref PageNr, "tabHolidayList", false);
                                    break;
                                }
                            case HybridProfileTypes.CrashPlus: {
                                    ShowTab(ref PageNr, "tabMem", false);
                                    ShowTab(ref PageNr, "tabLogin", false);
                                    ShowTab(ref PageNr, "tabEvents", false);
                                    ShowTab(ref PageNr, "tabVDI", false);
                                    ShowTab(ref PageNr, "tabGPS", false);
                                    // The third argument selects the crash page when the previous
                                    // tab was any crash page. For example, coming from
                                    // "tabCrash2R" on another profile, StartsWith("tabCrash") is
                                    // true and tabCrash becomes selected.
                                    ShowTab(ref PageNr, "tabCrash", mayView, tblName.StartsWith("tabCrash"));
                                    ShowTab(ref PageNr, "tabCrashCS3Mek", false);
                                    ShowTab(ref PageNr, "tabCrash2R", false);
                                    ShowTab(ref PageNr, "tabPhone", false);
                                    ShowTab(ref PageNr, "tabSmsModul", false);
                                    ShowTab(ref PageNr, "tabSmsAction", false);
                                    ShowTab(ref PageNr, "tabKpi", false);
                                    ShowTab(ref PageNr, "tabFinance", false);
                                    ShowTab(ref PageNr, "tabShiftModel", false);
                                    ShowTab(ref PageNr, "tabHolidayList", false);
                                    break;
                                }
                            case HybridProfileTypes.crashduo: {
                                    ShowTab(ref PageNr, "tabMem", false);
                                    ShowTab(ref PageNr, "tabLogin", false);
                                    ShowTab(ref PageNr, "tabEvents", false);
                                    ShowTab(ref PageNr, "tabVDI", false);
                                    ShowTab(ref PageNr, "tabGPS", false);
                                    ShowTab(ref PageNr, "tabCrash", false);
                                    ShowTab(ref PageNr, "tabCrashCS3Mek", false);
                                    // Same rule as CrashPlus, applied to the crashduo page.
                                    ShowTab(ref PageNr, "tabCrash2R", mayView, tblName.StartsWith("tabCrash"));
                                    ShowTab(ref PageNr, "tabPhone", false);
                                    ShowTab(ref PageNr, "tabSmsModul", false);
                                    ShowTab(ref PageNr, "tabSmsAction", false);
                                    ShowTab(ref PageNr, "tabKpi", false);
                                    ShowTab(ref PageNr, "tabFinance", false);
                                    ShowTab(ref PageNr, "tabShiftModel", false);
                                    ShowTab(ref PageNr, "tabHolidayList", false);
                                    break;
                                }
                            case HybridProfileTypes.crashremote: {
                                    ShowTab(ref PageNr, "tabMem", false);
                                    ShowTab(ref PageNr, "tabLogin", false);
                                    ShowTab(ref PageNr, "tabVDI", false);
                                    ShowTab(ref PageNr, "tabGPS", false);
                                    ShowTab(ref PageNr, "tabEvents", false);
                                    ShowTab(ref PageNr, "tabCrash", false);
                                    ShowTab(ref PageNr, "tabCrash2R", false);
                                    // Same rule again, applied to the page for crashremote
                                    // profiles.
                                    ShowTab(ref PageNr, "tabCrashCS3Mek", mayView, tblName.StartsWith("tabCrash"));
                                    ShowTab(ref PageNr, "tabPhone", false);
                                    ShowTab(ref PageNr, "tabSmsModul", false);
                                    ShowTab(ref PageNr, "tabSmsAction", false);
                                    ShowTab(ref PageNr, "tabKpi", false);
                                    ShowTab(ref PageNr, "tabFinance", false);
                                    ShowTab(ref PageNr, "tabShiftModel", false);
                                    ShowTab(ref PageNr, "tabHolidayList", false);
                                    break;
                                }
                            // The KPI, finance, shift model and holiday list types each show
                            // exactly one page of their own besides tabProfile and the change log.
                            case HybridProfileTypes.kpi: {
                                    ShowTab(ref PageNr, "tabMem", false);
                                    ShowTab(ref PageNr, "tabLogin", false);
                                    ShowTab(ref PageNr, "tabEvents", false);
                                    ShowTab(ref PageNr, "tabVDI", false);
                                    ShowTab(ref PageNr, "tabGPS", false);
                                    ShowTab(ref PageNr, "tabCrash", false);
                                    ShowTab(ref PageNr, "tabCrashCS3Mek", false);
                                    ShowTab(ref PageNr, "tabCrash2R", false);
                                    ShowTab(ref PageNr, "tabPhone", false);
                                    ShowTab(ref PageNr, "tabSmsModul", false);
                                    ShowTab(ref PageNr, "tabSmsAction", false);
                                    ShowTab(ref PageNr, "tabKpi", true);
                                    ShowTab(ref PageNr, "tabFinance", false);
                                    ShowTab(ref PageNr, "tabShiftModel", false);
                                    ShowTab(ref PageNr, "tabHolidayList", false);
                                    break;
                                }
                            case HybridProfileTypes.finance: {
                                    ShowTab(ref PageNr, "tabMem", false);
                                    ShowTab(ref PageNr, "tabLogin", false);
                                    ShowTab(ref PageNr, "tabEvents", false);
                                    ShowTab(ref PageNr, "tabVDI", false);
                                    ShowTab(ref PageNr, "tabGPS", false);
                                    ShowTab(ref PageNr, "tabCrash", false);
                                    ShowTab(ref PageNr, "tabCrashCS3Mek", false);
                                    ShowTab(ref PageNr, "tabCrash2R", false);
                                    ShowTab(ref PageNr, "tabPhone", false);
                                    ShowTab(ref PageNr, "tabSmsModul", false);
                                    ShowTab(ref PageNr, "tabSmsAction", false);
                                    ShowTab(ref PageNr, "tabKpi", false);
                                    ShowTab(ref PageNr, "tabFinance", true);
                                    ShowTab(ref PageNr, "tabShiftModel", false);
                                    ShowTab(ref PageNr, "tabHolidayList", false);
                                    break;
                                }
                            case HybridProfileTypes.shiftmodel: {
                                    ShowTab(ref PageNr, "tabMem", false);
                                    ShowTab(ref PageNr, "tabLogin", false);
                                    ShowTab(ref PageNr, "tabEvents", false);
                                    ShowTab(ref PageNr, "tabVDI", false);
                                    ShowTab(ref PageNr, "tabGPS", false);
                                    ShowTab(ref PageNr, "tabCrash", false);
                                    ShowTab(ref PageNr, "tabCrashCS3Mek", false);
                                    ShowTab(ref PageNr, "tabCrash2R", false);
                                    ShowTab(ref PageNr, "tabPhone", false);
                                    ShowTab(ref PageNr, "tabSmsModul", false);
                                    ShowTab(ref PageNr, "tabSmsAction", false);
                                    ShowTab(ref PageNr, "tabKpi", false);
                                    ShowTab(ref PageNr, "tabFinance", false);
                                    ShowTab(ref PageNr, "tabShiftModel", true);
                                    ShowTab(ref PageNr, "tabHolidayList", false);
                                    break;
                                }
                            case HybridProfileTypes.holidaylist: {
                                    ShowTab(ref PageNr, "tabMem", false);
                                    ShowTab(ref PageNr, "tabLogin", false);
                                    ShowTab(ref PageNr, "tabEvents", false);
                                    ShowTab(ref PageNr, "tabVDI", false);
                                    ShowTab(ref PageNr, "tabGPS", false);
                                    ShowTab(ref PageNr, "tabCrash", false);
                                    ShowTab(ref PageNr, "tabCrashCS3Mek", false);
                                    ShowTab(ref PageNr, "tabCrash2R", false);
                                    ShowTab(ref PageNr, "tabPhone", false);
                                    ShowTab(ref PageNr, "tabSmsModul", false);
                                    ShowTab(ref PageNr, "tabSmsAction", false);
                                    ShowTab(ref PageNr, "tabKpi", false);
                                    ShowTab(ref PageNr, "tabFinance", false);
                                    ShowTab(ref PageNr, "tabShiftModel", false);
                                    ShowTab(ref PageNr, "tabHolidayList", true);
                                    break;
                                }
                            // An unknown type shows an error and falls back to the placeholder
                            // page. The return still passes through finally, but it skips
                            // reselecting the previous tab.
                            default: {
                                    frmErrorBox.ShowDialog(this, ErrorNums.UnknownProfileType, "Mobile Easykey Manager", Translate("UnknownProfileType", "Unbekannter Profiltyp"));
                                    grpNoProfile.Visible = true;
                                    groupGotoFilter.Visible = false;
                                    ProfileTabs.SelectedIndex = 0;
                                    ProfileTabs.TabPages.Clear();
                                    ProfileTabs.TabPages.Add(Tabs["tabNone"]);
                                    return;
                                }
                        }
                        // The change log is always appended last, after every type-specific page.
                        ShowTab(ref PageNr, "tabTraceLog", true);
                    }
                }
                // If the old page did not survive the rebuild, the selection left by the rebuild
                // stays.
                if (ProfileTabs.TabPages.ContainsKey(actTab)) {
                    ProfileTabs.SelectTab(actTab);
                }
            } finally {
                refreshing = false;
                // This is the single activation pass for the rebuilt set. It uses
                // actualSoftwareUser, which SetSoftwareRights has just updated.
                ProfileTabs_SelectedIndexChanged(Database, actualSoftwareUser);
                Cursor.Current = bakCur;
            }
        }

        /// <summary>
        /// Places the page like the overload below, then selects it only when it is shown, so a
        /// hidden page is never selected.
        /// </summary>
        private void ShowTab(ref int PageNr, string PageName, bool Visible, bool Select) {
            ShowTab(ref PageNr, PageName, Visible);
            if (Visible & Select) {
                ProfileTabs.SelectedTab = Tabs[PageName];
            }
        }
        /// <summary>
        /// A shown page is inserted at PageNr only if it is absent, but PageNr always moves on, so
        /// the next shown page lands after it either way. A hidden page is removed if present and
        /// does not move PageNr. Example: with pages [tabProfile, tabLogin], showing tabMem inserts
        /// it at 1 (PageNr becomes 2), and showing tabLogin then leaves it at 2 (PageNr becomes 3).
        /// </summary>
        private void ShowTab(ref int PageNr, string PageName, bool Visible) {
            if (Visible) {
                if (!ProfileTabs.TabPages.ContainsKey(PageName)) {
                    ProfileTabs.TabPages.Insert(PageNr, Tabs[PageName]);
                }
                PageNr++;
            } else {
                if (ProfileTabs.TabPages.ContainsKey(PageName)) {
                    ProfileTabs.TabPages.Remove(Tabs[PageName]);
                }
            }
        }

        /// <summary>
        /// Raises the busy count before a tab switch; the event handler for SelectedIndexChanged
        /// lowers it again with DecBusy.
        /// </summary>
        private void ProfileTabs_Deselecting(object sender, TabControlCancelEventArgs e) => Main.IncBusy(true, false, true);

        private void ProfileTabs_Selecting(object sender, TabControlCancelEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// The event path runs the activation pass and then releases the busy count raised in
        /// ProfileTabs_Deselecting.
        /// </summary>
        private void ProfileTabs_SelectedIndexChanged(object sender, EventArgs e) {
            ProfileTabs_SelectedIndexChanged(Database, actualSoftwareUser);
            Main.DecBusy();
        }

        /// <summary>
        /// Deactivates the InitTrans controls on every page in Tabs, shown or not, then activates
        /// those on the selected page with the given database and user. Only direct children of
        /// each page are checked, which matches the designer, where each property control sits
        /// directly on its page.
        /// </summary>
        private void ProfileTabs_SelectedIndexChanged(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser) {
            // Mono reports the emptied tab control of Init's TabPages.Clear as a change with no tab.
            if (refreshing || ProfileTabs.SelectedTab == null) return;
            Cursor bakCur = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;

                // Repaints the newly selected page before its controls are switched over.
                ProfileTabs.SelectedTab.Refresh();
                foreach (TabPage tabPage in Tabs.Values) {
                    foreach (Control Ctrl in tabPage.Controls) {
                        InitTrans it = Ctrl as InitTrans;
                        if (it != null) {
                            it.Deactivate();
                        }
                    }
                }
                foreach (Control Ctrl in ProfileTabs.SelectedTab.Controls) {
                    InitTrans it = Ctrl as InitTrans;
                    if (it != null) {
                        it.Activate(Database, softwareUser);
                    }
                }
            } finally {
                Cursor.Current = bakCur;
            }
        }

        /// <summary>
        /// Builds a module filter from the first selected row that exists, checked in the order
        /// profile, KPI, finance, then shift model, and passes it to Main.Goto together with the
        /// sub tab. Profile types outside the switch cases produce no jump. For example, a crashduo
        /// row with ProfileID 7 gives "CrashProfile='7'".
        /// </summary>
        private void GotoFilter(ctrlMain.SubTabs subTab) {

            if (SelectedProfileRow != null) {
                switch (SelectedProfileType) {
                    case HybridProfileTypes.basicsmart:
                    case HybridProfileTypes.smartlock:
                    case HybridProfileTypes.hybrid:
                    case HybridProfileTypes.modularPro: {
                            Main.Goto(ctrlMain.MainTrees.Modules, $"Profile='{SelectedProfileRow.ProfileID}'", subTab);
                            break;
                        }
                    case HybridProfileTypes.crashduo:
                    case HybridProfileTypes.crashremote: {
                            Main.Goto(ctrlMain.MainTrees.Modules, $"CrashProfile='{SelectedProfileRow.ProfileID}'", subTab);
                            break;
                        }
                }
            } else if (SelectedKpiProfileRow != null) {
                Main.Goto(ctrlMain.MainTrees.Modules, $"KpiProfile='{SelectedKpiProfileRow.ProfileID}'", subTab);
            } else if (SelectedFiProfileRow != null) {
                Main.Goto(ctrlMain.MainTrees.Modules, $"FinanceProfile='{SelectedFiProfileRow.ID}'", subTab);
            } else if (SelectedShiftModelRow != null) {
                Main.Goto(ctrlMain.MainTrees.Modules, $"ShiftModel='{SelectedShiftModelRow.ID}'", subTab);
            }
        }

        /// <summary>
        /// Each button handler differs only in the sub tab that opens on the filtered modules view.
        /// </summary>
        private void btnGotoModules_Click(object sender, EventArgs e) {
            GotoFilter(ctrlMain.SubTabs.Properties);
        }

        private void btnGotoInfoCenter_Click(object sender, EventArgs e) {
            GotoFilter(ctrlMain.SubTabs.InfoCenter);
        }

        private void btnGotoCommCenter_Click(object sender, EventArgs e) {
            GotoFilter(ctrlMain.SubTabs.CommCenter);
        }

        private void btnGotoAlarmCenter_Click(object sender, EventArgs e) {
            GotoFilter(ctrlMain.SubTabs.AlarmCenter);
        }

        /// <summary>
        /// Rights are recomputed only when the user or the scope changes; selecting another row in
        /// the same scope keeps the previous values.
        /// </summary>
        private void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser) {
            if (!Activated) return;
            if (actualSoftwareUser == softwareUser && actualScope == SelectedScope) return;
            actualSoftwareUser = softwareUser;
            actualScope = SelectedScope;
            // Having no user at all, or being an admin, grants both view and edit rights.
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin) {
                mayView = true;
                mayEdit = true;
            } else if (SelectedProfileRow != null || SelectedKpiProfileRow != null) {
                mayView = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesView, SelectedScope);
                mayEdit = mayView && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesEdit, SelectedScope);
            } else if (SelectedFiProfileRow != null) {
                mayView = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesView, SelectedScope);
                mayEdit = mayView && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesEdit, SelectedScope);
            } else if (SelectedShiftModelRow != null) {
                mayView = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, SelectedScope);
                mayEdit = mayView && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsEdit, SelectedScope);
            }
            // The rights are pushed to the direct children of every page. Controls that can adjust
            // themselves receive the user; all others, including the filler panels, are simply
            // enabled or disabled by mayEdit.
            foreach (TabPage tabPage in Tabs.Values) {
                foreach (Control c in tabPage.Controls) {
                    if (c is SoftwareRightsAdjustable) {
                        ((SoftwareRightsAdjustable)c).SetSoftwareRights(actualSoftwareUser);
                    } else {
                        c.Enabled = mayEdit;
                    }
                }
            }
        }

        private void tableLayoutPanel3_Paint(object sender, PaintEventArgs e) {

        }
    }
}
