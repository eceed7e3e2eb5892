/*
 * Shows the assignment history of one transponder in a grid or, when there is none, a centered
 * panel naming the transponder as new/unknown or as a software admin's. The constructor builds the
 * grid columns once through AddColumns, then LoadTransponder fills dtTransponderHistUser, which is
 * the grid's DataSource, and resizes the two table rows so only one panel shows. CellFormatting
 * and FormatRow turn the bound values into display text, locked owner cells and row colors,
 * checking scope rights per owner type for non-admin users. Jumping to an owner, by toolbar button
 * or double-click, stores the target in GotoID, hides the form and starts tmrGoto, whose tick
 * closes the form and asks Main to open that target.
 */
using MEKM3;
using static MEKM3.MekmUserSettings;
using IxleRia.RwDataGridView;
using System;
using System.Windows.Forms;
using System.Data;
using ValsaRa;
using System.Drawing;
using System.Linq;

namespace MEKM3 {
    public partial class frmTransponderHist : MekmTranslator.TransForm {
        private frmMain Main;
        private Mekm3Sql Database;
        /// <summary>
        /// Null or an admin means no per-row scope checks: CanGoTo, CellFormatting and the
        /// double-click handler all let such a user see and open every owner.
        /// </summary>
        private SoftwareUser actualSoftwareUser;
        private DataGridViewTextBoxColumn colAttached;
        private DataGridViewTextBoxColumn colUnattached;
        private RwDataGridViewImageTextListColumn<Byte> colUserType;
        private RwDataGridViewImageTextListColumn<Guid> colUserID;
        private DataGridViewTextBoxColumn colDeleted;
        /// <summary>
        /// Bound as the grid's DataSource in AddColumns and refilled in place by LoadTransponder,
        /// so the grid follows every reload without rebinding.
        /// </summary>
        private DataSetDu.DuTransponderHistUserDataTable dtTransponderHistUser = new DataSetDu.DuTransponderHistUserDataTable();
        /// <summary>
        /// Target for tmrGoto_Tick; written just before each tmrGoto.Start and read only when the
        /// timer fires.
        /// </summary>
        private Guid GotoID = Guid.Empty;
        /// <summary>
        /// Owner the toolbar button jumps to; Guid.Empty whenever LoadTransponder disables the
        /// button.
        /// </summary>
        private Guid UserID;
        /// <summary>
        /// Kept so LoadTransponder can switch the button back to the user tooltip after showing the
        /// battery one.
        /// </summary>
        private string gotoUserToolTip;
        private string gotoBatteryToolTip;

        /// <summary>
        /// Parameterless form with Main and Database left null: AddColumns then sets no image lists
        /// and no external user table, and LoadAdmins adds nothing.
        /// </summary>
        public frmTransponderHist() {
            InitializeComponent();

            Translate();
            Translate("History", "Historie");
            Translate("deleted", "gelöscht");
            Translate("GotoBattery", "Aktuelle Batterie aufrufen");
            Translate("ViewLocked", "Anzeige gesperrt");

            AddColumns();
            // Only this constructor translates the grid's column headers here.
            TranslateColumns(dgvTransponderHist.Columns);
        }

        public frmTransponderHist(frmMain Main, Mekm3Sql Database, Int64 Transponder, Int32 TransponderType, SoftwareUser softwareUser) {
            InitializeComponent();

            Translate();
            // Read from the designer value before LoadTransponder can overwrite ToolTipText, so
            // the original text stays available.
            gotoUserToolTip = btnGoTo.ToolTipText;
            gotoBatteryToolTip = Translate("GotoBattery", "Aktuelle Batterie aufrufen");

            // Toolbar icons are replaced with bitmaps from RessourceIcons and scaled to the user's
            // icon size setting.
            tbMenue.Renderer = new MekmToolStripReender();
            tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
            btnGoTo.Image = RessourceIcons.GotoUser.ToBitmap();

            this.Main = Main;
            this.Database = Database;

            AddColumns();
            LoadTransponder(Transponder, TransponderType, softwareUser);
            // The handler is removed again in FrmTransponderHist_Disposed, together with that
            // Disposed handler itself.
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
            this.Disposed += FrmTransponderHist_Disposed;
        }

        private void FrmTransponderHist_Disposed(object sender, EventArgs e) {
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
            this.Disposed -= FrmTransponderHist_Disposed;
        }

