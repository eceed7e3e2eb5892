/*
 * Shows the statistical error log in a grid and keeps it current. A notify event, the Shown event
 * or a user action starts the timer tmrRefreshData. Each tick of that timer loads one of two
 * tables: dtErrorStat2 in compressed mode, or dtErrorStat with the Computer and Modul columns
 * shown. Each table loads incrementally from its own last seen timestamp, and the tick rebinds the
 * grid when the mode has changed. CellFormatting turns times, sources and the solution column into
 * display text and icons. CellClick acts on that solution column, and column layout is restored
 * and saved under the key "ErrorStat".
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Data.SqlClient;

using IxleRia.RwDataGridView;
using IxleRia.SolreLin;

using MEKM3.Remote;
using MEKM3.Remote.Client;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>Editorfenster für Fehlerliste</summary>
    public partial class frmErrorStat: TransForm
    {
        /// <summary>
        /// Zugriff auf Datenbank
        /// </summary>
        Mekm3Sql Database;

        /// <summary>
        /// Table shown when CompressedMode is false, with the Computer and Modul columns visible;
        /// its incremental position is kept in MaxTimestamp.
        /// </summary>
        private ValsaRa.DataSetDerror.DxErrorStatDataTable dtErrorStat;
        /// <summary>
        /// Table shown when CompressedMode is true, with the Computer and Modul columns hidden; its
        /// incremental position is kept in MaxTimestamp2. Both tables keep their rows across mode
        /// switches, so switching back only fetches what is new.
        /// </summary>
        private ValsaRa.DataSetDerror.DxErrorStat2DataTable dtErrorStat2;

        /// <summary>Spalte ErrorType</summary>
        public RwDataGridViewComboBoxColumn colErrorType;
        /// <summary>Spalte ErrorModul</summary>
        public RwDataGridViewComboBoxColumn colModulID;
        /// <summary>Spalte Computer</summary>
        public DataGridViewTextBoxColumn colComputer;
        /// <summary>ColErrorText</summary>
        public DataGridViewTextBoxColumn colErrorText;
        /// <summary>colErrorTimeFirst</summary>
        public DataGridViewTextBoxColumn colErrorTimeFirst;
        /// <summary>colErrorTimeLast</summary>
        public DataGridViewTextBoxColumn colErrorTimeLast;
        /// <summary>colErrorCount</summary>
        public DataGridViewTextBoxColumn colErrorCount;
        /// <summary>colErrorCountNotReported</summary>
        public DataGridViewTextBoxColumn colErrorCountNotReported;
        /// <summary>ColErrorSource</summary>
        public DataGridViewTextBoxColumn colErrorSource;
        /// <summary>ColErrorSource2</summary>
        public DataGridViewTextBoxColumn colErrorSource2;
        /// <summary>colInternalText</summary>
        public DataGridViewTextBoxColumn colInternalText;
        /// <summary>colErrorID</summary>
        public DataGridViewTextBoxColumn colErrorID;
        /// <summary>btnSolution</summary>
        public RwDataGridViewImageTextBoxColumn colSolutionButton;
        /// <summary>colSolution</summary>
        public DataGridViewTextBoxColumn colSolution;
        /// <summary>colMekmVersion</summary>
        public DataGridViewTextBoxColumn colMekmVersion;
        /// <summary>colDriverVersion</summary>
        public DataGridViewTextBoxColumn colDriverVersion;
        /// <summary>colOsVersion</summary>
        public DataGridViewTextBoxColumn colOsVersion;
        /// <summary>colHash</summary>
        public DataGridViewTextBoxColumn colHash;
        /// <summary>colSelroniaHash</summary>
        public DataGridViewTextBoxColumn colSelroniaHash;

        /// <summary>
        /// Timestamp zuletzt eingelesenen Datensatz
        /// </summary>
        byte[] MaxTimestamp;
        /// <summary>
        /// Same role as MaxTimestamp, but for dtErrorStat2. Null means the next tick clears that
        /// table and does a full Fill instead of FillByTimestamp.
        /// </summary>
        byte[] MaxTimestamp2;
        /// <summary>
        /// Read once in the database constructor. It selects the second argument of every Fill and
        /// FillByTimestamp call, and it also opens the stack-trace box on double-click.
        /// </summary>
        bool AdminMode;

        /// <summary>
        /// Owns the timer so that Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RwToolStrip tbMenue;
        private System.Windows.Forms.ToolStripDropDownButton btnColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnDelete;
        /// <summary>
        /// Used as a one-shot deferred refresh with an interval of 1 ms. Every tick stops it first,
        /// so several Start calls before the tick lead to a single reload.
        /// </summary>
        private System.Windows.Forms.Timer tmrRefreshData;
        private System.Windows.Forms.ToolStripButton mnuSave;
        private System.Windows.Forms.ToolStripProgressBar barLoadState;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnShowModulesAndComputers;
        /// <summary>
        /// Bound to either dtErrorStat or dtErrorStat2. Only the columns built in InitColumns
        /// appear, because AutoGenerateColumns is turned off.
        /// </summary>
        private RwDataGridView dgvErrorStat;

        /// <summary>
        /// Bilderliste für Fehlertypen
        /// </summary>
        System.Windows.Forms.ImageList iListErrorTypes = new System.Windows.Forms.ImageList();
        /// <summary>
        /// Indexed by the solution cell's ReportIconIndex: 0 invisible, 1 search, 2 OK.
        /// iListButtonHoover must keep the same order.
        /// </summary>
        System.Windows.Forms.ImageList iListButton = new System.Windows.Forms.ImageList();
        System.Windows.Forms.ImageList iListButtonHoover = new System.Windows.Forms.ImageList();
        /// <summary>
        /// Starts true, so the first load fills dtErrorStat2. btnShowModulesAndComputers_Click
        /// toggles it and starts a refresh.
        /// </summary>
        bool CompressedMode = true;

        /// <summary>ctor</summary>
        public frmErrorStat()
        {
            // This constructor builds only the controls and columns, without a database.
            // InitImageList is not called here, and the Modul combo gets no image list or data
            // source.
            InitializeComponent();
            Translate();
            // Registers the text for the delete question; btnDelete_Click passes the same key and
            // default text when it shows the dialog.
            Translate("DatateStatMessage", "Statistisches Fehlerlog komplett löschen?");

            InitColumns();

            TranslateColumns(dgvErrorStat.Columns);
        }
        /// <summary>ctor</summary>
        public frmErrorStat(Mekm3Sql Database)
        {
            InitializeComponent();

            // Stored once, so a later change of the global admin setting does not change which
            // Fill argument is used. CellDoubleClick rechecks the setting on its own.
            AdminMode = MekmGlobalSettings.GlobalSettings.IsAdminMode();

            tbMenue.Renderer = new MekmToolStripReender();
            tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;

            btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
            btnDelete.Image = RessourceIcons.Delete.ToBitmap();
            btnShowModulesAndComputers.Image = NorbeVex.ToolIcons.Modul.ToBitmap();

            this.Database = Database;

            // Must run before InitColumns, because the ErrorType and SolutionButton columns take
            // these image lists when they are created.
            InitImageList();

            dtErrorStat = new ValsaRa.DataSetDerror.DxErrorStatDataTable();
            dtErrorStat2 = new ValsaRa.DataSetDerror.DxErrorStat2DataTable();

            // Fixed rows four pixels taller than the icons. AutoSizeRowsMode None overrides the
            // designer's AllCells setting, so wrapped text does not grow rows.
            dgvErrorStat.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
            dgvErrorStat.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            dgvErrorStat.AutoGenerateColumns = false;
            dgvErrorStat.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
            // The grid is bound to the compressed table from the start, matching CompressedMode =
            // true. The first tick therefore finds DataSource already equal to dtErrorStat2 and
            // skips the rebind.
            dgvErrorStat.DataSource = dtErrorStat2;

            InitColumns();

            TranslateColumns(dgvErrorStat.Columns);

            // The notify client raises this event on its own thread. frmErrorStat_Disposed removes
            // the handler again, so the client stops calling into a disposed form.
            Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
            this.Disposed += frmErrorStat_Disposed;

            // InitColumns already hides these columns, but the restored user layout is applied
            // afterwards. They are hidden again here so compressed mode always starts without
            // them.
            colComputer.Visible = false;
            colModulID.Visible = false;

            // Default order is newest last occurrence first. It is applied only when the restored
            // layout left that column visible.
            if (colErrorTimeLast.Visible)
                dgvErrorStat.Sort(colErrorTimeLast, System.ComponentModel.ListSortDirection.Descending);

            // The wait cursor stays until the first tmrRefreshData tick finishes loading and
            // resets it at the end.
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// A change reported by the notify client (on its own thread) starts the refresh on the UI
        /// thread.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            // Only the Refresh mode triggers a reload; any other mode is ignored.
            if (e.RefreshMode != MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // BeginInvoke needs a window handle. Notifications that arrive before the handle
            // exists, or after disposal, are therefore dropped here.
            if (IsDisposed || !IsHandleCreated)
                return;
            // Marshals the start onto the UI thread, since the WinForms timer must be started
            // there. IsDisposed is checked again because the form may close between queuing and
            // running.
            BeginInvoke((MethodInvoker)delegate
            {
                if (!IsDisposed) tmrRefreshData.Start();
            });
        }

        /// <summary>
        /// Unhooks the notify handler. The parameterless constructor never set Database, so the
        /// null check avoids touching a missing client.
        /// </summary>
        private void frmErrorStat_Disposed(object sender, EventArgs e)
        {
            if (Database != null)
            {
                Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
        }

        /// <summary>
        /// The first data load starts only after the form is shown, so the window appears before
        /// the database queries run.
        /// </summary>
        private void frmErrorLog_Shown(object sender, EventArgs e)
        {
            this.BringToFront();

            tmrRefreshData.Start();
        }

        private void tmrRefreshData_Tick(object sender, EventArgs e)
        {
            // Stops the timer at once so it behaves as one-shot; every later refresh needs a new
            // Start.
            tmrRefreshData.Stop();

            if (CompressedMode)
            {
                // The previous position is kept before the new maximum is read. The new maximum
                // becomes the starting point for the next tick, and the fill here uses the old
                // one.
                byte[] LastTimestamp2 = MaxTimestamp2;

                MaxTimestamp2 = Database.Derror.taErrorStat2.GetMaxTimestamp();

                // Null occurs on the first load and after btnDelete_Click. The table is cleared
                // and fully refilled. The second argument is 0 in admin mode and 5 otherwise.
                if (LastTimestamp2 == null)
                {
                    dtErrorStat2.Clear();
                    if (AdminMode)
                        Database.Derror.taErrorStat2.Fill(dtErrorStat2, 0);
                    else
                        Database.Derror.taErrorStat2.Fill(dtErrorStat2, 5);
                }
                else
                {
                    // Incremental load of rows newer than LastTimestamp into the existing table,
                    // with the same 0 or 5 argument as the full fill.
                    if (AdminMode)
                        Database.Derror.taErrorStat2.FillByTimestamp(dtErrorStat2, LastTimestamp2, 0);
                    else
                        Database.Derror.taErrorStat2.FillByTimestamp(dtErrorStat2, LastTimestamp2, 5);
                }

                // Saving is offered only when the shown table has at least one row.
                mnuSave.Enabled = dtErrorStat2.Count > 0;

                // True only right after switching from the detailed mode. Otherwise the grid is
                // already bound to this table and keeps its current sort.
                if (dgvErrorStat.DataSource != dtErrorStat2)
                {
                    colComputer.Visible = false;
                    colModulID.Visible = false;

                    // The current sort is captured before rebinding so it can be applied again to
                    // the new data source. When nothing is sorted, SortedColumn is null and the
                    // mapped direction is not used.
                    DataGridViewColumn col = dgvErrorStat.SortedColumn;
                    System.ComponentModel.ListSortDirection order = dgvErrorStat.SortOrder == System.Windows.Forms.SortOrder.Ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending;

                    dgvErrorStat.DataSource = dtErrorStat2;

                    // A sort on Computer or Modul is dropped in compressed mode, because those
                    // columns are now hidden. The code then falls back to ErrorTimeLast descending
                    // when that column is visible.
                    if(col != null && col != colComputer && col != colModulID)
                        dgvErrorStat.Sort(col, order);
                    else  if (colErrorTimeLast.Visible)
                        dgvErrorStat.Sort(colErrorTimeLast, System.ComponentModel.ListSortDirection.Descending);
                }
            }
            else
            {
                // Same incremental scheme as the compressed branch, using MaxTimestamp and
                // dtErrorStat.
                byte[] LastTimestamp = MaxTimestamp;

                MaxTimestamp = Database.Derror.taErrorStat.GetMaxTimestamp();

                if (LastTimestamp == null)
                {
                    dtErrorStat.Clear();
                    if(AdminMode)
                        Database.Derror.taErrorStat.Fill(dtErrorStat, 0);
                    else
                        Database.Derror.taErrorStat.Fill(dtErrorStat, 5);
                }
                else
                {
                    if (AdminMode)
                        Database.Derror.taErrorStat.FillByTimestamp(dtErrorStat, LastTimestamp, 0);
                    else
                        Database.Derror.taErrorStat.FillByTimestamp(dtErrorStat, LastTimestamp, 5);
                }

                mnuSave.Enabled = dtErrorStat.Count > 0;

                if(dgvErrorStat.DataSource != dtErrorStat)
                {
                    // This mode shows which computer and module each row belongs to, so both
                    // columns are made visible before rebinding.
                    colComputer.Visible = true;
                    colModulID.Visible = true;

                    DataGridViewColumn col = dgvErrorStat.SortedColumn;
                    System.ComponentModel.ListSortDirection order = dgvErrorStat.SortOrder == System.Windows.Forms.SortOrder.Ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending;

                    dgvErrorStat.DataSource = dtErrorStat;

                    // Any previous sort column is kept here, since every column of compressed mode
                    // is also visible in this mode.
                    if (col != null)
                        dgvErrorStat.Sort(col, order);
                    else if (colErrorTimeLast.Visible)
                        dgvErrorStat.Sort(colErrorTimeLast, System.ComponentModel.ListSortDirection.Descending);
                }
            }
            // Ends the wait cursor set in the constructor, once the first load has finished.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// MenueItems zur Spaltenauswahl für Tabellendarstellung anfügen
        /// </summary>
        /// <param name="Columns"></param>
        void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            // Builds one check item per column with a header text. Columns with an empty header
            // are helper columns and get no menu entry: ErrorCountNotReported, InternalText, ID,
            // the three versions and the two hashes.
            foreach (DataGridViewColumn col in Columns)
            {
                if (col.HeaderText != "")
                {
                    ToolStripMenuItem itemColumn = new RwToolStripMenuItem_DontClose();

                    itemColumn.Checked = col.Visible;
                    // The item name is the column name, which toolStripMenuItem_CheckedChanged
                    // uses to look the column up again.
                    itemColumn.Name = col.Name;
                    itemColumn.Text = col.HeaderText;
                    itemColumn.CheckOnClick = true;
                    itemColumn.CheckedChanged += new EventHandler(toolStripMenuItem_CheckedChanged);

                    btnColumn.DropDownItems.Add(itemColumn);

                    // The Tag holds the column so btnColumn_DropDownOpening can resync the check
                    // marks without a name lookup.
                    itemColumn.Tag = col;
                }
            }
        }

        /// <summary>
        /// Setzt beim Öffnen der Spaltenauswahl die Häkchen auf die aktuelle Sichtbarkeit der Spalten
        /// </summary>
        void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            // The cast in this loop relies on every drop-down item being a ToolStripMenuItem, as
            // AddToolStripMenueItems adds them. Visibility can change outside the menu, for
            // example through the mode switch, so the checks are refreshed each time the menu
            // opens.
            foreach (ToolStripMenuItem item in btnColumn.DropDownItems)
            {
                DataGridViewColumn col = item.Tag as DataGridViewColumn;
                if (col != null)
                {
                    item.Checked = col.Visible;
                }
            }
        }

        /// <summary>
        /// Setzt die Sapltensichtbarkeit auf den Aktuell im ColumnMenü gesetzten
        /// </summary>
        void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked in btnColumn_DropDownOpening also raises this handler. It then
            // writes back the visibility the column already has.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            dgvErrorStat.Columns[item.Name].Visible = item.Checked;
        }

        /// <summary>
        /// Fills the three image lists at the user's icon size.
        /// </summary>
        void InitImageList()
        {
            //------------------------------------------------
            this.iListErrorTypes.Images.Clear();
            this.iListErrorTypes.ColorDepth = ColorDepth.Depth32Bit;
            this.iListErrorTypes.TransparentColor = Color.Transparent;
            this.iListErrorTypes.ImageSize = MekmUserSettings.UserSettings.IconSize;

            // The keys are the enum names of the error types. InitColumns adds each combo item
            // with ErrorLevel.ToString() as its third argument, matching these keys. Several types
            // share one icon, such as DriverMessage and DriverWarning.
            this.iListErrorTypes.Images.Add(AlroLor.ApiErrorTypes.DriverMessage.ToString(), NorbeVex.ToolIcons.ErrorLogMessage);
            this.iListErrorTypes.Images.Add(AlroLor.ApiErrorTypes.DriverWarning.ToString(), NorbeVex.ToolIcons.ErrorLogMessage);
            this.iListErrorTypes.Images.Add(AlroLor.ApiErrorTypes.Message.ToString(), NorbeVex.ToolIcons.ErrorLogWarning);
            this.iListErrorTypes.Images.Add(AlroLor.ApiErrorTypes.Warning.ToString(), NorbeVex.ToolIcons.ErrorLogWarning);
            this.iListErrorTypes.Images.Add(AlroLor.ApiErrorTypes.ErrorBox.ToString(), NorbeVex.ToolIcons.ErrorLogError);
            this.iListErrorTypes.Images.Add(AlroLor.ApiErrorTypes.Error.ToString(), NorbeVex.ToolIcons.ErrorLogError);
            this.iListErrorTypes.Images.Add(AlroLor.ApiErrorTypes.DriverError.ToString(), NorbeVex.ToolIcons.ErrorLogError);
            this.iListErrorTypes.Images.Add(AlroLor.ApiErrorTypes.GlobalCriticalError.ToString(), NorbeVex.ToolIcons.ErrorLogCritical);
            this.iListErrorTypes.Images.Add(AlroLor.ApiErrorTypes.CriticalError.ToString(), NorbeVex.ToolIcons.ErrorLogCritical);
            this.iListErrorTypes.Images.Add(AlroLor.ApiErrorTypes.DriverCriticalError.ToString(), NorbeVex.ToolIcons.ErrorLogCritical);
            this.iListErrorTypes.Images.Add(AlroLor.ApiErrorTypes.ErrorInError.ToString(), NorbeVex.ToolIcons.ErrorLogError);

            //------------------------------------------------
            this.iListButton.Images.Clear();
            this.iListButton.ColorDepth = ColorDepth.Depth32Bit;
            this.iListButton.TransparentColor = Color.Transparent;
            this.iListButton.ImageSize = MekmUserSettings.UserSettings.IconSize;

            // Index 0 is the invisible image, so a cell with ReportIconIndex 0 shows no button.
            this.iListButton.Images.Add(NorbeVex.ToolIcons.Invisible);
            this.iListButton.Images.Add(NorbeVex.ToolIcons.ButtonSearch);  // 1 - Lösung suchen
            this.iListButton.Images.Add(NorbeVex.ToolIcons.ButtonOK);  // 2 - Lösung bekannt

            //------------------------------------------------
            this.iListButtonHoover.Images.Clear();
            this.iListButtonHoover.ColorDepth = ColorDepth.Depth32Bit;
            this.iListButtonHoover.TransparentColor = Color.Transparent;
            this.iListButtonHoover.ImageSize = MekmUserSettings.UserSettings.IconSize;

            this.iListButtonHoover.Images.Add(NorbeVex.ToolIcons.Invisible);
            this.iListButtonHoover.Images.Add(NorbeVex.ToolIcons.ButtonSearchHoover);  // 1 - Lösung suchen
            this.iListButtonHoover.Images.Add(NorbeVex.ToolIcons.ButtonOKHoover);  // 2 - Lösung bekannt
        }

        /// <summary>
        /// Creates the grid columns in this order, which is the default display order before the
        /// saved layout is applied. It then restores the saved layout and builds the column menu.
        /// </summary>
        void InitColumns()
        {
			// 
			// colErrorType
			// 
			this.colErrorType = new RwDataGridViewComboBoxColumn(this);
			this.colErrorType.Name = "ErrorType";
			this.colErrorType.HeaderText = "Fehlerart";
            this.colErrorType.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colErrorType.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colErrorType.ShowComboButton = false;
			this.colErrorType.ReadOnly = true;
            this.colErrorType.RwImageCombo.ImageList = this.iListErrorTypes;
            this.colErrorType.RwImageCombo.AutoFitImages = false;
            // Adds one combo item per enum value. The stored byte is the value, and the translated
            // enum text is the display text, so the numeric ErrorType field shows as an icon and
            // text.
            foreach (AlroLor.ApiErrorTypes ErrorLevel in Enum.GetValues(typeof(AlroLor.ApiErrorTypes)))
            {
                colErrorType.RwImageCombo.Items.Add((byte)ErrorLevel, MekmTranslator.MekmLanguages.TranslateEnum(ErrorLevel), ErrorLevel.ToString());
            }
            this.colErrorType.DataPropertyName = "ErrorType";
			this.colErrorType.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dgvErrorStat.Columns.Add(this.colErrorType);

			// 
			// colErrorTimeFirst
			// 
			this.colErrorTimeFirst = new DataGridViewTextBoxColumn();
			this.colErrorTimeFirst.Name = "ErrorTimeFirst";
			this.colErrorTimeFirst.HeaderText = "Erstes Auftreten";
			this.colErrorTimeFirst.ReadOnly = true;
			this.colErrorTimeFirst.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colErrorTimeFirst.DataPropertyName = "ErrorTimeFirst";
			this.colErrorTimeFirst.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dgvErrorStat.Columns.Add(this.colErrorTimeFirst);

			// 
			// colErrorTimeLast
			// 
			this.colErrorTimeLast = new DataGridViewTextBoxColumn();
			this.colErrorTimeLast.Name = "ErrorTimeLast";
			this.colErrorTimeLast.HeaderText = "Letztes Auftreten";
			this.colErrorTimeLast.ReadOnly = true;
			this.colErrorTimeLast.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colErrorTimeLast.DataPropertyName = "ErrorTimeLast";
			this.colErrorTimeLast.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dgvErrorStat.Columns.Add(this.colErrorTimeLast);

			// 
			// colErrorCount
			// 
			this.colErrorCount = new DataGridViewTextBoxColumn();
			this.colErrorCount.Name = "ErrorCount";
			this.colErrorCount.HeaderText = "Anzahl";
			this.colErrorCount.ReadOnly = true;
			this.colErrorCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colErrorCount.DataPropertyName = "Count";
			this.colErrorCount.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dgvErrorStat.Columns.Add(this.colErrorCount);

			// 
			// colErrorCountNotReported
			// 
			this.colErrorCountNotReported = new DataGridViewTextBoxColumn();
			this.colErrorCountNotReported.Name = "ErrorCountNotReported";
			this.colErrorCountNotReported.HeaderText = "";
            // Bound to NotReportedCount but hidden, and it has an empty header, so it never
            // appears in the column menu.
            this.colErrorCountNotReported.DataPropertyName = "NotReportedCount";
			this.colErrorCountNotReported.Visible = false;
            this.dgvErrorStat.Columns.Add(this.colErrorCountNotReported);

			// 
			// colModulID
			// 
			this.colModulID = new RwDataGridViewComboBoxColumn(this);
			this.colModulID.Name = "ModulID";
			this.colModulID.HeaderText = "Modul";
            this.colModulID.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colModulID.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            this.colModulID.ShowComboButton = false;
			this.colModulID.ReadOnly = true;
            // Without a database, from the parameterless constructor, the combo gets neither icons
            // nor the Modules table.
            this.colModulID.RwImageCombo.ImageList = Database == null ? null : Database.Icons.iListIcons;
            this.colModulID.RwImageCombo.AutoFitImages = false;
            this.colModulID.RwImageCombo.DataSource = (Database == null ? null : Database.dsMekm3.Modules);
            // The ErrorModul value of a row is matched against ModulID in the Modules table, which
            // supplies the name and the icon index.
            this.colModulID.RwImageCombo.ValueMember = "ModulID";
            this.colModulID.RwImageCombo.DisplayMember = "Name";
            this.colModulID.RwImageCombo.ImageIndexMember = "Icon";
            this.colModulID.RwImageCombo.KeyPrefixNot = "X";
            this.colModulID.RwImageCombo.KeyPrefixMember = "IsValid";
			this.colModulID.ShowErrorValue = RwDataGridViewComboBoxErrorValueTypes.ShowDefaultValue;
            this.colModulID.DataPropertyName = "ErrorModul";
			this.colModulID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colModulID.Visible = false;
            this.dgvErrorStat.Columns.Add(this.colModulID);

			// 
			// colComputer
			// 
			this.colComputer = new DataGridViewTextBoxColumn();
			this.colComputer.Name = "Computer";
			this.colComputer.HeaderText = "Rechner";
			this.colComputer.ReadOnly = true;
            this.colComputer.DataPropertyName = "Computer";
			this.colComputer.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colComputer.Visible = false;
            this.dgvErrorStat.Columns.Add(this.colComputer);

			// 
			// colErrorSource
			// 
			this.colErrorSource = new DataGridViewTextBoxColumn();
			this.colErrorSource.Name = "ErrorSource";
			this.colErrorSource.HeaderText = "Fehlerort";
			this.colErrorSource.ReadOnly = true;
            this.colErrorSource.DataPropertyName = "ErrorSource";
			this.colErrorSource.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dgvErrorStat.Columns.Add(this.colErrorSource);

			// 
			// colErrorSource2
			// 
			this.colErrorSource2 = new DataGridViewTextBoxColumn();
			this.colErrorSource2.Name = "ErrorSource2";
			this.colErrorSource2.HeaderText = "Fehlerort2";
			this.colErrorSource2.ReadOnly = true;
            this.colErrorSource2.DataPropertyName = "ErrorSource2";
			this.colErrorSource2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dgvErrorStat.Columns.Add(this.colErrorSource2);

			// 
			// colSolutionButton
			// 
			this.colSolutionButton = new RwDataGridViewImageTextBoxColumn();
			this.colSolutionButton.Name = "SolutionButton";
			this.colSolutionButton.HeaderText = "Lösung";
            this.colSolutionButton.ReadOnly = true;
            this.colSolutionButton.ImageList = this.iListButton;
            this.colSolutionButton.ImageListHoover = this.iListButtonHoover;
			this.colSolutionButton.TextBeforeImage = false;
			this.colSolutionButton.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // The solution button and the hidden Solution column bind the same field: SolutionDe
            // when the language ID is "de", and SolutionEn for every other language.
            this.colSolutionButton.DataPropertyName = MekmLanguages.LanguageID == "de" ? "SolutionDe" : "SolutionEn";
            this.dgvErrorStat.Columns.Add(this.colSolutionButton);

			// 
			// colErrorText
			// 
			this.colErrorText = new DataGridViewTextBoxColumn();
			this.colErrorText.Name = "ErrorText";
			this.colErrorText.HeaderText = "Fehlertext";
			this.colErrorText.ReadOnly = true;
            this.colErrorText.DataPropertyName = "ErrorText";
			this.colErrorText.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // This column and the Solution column fill the remaining width, with at least 500
            // pixels each.
            this.colErrorText.MinimumWidth = (int)(500);
			this.colErrorText.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvErrorStat.Columns.Add(this.colErrorText);

			// 
			// colSolution
			// 
			this.colSolution = new DataGridViewTextBoxColumn();
			this.colSolution.Name = "Solution";
			this.colSolution.HeaderText = "Lösung Text";
			this.colSolution.ReadOnly = true;
            this.colSolution.DataPropertyName = MekmLanguages.LanguageID == "de" ? "SolutionDe" : "SolutionEn";
			this.colSolution.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colSolution.MinimumWidth = (int)(500);
			this.colSolution.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			this.colSolution.Visible = false;
            this.dgvErrorStat.Columns.Add(this.colSolution);

			// 
			// colInternalText
			// 
			this.colInternalText = new DataGridViewTextBoxColumn();
			this.colInternalText.Name = "InternalText";
			this.colInternalText.HeaderText = "";
			this.colInternalText.ReadOnly = true;
            // Holds the stack trace. CellDoubleClick, CellFormatting and CellClick read it even
            // though it stays hidden.
            this.colInternalText.DataPropertyName = "StackTrace";
			this.colInternalText.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			this.colInternalText.Visible = false;
            this.dgvErrorStat.Columns.Add(this.colInternalText);

			// 
			// colErrorID
			// 
			this.colErrorID = new DataGridViewTextBoxColumn();
			this.colErrorID.Name = "ID";
			this.colErrorID.HeaderText = "";
			this.colErrorID.ReadOnly = true;
            this.colErrorID.DataPropertyName = "ID";
			this.colErrorID.Visible = false;
            this.dgvErrorStat.Columns.Add(this.colErrorID);

			// 
			// colMekmVersion
			// 
			this.colMekmVersion = new DataGridViewTextBoxColumn();
			this.colMekmVersion.Name = "MekmVersion";
			this.colMekmVersion.HeaderText = "";
			this.colMekmVersion.ReadOnly = true;
            this.colMekmVersion.DataPropertyName = "MekmVersion";
			this.colMekmVersion.Visible = false;
            this.dgvErrorStat.Columns.Add(this.colMekmVersion);

			// 
			// colDriverVersion
			// 
			this.colDriverVersion = new DataGridViewTextBoxColumn();
			this.colDriverVersion.Name = "DriverVersion";
			this.colDriverVersion.HeaderText = "";
			this.colDriverVersion.ReadOnly = true;
            this.colDriverVersion.DataPropertyName = "DriverVersion";
			this.colDriverVersion.Visible = false;
            this.dgvErrorStat.Columns.Add(this.colDriverVersion);

			// 
			// colOsVersion
			// 
			this.colOsVersion = new DataGridViewTextBoxColumn();
			this.colOsVersion.Name = "OsVersion";
			this.colOsVersion.HeaderText = "";
			this.colOsVersion.ReadOnly = true;
            this.colOsVersion.DataPropertyName = "OsVersion";
			this.colOsVersion.Visible = false;
            this.dgvErrorStat.Columns.Add(this.colOsVersion);

			// 
			// colHash
			// 
			this.colHash = new DataGridViewTextBoxColumn();
			this.colHash.Name = "Hash";
			this.colHash.HeaderText = "";
			this.colHash.ReadOnly = true;
            this.colHash.DataPropertyName = "Hash";
			this.colHash.Visible = false;
            this.dgvErrorStat.Columns.Add(this.colHash);

			// 
			// colSelroniaHash
			// 
			this.colSelroniaHash = new DataGridViewTextBoxColumn();
			this.colSelroniaHash.Name = "SelroniaHash";
			this.colSelroniaHash.HeaderText = "";
			this.colSelroniaHash.ReadOnly = true;
            this.colSelroniaHash.DataPropertyName = "SelroniaHash";
			this.colSelroniaHash.Visible = false;
            this.dgvErrorStat.Columns.Add(this.colSelroniaHash);

            //
            // ColumnSetup
            //
            this.dgvErrorStat.ColumnWidthChanged -= new DataGridViewColumnEventHandler(this.dgvErrorLog_ColumnWidthChanged);
            this.dgvErrorStat.ColumnStateChanged -= new DataGridViewColumnStateChangedEventHandler(this.dgvErrorLog_ColumnStateChanged);
            MekmUserSettings.UserSettings.RestoreDataGridView(this.dgvErrorStat, "ErrorStat");

            // Menu items are built after the restore, so their check marks start from the restored
            // visibility.
            AddToolStripMenueItems(dgvErrorStat.Columns);

			this.dgvErrorStat.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvErrorLog_ColumnWidthChanged);
			this.dgvErrorStat.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(this.dgvErrorLog_ColumnStateChanged);
        }

        void dgvErrorLog_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            // Every visibility or other state change is written to the user settings at once,
            // under the same key used for the restore.
            MekmUserSettings.UserSettings.SaveDataGridView(this.dgvErrorStat, "ErrorStat");
        }

        void dgvErrorLog_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(this.dgvErrorStat, "ErrorStat");
        }

        private void frmErrorLog_Enter(object sender, EventArgs e)
        {
            // Entering this form calls BackgroundErrorHide on the main form instance.
            frmMain.FrmMainInstance.BackgroundErrorHide();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms with OK.
            if (frmQuestionBox.ShowOKCancelDialog(this, this.Text, Translate("DatateStatMessage", "Statistisches Fehlerlog komplett löschen?")) == DialogResult.OK)
            {
                // First records a manual trace step for the DxError table, with computer, user and
                // time. The step is disposed before the tables are truncated.
                using (ValsaRa.MekmDt.ManualStep step = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.UserInfo, ValsaRa.MekmDt.Tables.DxError))
                {
                    step.AddManualTrace(ValsaRa.MekmDt.Columns.UserComputerAndName, Guid.Empty, "", SystemInformation.ComputerName + "\\" + SystemInformation.UserName);
                    step.AddManualTrace(ValsaRa.MekmDt.Columns.OperationTime, Guid.Empty, "", DateTime.Now);
                }

                using (SqlCommand command = new SqlCommand("TRUNCATE TABLE DxErrorStat", Database.Connection))
                {
                    using (SqlCommand command2 = new SqlCommand("TRUNCATE TABLE DxErrorStat2", Database.Connection))
                    {
                        // Opens the shared connection only when it is not already open. The
                        // finally block closes it only when it was closed before, so a caller's
                        // open connection stays open.
                        var ConnectionStateBefore = Database.Connection.State;
                        if ((Database.Connection.State & System.Data.ConnectionState.Open) != System.Data.ConnectionState.Open)
                           Database.Connection.Open();

                        try
                        {
                            // Both statistics tables are truncated in sequence. If the first
                            // command throws, the second does not run.
                            command.ExecuteNonQuery();
                            command2.ExecuteNonQuery();
                        }
                        finally
                        {
                            if (ConnectionStateBefore ==  System.Data.ConnectionState.Closed)
                                Database.Connection.Close();
                        }
                    }
                }

                // Null timestamps make the next tick do a full clear and fill of both tables. The
                // local tables are also cleared at once, so the grid empties without waiting for a
                // refresh.
                MaxTimestamp = null;
                MaxTimestamp2 = null;

                dtErrorStat.Clear();
                dtErrorStat2.Clear();

                mnuSave.Enabled = false;
            }
        }

        private void dgvErrorLog_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The stored flag or the current global setting is enough to show the stack-trace box.
            if (AdminMode || MekmGlobalSettings.GlobalSettings.IsAdminMode())
            {
                // A row index of -1 means the header was double-clicked.
                if (e.RowIndex >= 0)
                {
                    // The box opens only when the row has a non-empty stack trace.
                    if (dgvErrorStat.Rows[e.RowIndex].Cells[this.colInternalText.Index].Value != null && dgvErrorStat.Rows[e.RowIndex].Cells[this.colInternalText.Index].Value.ToString() != "")
                    {
                        // The box title is the error text. The body lists the first occurrence,
                        // the translated source, the error text and then the stack trace after a
                        // blank line.
                        frmInfoBox.Show(this, dgvErrorStat.Rows[e.RowIndex].Cells[this.colErrorText.Index].Value.ToString(), dgvErrorStat.Rows[e.RowIndex].Cells[this.colErrorTimeFirst.Index].Value.ToString() + "\n" + TranslateErrorSource(dgvErrorStat.Rows[e.RowIndex].Cells[this.colErrorSource.Index].Value.ToString()) + "\n" + dgvErrorStat.Rows[e.RowIndex].Cells[this.colErrorText.Index].Value.ToString() + "\n\n" + dgvErrorStat.Rows[e.RowIndex].Cells[this.colInternalText.Index].Value.ToString(), frmInfoBox.InfoIcons.Error);
                    }
                }
            }
        }

        private void dgvErrorLog_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any DateTime cell is formatted. A time from today shows only the long time. Any
            // other day shows the short date followed by the long time, for example today 14:05:09
            // gives just the time, while yesterday gives the date and the time.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime)) //smalldatetime
            {
                DateTime Zeit = (DateTime)e.Value;

                if (Zeit.Date == DateTime.Today)
                {
                    e.Value = Zeit.ToLongTimeString();
                }
                else
                {
                    e.Value = Zeit.ToShortDateString() + " " + Zeit.ToLongTimeString();
                }
                e.FormattingApplied = true;
            }
            else if(colErrorSource.Visible && e.ColumnIndex == this.colErrorSource.Index)
            {
                // Shows a known source name in translated form; other values are shown unchanged.
                e.Value = TranslateErrorSource(e.Value.ToString());
                e.FormattingApplied = true;
            }
            else if (colErrorSource2.Visible && e.ColumnIndex == this.colErrorSource2.Index)
            {
                try
                {
                    // Unboxing as byte succeeds only when the cell holds a byte. Any other value,
                    // such as DBNull, throws, and the catch leaves the cell unformatted.
                    AlroLor.SourceCompanyTypes Source = (AlroLor.SourceCompanyTypes)(byte)e.Value;
                    e.Value = Source.ToString();
                    e.FormattingApplied = true;
                }
                catch { }
            }
            else if (colSolutionButton.Visible && e.ColumnIndex == this.colSolutionButton.Index && e.RowIndex >= 0)
            {
                // The solution cell's ReportIconIndex picks the image from iListButton or
                // iListButtonHoover: 0 none, 1 search, 2 show.
                DataGridViewRow row = dgvErrorStat.Rows[e.RowIndex];
                RwDataGridViewImageTextBoxCell cell = (RwDataGridViewImageTextBoxCell)row.Cells[e.ColumnIndex];
                // An empty solution offers a search only if the row has a SelroniaHash, or has stack
                // trace and all three versions. dgvErrorStat_CellClick uses the same conditions,
                // so both must change together.
                if (e.Value == null || e.Value.ToString() == "")
                {
                    if ((row.Cells[this.colSelroniaHash.Index].Value != null && row.Cells[this.colSelroniaHash.Index].Value.ToString() != "") ||
                        (row.Cells[this.colInternalText.Index].Value.ToString() != "" && row.Cells[this.colMekmVersion.Index].Value.ToString() != "" && row.Cells[this.colDriverVersion.Index].Value.ToString() != "" && row.Cells[this.colOsVersion.Index].Value.ToString() != ""))
                    {
                        cell.ReportIconIndex = 1;
                        e.Value = "Lösung suchen...";
                        e.FormattingApplied = true;
                    }
                    else
                    {
                        cell.ReportIconIndex = 0;
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                }
                else
                {
                    // Any non-empty solution text is replaced by the fixed "show solution" label
                    // with the OK icon. The text itself is shown only by CellClick.
                    cell.ReportIconIndex = 2;
                    e.Value = "Lösung anzeigen...";
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Returns the translated enum text when the string equals the name of an ErrorLogSources
        /// value, and the input otherwise. An empty string or a string that is not a value name
        /// comes back as it was.
        /// </summary>
        string TranslateErrorSource(string str)
        {
            foreach (var source in Enum.GetValues(typeof(ValsaRa.MekmDerror.ErrorLogSources)))
            {
                if (str == source.ToString())
                    return TranslateEnum((Enum)source);
            }

            return str;
        }

        private void dgvErrorStat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Three cases in order: a stored solution is shown directly, a SelroniaHash is looked up at
            // the error service, and otherwise the error is reported with its full details.
            if (this.colSolutionButton.Visible && e.ColumnIndex == this.colSolutionButton.Index && e.RowIndex >= 0)
            {
                // Lösung anzeigen...
                DataGridViewRow row = dgvErrorStat.Rows[e.RowIndex];
                // The error text becomes the title of whichever solution dialog is shown below.
                string Error = row.Cells[colErrorText.Index].Value.ToString();

                // A stored solution is shown directly, without contacting the error service.
                if (row.Cells[this.colSolution.Index].Value.ToString() != "")
                {
                    using (frmErrorApiSolvedBoxRtf frm = new frmErrorApiSolvedBoxRtf(Error, row.Cells[this.colSolution.Index].Value.ToString()))
                    {
                        frm.ShowDialog(this);
                    }
                }
                else if (row.Cells[this.colSelroniaHash.Index].Value != null && row.Cells[this.colSelroniaHash.Index].Value.ToString() != "")
                {
                    // Selronia-Spezial-Dings
                    string SelroniaHash = row.Cells[this.colSelroniaHash.Index].Value.ToString();

                    Cursor.Current = Cursors.WaitCursor;
                    // GetError returns a string array: index 1 is used for the "de" language and
                    // index 2 for every other language.
                    string[] answer = AlroLor.MekmErrorApi.GetError(this, SelroniaHash);
                    Cursor.Current = Cursors.Default;

                    string answer2 = MekmLanguages.LanguageID == "de" ? answer[1] : answer[2];

                    if (answer2 == "")
                        frmInfoBox.ShowDialog(this, CommonTranslations.NoSolution, CommonTranslations.NoSolutionKnown);
                    else
                    {
                        string Hash = row.Cells[this.colHash.Index].Value.ToString();
                        
                        // The answer is stored against this row's Hash. The refresh then reloads
                        // the rows changed since the last timestamp, so the button switches to
                        // "show solution".
                        Database.Derror.AddSelroniaHashAndSolution(Hash, answer2);
                        tmrRefreshData.Start();

                        using (frmErrorApiSolvedBoxRtf frmErrorApiSolvedBox = new frmErrorApiSolvedBoxRtf(Error, answer2))
                        {
                            frmErrorApiSolvedBox.ShowDialog(this);
                        }
                    }

                }
                else if (row.Cells[this.colInternalText.Index].Value.ToString() != "" 
                    && row.Cells[this.colMekmVersion.Index].Value.ToString() != "" 
                    && row.Cells[this.colDriverVersion.Index].Value.ToString() != ""
                    && row.Cells[this.colOsVersion.Index].Value.ToString() != "")
                {
                    string info = row.Cells[this.colInternalText.Index].Value.ToString();
                    string ver1 = row.Cells[this.colMekmVersion.Index].Value.ToString();
                    string ver2 = row.Cells[this.colDriverVersion.Index].Value.ToString();
                    string ver3 = row.Cells[this.colOsVersion.Index].Value.ToString();
                    // The stored byte values of the error type and of ErrorSource2 are converted
                    // to int and cast to the enums that ReportError expects.
                    int type = Convert.ToInt32(row.Cells[this.colErrorType.Index].Value);
                    int sourcetype = Convert.ToInt32(row.Cells[this.colErrorSource2.Index].Value);

                    // Fehler in SELRONIA suchen
                    Cursor.Current = Cursors.WaitCursor;
                    string[] answer;

                    try
                    {
                        answer = AlroLor.MekmErrorApi.ReportError(info, Error, 1, (AlroLor.ApiErrorTypes)type, (AlroLor.SourceCompanyTypes)sourcetype, ver1, ver2, ver3, AlroLor.MekmErrorApi.ActualReporterName, AlroLor.MekmErrorApi.ActualReporterEmail, MekmGlobalSettings.AutoSendErrorMailTypes.YesDefault);
                    }
                    catch (Exception err)
                    {
                        // A failed report shows error box 214 and leaves this handler, without
                        // storing anything or refreshing.
                        frmErrorBox.ShowDialog(this, (ErrorNums)214, CommonTranslations.ErrorApiError, err);
                        return;
                    }

                    // Hash aus der Datenbank kennzeichnen
                    string Hash = row.Cells[this.colHash.Index].Value.ToString();
                    // Unlike the SelroniaHash branch, the answer is stored whether or not it contains a
                    // solution text.
                    Database.Derror.AddSelroniaHashAndSolution(Hash, MekmLanguages.LanguageID == "de" ? answer[1] : answer[2]);
                    // The refresh runs on the next timer tick, after this handler and any dialog
                    // it opens have returned.
                    tmrRefreshData.Start();

                    Cursor.Current = Cursors.Default;

                    string answer2 = MekmLanguages.LanguageID == "de" ? answer[1] : answer[2];

                    if (answer2 == "")
                        frmInfoBox.ShowDialog(this, CommonTranslations.NoSolution, CommonTranslations.NoSolutionKnown);
                    else
                    {
                        using (frmErrorApiSolvedBoxRtf frmErrorApiSolvedBox = new frmErrorApiSolvedBoxRtf(Error, answer2))
                        {
                            frmErrorApiSolvedBox.ShowDialog(this);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes the table that is currently shown, chosen by CompressedMode, to the save dialog.
        /// </summary>
        private void mnuSave_Click(object sender, EventArgs e)
        {
            if(CompressedMode)
            {
                using (frmErrorStatSave frm = new frmErrorStatSave(this, dtErrorStat2, Database))
                {
                    frm.ShowDialog(this);
                }
            }
            else
            {
                using (frmErrorStatSave frm = new frmErrorStatSave(this, dtErrorStat, Database))
                {
                    frm.ShowDialog(this);
                }
            }
        }

        private void btnShowModulesAndComputers_Click(object sender, EventArgs e)
        {
            // Checked takes the old CompressedMode, so the button is checked after the toggle when
            // the detailed view with modules and computers is active. For example, starting from
            // true, one click sets Checked to true and CompressedMode to false.
            btnShowModulesAndComputers.Checked = CompressedMode;

            CompressedMode = !CompressedMode;

            // The tick rebinds the grid to the other table and loads it, from scratch or
            // incrementally, depending on that table's timestamp.
            tmrRefreshData.Start();
        }

        /// <summary>
        /// Releases the designer components, which include tmrRefreshData. The notify handler is
        /// removed separately in frmErrorStat_Disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the hidden progress bar, the 1 ms refresh timer and the grid, and
        /// wires the grid and form events. The database constructor then overrides the grid's row
        /// height and AutoSizeRowsMode, and InitColumns replaces the column save handlers wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmErrorStat));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbMenue = new RwToolStrip();
            this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.barLoadState = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShowModulesAndComputers = new System.Windows.Forms.ToolStripButton();
            this.tmrRefreshData = new System.Windows.Forms.Timer(this.components);
            this.dgvErrorStat = new RwDataGridView();
            this.tbMenue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrorStat)).BeginInit();
            this.SuspendLayout();
            // 
            // tbMenue
            // 
            this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.toolStripSeparator1,
            this.mnuSave,
            this.btnDelete,
            this.barLoadState,
            this.toolStripSeparator2,
            this.btnShowModulesAndComputers});
            this.tbMenue.Location = new System.Drawing.Point(0, 0);
            this.tbMenue.Name = "tbMenue";
            this.tbMenue.Size = new System.Drawing.Size(854, 26);
            this.tbMenue.TabIndex = 2;
            this.tbMenue.Text = "rwToolStrip1";
            // 
            // btnColumn
            // 
            this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnColumn.Image = global::MEKM3.Properties.Resources.ShowColumns;
            this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Size = new System.Drawing.Size(29, 23);
            this.btnColumn.Text = "toolStripDropDownButton1";
            this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
            this.btnColumn.DropDownOpening += new System.EventHandler(this.btnColumn_DropDownOpening);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // mnuSave
            // 
            this.mnuSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuSave.Enabled = false;
            this.mnuSave.Image = global::MEKM3.Properties.Resources.Save;
            this.mnuSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Size = new System.Drawing.Size(23, 23);
            this.mnuSave.Text = "Fehlerprotokoll speichern";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = global::MEKM3.Properties.Resources.Delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 23);
            this.btnDelete.Text = "Fehlerprotokoll löschen...";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // barLoadState
            // 
            this.barLoadState.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.barLoadState.AutoSize = false;
            this.barLoadState.Margin = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barLoadState.Name = "barLoadState";
            this.barLoadState.Size = new System.Drawing.Size(100, 16);
            this.barLoadState.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnShowModulesAndComputers
            // 
            this.btnShowModulesAndComputers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowModulesAndComputers.Image = ((System.Drawing.Image)(resources.GetObject("btnShowModulesAndComputers.Image")));
            this.btnShowModulesAndComputers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowModulesAndComputers.Name = "btnShowModulesAndComputers";
            this.btnShowModulesAndComputers.Size = new System.Drawing.Size(23, 23);
            this.btnShowModulesAndComputers.Text = "Module und Computer mit anzeigen";
            this.btnShowModulesAndComputers.Click += new System.EventHandler(this.btnShowModulesAndComputers_Click);
            // 
            // tmrRefreshData
            // 
            this.tmrRefreshData.Interval = 1;
            this.tmrRefreshData.Tick += new System.EventHandler(this.tmrRefreshData_Tick);
            // 
            // dgvErrorStat
            // 
            this.dgvErrorStat.AllowUserToAddRows = false;
            this.dgvErrorStat.AllowUserToDeleteRows = false;
            this.dgvErrorStat.AllowUserToResizeRows = false;
            this.dgvErrorStat.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvErrorStat.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvErrorStat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvErrorStat.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvErrorStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvErrorStat.Location = new System.Drawing.Point(0, 26);
            this.dgvErrorStat.Name = "dgvErrorStat";
            this.dgvErrorStat.NoDataText = "keine Daten verfügbar";
            this.dgvErrorStat.NoDataVisible = false;
            this.dgvErrorStat.ReadOnly = true;
            this.dgvErrorStat.RowHeadersVisible = false;
            this.dgvErrorStat.RowTemplate.Height = 24;
            this.dgvErrorStat.RwDisableDoubleBuffered = false;
            this.dgvErrorStat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvErrorStat.Size = new System.Drawing.Size(854, 499);
            this.dgvErrorStat.TabIndex = 2;
            this.dgvErrorStat.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvErrorStat_CellClick);
            this.dgvErrorStat.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvErrorLog_CellDoubleClick);
            this.dgvErrorStat.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvErrorLog_CellFormatting);
            this.dgvErrorStat.ColumnStateChanged += new System.Windows.Forms.DataGridViewColumnStateChangedEventHandler(this.dgvErrorLog_ColumnStateChanged);
            this.dgvErrorStat.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvErrorLog_ColumnWidthChanged);
            // 
            // frmErrorStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 525);
            this.Controls.Add(this.dgvErrorStat);
            this.Controls.Add(this.tbMenue);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmErrorStat";
            this.Text = "Statistisches Fehlerprotokoll der Hintergrund-Dienste";
            this.Shown += new System.EventHandler(this.frmErrorLog_Shown);
            this.Enter += new System.EventHandler(this.frmErrorLog_Enter);
            this.tbMenue.ResumeLayout(false);
            this.tbMenue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrorStat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
