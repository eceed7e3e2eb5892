/*
 * Sets up and tears down a logbook view control. PreTranslate registers German default texts under
 * translation keys. Init builds the toolbar filters, the data-protection login buttons, the two
 * grids and a reload timer, and calls the base Init inside a try/finally that always resumes
 * layout. InitDispose undoes the subscriptions Init makes, writes a logout trace for any logged-in
 * log user and releases the session and timer. Init must run before InitDispose, because the grid
 * handlers that InitDispose removes are the ones Init attached.
 */
using ValsaRa;
using MEKM3;
using MekmSession;
using MekmTranslator;
using MEKM3;
using IxleRia.RwDataGridView;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using static ValsaRa.DataSetDsys;

namespace MEKM3
{
    public partial class ctrlModulLog : InitTransModul
    {
        /// <summary>
        /// Each call pairs a lookup key with its German default text, and \n marks a line break
        /// inside the message. Entries holding {0} or {1} are format templates. For
        /// DeleteLogDataQuestion, filling in 12 and 3 gives a question about 12 entries from 3
        /// modules.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("ViewLocked", "Anzeige gesperrt");
            Translate("Dataprotection", "Datenschutz");
            Translate("SeatContact", "Anwesenheitserkennung");

            Translate("ResetCrashBySoftware", "Freischalten über MEKM");
            Translate("OFF", "AUS");
            Translate("ON", "EIN");

            Translate("SqlTimeout", "Vermutlich ist die Datenmenge zu hoch!\nWählen sie weniger Module oder eine kürzere Zeitspanne aus");