        /// <summary>
        /// Mirrors the LogProhibition choice made in AddColumns, reloads the admin list and
        /// repaints only the owner column so its cells are formatted again.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e) {
            if (ServiceMode.Active) {
                colUserID.LogProhibition = XViewTypes.ServiceMode;
            }else {
                colUserID.LogProhibition = default(XViewTypes);
            }
            LoadAdmins();
            dgvTransponderHist.InvalidateColumn(colUserID.Index);
        }

        /// <summary>
        /// Can be called again on an open form; each call resets the title, labels, go-to button,
        /// visible panel and grid contents for the new transponder.
        /// </summary>
        public void LoadTransponder(Int64 Transponder, Int32 TransponderType, SoftwareUser softwareUser) {
            actualSoftwareUser = softwareUser;
            // The ID is shown as zero-padded hex, e.g. Transponder 6699 gives "1A2B", padded to
            // "0000001A2B".
            Text = MekmTranslator.CommonTranslations.Transponder + " " + Transponder.ToString("X").PadLeft(10, '0') + " - " + Translate("History", "Historie");
            var TrandponderTypeName = SolreVik.MekmWorkerTableReader.GetTransponderTypeName(TransponderType);
            // The type name is appended in parentheses only when GetTransponderTypeName returns a
            // non-empty string.
            if (TrandponderTypeName != "") {
                lblNewTransponderID.Text = Transponder.ToString("X").PadLeft(10, '0') + "    (" + TrandponderTypeName + ")";
                lblNewTransponderID2.Text = Transponder.ToString("X").PadLeft(10, '0') + "    (" + TrandponderTypeName + ")";
            } else {
                lblNewTransponderID.Text = Transponder.ToString("X").PadLeft(10, '0');
                lblNewTransponderID2.Text = Transponder.ToString("X").PadLeft(10, '0');
            }
               
            // "X10" yields the same ten-digit hex text as the padded labels above, and it is the
            // key the history table is filled by.
            Database.Du.taDuTransponderHistUser.FillByTransponderID(dtTransponderHistUser, Transponder.ToString("X10"));
            // With no history yet, a Users row holding this transponder (matched by its decimal
            // value) gets an initial history entry with Globals.NullDate, which CellFormatting
            // shows as an empty cell, and the table is filled again.
            if (dtTransponderHistUser.Count == 0) {
                btnGoTo.Image = RessourceIcons.GotoUser.ToBitmap();
                btnGoTo.ToolTipText = gotoUserToolTip;
                var rows = (DataSetMekm3.UsersRow[])Database.dsMekm3.Users.Select("Transponder=" + Transponder.ToString());
                if (rows.Length > 0) {
                    Database.Du.taDuTransponderHist.Insert(Transponder.ToString("X10"), rows[0].UserType, Globals.NullDate, null, rows[0].UserID);
                    Database.Du.taDuTransponderHistUser.FillByTransponderID(dtTransponderHistUser, Transponder.ToString("X10"));
                }
            }
            // The first row of the fill decides the button icon, tooltip and target.
            if (dtTransponderHistUser.Count > 0) {
                var row = (DataSetDu.DuTransponderHistUserRow)dtTransponderHistUser.Rows[0];
                if (!row.IsIsBatteryNull() && row.IsBattery) {
                    btnGoTo.Image = RessourceIcons.GotoBattery.ToBitmap();
                    btnGoTo.ToolTipText = gotoBatteryToolTip;
                } else {
                    btnGoTo.Image = RessourceIcons.GotoUser.ToBitmap();
                    btnGoTo.ToolTipText = gotoUserToolTip;
                }
                // Because && binds tighter than ||, the button is disabled when the row is marked
                // deleted or when its Unattached value is not null.
                if (!row.IsIsDeletedNull() && row.IsDeleted || !row.IsUnattachedNull()) {
                    btnGoTo.Enabled = false;
                    UserID = Guid.Empty;
                } else if (!CanGoTo(row)) {
                    btnGoTo.Enabled = false;
                    UserID = Guid.Empty;
                } else {
                    btnGoTo.Enabled = true;
                    UserID = row.UserID;
                }
                // Row 0 (new-transponder panel) collapses to zero height and row 1 (history grid)
                // takes the full height.
                table.RowStyles[0].SizeType = SizeType.Absolute;
                table.RowStyles[0].Height = 0;
                table.RowStyles[1].SizeType = SizeType.Percent;
                table.RowStyles[1].Height = 100;
                panelNewTransponder.Visible = false;
                panelTransponder.Visible = true;

            } else {
                // No history even after the Users lookup: the panel shows the software admin's
                // name if GetSwAdminRow returns one, otherwise the new/unknown label.
                btnGoTo.Image = RessourceIcons.GotoUser.ToBitmap();
                btnGoTo.ToolTipText = gotoUserToolTip;
                DataSetDg.DgSwAdminRow swAdmin = Database.Dg.GetSwAdminRow(Transponder);
                if (swAdmin != null) {
                    lblSwAdmin.Text = swAdmin.XName;
                    lblNewTransponder.Visible = false;
                    lblSwAdmin.Visible = true;
                } else {
                    lblSwAdmin.Visible = false;
                    lblNewTransponder.Visible = true;
                }

                btnGoTo.Enabled = false;
                UserID = Guid.Empty;
                // Reverse of the layout above: the new-transponder panel takes all height and the
                // grid row collapses.
                table.RowStyles[0].SizeType = SizeType.Percent;
                table.RowStyles[0].Height = 100;
                table.RowStyles[1].SizeType = SizeType.Absolute;
                table.RowStyles[1].Height = 0;
                panelNewTransponder.Visible = true;
                panelTransponder.Visible = false;
            }
        }

