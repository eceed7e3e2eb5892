/*
 * Hosts the finance views on tabs without visible headers. It either shows a notice page asking
 * the user to switch on statistics, or activates the child view on the selected tab. The
 * constructors build and translate the layout only when pre-translating or in the designer;
 * otherwise Init does so before calling base.Init. Activate and RefreshData both read the
 * database-wide statistic setting, and while it is off they enable or lock the activation button
 * by the user's rights and force the notice tab. Each tab change deactivates the InitTrans
 * children of every tab and then activates those on the selected tab.
 */
using System;
using System.Windows.Forms;

using Globals = MEKM3.Globals;

namespace MEKM3
{
        public partial class ctrlModulFinance : InitTrans
        {
                /// <summary>
                /// User from the last Activate or RefreshData, kept because the button and
                /// tab-change handlers get no user argument and reuse this one.
                /// </summary>
                ValsaRa.SoftwareUser actualSoftwareUser;

                /// <summary>
                /// Set from the global admin setting or from the constructor argument; in design
                /// mode without pre-translation it is left false.
                /// </summary>
                protected bool localAdminMode;

                /// <summary>
                /// Time filter state copied into the invoice, item and document views by the Select
                /// methods, but only when they switch to that tab.
                /// </summary>
                public int CmbHistTimeSelectedIndex = 2;
                public DateTime CmbHistTimeFilterStart = Globals.NullDate;
                public DateTime CmbHistTimeFilterEnd = Globals.MaxSqlSmallDate;

                public ctrlModulFinance()
                {
                        // Outside the designer and without pre-translation the layout is not built
                        // here but later in Init.
                        if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
                        {
                                // InitializeComponent overwrites Name, so a non-empty name held
                                // before it runs is put back afterwards.
                                string name = this.Name;
                                InitializeComponent();
                                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                                {
                                        if (name != "") this.Name = name;
                                        Translate();
                                        this.localAdminMode = MekmGlobalSettings.GlobalSettings.IsAdminMode();
                                }
                        }
                        else
                                this.localAdminMode = MekmGlobalSettings.GlobalSettings.IsAdminMode();
                }

                /// <summary>
                /// Same flow as the parameterless constructor, but admin mode comes from the
                /// argument instead of the global settings.
                /// </summary>
                public ctrlModulFinance(bool AdminMode)
                {
                        if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
                        {
                                string name = this.Name;
                                InitializeComponent();
                                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                                {
                                        if (name != "") this.Name = name;
                                        Translate();
                                        this.localAdminMode = AdminMode;
                                }
                        }
                        else
                                this.localAdminMode = AdminMode;
                }

                public bool LocalAdminMode
                {
                        get { return localAdminMode; }
                }

                /// <summary>
                /// The filter is pushed only on a real switch; if the invoice tab is already shown,
                /// the view keeps whatever filter it currently has.
                /// </summary>
                public void SelectInvoice()
                {
                        if (this.tabControl.SelectedTab != this.tabInvoices)
                        {
                                Finance.SetCmbHistTime(CmbHistTimeSelectedIndex, CmbHistTimeFilterStart, CmbHistTimeFilterEnd);
                                this.tabControl.SelectedTab = this.tabInvoices;
                        }
                }

                public void SelectItems()
                {
                        if (this.tabControl.SelectedTab != this.tabItems)
                        {
                                FinanceItems.SetCmbHistTime(CmbHistTimeSelectedIndex, CmbHistTimeFilterStart, CmbHistTimeFilterEnd);
                                this.tabControl.SelectedTab = this.tabItems;
                        }
                }

                /// <summary>
                /// No time filter is pushed here, unlike the other Select methods.
                /// </summary>
                public void SelectFinanceState()
                {
                        if (this.tabControl.SelectedTab != this.tabFinanceState)
                        {
                                this.tabControl.SelectedTab = this.tabFinanceState;
                        }
                }

                public void SelectFinanceDocuments()
                {
                        if (this.tabControl.SelectedTab != this.tabDocuments)
                        {
                                FinanceDocuments.SetCmbHistTime(CmbHistTimeSelectedIndex, CmbHistTimeFilterStart, CmbHistTimeFilterEnd);
                                this.tabControl.SelectedTab = this.tabDocuments;
                        }
                }

                /// <summary>
                /// The controls must exist before Translate and base.Init run, so
                /// InitializeComponent comes first.
                /// </summary>
                protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
                {
                        string name = Name;
                        InitializeComponent();
                        if (name != "")
                                Name = name;
                        Translate();
                        base.Init(Database, softwareUser);
                }