            Translate("DeleteLogData", "Logbuchdaten löschen");
            Translate("NoModulesSelected", "Es sind keine Module ausgewählt!\nWählen Sie zuerst ein Modul in der Baumansicht aus.");
            Translate("DeleteSingleLogData", "Einzelnen Logbuch-Eintrag löschen");
            Translate("NoRightForThisModul", "Sie haben nicht das notwendige Bedienrecht\num Logbuchdaten dieses Moduls zu löschen!");
            Translate("NoRightForAllModules", "Sie haben nicht das notwendige Bedienrecht\num Logbuchdaten aller ausgewählter Module zu löschen!");
            Translate("DeleteOlderLogDataQuestion", "Alle Logbuchdaten der angezeigten\nModule löschen, die älter sind als:");
            // The {0} placeholder here takes the time stamp of the selected entry.
            Translate("DeleteLogDataAt", "Ausgewählten Logbucheintrag vom {0} löschen?");
            Translate("DeleteLogDataError", "Fehler beim Löschen des Eintrags!");
            Translate("NoDataFound", "Im angegebenen Bereich sind\nkeine Daten zum Löschen vorhanden.");
            Translate("DeleteLogDataQuestion", "{0} Logbucheinträge\naus {1} Modulen löschen?");
            Translate("LogPasswordLogoutTooltip", "Logdaten verbergen");
            Translate("LogPasswordLoginTooltip", "Logdaten freigeben");
            Translate("LogPassword", "Bitte Log-Passwort eingeben");
            Translate("LogCheckQuestion", "Das Überprüfen der Logbücher kann sehr lange dauern!\nWollen Sie die Überprüfung jetzt starten?");
            Translate("LogCheckAlreadyRunning", "Die Logbuchüberprüfung läuft bereits!\nBitte warten Sie, bis die Überprüfung abgeschlossen ist.");
            Translate("DoubleclickRepair", "Doppelklicken Sie auf diese Zelle um den Korrekturmodus zu starten");
            Translate("NoModifyRightForThisModul", "Sie haben nicht das notwendige Bedienrecht\num Logbuchdaten dieses Moduls zu korrigieren!");
            Translate("SearchInconsistentEnd", "Das Ende des angezeigten Logbuchbereichs wurde erreicht.\nSoll die Suche am Anfang fortgesetzt werden?");
            Translate("CorrectionWithSingleModuleOnly", "Eine Korrektur ist nur möglich, wenn genau ein einziges Modul angezeigt wird!\nDoppelklicken Sie auf den Modulnamen, um dieses Modul als einziges anzuzeigen.");
            Translate("CorrectionPrevMissing", "Eine Korrektur ist nur möglich, wenn auch der\nLogbucheintrag vor diesem Eintrag angezeigt wird!");
            Translate("CorrectionPrevOrNextMissing", "Eine Korrektur ist nur möglich, wenn auch die\nLogbucheinträge vor und nach diesem Eintrag\nangezeigt werden!");
            Translate("CorrectionPrevOrAfterBattMissing", "Eine Korrektur ist nur möglich, wenn auch die\nLogbucheinträge vor und nach diesem Block angezeigt werden!");
            Translate("SearchInconsistentTopEnd", "Der Anfang des angezeigten Logbuchbereichs wurde erreicht.\nSoll die Suche am Ende fortgesetzt werden?");
            Translate("ScrollNotFound", "Der Eintrag wurde nach dem abschalten\nder Filterung nicht mehr gefunden!");
            Translate("Corrected", "Der Eintrag wurde korrigiert");
            Translate("CorrectedInconsistentRemoved", "Der Eintrag war inkonsistent");
            Translate("CorrectedInserted", "Der Eintrag wurde eingefügt");
            Translate("AnonymizateLogData", "Logbuchdaten anonymisieren");
            Translate("NoAnonymizationDataFound", "Im angegebenen Bereich sind\nkeine Daten zum Anonymisieren vorhanden.");
            Translate("AnonymizateLogDataQuestion", "{0} Logbucheinträge\naus {1} Modulen anonymisieren?");
            // {0} is filled with the name of the item whose values are to be cleared.
            Translate("DeleteCrashValues", "Alle Werte für {0} löschen?");
            Translate("MakeResetCrash", "Diesen Eintrag jetzt in einen Freischalten-Eintrag umschreiben?");
            Translate("LogCorrection", "Logbuch Korrekturfunktion");
            Translate("LogWarning", "Warnungen und Warnung-Grenzwerte");
            Translate("LogAlarm", "Fällig-Alarm und Fällig-Grenzwerte");
            Translate("LogWarning", "Überfällig-Alarm und Überfällig-Grenzwerte");
            Translate("NoViewRightForAll", "Sie haben keine ausreichende Berechtigung\num ALLE Daten zu exportieren!");
            Translate("NoViewRightForAll", "Sie haben keine ausreichende Berechtigung\num ALLE Daten anzuzeigen!");
            Translate("ExportPartly", "Wollen Sie das Logbuch teilweise exportieren?");
            Translate("NoExportRights", "Sie haben nicht die benötigten Rechte\num die ausgewählten Daten zu exportieren!");
            Translate("ShowHideConfigChanged", "Konfigurationsänderungen anzeigen / nicht anzeigen");
            Translate("ShowHideFlashErase", "Speicher löschen anzeigen / nicht anzeigen");
            Translate("ShowHideBtr", "Betriebsstunden gespeichert anzeigen / nicht anzeigen");
            Translate("ShowHideSetBtr", "Betriebsstunden gesetzt anzeigen / nicht anzeigen");
            Translate("DepartureControlFirstEntryNotFound", "Start-Eintrag nicht gefunden");
            Translate("BatNotFound", "Batterie nicht gefunden");
            Translate("NoBatteryViewRight", "Sie haben nicht das erforderliche\nBedienrecht um diese Batterie anzuzeigen");
            Translate("NoUserViewRight", "Sie haben nicht das erforderliche\nBedienrecht um diesen Benutzer anzuzeigen");
            Translate("ViewDepartureControl1", "Abfahrtskontrolle dieses Eintrags anzeigen");
            Translate("ViewDepartureControl2", "Abfahrtskontrolle anzeigen");
            Translate("DepartureControlAborted", "Abfahrtskontrolle abgebrochen");
            Translate("NoMultiComments", "Es wurden keine weiteren Einlog-Einträge dieses\nBenutzers in angegebenen Bereich gefunden");
            // {0} takes the number of entries and {1} the new comment text.
            Translate("ReallySetMultipleComments", "{0} Einträge jetzt auf den neuen Wert '{1}' setzen?");
        }

