/*
 * Drives the statistic wizard's start-up and turns its page selections into the values and
 * sessions that each report window needs. On load, the code opens the shared Connection, reads the
 * database configuration, resolves the current software user through LoadSoftwareUser and checks
 * statistic rights, then fills every wizard page while advancing the splash bar. Once the form is
 * shown, a one-shot timer restores the last used filters. SwitchPage sets the navigation buttons
 * and page labels for each wizard step. Start hides the form and opens the chosen report modally,
 * with arguments read from the getter properties and from the StatisticCreate*Session methods.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using MekmTranslator;
using MEKM3;
using MEKM3;
using ValsaRa;
using MEKM3.DbIcons;
using System.Threading;
using BriteRio;
using ElviLix;
using MEKM3;

namespace MEKMStatistic
{
    /// <summary>
    /// Hauptform des Statistikmoduls
    /// </summary>
    public partial class frmStatisticMain : TransForm
    {
        /// <summary>
        /// Softwareuser holen
        /// </summary>
        /// <param name="Dg"></param>
        /// <returns></returns>
        private SoftwareUser LoadSoftwareUser(MekmDg Dg)
        {
            // When software rights are off, no user object is built; the load code treats a null
            // user as allowed to open every statistic.
            if (!Dg.SoftwareRightsActive) return null;
            // An empty user Guid means nobody is logged in, so the default user with the login
            // icon is used.
            if (softwareUserGuid == Guid.Empty) return SoftwareUser.GetDefaultUser(Dg, StatisticIcons.SwLogin.ToBitmap());
            // The Guid is first looked up as a software admin; only when no admin row exists is it
            // looked up in the normal user table.
            DataSetDg.DgSwAdminRow swadminrow = Dg.GetSwAdminRow(softwareUserGuid);
            if (swadminrow != null)
                return SoftwareUser.GetAdminUser(Dg, swadminrow.SwAdminID, swadminrow.XName, swadminrow.XEmail, null, swadminrow.Service, swadminrow.HideBackupWarning);
            else
            {
                // A Guid found in neither table also falls back to the default user.
                DataSetDg.UsersRow userrow = Dg.GetSwUsersDataTable().FindByUserID(softwareUserGuid);
                if (userrow == null) return SoftwareUser.GetDefaultUser(Dg, StatisticIcons.SwLogin.ToBitmap());
                // A user with no transponder, no password and no Windows logon name has no way to
                // sign in, so it is handled like the default user.
                if (userrow.Transponder == 0 && !userrow.HasPassword && userrow.SwWinLogonName == "") return SoftwareUser.GetDefaultUser(Dg, StatisticIcons.SwLogin.ToBitmap());
                // The display name is built as first name, a single space, then last name.
                return SoftwareUser.GetSoftwareUser(Dg, userrow.XFirstname + " " + userrow.XLastname, userrow.XEmail, null, userrow.UserID, userrow.Icon, userrow.SwHideBackupWarning);
            }
        }

        /// <summary>
        /// Beim Start der Anwendung:
        /// 
        /// - Datenbankverbindung aufbauen
        /// - Globalen Serviceadmin laden, falls benutzt
        /// - Aktuellen Benutzer für Dg-Verbindung holen
        /// - Version und Konfiguration aus Datenbank holen ==> dsysConfig
        /// - AES-Schlüssel aus Datenbank laden
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // ExitApp may already be set before loading starts; the form then closes at once
                // and initializes nothing.
                if (ExitApp)
                {
                    Close();
                    return;
                }
                // This connection stays open on the form and is handed to every report window,
                // table adapter and session created later.
                Connection = connectionString.NewSqlConnection();
                mekmIcons = new MekmIcons(this, iconHeight, Connection, MekmIcons.IconTypes.All);
                using (MekmDsys dsys = new MekmDsys(Connection))
                {
                    // The configuration depends on the database version read through dsys, so it
                    // must exist before the Dg connection below, which needs its
                    // transponder-and-password flag.
                    dsysConfig = new MekmDsysConfig(dsys.DbVersion, Connection);
                    // The Dg connection is only needed to resolve the current user and is disposed
                    // straight afterwards.
                    using (MekmDg Dg = new MekmDg(connectionString, dsysConfig.ForceTransponderAndPassword))
                    {
                        actualSoftwareUser = LoadSoftwareUser(Dg);
                    }
                    // Database settings and the crypt key are applied while dsys is still open,
                    // after the configuration has been read.
                    MekmDatabaseSettings.SetDatabaseSettings(dsysConfig);
                    dsys.SetCryptKey();
                }
                // The user ID is kept separately because Start writes it into the trace steps for
                // the user statistics.
                if (actualSoftwareUser != null)
                {
                    actualSoftwareUserID = actualSoftwareUser.UserID;
                    if (actualSoftwareUser.IsMekmServiceAdmin) ServiceMode.SetServiceAdmin(true);
                }

                // The service trigger starts only after the service admin mode has been set from
                // the loaded user.
                ServiceTrigger.StartTrigger();

                // Access is refused only to a non-admin user who holds none of the four statistic
                // scope rights; a null user (rights off) passes this check.
                if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin
                    && !actualSoftwareUser.HasAnyScopeRight(SoftwareUser.ScopeRightNames.StatisticView) 
                    && !actualSoftwareUser.HasAnyScopeRight(SoftwareUser.ScopeRightNames.StatisticForUsers) 
                    && !actualSoftwareUser.HasAnyScopeRight(SoftwareUser.ScopeRightNames.StatisticForBatteries)
                    && !actualSoftwareUser.HasAnyScopeRight(SoftwareUser.ScopeRightNames.StatisticForModules)
                    )
                {
                    MessageBox.Show(Translate("NoRight", "Sie haben keine ausreichenden Bedienrechte\num eine Statistik zu erstellen!"), MekmStatisticCommonTranslations.StatisticTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ExitApp = true;
                    Close();
                    return;
                }

                // FirstPage and LastPage set the wizard's bounds; SwitchPage compares against them
                // to enable Back and to label Next as Start.
                FirstPage = tabSelectStatistic;
                LastPage = tabModulesTime;
                // The flag stays set while all pages are filled, and the finally block clears it
                // even if one of the page inits throws.
                initializing = true;
                try
                {
                    PageSelectStatisticInit();
                    // The splash bar is moved to a third, then two thirds, then nine tenths of its
                    // full width as the page groups finish; Refresh redraws it while the UI thread
                    // is still busy.
                    splash.panelBarValue.Width = splash.panelBarMax.Width / 3;
                    splash.panelBarValue.Visible = true;
                    splash.Refresh();

                    PageModulesTimeInit();
                    splash.panelBarValue.Width = 2 * splash.panelBarMax.Width / 3;
                    splash.Refresh();
                    PageUsersFilterInit();
                    PageBatFilterInit();
                    PageTimeSliceInit();
                    splash.panelBarValue.Width = 9 * splash.panelBarMax.Width / 10;
                    splash.Refresh();
                    PageShiftCompareInit();
                    PageRuntimeInit();
                    PageModulCompareInit();
                    PageBtrCompareInit();
                    // Showing the first page also sets the state of the Next and Back buttons for
                    // the start of the wizard.
                    SwitchPage(FirstPage);
                }
                finally
                {
                    initializing = false;
                }
                // Any exception during loading skips this line and ends in the catch block, which
                // reports the error, sets ExitApp and closes the form.
                splash.Hide();
            }
            catch (Exception ex)
            {
                // The exception message is appended below the translated text, and the exception
                // itself is passed on to the error box.
                frmErrorBox.ShowDialog(this, ErrorNums.StartStatisticError, MekmStatisticCommonTranslations.StatisticTitle, Translate("StatisticLoadError", "Fehler bei Laden des Statistikmoduls!") + "\n" + ex.Message, ex);
                ExitApp = true;
                Close();
            }
        }

        private void frmStatisticMain_Shown(object sender, EventArgs e)
        {
            // The splash is hidden again here, since a load that ends early never reaches its own
            // Hide call.
            splash.Hide();
            // Restoring the filters is put off to a timer tick so it runs after the form is
            // visible, not inside the Shown handler.
            tmrActivate.Start();
        }

        /// <summary>
        /// Diese Routine aktiviert das einmalige Laden der zuletzt benutzten Filter für die
        /// einzelnen Statistikoptionen.
        /// </summary>
        private void tmrActivate_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so the restore runs a single time per form.
            tmrActivate.Stop();
            // Each call restores the saved parameters of one wizard page, passed in as its tab.
            MekmStatisticUserSettings.StatisticUserSettings.Restoreparams(tabTimeSlices);
            MekmStatisticUserSettings.StatisticUserSettings.Restoreparams(tabRuntime);
            MekmStatisticUserSettings.StatisticUserSettings.Restoreparams(tabShiftCompare);
            MekmStatisticUserSettings.StatisticUserSettings.Restoreparams(tabModulCompare);
            MekmStatisticUserSettings.StatisticUserSettings.Restoreparams(tabBtrCompare);
            // Calling the checkbox handler by hand, with null sender and args, applies its effect
            // to the state that was just restored.
            chkModulCompareDuration_CheckedChanged(null, null);
            splash.Hide();
            // Activate brings the main form to the front once the splash is gone.
            Activate();
        }

        /// <summary>
        /// Gewünschte Statistik jetzt starten
        /// </summary>
        private void Start()
        {
            // A pending dataAvailable object is disposed and cleared before a report starts; this
            // method does not make the main form visible again after the dialog closes.
            if (dataAvailable != null)
            {
                dataAvailable.Dispose();
                dataAvailable = null;
            }
            Visible = false;
            // Each case builds its own report form and shows it modally with this form as owner; a
            // type with no case does nothing beyond hiding the form.
            switch (StatisticType)
            {
                case StatisticTypes.RuntimeModules:
                    {
                        // The runtime modules report always gets a module session, even when all
                        // modules are selected.
                        frmRuntimeModules frm = new frmRuntimeModules(this.Text, Connection, StatisticIntervalUnit, StatisticIntervalFirst, StatisticIntervalLast, StatisticCreateModulSession(), StatisticRuntimeEvent, 
                            StatisticRuntimeEventName, StatisticSplitIntervals);
                        frm.ShowDialog(this); return;
                    }
                case StatisticTypes.RuntimeUsers:
                    {
                        // For user statistics, a trace step records the user ID and the computer
                        // and Windows user name; both trace objects are disposed before the report
                        // opens.
                        using (MekmDt dt = new MekmDt(Connection))
                            using (MekmDt.ManualStep step = dt.AddManualStep(actualSoftwareUserID, MekmDt.TraceActions.Statistic, MekmDt.Tables.StatisticSession))
                                step.AddManualTrace(MekmDt.Columns.ActualSoftware, actualSoftwareUserID, "", SystemInformation.ComputerName + "\\" + SystemInformation.UserName);
                        MekmSession.Session ModulSession = null;
                        // A module filter is passed only when the selection is narrower than all
                        // modules with all three data states; otherwise null is passed and no
                        // module session is built.
                        if (!AllModulesSelected()) ModulSession = StatisticCreateModulSession();
                        frmRuntimeUsers frm = new frmRuntimeUsers(this.Text, Connection, StatisticIntervalUnit, StatisticIntervalFirst, StatisticIntervalLast, ModulSession, StatisticCreateUserSession(), StatisticRuntimeEvent, 
                            StatisticRuntimeEventName, StatisticSplitIntervals);
                        frm.ShowDialog(this); return;
                    }
                case StatisticTypes.RuntimeBatteries:
                    {
                        MekmSession.Session ModulSession = null;
                        if (!AllModulesSelected()) ModulSession = StatisticCreateModulSession();
                        frmRuntimeBatteries frm = new frmRuntimeBatteries(this.Text, Connection, StatisticIntervalUnit, StatisticIntervalFirst, StatisticIntervalLast, ModulSession, StatisticCreateBatterySession(), StatisticRuntimeBat_UseEff, StatisticSplitIntervalsBat);
                        frm.ShowDialog(this); return;
                    }
                case StatisticTypes.RuntimeGarage:
                    {
                        frmRuntimeGarage frm = new frmRuntimeGarage(this.Text, Connection, StatisticIntervalUnit, StatisticIntervalFirst, StatisticIntervalLast, StatisticCreateModulSession(), true);
                        frm.ShowDialog(this); return;
                    }
                case StatisticTypes.ModuleCompare:
                    {
                        // Module compare also gets the name of the single selected tree node, and
                        // interpolation is passed only when partial data and Interpolate are both
                        // checked.
                        frmModuleCompare frm = new frmModuleCompare(this.Text, Connection, StatisticIntervalUnit, StatisticIntervalFirst, StatisticIntervalLast, tvModules.GetSingleSelectedNodeName()
                            , StatisticCreateModulSession(), true, Event1Name, Event2Name, DataConsistentTable, chkPartData.Checked && chkInterpolate.Checked, ModulCompare);
                        frm.ShowDialog(this); return;
                    }
                case StatisticTypes.BtrCompare:
                    {
                        frmBtrCompare frm = new frmBtrCompare(this.Text, Connection, StatisticIntervalUnit, StatisticIntervalFirst, StatisticIntervalLast, tvModules.GetSingleSelectedNodeName(), StatisticCreateModulSession(), BtrCompare);
                        frm.ShowDialog(this); return;
                    }
                case StatisticTypes.UserCompare:
                    {
                        MekmSession.Session ModulSession = null;
                        using (MekmDt dt = new MekmDt(Connection))
                            using (MekmDt.ManualStep step = dt.AddManualStep(actualSoftwareUserID, MekmDt.TraceActions.Statistic, MekmDt.Tables.StatisticSession))
                                step.AddManualTrace(MekmDt.Columns.ActualSoftware, actualSoftwareUserID, "", SystemInformation.ComputerName + "\\" + SystemInformation.UserName);

                        if (!AllModulesSelected()) ModulSession = StatisticCreateModulSession();
                        frmUserCompare frm = new frmUserCompare(this.Text, Connection, StatisticIntervalUnit, StatisticIntervalFirst, StatisticIntervalLast, ModulSession, StatisticCreateUserSession(), true, Event1Name, Event2Name);
                        frm.ShowDialog(this); return;
                    }
                case StatisticTypes.BatteryCompare:
                    {
                        MekmSession.Session ModulSession = null;
                        if (!AllModulesSelected()) ModulSession = StatisticCreateModulSession();
                        frmBatteryCompare frm = new frmBatteryCompare(this.Text, Connection, StatisticIntervalUnit, StatisticIntervalFirst, StatisticIntervalLast, ModulSession, StatisticCreateBatterySession(), true);
                        frm.ShowDialog(this); return;
                    }
                case StatisticTypes.WorkloadFleet_LineChart:
                    {
                        // An event name is passed only when its checkbox is set; otherwise an
                        // empty string goes to the report.
                        frmWorkloadFleet frm = new frmWorkloadFleet(this.Text, Connection, StatisticIntervalUnit, StatisticIntervalFirst, StatisticIntervalLast,
                            StatisticCreateModulSession(), DataConsistentTable, StatisticShiftUseShift, StatisticShiftName, StatisticShiftStart, StatisticShiftEnd, StatisticTimeSliceAddon, StatisticTimeSliceSize,
                            StatisticTimeSliceCount, WorkloadUseEvent1 ? Event1Name : "", WorkloadUseEvent2 ? Event2Name : "",
                            WorkloadUseGarage, WorkloadFormatLines);
                        frm.ShowDialog(this);
                        return;
                    }
                case StatisticTypes.Workload_BarChartPerModule:
                    {
                        // The shift compare report receives the dtShifts table as it was last
                        // filled from the database.
                        frmShiftCompare frm = new frmShiftCompare(this.Text, Connection, StatisticIntervalUnit, StatisticIntervalFirst, StatisticIntervalLast,
                            StatisticCreateModulSession(), dtShifts, DataConsistentTable, StatisticShiftCompare, Event1Name, Event2Name);
                        frm.ShowDialog(this); return;
                    }
            }
        }

        private void EditShifts()
        {
            // After the shift editor closes, dtShifts is refilled on the form's connection, so the
            // time-slice page and the shift combo below list the edited shifts.
            using (frmShifts frm = new frmShifts(Connection)) frm.ShowDialog(this);
            using (MEKMStatistic.DsStatTableAdapters.DuShiftsTableAdapter taDuShifts = new MEKMStatistic.DsStatTableAdapters.DuShiftsTableAdapter())
            {
                taDuShifts.Timeout = StatGlobals.Timeout;
                taDuShifts.Connection = Connection;
                taDuShifts.Fill(dtShifts);
            }
            PageTimeSliceInit();
            ShiftCompareFillShifts();
        }

        /// <summary>
        /// Zu startende Statistik
        /// </summary>
        public StatisticTypes StatisticType { get { return selectedStatistic; } }

        /// <summary>
        /// Zeiteinheit der Statistik
        /// </summary>
        public IntervalTypes StatisticIntervalUnit
        {
            get
            {
                // The combo index is cast straight to UnitTypes; no selection (-1) or an index
                // outside the known cases gives IntervalTypes.None.
                switch ((UnitTypes)cmbUnit.SelectedIndex)
                {
                    case UnitTypes.Days: return IntervalTypes.Day;
                    case UnitTypes.Weeks: return IntervalTypes.Week;
                    case UnitTypes.Month: return IntervalTypes.Month;
                    case UnitTypes.SingleDay: return IntervalTypes.Day;
                    case UnitTypes.SingleWeek: return IntervalTypes.Week;
                    case UnitTypes.SingleMonth: return IntervalTypes.Month;
                    // Single-year selections report Month as their unit, the same as Month and
                    // SingleMonth.
                    case UnitTypes.SingleYear: return IntervalTypes.Month;
                    default: return IntervalTypes.None;
                }
            }
        }

        /// <summary>
        /// Startdatum der zu erstellenden Statistik-Anzeige
        /// </summary>
        public DateTime StatisticIntervalFirst
        {
            get
            {
                // The two pickers can be set in either order; the earlier value is the start, with
                // its time of day removed.
                if (dtpFrom.Value < dtpTo.Value)
                    return dtpFrom.Value.Date;
                else
                    return dtpTo.Value.Date;
            }
        }

        /// <summary>
        /// Endedatum der gesamten Statistik
        /// </summary>
        public DateTime StatisticIntervalLast
        {
            get
            {
                // Likewise, the later of the two pickers is the end, truncated to its date; equal
                // values give the same day for start and end.
                if (dtpFrom.Value > dtpTo.Value)
                    return dtpFrom.Value.Date;
                else
                    return dtpTo.Value.Date;
            }
        }

        /// <summary>
        /// Anzahl der Zeiteinheiten in der Statistik
        /// </summary>
        public int StatisticIntervalCount
        {
            get
            {
                switch (StatisticIntervalUnit)
                {
                    // Both ends count, so a start on the 3rd and an end on the 5th give 2 days of
                    // ticks + 1 = 3 intervals.
                    case IntervalTypes.Day: return (int)((StatisticIntervalLast.Ticks - StatisticIntervalFirst.Ticks) / TimeSpan.TicksPerDay) + 1;
                    // Partial weeks round down before the +1: a 13-day span gives 13 / 7 = 1, plus
                    // 1 = 2 intervals.
                    case IntervalTypes.Week: return (int)((StatisticIntervalLast.Ticks - StatisticIntervalFirst.Ticks) / (7 * TimeSpan.TicksPerDay)) + 1;
                    // Months are counted as year*12+month: November of one year to February of the
                    // next gives (Y+1)*12+2 − (Y*12+11) + 1 = 4.
                    case IntervalTypes.Month: return StatisticIntervalLast.Year * 12 + StatisticIntervalLast.Month - (StatisticIntervalFirst.Year * 12 + StatisticIntervalFirst.Month) + 1;
                    default: return 1;
                }
            }
        }

        /// <summary>
        /// Angabe ob die Auswertungen jetzt nase auf nach Bedienern aufgegliedert werden sollen
        /// </summary>
        public bool StatisticUserFilter { get { return selectedStatisticUseUsersFilter; } }

        /// <summary>
        /// Alle Module mit allen Datenzuständen ausgewählt
        /// </summary>
        public bool AllModulesSelected()
        {
            // True only when the tree reports every module selected and the full, partial and
            // no-data boxes are all checked.
            return tvModules.IsAllModulesSelected() && chkFullData.Checked && chkPartData.Checked && chkNoData.Checked;
        }

        /// <summary>
        /// Session für ausgewählte Module abrufen
        /// </summary>
        public MekmSession.Session StatisticCreateModulSession()
        {
            MekmSession.Session session = new MekmSession.Session(Connection);
            DateTime dtFromUTC, dtToUTC;
            // Battery compare sorts modules by counts from a database query; every other type uses
            // the ConsistentModules dictionary.
            if (StatisticType == StatisticTypes.BtrCompare)
            {
                // With all three data states checked, no sorting is needed and the tree's own
                // session is returned.
                if (chkFullData.Checked && chkPartData.Checked && chkNoData.Checked) return tvModules.CreateSession();
                // The range starts at local midnight of the From date, converted to UTC.
                dtFromUTC = dtpFrom.Value.Date.ToUniversalTime();
                // The end is exclusive, one unit after the To date: the To date + 7 days for
                // Weeks, + 1 month for month-based units, and + 1 day otherwise.
                switch ((UnitTypes)cmbUnit.SelectedIndex)
                {
                    case UnitTypes.Days: dtToUTC = dtpTo.Value.Date.AddDays(1).ToUniversalTime(); break;
                    case UnitTypes.Weeks: dtToUTC = dtpTo.Value.Date.AddDays(7).ToUniversalTime(); break;
                    case UnitTypes.Month: dtToUTC = dtpTo.Value.Date.AddMonths(1).ToUniversalTime(); break;
                    case UnitTypes.SingleDay: dtToUTC = dtpTo.Value.Date.AddDays(1).ToUniversalTime(); break;
                    case UnitTypes.SingleWeek: dtToUTC = dtpTo.Value.Date.AddDays(7).ToUniversalTime(); break;
                    case UnitTypes.SingleMonth: dtToUTC = dtpTo.Value.Date.AddMonths(1).ToUniversalTime(); break;
                    case UnitTypes.SingleYear: dtToUTC = dtpTo.Value.Date.AddMonths(1).ToUniversalTime(); break;
                    default: dtToUTC = dtpTo.Value.Date.AddDays(1).ToUniversalTime(); break;
                }
                // A temporary session of the tree selection gives the query its session ID; it is
                // disposed after the rows have been sorted.
                using (MekmSession.Session BtrSession = tvModules.CreateSession())
                {
                    using (DsStat.DxBtrGetMinMaxDataAvailableCountDataTable dtBtrGetMinMaxDataAvailableCount =
                      taDxBtrGetMinMaxDataAvailableCount.GetDataByList(BtrSession.SessionID, dtFromUTC, dtToUTC, 30))
                    {
                        Dictionary<Guid, Guid> modulesWithData = new Dictionary<Guid, Guid>();
                        foreach (DsStat.DxBtrGetMinMaxDataAvailableCountRow rBtr in dtBtrGetMinMaxDataAvailableCount)
                        {
                            // The order matters: an exact count above zero means full data,
                            // otherwise a calculated count above zero means partial data, and any
                            // other row means no data.
                            if (!rBtr.IsExactDataCountNull() && rBtr.ExactDataCount > 0)
                            {
                                if (chkFullData.Checked) session.AddItemID(rBtr.ModulID);
                            }
                            else if (!rBtr.IsCalcDataCountNull() && rBtr.CalcDataCount > 0)
                            {
                                if (chkPartData.Checked) session.AddItemID(rBtr.ModulID);
                            }
                            else if (chkNoData.Checked) session.AddItemID(rBtr.ModulID);

                            // Each module returned by the query is recorded here whatever its
                            // state; Add throws if the result lists the same module twice.
                            modulesWithData.Add(rBtr.ModulID, rBtr.ModulID);
                        }
                        // Selected modules that the query did not return at all also count as
                        // having no data, and are added unless they are already in the session.
                        if (chkNoData.Checked)
                        {
                            foreach (Guid ModulID in BtrSession.IDs)
                            {
                                if (!modulesWithData.ContainsKey(ModulID) && !session.IDs.Contains(ModulID)) session.AddItemID(ModulID);
                            }
                        }
                    }
                }
            }
            else
            {
                // For the other types, each selected module is checked against the consistency
                // data loaded earlier.
                foreach (Guid ModulID in tvModules.GetSelectedModules())
                {
                    if (ConsistentModules.ContainsKey(ModulID))
                    {
                        // A stored value of 1 means full data and any other stored value means
                        // partial data; a module without an entry counts as no data.
                        if (ConsistentModules[ModulID] == 1)
                        {
                            if (chkFullData.Checked) session.AddItemID(ModulID);
                        }
                        else
                        {
                            if (chkPartData.Checked) session.AddItemID(ModulID);
                        }
                    }
                    else
                    {
                        if (chkNoData.Checked) session.AddItemID(ModulID);
                    }
                }
            }
            return session;
        }

        /// <summary>
        /// Session für ausgewählte Bddiener abrufen
        /// </summary>
        public MekmSession.Session StatisticCreateUserSession()
        {
            return tvUsers.CreateSession();
        }

        /// <summary>
        /// Session für ausgewählte Batterien abrufen
        /// </summary>
        public MekmSession.Session StatisticCreateBatterySession()
        {
            return tvBatteries.CreateSession();
        }

        public int StatisticRuntimeEvent
        {
            get
            {
                // Event 1 wins if both options are checked; with neither checked, 0 selects the
                // runtime counters, matching the name returned by StatisticRuntimeEventName.
                if (optRuntimeEvent1.Checked) return 1;
                if (optRuntimeEvent2.Checked) return 2;
                return 0;
            }
        }

        public bool StatisticRuntimeBat_UseEff
        {
            get { return optRuntimeBatEff.Checked; }
        }

        public string StatisticRuntimeEventName
        {
            get
            {
                if (optRuntimeEvent1.Checked) return Event1Name;
                if (optRuntimeEvent2.Checked) return Event2Name;
                return MekmStatisticCommonTranslations.RuntimeCountersName;
            }
        }

        public bool StatisticSplitIntervals
        {
            get { return chkSplitintervall.Checked; }
        }
        public bool StatisticSplitIntervalsBat
        {
            get { return chkSplitintervallBat.Checked; }
        }

        public DsStat.DstatDataConsistentDataTable DataConsistentTable
        {
            get { return dtDataConsistent; }
        }

        /// <summary>
        /// Länge einer Zeitscheibe in Sekunden
        /// </summary>
        public int StatisticTimeSliceSize
        {
            get
            {
                // The preset options are checked in the order low, medium, high; if none is
                // checked, the manual size is used.
                if (optTimeSliceLow.Checked) return (int)TimeSliceLow;
                if (optTimeSliceMed.Checked) return (int)TimeSliceMed;
                if (optTimeSliceHigh.Checked) return (int)TimeSliceHigh;
                return (int)TimeSliceManual;
            }
        }

        /// <summary>
        /// Anzahl der Zeitscheiben für eine Zeitscheibenlänge
        /// </summary>
        private int GetStatisticTimeSliceCount(int TimeSliceSize)
        {
            long seconds;
            switch (StatisticIntervalUnit)
            {
                // The span runs from the start date to one unit past the end date, in seconds; a
                // single day gives 86400.
                case IntervalTypes.Day: seconds = (StatisticIntervalLast.AddDays(1).Ticks - StatisticIntervalFirst.Ticks) / TimeSpan.TicksPerSecond; break;
                case IntervalTypes.Week: seconds = (StatisticIntervalLast.AddDays(7).Ticks - StatisticIntervalFirst.Ticks) / TimeSpan.TicksPerSecond; break;
                case IntervalTypes.Month: seconds = (StatisticIntervalLast.AddMonths(1).Ticks - StatisticIntervalFirst.Ticks) / TimeSpan.TicksPerSecond; break;
                default: seconds = (StatisticIntervalLast.AddDays(1).Ticks - StatisticIntervalFirst.Ticks) / TimeSpan.TicksPerSecond; break;
            }
            // With a shift, only the shift's seconds per day are counted, and the whole days are
            // found first by integer division: one day with an 8-hour shift (28800 s) and 900 s
            // slices gives 1 * 28800 / 900 = 32.
            if (StatisticShiftUseShift) return (int)(seconds / 86400 * StatisticShiftLength / TimeSliceSize);
            // Without a shift, the whole span is split: one day with 900 s slices gives 86400 /
            // 900 = 96, with any remainder dropped.
            return (int)(seconds / TimeSliceSize);
        }

        public int StatisticTimeSliceCount
        {
            get
            {
                // If no slice size is set yet (0), the page is updated first, and the size is then
                // read again for the calculation.
                if (StatisticTimeSliceSize == 0) PageTimeSlicesUpdate();
                return GetStatisticTimeSliceCount(StatisticTimeSliceSize);
            }
        }

        public bool StatisticShiftUseShift
        {
            // A shift counts as chosen only when the combo is enabled and has a selected item.
            get { return cmbShift.Enabled && cmbShift.SelectedIndex >= 0; }
        }

        public string StatisticShiftName
        {
            get
            {
                // Each shift getter casts the selected combo item to CShift, so the combo must
                // only hold CShift objects.
                if (StatisticShiftUseShift) return ((CShift)cmbShift.SelectedItem).ShiftName;
                return "";
            }
        }

        public DateTime StatisticShiftStart
        {
            get
            {
                if (StatisticShiftUseShift) return ((CShift)cmbShift.SelectedItem).ShiftStart;
                // With no shift, the start and end are both at midnight one day apart, so their
                // times of day are equal and StatisticShiftLength gives a full day.
                return new DateTime(2000, 1, 1, 0, 0, 0);
            }
        }

        public DateTime StatisticShiftEnd
        {
            get
            {
                if (StatisticShiftUseShift) return ((CShift)cmbShift.SelectedItem).ShiftEnd;
                return new DateTime(2000, 1, 2, 0, 0, 0);
            }
        }

        public bool WorkloadUseEvent1
        {
            get { return chkUseEvent1.Checked; }
        }

        public bool WorkloadUseEvent2
        {
            get { return chkUseEvent2.Checked; }
        }

        public bool WorkloadUseGarage
        {
            get { return chkUseGarage.Checked; }
        }

        public bool WorkloadFormatLines
        {
            get { return optFormatLine.Checked; }
        }

        /// <summary>
        /// Schichtlänge in Sekunden
        /// </summary>
        public int StatisticShiftLength
        {
            get
            {
                // Only the times of day are used: a shift from 22:00 to 06:00 gives −57600 s, and
                // adding 86400 yields 28800 s.
                int length = (int)((StatisticShiftEnd.TimeOfDay.Ticks - StatisticShiftStart.TimeOfDay.Ticks) / TimeSpan.TicksPerSecond);
                // A zero length, when start and end times are equal, is also treated as a shift of
                // a whole day (86400 s).
                if (length <= 0) return length + 86400;
                return length;
            }
        }

        /// <summary>
        /// Zuschlag in Sekunden
        /// </summary>
        public int StatisticTimeSliceAddon
        {
            // The spinner holds minutes: 15 becomes 900 seconds.
            get { return (int)numTimeSliceAddon.Value * 60; }
        }

        #region region Get für Statistikbereich
        public StatisticShiftCompareType StatisticShiftCompare
        {
            get
            {
                // The same statisticShiftCompare object is updated and returned on every read, so
                // anyone holding it sees the latest control values.
                statisticShiftCompare.InPercent = optShiftComparePercent.Checked;

                statisticShiftCompare.AddSummaryGraphics = groupSummaryDiagrams.Checked;
                statisticShiftCompare.SummaryGraphicsWidth = (int)numSummaryDiagramWidth.Value;
                statisticShiftCompare.SummaryGraphicsHeight = (int)numSummaryDiagramHeight.Value;
                statisticShiftCompare.NormalizeSummaryDiagrams = chkSummaryDiagramsNormalize.Checked;

                statisticShiftCompare.SingleDiagramWidth = (int)numShiftCompareWidth.Value;
                statisticShiftCompare.SingleDiagramHeight = (int)numShiftCompareHeight.Value;

                statisticShiftCompare.AddSumBar = optShiftCompareWithSum.Checked;

                // With the group off, every single diagram flag is cleared, so old checkbox states
                // have no effect. The crash include flag is left as it was.
                if (groupShiftCompare.Checked)
                {
                    statisticShiftCompare.AllDurationsInSingleDiagram = chkAllDurationsInSingleDiagram.Checked;
                    statisticShiftCompare.AllDurationsInSingleDiagramIncludeCrash = chkAllDurationsInSingleDiagramIncludeCrash.Checked;
                    statisticShiftCompare.AddDataAvailableDiagramm = chkShiftCompareDataAvailable.Checked;
                    statisticShiftCompare.AddPowerDiagram = chkShiftComparePowerDuration.Checked;
                    statisticShiftCompare.AddLoginDiagram = chkShiftCompareLoginDuration.Checked;
                    statisticShiftCompare.AddEvent1Diagram = chkShiftCompareEvent1Duration.Checked;
                    statisticShiftCompare.AddEvent2Diagram = chkShiftCompareEvent2Duration.Checked;
                    statisticShiftCompare.AddGarageDiagram = chkShiftCompareGarageDuration.Checked;
                    statisticShiftCompare.AddCrashDiagram = chkShiftCompareCrashDuration.Checked;
                    statisticShiftCompare.AddPowerCountDiagram = chkShiftComparePowerCount.Checked;
                    statisticShiftCompare.AddLoginCountDiagram = chkShiftCompareLoginCount.Checked;
                    statisticShiftCompare.AddEvent1CountDiagram = chkShiftCompareEvent1Count.Checked;
                    statisticShiftCompare.AddEvent2CountDiagram = chkShiftCompareEvent2Count.Checked;
                    statisticShiftCompare.AddGarageCountDiagram = chkShiftCompareGarageCount.Checked;
                    statisticShiftCompare.AddCrashCountDiagram = chkShiftCompareCrashCount.Checked;
                    statisticShiftCompare.NormalizeSingleDiagrams = chkSingleDiagramsNormalize.Checked;
                }
                else
                {
                    statisticShiftCompare.AllDurationsInSingleDiagram = false;
                    statisticShiftCompare.AddDataAvailableDiagramm = false;
                    statisticShiftCompare.AddPowerDiagram = false;
                    statisticShiftCompare.AddLoginDiagram = false;
                    statisticShiftCompare.AddEvent1Diagram = false;
                    statisticShiftCompare.AddEvent2Diagram = false;
                    statisticShiftCompare.AddGarageDiagram = false;
                    statisticShiftCompare.AddCrashDiagram = false;
                    statisticShiftCompare.AddPowerCountDiagram = false;
                    statisticShiftCompare.AddLoginCountDiagram = false;
                    statisticShiftCompare.AddEvent1CountDiagram = false;
                    statisticShiftCompare.AddEvent2CountDiagram = false;
                    statisticShiftCompare.AddGarageCountDiagram = false;
                    statisticShiftCompare.AddCrashCountDiagram = false;
                    statisticShiftCompare.NormalizeSingleDiagrams = false;
                }

                return statisticShiftCompare;
            }
        }
        #endregion

        /// <summary>
        /// Seite des Assistenten wechseln
        /// </summary>
        private void SwitchPage(TabPage NewPage)
        {
            Cursor = Cursors.WaitCursor;
            // The old flag is saved and put back in finally, so a call made during loading, when
            // initializing is already true, leaves it true.
            bool oldInitializing = initializing;
            initializing = true;
            try
            {
                // On the first page, Next is enabled only once a statistic has been chosen.
                if (NewPage == FirstPage) btnNext.Enabled = selectedStatistic != 0;
                // On the last page, Next becomes the Start button; btnNoRights always takes the
                // same text as Next.
                if (NewPage == LastPage)
                {
                    btnNext.Image = StatisticIcons.StatisticNew.ToBitmap();
                    btnNext.Text = MekmTranslator.CommonTranslations.Start;
                    btnNoRights.Text = btnNext.Text;
                }
                else
                {
                    btnNext.Image = StatisticIcons.Next.ToBitmap();
                    btnNext.Text = MekmTranslator.CommonTranslations.Next;
                    btnNoRights.Text = btnNext.Text;
                }
                btnBack.Enabled = NewPage != FirstPage;
                if (NewPage == tabModulesTime)
                {
                    // Battery compare hides the data-state group and forces Interpolate to checked
                    // and locked; other types unlock it, and it is shown only for module compare.
                    if (selectedStatistic == StatisticTypes.BtrCompare)
                    {
                        groupDataAvailable.Visible = false;
                        chkInterpolate.Visible = true;
                        chkInterpolate.Checked = true;
                        chkInterpolate.Enabled = false;
                    }
                    else
                    {
                        groupDataAvailable.Visible = true;
                        chkInterpolate.Enabled = true;
                        chkInterpolate.Visible = selectedStatistic == StatisticTypes.ModuleCompare;
                    }
                    // A saved splitter distance of 5 or less is ignored, and the designer's value
                    // is kept.
                    if (MekmStatisticUserSettings.StatisticUserSettings.ModulSelectSplitterDistance > 5)
                        splitContainer1.SplitterDistance = MekmStatisticUserSettings.StatisticUserSettings.ModulSelectSplitterDistance;
                }
                if (NewPage == tabTimeSlices)
                {
                    PageTimeSlicesUpdate();
                    chkUseEvent1.Text = Event1Name;
                    chkUseEvent2.Text = Event2Name;
                }
                if (NewPage == tabRuntime)
                {
                    optRuntimeEvent1.Text = Event1Name;
                    optRuntimeEvent2.Text = Event2Name;
                }
                if (NewPage == tabShiftCompare)
                {
                    chkShiftCompareEvent1Duration.Text = Translate("Duration", "Dauer") + " " + Event1Name;
                    chkShiftCompareEvent2Duration.Text = Translate("Duration", "Dauer") + " " + Event2Name;
                    chkShiftCompareEvent1Count.Text = Translate("Count", "Anzahl") + " " + Event1Name;
                    chkShiftCompareEvent2Count.Text = Translate("Count", "Anzahl") + " " + Event2Name;
                }
                // The tab is selected last, after its labels and controls have been set; a null
                // page only updates the buttons.
                if (NewPage != null) tabControl1.SelectedTab = NewPage;
            }
            finally
            {
                initializing = oldInitializing;
                // The consistent-count label is refreshed only while the binding-complete timer is
                // not running.
                if (!tmrBindingComplete.Enabled) SetLblConsistentCountValue();
                Cursor = Cursors.Default;
            }
        }
    }
}
