using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IxleRia.SolreLin;
using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// The pages of the modules tree (one of the two module windows of a main view): the
    /// module's or group's properties above the master data fields, the other fields, BTR, log,
    /// rights, alarms, alarm profiles, crash thresholds, documents,
    /// the info, alarm and service-call centres, the online statistics, finance, CO2 and invoices.
    /// Pages of software modules without a valid licence are not shown. Only the selected page is
    /// active.
    /// </summary>
    public class ctrlMainModul : InitTrans
    {
        private RwColorTabControl tabModul;
        private readonly Dictionary<ctrlMain.SubTabs, TabPage> subTabPages = new Dictionary<ctrlMain.SubTabs, TabPage>();
        private bool initializing;

        public event EventHandler SelectedTabChanged;

        public ctrlMainModul()
        {
        }

        protected override void PreTranslate()
        {
            Translate("Properties", "Eigenschaften");
            Translate("Btr", "Betriebsstunden");
            Translate("Log", "Logbuch");
            Translate("Rights", "Fahrberechtigungen");
            Translate("GroupRights", "Gruppen-Fahrberechtigungen");
            Translate("Alarms", "Alarme");
            Translate("AlarmProfiles", "Alarmprofile");
            Translate("CrashThresholds", "Crashschwellen");
            Translate("Documents", "Dokumente");
            Translate("InformationCenter", "Infocenter");
            Translate("AlarmCenter", "Alarmcenter");
            Translate("ServiceCall", "Servicecenter");
            Translate("Statistic", "Statistik");
            Translate("Finance", "Finanzen");
            Translate("CO2", "CO2");
            Translate("Invoice", "Rechnungen");
            base.PreTranslate();
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            initializing = true;
            SuspendLayout();
            try
            {
                tabModul = new RwColorTabControl();
                tabModul.Name = "tabModul";
                tabModul.Dock = DockStyle.Fill;

                AddPage("tabModulesProperties", Translate("Properties", "Eigenschaften"), new ctrlModulFields(), ctrlMain.SubTabs.Properties);
                // The module's or group's own properties above the master data fields.
                subTabPages[ctrlMain.SubTabs.Properties].Controls.Add(new ctrlModulProperties { Dock = DockStyle.Top });
                // Page 0 of the fields is the master data page; the fields of pages 1 and up (the
                // standard fields and every extra field unless configured otherwise) get a page each.
                for (int p = 1; p < MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.PageCount; p++)
                    AddPage("tabModulesExtraFields" + p, MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.PageNames[p], new ctrlModulFields { Page = p }, ctrlMain.SubTabs.None);
                AddPage("tabModulesBtr", Translate("Btr", "Betriebsstunden"), new ctrlModulBtr(), ctrlMain.SubTabs.Btr);
                AddPage("tabModulesLog", Translate("Log", "Logbuch"), new ctrlModulLog(), ctrlMain.SubTabs.Log);
                AddPage("tabModulesRights", Translate("Rights", "Fahrberechtigungen"), new ctrlModulRights(), ctrlMain.SubTabs.None);
                if (Database.AutoSums.ModulGroups.Valid)
                    AddPage("tabModulesGroupRights", Translate("GroupRights", "Gruppen-Fahrberechtigungen"), new ctrlModulGroupRights(), ctrlMain.SubTabs.None);
                AddPage("tabModulesAlarms", Translate("Alarms", "Alarme"), new ctrlModulAlarms(), ctrlMain.SubTabs.None);
                AddPage("tabModulesAlarmProfiles", Translate("AlarmProfiles", "Alarmprofile"), new ctrlModulAlarmProfiles(), ctrlMain.SubTabs.None);
                AddPage("tabModulesCrashThresholds", Translate("CrashThresholds", "Crashschwellen"), new ctrlModuleCrashThresholds(), ctrlMain.SubTabs.None);
                AddPage("tabModulesDocuments", Translate("Documents", "Dokumente"), new ctrlDocuments { TreeType = TreeTypes.ModulesTree }, ctrlMain.SubTabs.None);
                AddPage("tabModulesTraceLog", Translate("TraceLog", "Änderungsprotokoll"), new ctrlTraceLog { TreeType = TreeTypes.ModulesTree }, ctrlMain.SubTabs.None);
                AddPage("tabModulesInformationCenter", Translate("InformationCenter", "Infocenter"), new ctrlModulCenterInfo { TreeType = TreeTypes.ModulesTree }, ctrlMain.SubTabs.InfoCenter);
                AddPage("tabModulesAlarmCenter", Translate("AlarmCenter", "Alarmcenter"), new ctrlModulCenterAlarm { TreeType = TreeTypes.ModulesTree }, ctrlMain.SubTabs.AlarmCenter);
                if (Database.AutoSums.Service.Valid)
                    AddPage("tabModulesServiceCall", Translate("ServiceCall", "Servicecenter"), new ctrlModulCenterServiceCall(), ctrlMain.SubTabs.ServiceCall);
                if (Database.AutoSums.OnlineStatistic.Valid)
                    AddPage("tabModulesStatistic", Translate("Statistic", "Statistik"), new ctrlOnlineStatistic { TreeType = TreeTypes.ModulesTree }, ctrlMain.SubTabs.StatisticOnline);
                if (Database.AutoSums.Finance.Valid)
                {
                    AddPage("tabModulesFinance", Translate("Finance", "Finanzen"), new ctrlModulFinance(), ctrlMain.SubTabs.Finance);
                    AddPage("tabModulesInvoice", Translate("Invoice", "Rechnungen"), new ctrlFinanceDocuments(), ctrlMain.SubTabs.Invoice);
                }
                if (Database.AutoSums.CO2.Valid)
                    AddPage("tabModulesCO2", Translate("CO2", "CO2"), new ctrlModulCO2(), ctrlMain.SubTabs.CO2);

                Controls.Add(tabModul);
                tabModul.Deselecting += tabModul_Deselecting;
                tabModul.SelectedIndexChanged += tabModul_SelectedIndexChanged;
            }
            finally
            {
                ResumeLayout(true);
                initializing = false;
            }
            ActivateSelected(Database, softwareUser);
        }

        private void AddPage(string name, string text, Control page, ctrlMain.SubTabs subTab)
        {
            TabPage tabPage = new TabPage(text);
            tabPage.Name = name;
            page.Dock = DockStyle.Fill;
            tabPage.Controls.Add(page);
            tabModul.TabPages.Add(tabPage);
            if (subTab != ctrlMain.SubTabs.None)
            {
                subTabPages[subTab] = tabPage;
            }
        }

        private void ActivateSelected(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            if (tabModul?.SelectedTab == null)
            {
                return;
            }
            foreach (Control c in tabModul.SelectedTab.Controls)
            {
                if (c is InitTrans initTrans)
                {
                    initTrans.Activate(Database, softwareUser);
                }
            }
        }

        /// <summary>
        /// Activating the window again activates the page shown.
        /// </summary>
        public override void RefreshDataInternal(SoftwareUser softwareUser, bool ForceReload)
        {
            ActivateSelected(Database, softwareUser);
        }

        private void tabModul_Deselecting(object sender, TabControlCancelEventArgs e)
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

        private void tabModul_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initializing)
            {
                return;
            }
            ActivateSelected(Database, SoftwareUser.ActualSoftwareUser);
            SelectedTabChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Name of the selected page ("" before the first activation).
        /// </summary>
        public string SelectedTabName
        {
            get { return tabModul?.SelectedTab?.Name ?? ""; }
        }

        /// <summary>
        /// Name of the page selected inside the selected page (the statistic shown).
        /// </summary>
        public string SelectedSubTabName
        {
            get
            {
                if (tabModul?.SelectedTab == null)
                {
                    return "";
                }
                foreach (Control c in tabModul.SelectedTab.Controls)
                {
                    if (c is ctrlOnlineStatistic statistic)
                    {
                        return statistic.SelectedTabName;
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// Selects a page and, for the statistics, the statistic by their names.
        /// </summary>
        public void Goto(string SelectedSubTab, string SelectedSub2Tab)
        {
            if (tabModul == null)
            {
                return;
            }
            foreach (TabPage page in tabModul.TabPages)
            {
                if (page.Name == SelectedSubTab)
                {
                    tabModul.SelectedTab = page;
                    if (!string.IsNullOrEmpty(SelectedSub2Tab))
                    {
                        foreach (Control c in page.Controls)
                        {
                            if (c is ctrlOnlineStatistic statistic)
                            {
                                statistic.SelectedTabName = SelectedSub2Tab;
                            }
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Shows the page of a sub tab; false when the window has none (no licence, no such page).
        /// </summary>
        public bool Goto(ctrlMain.SubTabs SubTab)
        {
            TabPage page;
            if (tabModul == null || !subTabPages.TryGetValue(SubTab, out page) || !tabModul.TabPages.Contains(page))
            {
                return false;
            }
            tabModul.SelectedTab = page;
            return true;
        }

        /// <summary>
        /// Shows the log page (the module's log at a time, GotoLog of ctrlMain).
        /// </summary>
        public void GotoLog(Guid ModulID, DateTime Value)
        {
            TabPage page;
            if (tabModul != null && subTabPages.TryGetValue(ctrlMain.SubTabs.Log, out page))
            {
                foreach (Control c in page.Controls)
                {
                    (c as ctrlModulLog)?.GotoLogTime(ModulID, Value);
                }
            }
            Goto(ctrlMain.SubTabs.Log);
        }
    }
}
