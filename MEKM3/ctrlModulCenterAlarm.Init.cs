/*
 * Sets up the alarm grid control and keeps its causer and owner columns in step with
 * data-protection rules and service mode. Init builds the designer controls and translates them.
 * It loads the log prohibitions and shows login buttons to match. It then configures a
 * virtual-mode grid with its handlers, headers, saved layout, sort column and history range, and
 * subscribes to service-mode changes last. SetAnonymDataTables reads the prohibitions loaded in
 * Init to choose how the two columns are masked, then calls LoadAdmins to refresh the admin table
 * the causer column reads from. LoadAdmins only queries that table again when forced or when the
 * stored admin timestamp has changed.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MEKM3.Properties;
using MEKM3;
using MekmSession;
using MekmTranslator;
using MEKM3;
using IxleRia.RwDataGridView;

namespace MEKM3
{
    public partial class ctrlModulCenterAlarm : InitTransMulti
    {
        protected override void Init(MEKM3.Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            // InitializeComponent must run before anything below touches designer controls such as
            // dgvData or the tool strip buttons.
            InitializeComponent();
            Translate(true);
            // The finally block makes ResumeAllLayout run even if a step throws; the exception
            // still propagates, and the ServiceMode subscription after the block is then skipped.
            try
            {
                LocalAdminMode = MekmGlobalSettings.GlobalSettings.IsAdminMode();

                if (!LocalAdminMode)
                {
                    // Outside admin mode the selection colours are set equal to the normal
                    // colours, so a selected row looks the same as an unselected one.
                    dgvData.DefaultCellStyle.SelectionBackColor = dgvData.DefaultCellStyle.BackColor;
                    dgvData.DefaultCellStyle.SelectionForeColor = dgvData.DefaultCellStyle.ForeColor;
                }

                // Translations
                toolCmbHistTime.ToolTipText = DialogTranslations.ViewHistRangeSize;

                toolLabelFilterRange.ToolTipText = DialogTranslations.ViewHistRange;

                toolBtnFirst.ToolTipText = DialogTranslations.ViewHistFirst;
                toolBtnPrev.ToolTipText = DialogTranslations.ViewHistPrev;
                toolBtnNext.ToolTipText = DialogTranslations.ViewHistNext;
                toolBtnLast.ToolTipText = DialogTranslations.ViewHistLast;

                lblNoRight.Text = CommonTranslations.NoViewRight;

                // Data Protection
                logProhibitions = Database.DsysPassword.GetLogProhibitions();

                // Any stored value above Visible turns on the data-protection login controls;
                // Visible or lower hides all three of them in the else branch.
                if (logProhibitions.HideAlarmCauser > (Int16)LogProhibitionTypes.Visible)
                {
                    // Clearing first means the dropdown holds only the users loaded in this call.
                    btnLogin.DropDownItems.Clear();
                    var arrLogUserName = Database.DsysPassword.GetLogUserNames();
                    // The number of log users picks the layout: none shows the single button
                    // disabled, one enables it with that user's row in Tag, and more shows a
                    // dropdown with one item per user wired to btnLogin_Click.
                    if (arrLogUserName.Length == 0)
                    {
                        btnLogin.Visible = false;
                        btnLoginSingle.Visible = true;
                        btnLoginSingle.Enabled = false;
                        tbDataprotection.Visible = false;
                    }
                    else if (arrLogUserName.Length == 1)
                    {
                        btnLoginSingle.Visible = true;
                        btnLoginSingle.Enabled = true;
                        btnLoginSingle.Tag = arrLogUserName[0];
                        btnLogin.Visible = false;
                        tbDataprotection.Visible = false;
                    }
                    else
                    {
                        btnLoginSingle.Visible = false;
                        btnLogin.Visible = true;

                        foreach (ValsaRa.DataSetDsys.DsysLogPasswordUserRow row in arrLogUserName)
                        {
                            var item = btnLogin.DropDownItems.Add(row.XName, RessourceIcons.LogUser.ToBitmap());
                            item.Tag = row;
                            item.Click += btnLogin_Click;
                        }

                    }
                }
                else
                {
                    btnLogin.Visible = false;
                    btnLoginSingle.Visible = false;
                    tbDataprotection.Visible = false;
                }
                // Icons
                InitImageLists();
                // Alarm-Tabelle
                this.FontNormal = dgvData.Font;
                // The bold font is derived from the grid font, so both fonts share the same family
                // and size.
                this.FontBold = new Font(dgvData.Font, FontStyle.Bold);

                // The alarm log view and the session share the database's connection.
                this.DbAlarmLogView = new ValsaRa.ValsaRaAlarmLogView(Database.Connection);
                this.session = new MekmSession.Session(Database.Connection);


                // Icons
                this.SetToolStripIcons();

                contextMenuStrip1.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;

                mnuViewDepartureControl.Image = NorbeVex.ToolIcons.LogActionDepartureControlOK.ToBitmap();

                // ListChanged on the default view lets DefaultView_ListChanged repaint only
                // affected rows, since the grid in virtual mode does not track the table itself.
                dtAlarmsView.DefaultView.ListChanged += new ListChangedEventHandler(DefaultView_ListChanged);


                //Eigene DGV in der Alarmzentrale

                dgvData.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);
                // In virtual mode the grid asks CellValueNeeded for every cell value instead of
                // reading a bound data source.
                dgvData.CellValueNeeded += new DataGridViewCellValueEventHandler(dgvData_CellValueNeeded);
                // Rows are 4 pixels taller than the icons, e.g. 16-pixel icons give 20-pixel rows.
                dgvData.RowTemplate.Height = UserSettings.IconHeight + 4;
                // Row autosizing stays off while columns are added and captioned, and is switched
                // to DisplayedCells once headers are set.
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvData.AutoGenerateColumns = false;
                dgvData.VirtualMode = true;
                dgvData.ContextMenueStripEnabled = false;

                // Columns must exist before TranslateColumns and the header switch below, which
                // read colOwnerID and colAlarmBeginTime.
                this.AddColumns(false);

                TranslateColumns(dgvData.Columns, 0);

                // The tree type picks the owner caption and the begin-time caption; UsersTree and
                // SwUsersTree share one translation key, and any other type leaves both headers
                // empty.
                switch (this.TreeType)
                {
                    case TreeTypes.ModulesTree:
                        colOwnerID.HeaderText = CommonTranslations.Modul;
                        colAlarmBeginTime.HeaderText =
                            Translate("colAlarmBeginTime_Modul", "Ursache seit\n(Modulzeit)");
                        break;
                    case TreeTypes.UsersTree:
                        colOwnerID.HeaderText = CommonTranslations.User;
                        colAlarmBeginTime.HeaderText = Translate("colAlarmBeginTime_User", "Ursache seit");
                        break;
                    case TreeTypes.BatteryTree:
                        colOwnerID.HeaderText = CommonTranslations.Battery;
                        colAlarmBeginTime.HeaderText = Translate("colAlarmBeginTime_Battery", "Ursache seit");
                        break;
                    case TreeTypes.SwUsersTree:
                        colOwnerID.HeaderText = CommonTranslations.Softwareusers;
                        colAlarmBeginTime.HeaderText = Translate("colAlarmBeginTime_User", "Ursache seit");
                        break;
                    default:
                        colOwnerID.HeaderText = "";
                        colAlarmBeginTime.HeaderText = "";
                        break;

                }

                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;


                // Columns are autosized before the saved layout is restored, so widths from a
                // restored layout replace the autosized ones.
                dgvData.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

                // Each tree type keeps its saved layout under its own key; a type not listed keeps
                // the autosized layout.
                switch (this.TreeType)
                {
                    case TreeTypes.ModulesTree:
                        MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "ModulesAlarmCenter");
                        break;
                    case TreeTypes.UsersTree:
                        MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "UsersAlarmCenter");
                        break;
                    case TreeTypes.BatteryTree:
                        MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "BatteryAlarmCenter");
                        break;
                    case TreeTypes.SwUsersTree:
                        MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "SwUsersAlarmCenter");
                        break;

                }

                // In a DataGridView, freezing a column also freezes every column to its left in
                // display order.
                this.colOwnerID.Frozen = true;

                //Dummy-Spalte für Kompatibilität zur Vorversion
                colDummy = new DataGridViewTextBoxColumn
                {
                    Name = "Dummy",
                    HeaderText = "",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable
                };

                // The Fill column absorbs leftover width to the right of the real columns.
                dgvData.Columns.Add(colDummy);


                // Menu items are built after the dummy column is added, so the list passed in
                // includes it.
                AddToolStripMenueItems(dgvData.Columns);

                // These handlers are attached after autosizing and restoring, so those initial
                // width and state changes do not reach them.
                dgvData.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvData_ColumnWidthChanged);
                dgvData.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(dgvData_ColumnStateChanged);

                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;

                // Every column is made non-sortable first, then the two time columns get
                // Programmatic, so header clicks never sort on their own and the grid only shows
                // the glyph set here.
                foreach (Object col in dgvData.Columns)
                {
                    ((DataGridViewColumn)col).SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                this.colAlarmTime.SortMode = DataGridViewColumnSortMode.Programmatic;
                this.colAlarmBeginTime.SortMode = DataGridViewColumnSortMode.Programmatic;

                // The saved preference picks the OrderBy column, and only that column's header
                // shows a descending glyph.
                if (this.ctrlCenterAlarm_OrderByMekmTime)
                {
                    OrderBy = "AlarmTime";

                    this.colAlarmTime.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                }
                else
                {
                    OrderBy = "AlarmBeginTime";

                    this.colAlarmBeginTime.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                }

                // The alarm time column is drawn in grey text.
                this.colAlarmTime.CellTemplate.Style.ForeColor = SystemColors.GrayText;

                // Outside admin mode the grey also stays when selected, matching the unchanged
                // selection colours set near the top.
                if (LocalAdminMode)
                {
                    this.colAlarmTime.CellTemplate.Style.SelectionForeColor =
                        dgvData.DefaultCellStyle.SelectionForeColor;
                }
                else
                {
                    this.colAlarmTime.CellTemplate.Style.SelectionForeColor = SystemColors.GrayText;
                }

                if (this.ctrlCenterAlarm_HistEnabled)
                {
                    this.btnHistory.Checked = true;
                    // The saved index is clamped into the combo: negative picks the last item, an
                    // index within range is used as is, and a larger one falls back to the first,
                    // e.g. with 5 items -1 gives 4 and 7 gives 0.
                    if (this.ctrlCenterAlarm_HistIndex < 0)
                    {
                        toolCmbHistTime.SelectedIndex = toolCmbHistTime.Items.Count - 1;

                    }
                    else if (this.ctrlCenterAlarm_HistIndex < toolCmbHistTime.Items.Count)
                    {
                        toolCmbHistTime.SelectedIndex = this.ctrlCenterAlarm_HistIndex;
                    }
                    else
                    {
                        toolCmbHistTime.SelectedIndex = 0;
                    }
                    toolCmbHistTime.Visible = true;
                    toolCmbHistTimeVisible = true;
                }
                else
                {
                    this.btnHistory.Checked = false;
                    toolCmbHistTime.Visible = false;
                    toolCmbHistTimeVisible = false;
                }

                // The handler is called directly with null arguments so the chosen range is
                // applied even if SelectedIndex did not change; it must therefore not depend on
                // its sender or event args.
                toolCmbHistTime_SelectedIndexChanged(null, null);

                SetFilterRangeText();
                // The initializing flag is cleared only after the history range and filter text
                // are set up.
                initializing = false;

                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }

            // The subscription happens after the finally block, so it is only made when setup
            // finished without an exception.
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;

        }

        private void DefaultView_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only repaints when every index that is not -1 falls in the visible window plus one row, so changes
            // outside the window cost no repaint. Each index is bounds-checked on its own because
            // a removed or added row reports -1 on one side.
            if ((e.OldIndex < 0 ? e.NewIndex : e.NewIndex < 0 ? e.OldIndex : Math.Min(e.OldIndex, e.NewIndex)) >= dgvData.FirstDisplayedScrollingRowIndex 
                    &&  Math.Max(e.OldIndex, e.NewIndex) <= dgvData.FirstDisplayedScrollingRowIndex + dgvData.DisplayedRowCount(true) + 1)
            {
                // Each index is checked against RowCount as well, because the view can report a
                // row the grid does not have.
                if (e.NewIndex >= 0 && e.NewIndex < dgvData.RowCount)
                {
                    dgvData.InvalidateRow(e.NewIndex);
                }
                // The old row is repainted only when it differs from the new one, so a change in
                // place costs a single invalidation.
                if (e.OldIndex != e.NewIndex && e.OldIndex >= 0 && e.OldIndex < dgvData.RowCount)
                {
                    dgvData.InvalidateRow(e.OldIndex);
                }
            }
        }
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
             // The column masking is worked out again each time service mode is switched on or
             // off.
             SetAnonymDataTables();
        }
        /// <summary>
        /// Works out how the causer and owner columns may be shown. Service mode always anonymises
        /// the owner and at least anonymises the causer. A non-empty log token reveals both
        /// columns. Otherwise the stored prohibition decides, and any unknown value hides the
        /// causer (AllowNothing).
        /// </summary>
        public void SetAnonymDataTables()
        {
            if (ServiceMode.Active)
            {
                // In service mode only Visible keeps the looser ServiceMode view for the causer,
                // and every other stored value falls to ServiceModeID.
                switch ((LogProhibitionTypes)this.logProhibitions.HideAlarmCauser)
                {
                    case LogProhibitionTypes.Visible:
                        colCauser.LogProhibition = XViewTypes.ServiceMode;
                        break;
                    case LogProhibitionTypes.PasswordProtected:
                        colCauser.LogProhibition = XViewTypes.ServiceModeID;
                        break;
                    default:
                        colCauser.LogProhibition = XViewTypes.ServiceModeID;
                        break;
                }

                colOwnerID.LogProhibition = XViewTypes.ServiceMode;
            }
            else if (this.LogToken != Guid.Empty)
            {
                // With a log token set, both columns get LogProhibition 0 instead of one of the
                // named view types used in the other branches.
                colCauser.LogProhibition = 0;
                colOwnerID.LogProhibition = 0;
            }
            else
            {
                switch ((LogProhibitionTypes)this.logProhibitions.HideAlarmCauser)
                {
                    case LogProhibitionTypes.Visible:
                        colCauser.LogProhibition = XViewTypes.AllowAll;
                        break;
                    case LogProhibitionTypes.PasswordProtected:
                        colCauser.LogProhibition = XViewTypes.AllowIDOnly;
                        break;
                    default:
                        colCauser.LogProhibition = XViewTypes.AllowNothing;
                        break;
                }

               colOwnerID.LogProhibition = XViewTypes.AllowAll;
            }

            // Forcing the reload refreshes the admin table the causer column reads, and the
            // invalidations afterwards repaint both columns with the new settings.
            LoadAdmins(true);

            dgvData.InvalidateColumn(colCauser.Index);
            dgvData.InvalidateColumn(colOwnerID.Index);
            
        }

        private void LoadAdmins(bool forceReload = false)
        {
            // The flag is cleared at once, so later unforced calls do nothing until something sets
            // refreshAdmins again.
            if (refreshAdmins || forceReload)
            {
                refreshAdmins = false;
                // With no database the flag is still cleared and nothing is loaded.
                if (Database != null) 
                {
                    // The new maximum timestamp is always stored, even when forced, so the next
                    // comparison starts from the latest value.
                    byte[] oldMax = this.MaxTimestamp;
                    this.MaxTimestamp = this.Database.Dg.GetSwAdminMaxTimestamp();
                    bool reload = forceReload;
                    if (reload == false)
                    {
                        // A missing timestamp on either side or a length mismatch counts as
                        // changed; otherwise bytes are compared in order, e.g. {0,0,1} and {0,0,2}
                        // first differ at index 2 and cause a reload.
                        if (oldMax == null || this.MaxTimestamp == null || oldMax.Length != this.MaxTimestamp.Length)
                        {
                            reload = true;
                        }
                        else
                        {
                            for (int i = 0; i < oldMax.Length; i++)
                            {
                                if (oldMax[i] != this.MaxTimestamp[i])
                                {
                                    reload = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (reload)
                    {
                        this.SwAdmins = this.Database.Dg.GetSwAdminDataTable(true);
                        // The Icon column is filled from XIcon, and Name is copied from
                        // XName, so the column can read both from fixed column names.
                        foreach (DataSetDg.DgSwAdminRow row in this.SwAdmins)
                        {
                            row["Icon"] = row.XIcon;
                            row.Name = row.XName;
                        }
                        // The causer column takes the fresh table as its second external source
                        // and is repainted so the new icons and names show.
                        colCauser.DataTableExternal2 = this.SwAdmins;
                        dgvData.InvalidateColumn(colCauser.Index);
                    }
                }
            }
        }

        public override void Closing()
        {
            // Closing only sets the flag; this class does not unsubscribe its handlers here.
            this.closing = true;
        }
        protected override void PreTranslate()
        {
            // Each key is registered with its default text; the begin-time keys match the ones
            // looked up in Init's header switch.
            Translate("ResetCrashBySoftware", "Freischalten über MEKM");
            Translate("colAlarmBeginTime_Modul", "Ursache seit\n(Modulzeit)");
            Translate("colAlarmBeginTime_User", "Ursache seit");
            Translate("colAlarmBeginTime_Battery", "Ursache seit");

            Translate("NoViewRightForAll", "Sie haben keine ausreichende Berechtigung\num ALLE Daten zu exportieren!");
            Translate("ListPartlyRights", "Folgende Rechte sind teilweise, aber nicht für ALLE Bereiche gegeben:");
            Translate("ExportPartly", "Wollen Sie die Alarmzentrale teilweise exportieren?");

            Translate("NoBetriebsratUser", "Es ist kein Betriebsrat User eingeloggt:");
            Translate("NoCauser", "Die Verursacher werden daher nicht mit exportiert");
            Translate("ExportWithoutCauser", "Wollen Sie die Alarmzentrale ohne Verursacher exportieren?");
            Translate("SeatContact", "Anwesenheitserkennung");

        }
    }
}