                public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
                {
                        // Nothing is refreshed while this control is not activated.
                        if (!Activated)
                                return;
                        actualSoftwareUser = softwareUser;
                        // The setting is read on every call, so a change made by the activation
                        // dialog is seen on the next refresh.
                        bool anyStatisticActive = ValsaRa.MekmDatabaseSettings.DatabaseSettins.StatisticAutoDelete.Activated;
                        if (!anyStatisticActive)
                        {
                                bool statisticActiveIsAllowed;

                                // user may enable statistics, if he has the right at allsites
                                if ((softwareUser != null) && !softwareUser.IsAdmin)
                                {
                                        statisticActiveIsAllowed = softwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.StatisticView, Database.Dg.GetAllScopeIDs());
                                }
                                else
                                {
                                        statisticActiveIsAllowed = true;
                                }

                                // Without the right the button is disabled and the lock icon
                                // beside it is shown.
                                btnStatistikActivate.Enabled = statisticActiveIsAllowed;
                                picNoRight.Visible = !statisticActiveIsAllowed;

                                // Switching to the notice tab raises SelectedIndexChanged, which
                                // deactivates the finance views.
                                this.tabControl.SelectedTab = this.tabNoStatistic;
                        }
                        else
                        {
                                // Once statistics are on, leaving the notice page goes to the
                                // finance state tab; the tab-change handler then activates its
                                // view.
                                if (this.tabControl.SelectedTab == this.tabNoStatistic)
                                {
                                        this.tabControl.SelectedTab = this.tabFinanceState;
                                }
                                else
                                {
                                        // A child that was already initialized is refreshed; one
                                        // that never was is activated with the database instead.
                                        foreach (Control O in this.tabControl.SelectedTab.Controls)
                                        {
                                                InitTrans O1 = O as InitTrans;
                                                if (O1 != null)
                                                {
                                                        if (O1.Initialized)
                                                                O1.RefreshDataInternal(softwareUser, ForceReload);
                                                        else
                                                                O1.Activate(Database, softwareUser);
                                                }
                                        }
                                }
                        }
                }

                /// <summary>
                /// base.Activate runs before the statistic check, so Database is available to the
                /// rights lookup below.
                /// </summary>
                public override void Activate(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
                {
                        actualSoftwareUser = softwareUser;
                        base.Activate(Database, softwareUser);
                        bool anyStatisticActive = ValsaRa.MekmDatabaseSettings.DatabaseSettins.StatisticAutoDelete.Activated;
                        if (!anyStatisticActive)
                        {
                                bool statisticActiveIsAllowed;

                                // user may enable statistics, if he has the right at allsites
                                if ((softwareUser != null) && !softwareUser.IsAdmin)
                                {
                                        statisticActiveIsAllowed = softwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.StatisticView, Database.Dg.GetAllScopeIDs());
                                }
                                else
                                {
                                        statisticActiveIsAllowed = true;
                                }

                                btnStatistikActivate.Enabled = statisticActiveIsAllowed;
                                picNoRight.Visible = !statisticActiveIsAllowed;

                                this.tabControl.SelectedTab = this.tabNoStatistic;
                        }
                        // Called directly because assigning SelectedTab raises no event when that
                        // tab is already selected, e.g. on a first activation with the first tab
                        // showing.
                        tabControl_SelectedIndexChanged(null, null);
                }

                /// <summary>
                /// The dialog is disposed after it closes, whatever the user chose; the forced
                /// reload then decides which page to show.
                /// </summary>
                private void btnStatistikActivate_Click(object sender, EventArgs e)
                {
                        using (frmStatisticActivate f = new frmStatisticActivate(Database))
                        {
                                f.ShowDialog(this);
                        }
                        // The notice page gives way once the dialog has switched statistics on.
                        RefreshData(actualSoftwareUser, true);
                }

                private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
                {
                        // The newly selected page is repainted before any view is switched.
                        this.tabControl.SelectedTab.Refresh();
                        // Every tab's children are deactivated, the selected one included, so at
                        // most the views on the selected tab stay active afterwards.
                        foreach (TabPage t in this.tabControl.TabPages)
                        {
                                foreach (Control c in t.Controls)
                                {
                                        InitTrans trans = c as InitTrans;
                                        if (trans != null)
                                                trans.Deactivate();
                                }
                        }
                        // Children of the notice tab are not InitTrans, so selecting it activates
                        // nothing.
                        foreach (Control c in this.tabControl.SelectedTab.Controls)
                        {
                                InitTrans trans = c as InitTrans;
                                if (trans != null)
                                        trans.Activate(Database, actualSoftwareUser);
                        }
                }
        }
}