        /// <summary>
        /// Reverses what Init set up, so the grid, the data view, the notify client and ServiceMode
        /// no longer call back into this control. An event source holds a reference to each
        /// subscriber, so a handler left attached would keep the control reachable after disposal.
        /// The base cleanup runs last, after this class has released its own parts.
        /// </summary>
        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;

            // A non-empty ActualLogUser means a log user is still logged in. A Logout trace for
            // View_Logbuch is written before the user is cleared. The empty catch lets disposal
            // continue even if writing the trace fails.
            if (ActualLogUser != Guid.Empty)
            {
                try
                {
                    // The trace is written only when a database is present, but the token and user
                    // below are cleared either way.
                    if (Database != null)
                        using (var steps = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Logout, MekmDt.Tables.View_Logbuch))
                            steps.AddManualTrace(MekmDt.Columns.ID, ActualLogUser, CommonTranslations.Logout, "");
                }
                catch { }

                LogToken = Guid.Empty;
                ActualLogUser = Guid.Empty;
            }

            // The null check covers a column that was never created, so the handler removal cannot
            // throw.
            if (colLogAction != null)
            {
                colLogAction.GetCellIconAndText -= colLogAction_GetIconAndText;
            }

            // Setting the field to null after Dispose means a second InitDispose call skips this
            // block instead of disposing the timer twice.
            if (tmrReload != null)
            {
                tmrReload.Dispose();
                tmrReload = null;
            }

            // These four grid handlers are the ones Init attaches, removed here so the grid stops
            // calling into a disposed control.
            dgvData.CellValueNeeded -= dgvData_CellValueNeeded;
            dgvData.CellFormatting -= dgvData_CellFormatting;
            dgvData.ColumnWidthChanged -= dgvData_ColumnWidthChanged;
            dgvData.ColumnStateChanged -= dgvData_ColumnStateChanged;

            dtLog.DefaultView.ListChanged -= DefaultView_ListChanged;

            // As with the timer, nulling the session makes repeated disposal skip it.
            if (session != null)
            {
                session.Dispose();
                session = null;
            }


            // Both Database and its notify client are checked, because Init subscribes without a
            // check and may have failed before reaching that point.
            if ((Database != null) && (Database.MekmNotifyClient != null))
            {
                Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }

            base.InitDispose();
        }



        /// <summary>
        /// InitializeComponent runs first because every later step uses the controls it creates.
        /// Inside this method, Database is the parameter passed in. The body sits in try/finally so
        /// ResumeAllLayout runs even if a step throws. The ServiceMode subscription at the end
        /// happens only when no exception escaped.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();

            // The summary grid draws single cell borders, set before its data binding below.
            dgvMaxData.CellBorderStyle = DataGridViewCellBorderStyle.Single;           

            // The counter type selects the grid name and CenterName. CenterName is later the key
            // for RestoreDataGridView, so BtrOnly and EffOnly views each restore their own saved
            // layout. BtrAndEff and any other value keep the designer names.
            switch (Database.DsysConfig.ViewCounterType)
            {
                case MekmDsysConfig.ViewCounterTypes.BtrOnly:
                    dgvData.Name = "dgvDataBtrOnly";
                    CenterName = "LogViewBtrOnly";
                    break;
                case MekmDsysConfig.ViewCounterTypes.EffOnly:
                    dgvData.Name = "dgvDataEffOnly";
                    CenterName = "LogViewEffOnly";
                    break;
                case MekmDsysConfig.ViewCounterTypes.BtrAndEff:
                default:
                    break;
            }

            Translate(true);

            try
            {
                // Every toolbar item whose name starts with "btnFilter" and that is a
                // ToolStripButton becomes an image-only toggle with the shared filter handlers.
                // Other item types fail the as-cast and are skipped. Buttons hidden later in light
                // mode are still wired here.
                foreach (ToolStripItem item in tbFilter.Items)
                {
                    if (item.Name.StartsWith("btnFilter"))
                    {
                        var btn = item as ToolStripButton;
                        if (btn != null)
                        {
                            btn.CheckOnClick = true;
                            btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
                            btn.CheckedChanged += btnFilter_CheckedChanged;
                            btn.MouseUp += btnFilter_MouseUp;
                        }
                    }
                }

                // The label's own text serves as the format template. {0} receives the view limit
                // formatted with "0,0", which inserts group separators of the current culture, so
                // 1000000 becomes 1,000,000 with a comma separator.
                lblViewOnlyOneMillion.Text = string.Format(lblViewOnlyOneMillion.Text, MekmGlobalSettings.GlobalSettings.LogbookViewLimit.ToString("0,0"));

                toolCmbHistTime.ToolTipText = DialogTranslations.ViewHistRangeSize;
                toolLabelFilterRange.ToolTipText = DialogTranslations.ViewHistRange;
                toolBtnFirst.ToolTipText = DialogTranslations.ViewHistFirst;
                toolBtnPrev.ToolTipText = DialogTranslations.ViewHistPrev;
                toolBtnNext.ToolTipText = DialogTranslations.ViewHistNext;
                toolBtnLast.ToolTipText = DialogTranslations.ViewHistLast;

                lblNoRight.Text = CommonTranslations.NoViewRight;

                SetRowColors(localAdminMode);
                // If any of the six hide settings is greater than zero, login UI is built from the
                // log user names. Otherwise, in the else branch, all three login elements are
                // hidden.
                logProhibitions = Database.DsysPassword.GetLogProhibitions();
                if (logProhibitions.HideComment > 0 || logProhibitions.HideDuration > 0 || logProhibitions.HideLogAction > 0 ||
                    logProhibitions.HideLogTime > 0 || logProhibitions.HidePkNumber > 0 || logProhibitions.HideUserID > 0)
                {
                    // Clearing first keeps repeated setup from stacking duplicate drop-down
                    // entries.
                    btnLogin.DropDownItems.Clear();
                    var logUsers = Database.DsysPassword.GetLogUserNames();
                    // With no log users, the single button is shown but disabled and the data
                    // protection bar is hidden.
                    if (logUsers.Length == 0)
                    {
                        btnLogin.Visible = false;
                        btnLoginSingle.Visible = true;
                        btnLoginSingle.Enabled = false;
                        tbDataprotection.Visible = false;
                    }
                    else if (logUsers.Length == 1)
                    {
                        // With exactly one log user, that user is stored in the single button's
                        // Tag so its click can use it.
                        btnLoginSingle.Visible = true;
                        btnLoginSingle.Enabled = true;
                        btnLoginSingle.Tag = logUsers[0];
                        btnLogin.Visible = false;
                        tbDataprotection.Visible = false;
                    }
                    else
                    {
                        // With two or more users, each gets a drop-down item with its user in Tag
                        // and the shared btnLogin_Click handler. The tbDataprotection visibility
                        // is left as it was.
                        btnLoginSingle.Visible = false;
                        btnLogin.Visible = true;
                        foreach (var logUser in logUsers)
                        {
                            var btn = btnLogin.DropDownItems.Add(logUser.XName, RessourceIcons.LogUser.ToBitmap());
                            btn.Tag = logUser;
                            btn.Click += btnLogin_Click;
                        }
                    }
                }
                else
                {
                    btnLogin.Visible = false;
                    btnLoginSingle.Visible = false;
                    tbDataprotection.Visible = false;
                }

                // The session is created on the database connection and is disposed in
                // InitDispose.
                session = new Session(Database.Connection);

                // Subscribed without a null check, so MekmNotifyClient must exist here;
                // InitDispose removes this handler.
                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;

                contextMenuStrip1.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
                mnuSearchForCrashes.Image = NorbeVex.ToolIcons.SearchCrash.ToBitmap();
                mnuViewDepartureControlThis.Image = NorbeVex.ToolIcons.LogActionDepartureControlOK.ToBitmap();
                mnuViewDepartureControlAll.Image = NorbeVex.ToolIcons.DepartureControlMulti.ToBitmap();
                mnuIdentifyBattery.Image = NorbeVex.ToolIcons.BatteryThis.ToBitmap();

                InitImageLists();
                SetToolStripIcons();

                // In light mode, the listed crash, departure control, electrolyte and reader
                // filter buttons are visible only in local admin mode. The local variables are
                // just aliases for the buttons. DefaultFilter is replaced only in this branch;
                // otherwise it keeps its existing value.
                if (GlobalVersion.LightMode)
                {
                    ToolStripButton btnNormalActive = btnFilterCrashActive;
                    ToolStripButton btnPrirozaActive = btnFilterCrashActiveI;
                    ToolStripButton btnObvelixActive = btnFilterCrashActiveII;
                    ToolStripButton btnMuseoActive = btnFilterCrashActiveIII;
                    btnNormalActive.Visible = btnPrirozaActive.Visible = btnObvelixActive.Visible = btnMuseoActive.Visible = LocalAdminMode;

                    ToolStripButton btnNormalPassive = btnFilterCrashPassive;
                    ToolStripButton btnPrirozaPassive = btnFilterCrashPassiveI;
                    ToolStripButton btnObvelixPassive = btnFilterCrashPassiveII;
                    ToolStripButton btnMuseoPassive = btnFilterCrashPassiveIII;
                    btnNormalPassive.Visible = btnPrirozaPassive.Visible = btnObvelixPassive.Visible = btnMuseoPassive.Visible = LocalAdminMode;

                    ToolStripButton btnNormalFlash = btnFilterCrashFlashLampOn;
                    ToolStripButton btnNormalRelais = btnFilterCrashRelaisOn;
                    btnNormalRelais.Visible = btnNormalFlash.Visible = btnFilterCrashReset.Visible = LocalAdminMode;

                    btnFilterOverdue.Visible = LocalAdminMode;


                    // These actions become the default filter and are appended to
                    // FilterActionsNotIn below.
                    DefaultFilter = new LogActions[]
                    {
                    LogActions.Delivery,
                    LogActions.GarageMode,
                    LogActions.EventWarning,
                    LogActions.CrashNormalActive,
                    LogActions.CrashNormalPassive,
                    LogActions.CrashNormalResetPassive,
                    LogActions.CrashObvelixActive,
                    LogActions.CrashObvelixPassive,
                    LogActions.CrashObvelixResetPassive,
                    LogActions.CrashForzaActive,
                    LogActions.CrashForzaPassive,
                    LogActions.CrashForzaResetPassive,
                    LogActions.CrashMuseoActive,
                    LogActions.FlashLampActivateReset,
                    LogActions.HighLightReaderFound,
                    LogActions.StartResetByReader,
                    LogActions.WarningByteOverrun,
                    LogActions.CommandRemote,
                    LogActions.Command,
                    LogActions.SetOperationHoursRemote,
                    LogActions.SetOperationHours,
                    LogActions.RadioSetStatusAlive,
                    LogActions.RadioSetStatusAliveRemote,
                    LogActions.RadioSetStatusStandby,
                    LogActions.RadioSetStatusStandbyRemote,
                    LogActions.RadioSetStatusDtc,
                    LogActions.RadioSetStatusDtcRemote,
                    LogActions.RadioSetStatusDtcDisabled,
                    LogActions.RadioSetStatusDtcDisabledRemote,
                    LogActions.RadioReceive,
                    LogActions.RadioReceiveRemote,
                    LogActions.RadioSend,
                    LogActions.RadioSendRemote,
                    LogActions.RadioRepeat,
                    LogActions.RadioRepeatRemote,
                    };

                    ToolStripButton btnDepartureControlWarning = btnFilterDepartureControlWarning;
                    ToolStripButton btnDepartureControlAlarm = btnFilterDepartureControlAlarm;
                    btnFilterDepartureControlOK.Visible = btnDepartureControlAlarm.Visible = btnDepartureControlWarning.Visible = LocalAdminMode;

                    ToolStripButton btnDEBILOWActive = btnFilterElektrolytLow;
                    btnFilterElektrolytOK.Visible = btnDEBILOWActive.Visible = LocalAdminMode;
                    ToolStripButton btnBatELSLOWActive = btnFilterBatELS_ElektrolytLow;
                    btnFilterBatELS_ElektrolytOK.Visible = btnBatELSLOWActive.Visible = LocalAdminMode;

                    btnFilterBatteryReaderError.Visible = localAdminMode;
                }

                // AddRange appends to whatever FilterActionsNotIn already holds.
                // FilterSetCheckedStates runs afterwards, so it sees these entries.
                FilterActionsNotIn.AddRange(DefaultFilter);

                FilterSetCheckedStates();

                // dgvData runs in virtual mode, so it does not bind to dtLog. Cells are supplied
                // through CellValueNeeded, and the ListChanged handler invalidates rows when the
                // view changes.
                dgvData.CellFormatting += dgvData_CellFormatting;
                dgvData.CellValueNeeded += dgvData_CellValueNeeded;
                dtLog.DefaultView.ListChanged += DefaultView_ListChanged;

                // Rows are the icon height plus 4 pixels, e.g. 24 gives 28. Row auto-sizing stays
                // off during setup and is switched to DisplayedCells after the columns are built.
                dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvData.AutoGenerateColumns = false;
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
                dgvData.VirtualMode = true;
                dgvData.ContextMenueStripEnabled = false;

                dgvMaxData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                dgvMaxData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvMaxData.AutoGenerateColumns = false;
                dgvMaxData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;

                AddColumns(false);
                TranslateColumns(dgvData.Columns);
                // ?? falls back to the translated header only when ViewName is null; an empty
                // ViewName still replaces the header.
                colComment.HeaderText = MekmDatabaseSettings.DatabaseSettins.LogComment1.ViewName ?? CommonTranslations.LogComment;
                colComment2.HeaderText = MekmDatabaseSettings.DatabaseSettins.LogComment2.ViewName ?? CommonTranslations.LogComment2;

                // Frozen module ID columns stay in view while the grids scroll horizontally.
                colMaxData_ModulID.Frozen = true;
                colModulID.Frozen = true;

                if (GlobalVersion.LightMode)
                {
                    colAlarmState.HeaderText = CommonTranslations.GarageMode;
                }

                // Header clicks never sort dgvData, whose rows come from the virtual-mode handlers
                // rather than a bound, sortable source.
                foreach (DataGridViewColumn column in dgvData.Columns)
                {
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // With BtrOnly counting, the Eff duration column is hidden and its header cleared.
                if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.BtrOnly)
                {
                    colDurationEff.HeaderText = "";
                    colDurationEff.Visible = false;
                }

                // Unlike dgvData, the summary grid binds directly to dtMax, with rows ordered by
                // Name ascending through the default view.
                dgvMaxData.DataSource = dtMax;
                dtMax.DefaultView.Sort = "Name ASC";

                dgvMaxData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;

                MekmUserSettings.UserSettings.RestoreDataGridView(dgvMaxData, "LogViewMinMax");

                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;

                // Columns are auto-sized before the saved layout is restored, so restored widths
                // win. The widths forced afterwards then override the restored values for those
                // columns.
                dgvData.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
                MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, CenterName);
                colLogRelais.Width = StateColWidth;
                colLogRelais.Resizable = DataGridViewTriState.False;

                // Width is the icon height plus 1, e.g. 32 gives 33, and the user cannot resize
                // it.
                colCrashImagesCount.Width = MekmUserSettings.UserSettings.IconHeight + 1;
                colCrashImagesCount.Resizable = DataGridViewTriState.False;

                colCrashImagesCount.Visible = Database.AutoSums.AktivCall.Valid;

                // The crash mode column gets the fixed state width only outside light mode.
                if (!GlobalVersion.LightMode)
                {
                    colCrashMode.Width = StateColWidth;
                    colCrashMode.Resizable = DataGridViewTriState.False;
                }

                colAlarmState.Width = StateColWidth;
                colAlarmState.Resizable = DataGridViewTriState.False;


                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;

                AddToolStripMenueItems(dgvData.Columns);

                // These handlers are attached only after the restore and forced widths, so those
                // setup changes do not fire them.
                dgvData.ColumnWidthChanged += dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;

                // Picks the eighth entry of the history range combo. This happens before
                // initializing is cleared further down, and before the default filter and range
                // text are calculated.
                toolCmbHistTime.SelectedIndex = 7;
                CalcDefaultFilter();

                SetFilterRangeText();

                panelFilter.Visible = false;

                // The load bar height follows the icon height: 24 gives 16, 32 gives 20, 48 gives
                // 24, and any other size, e.g. 16, gives 12.
                switch (MekmUserSettings.UserSettings.IconHeight)
                {
                    case 24:
                        barLoadState.Height = 16;
                        break;
                    case 32:
                        barLoadState.Height = 20;
                        break;
                    case 48:
                        barLoadState.Height = 24;
                        break;
                    default:
                        barLoadState.Height = 12;
                        break;
                }

                initializing = false;

                // The timer gets a 50 ms interval but is not started here; a Windows Forms Timer
                // starts out disabled.
                tmrReload = new System.Windows.Forms.Timer();
                tmrReload.Tick += tmrReload_Tick;
                tmrReload.Interval = 50;

                // The base Init runs inside the try so that layout is resumed even if it throws.
                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }

            // Reached only when the try block completed without an exception.
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
        }

        /// <summary>
        /// Rebuilds the anonymized data tables each time service mode switches on or off.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            SetAnonymDataTables();
        }





        /// <summary>
        /// Invalidates only indexes that lie inside the grid's current row count. Negative indexes,
        /// as with a reset, are skipped. For a move from row 5 to row 2, both rows are redrawn;
        /// when old and new index are equal, the row is invalidated once. lastFormattedRow is set
        /// to null on every change, whatever the indexes.
        /// </summary>
        private void DefaultView_ListChanged(object sender, ListChangedEventArgs e)
        {
            if ((e.NewIndex >= 0) && (e.NewIndex < dgvData.RowCount))
                dgvData.InvalidateRow(e.NewIndex);

            if ((e.OldIndex != e.NewIndex) && (e.OldIndex >= 0) && (e.OldIndex < dgvData.RowCount))
                dgvData.InvalidateRow(e.OldIndex);

            lastFormattedRow = null;
        }

        /// <summary>
        /// Adds one entry to the action column's data list, using the integer value of the action,
        /// its display name, and that value as a string; an action with value 12 is stored as 12
        /// and "12".
        /// </summary>
        private void AddColLogActionDataListInternalAdd(LogActions logAction)
        {
            colLogAction.DataListInternalAdd((int)logAction, GetActionName(logAction), ((int)logAction).ToString());
        }
    }
}