        /// <summary>
        /// Null user or admin always passes; Battery and User rows need the matching view scope
        /// right for that owner; any other type, or an exception such as a failed cast, yields
        /// false.
        /// </summary>
        private bool CanGoTo(DataSetDu.DuTransponderHistUserRow row) {
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin) return true;
            try {
                switch ((UserTypes)(byte)row.UserType) {
                    case UserTypes.Battery:
                        return actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.BatteryView, row.UserID);
                    case UserTypes.User:
                        return actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.UsersView, row.UserID);
                }
            } catch {
            }
            return false;
        }

        /// <summary>
        /// Does nothing unless a Database exists and software rights are both valid and active;
        /// otherwise the list keeps its current entries.
        /// </summary>
        private void LoadAdmins() {
            if (Database != null && Database.AutoSums.SoftwareRights.Valid && Database.Dg.SoftwareRightsActive) {
                // Rebuilt from scratch, with the locked entry first, so repeated calls from
                // ServiceMode_ActiveChanged never duplicate keys.
                colUserID.DataListInternal.Clear();
                colUserID.DataListInternalAdd(MekmGuids.GuidLockedIcon, MekmTranslator.CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
                foreach (DataSetDg.DgSwAdminRow row in Database.Dg.GetSwAdminDataTable(true).Rows) {
                    colUserID.DataListInternalAdd(row.SwAdminID, row.XName, row.XIcon.ToString());
                }
            }
        }

        /// <summary>
        /// Columns with an empty header, here Deleted and Dummy, get no menu item, so users cannot
        /// toggle them.
        /// </summary>
        private void AddToolStripMenueItems(DataGridViewColumnCollection Columns) {
            foreach(DataGridViewColumn c in Columns) {
                if (c.HeaderText != "") {
                    ToolStripMenuItem item = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
                    item.Checked = c.Visible;
                    item.Name = c.Name;
                    item.Text = c.HeaderText;
                    item.CheckOnClick = true;
                    // The item's Name equals the column's Name; toolStripMenuItem_CheckedChanged
                    // relies on that to find the column.
                    item.CheckedChanged += new EventHandler(toolStripMenuItem_CheckedChanged);
                    btnColumn.DropDownItems.Add(item);
                    // The column in Tag lets btnColumn_DropDownOpening resync the check marks.
                    item.Tag = c;
                }
            }
        }

        /// <summary>
        /// Brings every check mark in line with the column's current Visible state before the menu
        /// shows.
        /// </summary>
        private void btnColumn_DropDownOpening(object sender, EventArgs e) {
            foreach (ToolStripMenuItem item in btnColumn.DropDownItems) {
                var c = item.Tag as DataGridViewColumn;
                if (c != null) {
                    item.Checked = c.Visible;
                }
            }
        }

        /// <summary>
        /// Also fires when DropDownOpening resets Checked, which only writes back the same
        /// visibility.
        /// </summary>
        private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            dgvTransponderHist.Columns[item.Name].Visible = item.Checked;
        }

        /// <summary>
        /// Returns at once when columns exist, so the parameterless constructor and later calls
        /// never add a second set.
        /// </summary>
        private void AddColumns() {
            if (dgvTransponderHist.Columns.Count > 0) return;

            // Fixed row height of icon height plus 4 pixels; AutoSizeRowsMode None overrides the
            // designer's AllCells so that height holds.
            dgvTransponderHist.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
            dgvTransponderHist.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // Only the columns added below bind to the table; its other fields stay hidden.
            dgvTransponderHist.AutoGenerateColumns = false;
            dgvTransponderHist.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
            dgvTransponderHist.DataSource = dtTransponderHistUser;

            colAttached = new DataGridViewTextBoxColumn();
            colAttached.Name = "Attached";
            colAttached.HeaderText = "von";
            colAttached.ReadOnly = true;
            colAttached.DataPropertyName = "Attached";
            colAttached.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvTransponderHist.Columns.Add(colAttached);

            colUnattached = new DataGridViewTextBoxColumn();
            colUnattached.Name = "Unattached";
            colUnattached.HeaderText = "bis";
            colUnattached.ReadOnly = true;
            colUnattached.DataPropertyName = "Unattached";
            colUnattached.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvTransponderHist.Columns.Add(colUnattached);

            colUserType = new RwDataGridViewImageTextListColumn<Byte>();
            colUserType.Name = "UserType";
            colUserType.HeaderText = "Typ";
            colUserType.ReadOnly = true;
            // Without a Database no image list is set and only the text of each type entry can
            // show.
            colUserType.ImageList = Database == null ? null : Database.Icons.iListIcons;
            colUserType.DataListInternalAdd((Byte)UserTypes.User, MekmTranslator.CommonTranslations.User, MekmGuids.GuidUserIcon.ToString());
            colUserType.DataListInternalAdd((byte)UserTypes.Battery, MekmTranslator.CommonTranslations.Battery, MekmGuids.GuidBatteryIcon.ToString());
            colUserType.DataListInternalAdd((byte)UserTypes.SwUser, MekmTranslator.CommonTranslations.Softwareusers, MekmGuids.GuidSwUsersIcon.ToString());
            colUserType.DataListInternalAdd((byte)UserTypes.SwAdmin, MekmTranslator.CommonTranslations.Administrator, MekmGuids.GuidSwAdmin.ToString());
            colUserType.DataPropertyName = "UserType";
            colUserType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvTransponderHist.Columns.Add(colUserType);

            colUserID = new RwDataGridViewImageTextListColumn<Guid>();
            colUserID.Name = "UserID";
            colUserID.HeaderText = "Besitzer";
            colUserID.ReadOnly = true;
            colUserID.ImageList = Database == null ? null : Database.Icons.iListIcons;
            // LoadAdmins may leave the list empty, so the locked entry is added below if missing;
            // CellFormatting substitutes its Guid for owners the user may not see.
            if (colUserID != null) {
                LoadAdmins();
            }
            if (!colUserID.DataListInternal.ContainsKey(MekmGuids.GuidLockedIcon))
                colUserID.DataListInternalAdd(MekmGuids.GuidLockedIcon, MekmTranslator.CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
            // Owners not found in the internal list are looked up in the Users table, with an
            // anonymous icon and the data protection text set as defaults.
            colUserID.DataTableExternal = Database == null ? null : Database.dsMekm3.Users;
            colUserID.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colUserID.DataTableExternal_XDefault = MekmTranslator.CommonTranslations.Dataprotection;
            // Same choice as ServiceMode_ActiveChanged makes later when the mode changes.
            if (ServiceMode.Active) {
                colUserID.LogProhibition = XViewTypes.ServiceMode;
            } else {
                colUserID.LogProhibition = default(XViewTypes);
            }
            // Names the Users columns for icon and text, plus the IsValid, IsMaster and IsGarage
            // columns with the "X", "M" and "W" values the column class uses to pick icon
            // variants.
            colUserID.DataTableExternal_PropertyName_Icon = "XIcon";
            colUserID.DataTableExternal_PropertyName_Text = "XName";
            colUserID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colUserID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colUserID.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colUserID.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colUserID.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colUserID.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            colUserID.DataPropertyName = "UserID";
            colUserID.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvTransponderHist.Columns.Add(colUserID);

            colDeleted = new DataGridViewTextBoxColumn();
            colDeleted.Name = "Deleted";
            colDeleted.HeaderText = "";
            colDeleted.ReadOnly = true;
            colDeleted.Visible = false;
            // Hidden column carrying IsDeleted; FormatRow, the double-click handler and
            // CellFormatting read it.
            colDeleted.DataPropertyName = "IsDeleted";
            dgvTransponderHist.Columns.Add(colDeleted);

            // Restore runs before Dummy is added, so the saved layout applies only to the five
            // data columns.
            UserSettings.RestoreDataGridView(dgvTransponderHist, "TransponderHist");

            // Fill column taking the width left over after the data columns size to their
            // displayed cells.
            DataGridViewTextBoxColumn dummy = new DataGridViewTextBoxColumn();
            dummy.Name = "Dummy";
            dummy.HeaderText = "";
            dummy.ReadOnly = true;
            dummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvTransponderHist.Columns.Add(dummy);

            // Sorting is turned off for every column, Dummy included.
            foreach (DataGridViewColumn column in dgvTransponderHist.Columns) {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Menu is built after Dummy exists; its empty header keeps it out of the menu.
            AddToolStripMenueItems(dgvTransponderHist.Columns);

            // Attached only after the restore, so restoring the layout does not immediately save
            // it again.
            dgvTransponderHist.ColumnWidthChanged += dgvTransponderHist_ColumnWidthChanged;
            dgvTransponderHist.ColumnStateChanged += dgvTransponderHist_ColumnStateChanged;
        }

        /// <summary>
        /// Each column state change saves the whole grid layout under "TransponderHist".
        /// </summary>
        private void dgvTransponderHist_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e) {
            UserSettings.SaveDataGridView(dgvTransponderHist, "TransponderHist");
        }

        private void dgvTransponderHist_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) {
            UserSettings.SaveDataGridView(dgvTransponderHist, "TransponderHist");
        }

        /// <summary>
        /// Runs per cell; the date, deleted and owner cases are checked independently of each
        /// other.
        /// </summary>
        private void dgvTransponderHist_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.Value != null && e.Value is DateTime) {
                DateTime actDateTime = (DateTime)e.Value;

                // Globals.NullDate stands for "no date", as inserted by LoadTransponder, and shows
                // as an empty cell.
                if (actDateTime == Globals.NullDate) {
                    e.Value = "";
                    e.FormattingApplied = true;
                } else {
                    // Only the two date columns are converted to local time before formatting as
                    // short date plus long time.
                    if (e.ColumnIndex == colAttached.Index || e.ColumnIndex == colUnattached.Index) {
                        actDateTime = actDateTime.ToLocalTime();
                    }
                    e.Value = actDateTime.ToShortDateString() + " " + actDateTime.ToLongTimeString();
                }
            }

            if (e.ColumnIndex == colDeleted.Index) {
                // A DBNull or non-Boolean value makes the cast throw, and the catch shows an empty
                // cell instead.
                try {
                    if ((Boolean)e.Value) {
                        e.Value = Translate("deleted", "gelöscht");
                    } else {
                        e.Value = "";
                    }
                    e.FormattingApplied = true;
                } catch {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }

            // Non-admin users see SwUser and SwAdmin owners always locked, Battery and User owners
            // locked unless they hold the matching scope right, and any other type or failure also
            // locked.
            if (e.ColumnIndex == colUserID.Index) {
                if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin) return;
                try {
                    // Reads the type from the same row's UserType cell; a null or non-byte value
                    // throws and falls to the locked display below.
                    UserTypes UserType = (UserTypes)(byte)dgvTransponderHist.Rows[e.RowIndex].Cells[colUserType.Index].Value;
                    switch (UserType) {
                        case UserTypes.SwUser:
                        case UserTypes.SwAdmin:
                            // Replacing the value with the locked Guid makes the column show its
                            // "display locked" entry, grayed in both normal and selected state.
                            e.Value = MekmGuids.GuidLockedIcon;
                            e.CellStyle.ForeColor = SystemColors.GrayText;
                            e.CellStyle.SelectionForeColor = SystemColors.GrayText;
                            e.FormattingApplied = true;
                            return;
                        case UserTypes.Battery:
                            Guid BatClientID = (Guid)e.Value;
                            if (!actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.BatteryView, BatClientID)) {
                                e.Value = MekmGuids.GuidLockedIcon;
                                e.CellStyle.ForeColor = SystemColors.GrayText;
                                e.CellStyle.SelectionForeColor = SystemColors.GrayText;
                                e.FormattingApplied = true;
                            }
                            return;
                        case UserTypes.User:
                            Guid UserClientID = (Guid)e.Value;
                            if (!actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.UsersView, UserClientID)) {
                                e.Value = MekmGuids.GuidLockedIcon;
                                e.CellStyle.ForeColor = SystemColors.GrayText;
                                e.CellStyle.SelectionForeColor = SystemColors.GrayText;
                                e.FormattingApplied = true;
                            }
                            return;
                    }

                } catch {
                }
                // Reached for unlisted owner types or after an exception; hides the owner by
                // default.
                e.Value = MekmGuids.GuidLockedIcon;
                e.CellStyle.ForeColor = SystemColors.GrayText;
                e.CellStyle.SelectionForeColor = SystemColors.GrayText;
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// IncBusy here is matched by BusyOff in tmrGoto_Tick; the form hides now and the tmrGoto
        /// tick, 1 ms interval in the designer, closes it after this handler has returned.
        /// </summary>
        private void btnGoTo_Click(object sender, EventArgs e) {
            Main.MainWindow1.IncBusy(false, false, true);
            GotoID = UserID;
            Hide();
            tmrGoto.Start();
        }

        /// <summary>
        /// Header clicks (RowIndex -1) and rows whose Deleted value is null, DBNull or true do
        /// nothing.
        /// </summary>
        private void dgvTransponderHist_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex >= 0) {
                DataGridViewRow row = dgvTransponderHist.Rows[e.RowIndex];
                object o = row.Cells[colDeleted.Index].Value;
                if (o != null && o.GetType() != typeof(DBNull) && !(Boolean)o) {
                    // Null or admin user opens any owner; otherwise the type and scope rules match
                    // CellFormatting, and a denied row simply does nothing.
                    if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin) {
                        GotoID = (Guid)row.Cells[colUserID.Index].Value;
                        Hide();
                        tmrGoto.Start();
                        return;
                    }
                    UserTypes UserType = (UserTypes)(byte)row.Cells[colUserType.Index].Value;
                    switch (UserType) {
                        case UserTypes.SwUser:
                        case UserTypes.SwAdmin:
                            return;
                        case UserTypes.Battery:
                            Guid BatClientID = (Guid)row.Cells[colUserID.Index].Value;
                            if (actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.BatteryView, BatClientID)) {
                                GotoID = BatClientID;
                                Hide();
                                tmrGoto.Start();
                            }                            
                            return;
                        case UserTypes.User:
                            Guid UserClientID = (Guid)row.Cells[colUserID.Index].Value;
                            if (actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.UsersView, UserClientID)) {
                                GotoID = UserClientID;
                                Hide();
                                tmrGoto.Start();
                            }                            
                            return;
                    }
                }
            }
        }

        /// <summary>
        /// Colors every newly bound row, e.g. RowIndex 3 with RowCount 2 formats rows 3 and 4.
        /// </summary>
        private void dgvTransponderHist_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            for (Int32 i = e.RowIndex; i < e.RowIndex + e.RowCount; i++) {
                FormatRow(i);
            }
        }

        /// <summary>
        /// Deleted rows turn light red, rows with an Unattached value turn ControlDark, and all
        /// others stay Window; selection colors match so selecting a row keeps its color.
        /// </summary>
        private void FormatRow(Int32 RowIndex) {
            object o = dgvTransponderHist.Rows[RowIndex].Cells[colDeleted.Index].Value;
            if (o != null && o.GetType() != typeof(DBNull) && (Boolean)o) {
                dgvTransponderHist.Rows[RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                dgvTransponderHist.Rows[RowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 192, 192);
            } else {
                o = dgvTransponderHist.Rows[RowIndex].Cells[colUnattached.Index].Value;
                if (o != null && o.GetType() != typeof(DBNull)) {
                    dgvTransponderHist.Rows[RowIndex].DefaultCellStyle.BackColor = SystemColors.ControlDark;
                    dgvTransponderHist.Rows[RowIndex].DefaultCellStyle.SelectionBackColor = SystemColors.ControlDark;
                } else {
                    dgvTransponderHist.Rows[RowIndex].DefaultCellStyle.BackColor = SystemColors.Window;
                    dgvTransponderHist.Rows[RowIndex].DefaultCellStyle.SelectionBackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Closes first, then asks Main to open the stored target, then ends the busy state.
        /// </summary>
        private void tmrGoto_Tick(object sender, EventArgs e) {
            Close();
            Main.OpenTransponder(GotoID);
            Main.MainWindow1.BusyOff();
        }
    }
}
