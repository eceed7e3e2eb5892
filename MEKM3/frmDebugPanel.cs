/*
 * Windows Forms window that lists the devices seen by one connection driver, showing each device's
 * reachability, current action, module data, last contact times and last error. The main
 * constructor stores the data-access object and database, fills the image lists, builds the
 * columns, sorts by address, binds the grid to the local table dtPanel and loads it. After that,
 * data reaches dtPanel along three paths: RefreshData does a full reload (manual refresh, filter
 * toggle, delete), notify events arm tmrRefreshData, and the 10-second timer updates timeout
 * states. The last two pass MaxTimestamp to FillPanel and store what it returns. CellFormatting
 * turns special dates and integer codes into text and warning colours. When a timed refresh fails,
 * a one-shot retry timer starts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValsaRa;
using MEKM3.Remote.Client;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using MekmTranslator;
using MEKM3.DbIcons;

namespace MEKM3
{
    public partial class frmDebugPanel : TransForm, SoftwareRightsAdjustable
    {
        //*********************************************************************//
        // Variablendeklaration
        //*********************************************************************//

        private byte[] MaxTimestamp = new byte[8];
        /// <summary>
        /// Local table that Dd.FillPanel writes into. It is the grid's DataSource, and its
        /// DefaultView supplies the sort order, the row filter and the row lookups in
        /// CellValueNeeded.
        /// </summary>
        private ValsaRa.DataSetDd.DdPanelDataTable dtPanel = new ValsaRa.DataSetDd.DdPanelDataTable();
        /// <summary>
        /// Data-access object used for filling dtPanel, updating timeout states and deleting rows.
        /// Only the parameterized constructor sets it; the parameterless one leaves it null and
        /// loads no data.
        /// </summary>
        private ValsaRa.MekmDd Dd;
        /// <summary>
        /// Supplies the notify client, the module table and icons for the module column, and the
        /// error log used by the timer handlers.
        /// </summary>
        private Mekm3Sql Database;
        private MekmTcpNotifyClient MekmNotifyClient;
        /// <summary>
        /// Key passed to every Dd call, and also the key under which the grid layout is saved and
        /// restored.
        /// </summary>
        private Guid DriverID;
        /// <summary>
        /// Picks what the filter button does: WLAN and Bluetooth each get their own row filter, and
        /// every other type hides the button.
        /// </summary>
        private ConnectionDrivers ConnectionType;
        /// <summary>
        /// The address value in this column identifies a device row. btnDelete_Click sends it to
        /// Dd.DeleteRow, and dtPanel_RowChanged uses it to find the displayed row to repaint.
        /// </summary>
        private DataGridViewTextBoxColumn colIP;
        private DataGridViewTextBoxColumn colMac;
        private DataGridViewTextBoxColumn colHostname;
        private RwDataGridViewComboBoxColumn colAction;
        private RwDataGridViewComboBoxColumn colConnectable;
        private RwDataGridViewComboBoxColumn colConnected;
        private DataGridViewTextBoxColumn colLastConnectTry;
        private DataGridViewTextBoxColumn colNextConnectTry;
        /// <summary>
        /// Shows the module's name and icon, which it looks up in the database's module table by
        /// the row's ModulID guid.
        /// </summary>
        private RwDataGridViewImageTextListColumn<Guid> colModulID;
        private RwDataGridViewImageFieldColumn colModulSignalState;
        private DataGridViewTextBoxColumn colModulSerialNumber;
        private DataGridViewTextBoxColumn colModulAddress;
        private DataGridViewTextBoxColumn colModulVersion;
        private DataGridViewTextBoxColumn colLastConnect;
        private DataGridViewTextBoxColumn colLastDataAccess;
        private DataGridViewTextBoxColumn colAccessPointName;
        private DataGridViewTextBoxColumn colGpsLatitude;
        private DataGridViewTextBoxColumn colGpsLongitude;
        private DataGridViewTextBoxColumn colLastError;
        /// <summary>
        /// Hidden column. Its text becomes the detail text when a LastError cell is double-clicked.
        /// </summary>
        private DataGridViewTextBoxColumn colLastException;
        /// <summary>
        /// True only while RefreshData runs a full fill. dtPanel_RowChanged returns at once while
        /// it is set, so a reload does not trigger a repaint for every single row.
        /// </summary>
        private bool reload = false;
        private System.ComponentModel.IContainer components = null;
        private IxleRia.RwDataGridView.RwDataGridView dgvDebug;
        private IxleRia.SolreLin.RwToolStrip tbMenue;
        private System.Windows.Forms.ToolStripDropDownButton btnColumn;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolSeparatorFilter;
        private System.Windows.Forms.ToolStripButton btnMacFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnDelete;
        /// <summary>
        /// Enabled from the start with a 10000 ms interval. Each tick updates timeout states and
        /// repaints the countdown column.
        /// </summary>
        private System.Windows.Forms.Timer tmrRefreshNextConnectTime;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnDeselectAll;
        /// <summary>
        /// One-shot with a 1 ms interval: its Tick handler disables it before filling. Enabling it
        /// again before it fires therefore still gives only one fill.
        /// </summary>
        private System.Windows.Forms.Timer tmrRefreshData;
        /// <summary>
        /// One-shot retry timer, 1000 ms. Either timer handler enables it after a failed refresh.
        /// </summary>
        private System.Windows.Forms.Timer tmrRefreshNextConnectTimeError;
        /// <summary>
        /// The four image lists are filled in InitImageLists and assigned to columns in AddColumns.
        /// Images are found by position or by key, so the order in which they are added matters.
        /// </summary>
        private ImageList iListActions = new ImageList();
        private ImageList iListConnectable = new ImageList();
        private ImageList iListConnected = new ImageList();
        private ImageList iListSignalStates = new ImageList();


        //*********************************************************************//
        // Konstruktoren
        //*********************************************************************//

        public frmDebugPanel()
        {
            // Parameterless path. Dd and Database stay null, so the window only gets its
            // translations and columns and never loads data. The translated strings returned here
            // are not used.
            InitializeComponent();
            //===========================================
            // frmDebugPanel() 
            //===========================================
            Translate();
            Translate("DriverMonitoring", "Treiberüberwachung");
            Translate("DeleteRows", "Wollen sie die markierten Zeilen jetzt löschen?\n\n(Wenn das jeweilige Gerät noch existiert, wird die\nentsprechende Zeile beim nächsten Kontaktversuch\nautomatisch wieder hinzugefügt!)");
            Translate("FilterBluetoothTooltip", "Fremde Geräte anzeigen/verbergen");
            Translate("FilterWlanTooltip", "Unbekannte Geräte anzeigen/verbergen");
            AddColumns();
            TranslateColumns(dgvDebug.Columns);
        }

        /// <summary>
        /// Main path. The Name parameter hides the form's own Name property, which is why the form
        /// name is set through base.Name.
        /// </summary>
        public frmDebugPanel(ValsaRa.MekmDd Dd, Mekm3Sql Database, Guid DriverID, string Name, ConnectionDrivers ConnectionType)
        {
            InitializeComponent();

            //===========================================
            // frmDebugPanel() 
            //===========================================
            Translate();
            // Adding the driver guid makes the form name distinct for each driver, so windows for
            // different drivers do not share a name.
            base.Name = "frmDebugPanel_" + DriverID.ToString();
            this.Dd = Dd;
            this.Database = Database;
            // Database must not be null here, because the notify client is read from it and
            // subscribed to a few lines further down.
            this.MekmNotifyClient = Database.MekmNotifyClient;

            this.DriverID = DriverID;
            this.ConnectionType = ConnectionType;
            // Window title, for example "Treiberüberwachung - " followed by the driver name that
            // was passed in.
            Text = Translate("DriverMonitoring", "Treiberüberwachung") + " - " + Name;

            // The filter button applies only to the WLAN and Bluetooth drivers. For other
            // types it is hidden along with its separator.
            switch (ConnectionType)
            {
                case ConnectionDrivers.WLAN:
                    btnMacFilter.ToolTipText = Translate("FilterWlanTooltip", "Unbekannte Geräte anzeigen/verbergen");
                    break;

                case ConnectionDrivers.Bluetooth:
                    btnMacFilter.ToolTipText = Translate("FilterBluetoothTooltip", "Fremde Geräte anzeigen/verbergen");
                    break;

                default:
                    btnMacFilter.Visible = false;
                    toolSeparatorFilter.Visible = false;
                    break;
            }

            // On disposal the handler removes the notify subscription. Otherwise the notify client
            // would keep calling into a disposed form.
            this.Disposed += new EventHandler(frmDebugPanel_Disposed);
            // The subscription is made after every field it relies on has been set. Until the
            // window handle exists, the handler ignores events.
            MekmNotifyClient.Notify += new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
            // Both calls must come before AddColumns, because the image lists filled here are
            // assigned to the image columns there.
            SetToolStripIcons();
            InitImageLists();

            //===========================================
            // Spaltenköpfe erzeugen
            //===========================================
            AddColumns();

            // Bei welchem Spaltenkopf klicken mahc keinen Sinn
            foreach (DataGridViewColumn c in dgvDebug.Columns)
                c.SortMode = DataGridViewColumnSortMode.Programmatic;

            // Spaltenköpfe Übersetzen
            this.TranslateColumns(dgvDebug.Columns);


            // Zeilen sortieren
            Sort(colIP.Index);

            //===========================================
            // Datengrid einrichten
            //===========================================
            dgvDebug.AutoGenerateColumns = false;
            // With AutoGenerateColumns turned off, only the columns from AddColumns are shown.
            // Each one is matched to dtPanel through its DataPropertyName.
            dgvDebug.DataSource = this.dtPanel;
            dgvDebug.ContextMenueStripEnabled = true;

            //===========================================
            // Daten anzeigen
            //===========================================
            RefreshData();

            // Settings restore and the column menu wait for Shown, so they work on a grid that is
            // already laid out.
            this.Shown += new EventHandler(frmDebugPanel_Shown);
        }

        /// <summary>
        /// A change reported by the notify client (on its own thread) starts the incremental
        /// refill of the panel on the UI thread; several notifications give one refill.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            // Only notifications whose mode is Refresh cause a reload. All others are ignored.
            if (e.RefreshMode != MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // BeginInvoke needs a window handle. Events that arrive before the handle exists or
            // after disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // The disposal check is repeated because the form can be disposed between queuing
                // this delegate and running it on the UI thread.
                if (!IsDisposed) tmrRefreshData.Enabled = true;
            });
        }

        private void frmDebugPanel_Disposed(object sender, EventArgs e)
        {
            // A new delegate made from the same target and method counts as equal to the one added
            // earlier, so this removes the earlier subscription.
            MekmNotifyClient.Notify -= new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
        }

        private void frmDebugPanel_Shown(object sender, EventArgs e)
        {
            // Unsubscribing makes the settings restore and menu setup run only on the first Shown.
            Shown -= new EventHandler(frmDebugPanel_Shown);
            
            //===========================================
            // UserSettings wiederherstellen
            //===========================================
            dgvDebug.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Saved layout is restored after the auto-resize, so saved widths override the
            // computed ones.
            MekmUserSettings.UserSettings.RestoreDataGridView(dgvDebug, DriverID.ToString());
            // The save handlers are attached only after the restore, so restoring the layout does
            // not immediately write it back.
            dgvDebug.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(dgvDebug_ColumnStateChanged);
            dgvDebug.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvDebug_ColumnWidthChanged);
            // The column menu is built after the restore, so each item's check mark matches the
            // restored visibility.
            AddToolStripMenueItems(dgvDebug.Columns);
            // Called with null arguments to set the delete button's initial enabled state from the
            // current selection.
            dgvDebug_SelectionChanged(null, null);
        }

        /// <summary>
        /// Repaint logic for a changed table row. When the row count changed, the grid's RowCount
        /// is resynced; otherwise only the matching displayed row is repainted.
        /// </summary>
        private void dtPanel_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            if (reload)
                return;

            // Add, change columns, etc
            if (e.Action == DataRowAction.Add || e.Action == DataRowAction.Delete || dgvDebug.RowCount != dtPanel.DefaultView.Count)
            {
                // If the number of rows have changed, the virtual mode have to update the view
                this.dgvDebug.RowCount = dtPanel.DefaultView.Count;

                // After that the view have to be redisplayed
                this.dgvDebug.Invalidate();
            }
            else
            {
                // The changed row's address is compared as a string with the address cells of the
                // displayed rows.
                System.Object val = e.Row[colIP.DataPropertyName];
                string IP = val.ToString();

                // FirstDisplayedScrollingRowIndex is -1 when no row is displayed, and in that case
                // nothing is searched.
                if (dgvDebug.FirstDisplayedScrollingRowIndex >= 0)
                {
                    // The loop runs from the first displayed row to that index plus the displayed
                    // count, capped at the last row. Example: first row 10, 20 displayed, RowCount
                    // 25 gives i from 10 to min(30, 24) = 24.
                    for (Int32 i = dgvDebug.FirstDisplayedScrollingRowIndex; i <= Math.Min(dgvDebug.FirstDisplayedScrollingRowIndex + dgvDebug.DisplayedRowCount(true), dgvDebug.RowCount - 1); i++)
                    {
                        // Only the first row with a matching address is repainted, and then the
                        // search stops.
                        if ((dgvDebug)[colIP.Index, i].Value.ToString() == IP)
                        {
                            dgvDebug.InvalidateRow(i);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads each cell from the DefaultView row at the same index, so the view's current sort
        /// and filter decide which data row appears at a given grid position.
        /// </summary>
        private void dgvDebug_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            string prop = dgvDebug.Columns[e.ColumnIndex].DataPropertyName;

            // The Dummy column has an empty DataPropertyName, and an index past the end of the
            // view is possible after the view shrinks. In both cases Value is left unset.
            if (prop != "" && e.RowIndex < dtPanel.DefaultView.Count)
            {
                e.Value = dtPanel.DefaultView[e.RowIndex][prop];
            }
        }

        /// <summary>
        /// Toggles the sort on the clicked column and moves the sort glyph onto it. Columns without
        /// a DataPropertyName, such as Dummy, cannot be sorted and are left unchanged.
        /// </summary>
        private void Sort(int index)
        {
            if (dgvDebug.Columns[index].DataPropertyName != "")
            {
                foreach (DataGridViewColumn c in dgvDebug.Columns)
                    c.HeaderCell.SortGlyphDirection = SortOrder.None;

                // The module column sorts by name fields instead of the guid. The first click, or
                // any click while another sort is active, gives "Name ASC, ModulID DESC"; the next
                // click gives "Name2 DESC, ModulID DESC"; the one after that gives ascending
                // again.
                if (dgvDebug.Columns[index].DataPropertyName == colModulID.DataPropertyName)
                {
                    if (dtPanel.DefaultView.Sort == "Name ASC, ModulID DESC")
                    {
                        dtPanel.DefaultView.Sort = "Name2 DESC, ModulID DESC";
                        dgvDebug.Columns[index].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                    else
                    {
                        dtPanel.DefaultView.Sort = "Name ASC, ModulID DESC";
                        dgvDebug.Columns[index].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    }
                }
                else
                {
                    // The property name is wrapped in brackets for the DataView sort expression.
                    // Example: clicking LastConnect once gives "[LastConnect] ASC", clicking it
                    // again gives "[LastConnect] DESC", and a third click gives ascending again.
                    string propAsc = ("[" + dgvDebug.Columns[index].DataPropertyName + "] ASC");
                    if (dtPanel.DefaultView.Sort == propAsc)
                    {
                        dtPanel.DefaultView.Sort = ("[" + dgvDebug.Columns[index].DataPropertyName + "] DESC");
                        dgvDebug.Columns[index].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                    else
                    {
                        dtPanel.DefaultView.Sort = propAsc;
                        dgvDebug.Columns[index].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    }
                }
            }
        }

        private void dgvDebug_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header row was clicked, and only header clicks sort.
            // Sorting by clicking the header depends on this, because every column's SortMode is
            // Programmatic.
            if (e.RowIndex == -1)
            {
                Cursor.Current = Cursors.WaitCursor;
                Sort(e.ColumnIndex);
            }
        }

        private void dgvDebug_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a double-click on a data row's LastError cell opens the error dialog.
            if (e.RowIndex >= 0 && e.ColumnIndex == colLastError.Index)
            {
                Object IP = this.dgvDebug.Rows[e.RowIndex].Cells[colIP.Index].Value;
                Object QuerySQL = this.dgvDebug.Rows[e.RowIndex].Cells[colLastException.Index].Value;

                // A non-blank string in the hidden LastException cell becomes the detail text;
                // otherwise the NoDetails text is shown. A null address falls back to the generic
                // error message text.
                if (QuerySQL != null && QuerySQL.GetType() == typeof(string) && ((string)QuerySQL).Trim() != "")
                    frmErrorBox.ShowDialog(this, ErrorNums._251, IP?.ToString() ?? CommonTranslations.ErrorMessage, QuerySQL.ToString());
                else
                    frmErrorBox.ShowDialog(this, ErrorNums._251, IP?.ToString() ?? CommonTranslations.ErrorMessage, CommonTranslations.NoDetails);
            }
        }

        private void dgvDebug_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            // Every change in a column's visibility or state saves the whole grid layout under the
            // driver's key.
            MekmUserSettings.UserSettings.SaveDataGridView(dgvDebug, DriverID.ToString());
        }

        private void dgvDebug_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Every width change is saved at once, under the same driver key that the Shown
            // handler restores from.
            MekmUserSettings.UserSettings.SaveDataGridView(dgvDebug, DriverID.ToString());
        }

        /// <summary>
        /// Adds one checkable menu item per column with a non-empty header, so the hidden
        /// LastException column and Dummy get no item. Line breaks in headers become spaces, so
        /// "Modul-\nID" is listed as "Modul- ID".
        /// </summary>
        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            foreach (DataGridViewColumn c in Columns)
            {
                if (c.HeaderText != "")
                {
                    ToolStripMenuItem item = new RwToolStripMenuItem_DontClose();
                    // Checked is set before the CheckedChanged handler is attached, so the initial
                    // value does not change the column's visibility.
                    item.Checked = c.Visible;
                    item.Name = c.Name;
                    item.Text = c.HeaderText.Replace("\n", " ");
                    item.CheckOnClick = true;
                    item.CheckedChanged += new System.EventHandler(this.toolStripMenuItem_CheckedChanged);
                    btnColumn.DropDownItems.Add(item);
                    // Tag holds the column, which the opening handler uses. Name matches the
                    // column's Name, which the CheckedChanged handler uses to find the column.
                    item.Tag = c;
                }
            }
        }

        /// <summary>
        /// Before the menu opens, each check mark is synced to the current visibility of its
        /// column, which may have been changed elsewhere, such as by the restored settings. Setting
        /// Checked fires CheckedChanged, but that only sets Visible to the value it already has.
        /// </summary>
        private void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem i in btnColumn.DropDownItems)
            {
                DataGridViewColumn c = i.Tag as DataGridViewColumn;
                if (c != null)
                    i.Checked = c.Visible;
            }
        }

        private void toolStripMenuItem_CheckedChanged(object sender, System.EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Finds the column by name. This works because each item's Name was copied from the
            // column's Name.
            dgvDebug.Columns[item.Name].Visible = item.Checked;
        }

        /// <summary>
        /// Runs once for each burst of notify events and fills with the last timestamp. The value
        /// FillPanel returns becomes the new MaxTimestamp.
        /// </summary>
        private void tmrRefreshData_Tick(object sender, System.EventArgs e)
        {
            // Disabling first makes the timer one-shot. A notify event that arrives during the
            // fill arms it again for one more fill.
            tmrRefreshData.Enabled = false;

            try
            {
                MaxTimestamp = Dd.FillPanel(dtPanel, DriverID, MaxTimestamp);
            }
            catch (Exception ex)
            {
                // Fehler asynchron in die Datenbank eintragen
                if (sender != null)
                {
                    try
                    {
                        // Any error thrown by the logging itself is swallowed, so it cannot escape
                        // the timer handler.
                        Database.Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.System, Guid.Empty, Guid.Empty, MekmDerror.ErrorLogSources.Database, ex);
                    }
                    catch
                    {
                        // too many errors occured
                    }
                }
                // One second later the retry timer runs the next-connect refresh with a null
                // sender.
                tmrRefreshNextConnectTimeError.Enabled = true;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            dgvDebug.SelectAll();
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            dgvDebug.ClearSelection();
        }

        /// <summary>
        /// Full reload: timeout states are updated first, then dtPanel is filled without a
        /// timestamp. The timestamp returned becomes the base for the later partial fills.
        /// </summary>
        private void RefreshData()
        {
            // This call is outside the try, so an exception here leaves reload unchanged and
            // reaches the caller before any fill.
            Dd.SetTimeoutStatesWhereNeeded(DriverID);
            
            try
            {
                reload = true;
                MaxTimestamp = Dd.FillPanel(dtPanel, DriverID);
            }
            finally
            {
                // reload is cleared even when FillPanel throws. The exception still goes on to the
                // caller: the constructor, the refresh button, the filter or the delete handler.
                reload = false;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btnMacFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the button sets a row filter and unchecking clears it. Any other connection
            // type does nothing, and the constructor hides the button for those types anyway.
            switch (ConnectionType)
            {
                case ConnectionDrivers.WLAN:
                    if (!btnMacFilter.Checked)
                        dtPanel.DefaultView.RowFilter = "";
                    else
                        dtPanel.DefaultView.RowFilter = "ModulID is not null";
                    RefreshData();
                    break;

                case ConnectionDrivers.Bluetooth:
                    if (!btnMacFilter.Checked)
                        dtPanel.DefaultView.RowFilter = "";
                    else
                        dtPanel.DefaultView.RowFilter = "Connectable <> " + (int)ValsaRa.MekmDd.DdConnectionStates.FilteredOut;
                    RefreshData();
                    break;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The confirmation text warns that a deleted device reappears at its next contact.
            DialogResult res = frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", Translate("DeleteRows", "Wollen sie die markierten Zeilen jetzt löschen?\n\n(Wenn das jeweilige Gerät noch existiert, wird die\nentsprechende Zeile beim nächsten Kontaktversuch\nautomatisch wieder hinzugefügt!)"));
            if (res == DialogResult.Yes)
            {
                foreach (DataGridViewRow r in dgvDebug.SelectedRows)
                {
                    // Rows are deleted through Dd by driver and address, not taken out of dtPanel
                    // directly. The full refresh that follows updates the grid.
                    Dd.DeleteRow(DriverID, r.Cells[colIP.Index].Value.ToString());
                }
                RefreshData();
            }
        }

        private void dgvDebug_SelectionChanged(object sender, EventArgs e)
        {
            // Delete is only possible while at least one row is selected.
            btnDelete.Enabled = (dgvDebug.SelectedRows.Count > 0);
        }

        /// <summary>
        /// Replaces the toolbar's built-in images with the application icons, scaled to the icon
        /// size in the user settings.
        /// </summary>
        protected void SetToolStripIcons()
        {
            this.tbMenue.Renderer = new MekmToolStripReender();
            this.tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;

            btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();

            btnSelectAll.Image = RessourceIcons.SelectAll.ToBitmap();
            btnDeselectAll.Image = RessourceIcons.SelectNothing.ToBitmap();

            btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
            btnMacFilter.Image = NorbeVex.ToolIcons.ConnectableFilter.ToBitmap();
            btnDelete.Image = RessourceIcons.Delete.ToBitmap();
        }

        /// <summary>
        /// Each list is cleared before it is filled, so calling this again does not add duplicates.
        /// Every list uses 32-bit colour and the icon size from the user settings.
        /// </summary>
        private void InitImageLists()
        {
            //=====================================
            // Actions
            //=====================================
            iListActions.Images.Clear();
            iListActions.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            iListActions.TransparentColor = System.Drawing.Color.Transparent;
            iListActions.ImageSize = MekmUserSettings.UserSettings.IconSize;

            // Positions 0 to 4 match the image indices given when colAction's items are added: 0
            // is the blank action, then Ping, Connect, Handshake and Data.
            iListActions.Images.Add(MekmManagerIcons.Invisible);
            iListActions.Images.Add(NorbeVex.ToolIcons.SelroniaActionPing);
            iListActions.Images.Add(NorbeVex.ToolIcons.SelroniaActionConnect);
            iListActions.Images.Add(NorbeVex.ToolIcons.SelroniaActionHandshake);
            iListActions.Images.Add(NorbeVex.ToolIcons.SelroniaActionData);

            //=====================================
            // Connectable
            //=====================================
            iListConnectable.Images.Clear();
            iListConnectable.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            iListConnectable.TransparentColor = System.Drawing.Color.Transparent;
            iListConnectable.ImageSize = MekmUserSettings.UserSettings.IconSize;

            // Images are stored under enum-name keys. The same names are passed as the third
            // argument when colConnectable's items are built. PasswordSendOk and PasswordSendError
            // share one icon, as do FilteredOut and WaitForRetry.
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.Connectable.ToString(), NorbeVex.ToolIcons.ConnectableOff);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.Locked.ToString(), NorbeVex.ToolIcons.ConnectableNo);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.Timeout.ToString(), NorbeVex.ToolIcons.ConnectableTimeout);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.Undefined.ToString(), NorbeVex.ToolIcons.OnlineStatisticWait);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.FilteredOut.ToString(), NorbeVex.ToolIcons.ConnectableFilter);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.WaitForRetry.ToString(), NorbeVex.ToolIcons.ConnectableFilter);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.ConnectableNow.ToString(), NorbeVex.ToolIcons.ConnectablePing);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.ReConnect.ToString(), NorbeVex.ToolIcons.Exit);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.Bussy.ToString(), NorbeVex.ToolIcons.ConnectableLocked);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.PasswordSendOk.ToString(), NorbeVex.ToolIcons.ConnectablePasswordError);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.PasswordSendError.ToString(), NorbeVex.ToolIcons.ConnectablePasswordError);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.ConnectableModul.ToString(), NorbeVex.ToolIcons.ConnectableModul);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.UnknownType.ToString(), NorbeVex.ToolIcons.ConnectableUnknownType);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.OfflineNow.ToString(), NorbeVex.ToolIcons.ConnectableOffline);
            iListConnectable.Images.Add(ValsaRa.MekmDd.DdConnectionStates.DateTimeSendOk.ToString(), NorbeVex.ToolIcons.ConnectableData);

            //=====================================
            // Connected
            //=====================================
            iListConnected.Images.Clear();
            iListConnected.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            iListConnected.TransparentColor = System.Drawing.Color.Transparent;
            iListConnected.ImageSize = MekmUserSettings.UserSettings.IconSize;

            // Index 0 is the invisible image for false and index 1 is the connected image for
            // true, matching the colConnected items.
            iListConnected.Images.Add(MekmManagerIcons.Invisible);
            iListConnected.Images.Add(NorbeVex.ToolIcons.Connected);

            //=====================================
            // SignalStates
            //=====================================
            iListSignalStates.Images.Clear();
            iListSignalStates.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            iListSignalStates.TransparentColor = System.Drawing.Color.Transparent;
            iListSignalStates.ImageSize = MekmUserSettings.UserSettings.IconSize;

            // The order is fixed because images are addressed by position. Positions 0 and 8 hold
            // the same Unknown icon, and positions 1 and 3 hold the same SignalState0 icon.
            iListSignalStates.Images.Add(MekmManagerIcons.Unknown);
            iListSignalStates.Images.Add(NorbeVex.ToolIcons.SignalState0);
            iListSignalStates.Images.Add(NorbeVex.ToolIcons.SignalStateRelais);
            iListSignalStates.Images.Add(NorbeVex.ToolIcons.SignalState0);
            iListSignalStates.Images.Add(NorbeVex.ToolIcons.SignalStateSeat);
            iListSignalStates.Images.Add(NorbeVex.ToolIcons.SignalStateEffectiveOn);
            iListSignalStates.Images.Add(NorbeVex.ToolIcons.SignalStateCrashPassive);
            iListSignalStates.Images.Add(NorbeVex.ToolIcons.SignalStateCrashActive);
            iListSignalStates.Images.Add(MekmManagerIcons.Unknown);
            iListSignalStates.Images.Add(NorbeVex.ToolIcons.SignalStateEvent1);
            iListSignalStates.Images.Add(NorbeVex.ToolIcons.SignalStateEvent2);
        }

        /// <summary>
        /// Columns are added in display order. Each Name is used by the column menu, the saved
        /// layout and the lookups by name. Each DataPropertyName ties the column to a field of
        /// dtPanel and to CellValueNeeded.
        /// </summary>
        private void AddColumns()
        {
            colIP = new DataGridViewTextBoxColumn();
            colIP.Name = "IP";
            colIP.HeaderText = "Adresse";
            colIP.ReadOnly = true;
            colIP.DataPropertyName = "IP";
            dgvDebug.Columns.Add(colIP);

            colModulID = new RwDataGridViewImageTextListColumn<Guid>();
            colModulID.Name = "ModulID";
            colModulID.HeaderText = "Modul";
            colModulID.ReadOnly = true;
            // Database is null when the parameterless constructor runs, so the module column then
            // has no image list and no lookup table.
            colModulID.ImageList = (Database == null ? null : Database.Icons.iListIcons);
            colModulID.DataTableExternal = (Database == null ? null : Database.dsMekm3.Modules);
            colModulID.DataTableExternal_PropertyName_Icon = "Icon";
            colModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colModulID.DataTableExternal_PropertyName_Text = "Name";
            // An empty guid is shown as "Unknown" with the unknown icon.
            colModulID.DataListInternalAdd(Guid.Empty, CommonTranslations.Unknown, MekmGuids.GuidUnknownIcon.ToString());
            colModulID.DataPropertyName = "ModulID";
            dgvDebug.Columns.Add(colModulID);

            colConnectable = new RwDataGridViewComboBoxColumn(this);
            colConnectable.Name = "Verbindung";
            colConnectable.HeaderText = "Erreichbar";
            colConnectable.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colConnectable.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colConnectable.ShowComboButton = false;
            colConnectable.ReadOnly = true;
            colConnectable.RwImageCombo.ImageList = iListConnectable;
            colConnectable.RwImageCombo.AutoFitImages = false;
            // One item is added per enum value: the integer value, its translated name, and its
            // name as the key of the image in iListConnectable.
            foreach (ValsaRa.MekmDd.DdConnectionStates t in Enum.GetValues(typeof(ValsaRa.MekmDd.DdConnectionStates)))
                colConnectable.RwImageCombo.Items.Add((int)t, MekmLanguages.TranslateEnum(t), t.ToString());
            colConnectable.DataPropertyName = "Connectable";
            dgvDebug.Columns.Add(colConnectable);

            colAction = new RwDataGridViewComboBoxColumn(this);
            colAction.Name = "Action";
            colAction.HeaderText = "Aktion";
            colAction.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colAction.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colAction.ShowComboButton = false;
            colAction.ReadOnly = true;
            colAction.RwImageCombo.ImageList = iListActions;
            colAction.RwImageCombo.AutoFitImages = false;

            // Value 0 shows the blank image at index 0. Values 1 to 4 show the action images at
            // the same positions.
            colAction.RwImageCombo.Items.Add(0, "", 0);
            colAction.RwImageCombo.Items.Add(1, MekmLanguages.TranslateEnum(ValsaRa.MekmDd.DdActions.Ping), (int)ValsaRa.MekmDd.DdActions.Ping);
            colAction.RwImageCombo.Items.Add(2, MekmLanguages.TranslateEnum(ValsaRa.MekmDd.DdActions.Connect), (int)ValsaRa.MekmDd.DdActions.Connect);
            colAction.RwImageCombo.Items.Add(3, MekmLanguages.TranslateEnum(ValsaRa.MekmDd.DdActions.Handshake), (int)ValsaRa.MekmDd.DdActions.Handshake);
            colAction.RwImageCombo.Items.Add(4, MekmLanguages.TranslateEnum(ValsaRa.MekmDd.DdActions.Data), (int)ValsaRa.MekmDd.DdActions.Data);
            colAction.DataPropertyName = "Action";
            dgvDebug.Columns.Add(colAction);

            colConnected = new RwDataGridViewComboBoxColumn(this);
            colConnected.Name = "Connected";
            colConnected.HeaderText = "Verbunden";
            colConnected.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colConnected.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colConnected.ShowComboButton = false;
            colConnected.ReadOnly = true;
            colConnected.RwImageCombo.ImageList = iListConnected;
            colConnected.RwImageCombo.AutoFitImages = false;

            // The cell values are booleans: false maps to the invisible image and true to the
            // connected image.
            colConnected.RwImageCombo.Items.Add(false, "", 0);
            colConnected.RwImageCombo.Items.Add(true, "", 1);
            colConnected.DataPropertyName = "Connected";
            dgvDebug.Columns.Add(colConnected);

            colLastConnectTry = new DataGridViewTextBoxColumn();
            colLastConnectTry.Name = "LastConnectTry";
            colLastConnectTry.HeaderText = "Letzter Kontaktversuch";
            colLastConnectTry.ReadOnly = true;
            // Dates appear as day.month.year hours:minutes:seconds. The NullDate value is shown as
            // empty in CellFormatting instead.
            colLastConnectTry.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
            colLastConnectTry.DataPropertyName = "LastConnectTry";
            dgvDebug.Columns.Add(colLastConnectTry);

            colNextConnectTry = new DataGridViewTextBoxColumn();
            colNextConnectTry.Name = "NextConnectTry";
            colNextConnectTry.HeaderText = "Nächster Kontakt in";
            colNextConnectTry.ReadOnly = true;
            colNextConnectTry.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // This column shows a countdown. CellFormatting replaces the stored date with the time
            // left until it.
            colNextConnectTry.DataPropertyName = "NextConnectTry";
            dgvDebug.Columns.Add(colNextConnectTry);

            colLastConnect = new DataGridViewTextBoxColumn();
            colLastConnect.Name = "LastConnect";
            colLastConnect.HeaderText = "Letzte Verbindung";
            colLastConnect.ReadOnly = true;
            colLastConnect.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
            colLastConnect.DataPropertyName = "LastConnect";
            dgvDebug.Columns.Add(colLastConnect);

            colLastDataAccess = new DataGridViewTextBoxColumn();
            colLastDataAccess.Name = "LastDataAccess";
            colLastDataAccess.HeaderText = "Letzte Verbindung mit Daten";
            colLastDataAccess.ReadOnly = true;
            colLastDataAccess.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
            colLastDataAccess.DataPropertyName = "LastDataAccess";
            dgvDebug.Columns.Add(colLastDataAccess);

            colModulSignalState = new RwDataGridViewImageFieldColumn();
            colModulSignalState.Name = "ModulSignalState";
            colModulSignalState.HeaderText = "Status";
            colModulSignalState.ImageSize = MekmUserSettings.UserSettings.IconSize;
            colModulSignalState.ImageList = iListSignalStates;
            colModulSignalState.ImageValue0 = NorbeVex.ToolIcons.Invisible.ToBitmap();
            colModulSignalState.ReadOnly = true;
            colModulSignalState.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colModulSignalState.DataPropertyName = "ModulSignalState";
            dgvDebug.Columns.Add(colModulSignalState);

            colModulSerialNumber = new DataGridViewTextBoxColumn();
            colModulSerialNumber.Name = "SNR";
            colModulSerialNumber.HeaderText = "Modul-\nID";
            colModulSerialNumber.ReadOnly = true;
            // "X" formats an integer as hex without padding, for example 255 gives "FF".
            colModulSerialNumber.DefaultCellStyle.Format = "X";
            colModulSerialNumber.DataPropertyName = "SerialNumber";
            dgvDebug.Columns.Add(colModulSerialNumber);

            colModulAddress = new DataGridViewTextBoxColumn();
            colModulAddress.Name = "ModulAddress";
            colModulAddress.HeaderText = "Modul-\nAdresse";
            colModulAddress.ReadOnly = true;
            // "X4" pads to four hex digits, for example 26 gives "001A". CellFormatting leaves
            // non-zero addresses to this format.
            colModulAddress.DefaultCellStyle.Format = "X4";
            colModulAddress.DataPropertyName = "ModulAddress";
            dgvDebug.Columns.Add(colModulAddress);

            colModulVersion = new DataGridViewTextBoxColumn();
            colModulVersion.Name = "ModulVersion";
            colModulVersion.HeaderText = "Modul-\nVersion";
            colModulVersion.ReadOnly = true;
            colModulVersion.DefaultCellStyle.Format = "X";
            colModulVersion.DataPropertyName = "ModulVersion";
            dgvDebug.Columns.Add(colModulVersion);

            colMac = new DataGridViewTextBoxColumn();
            colMac.Name = "MAC";
            colMac.HeaderText = "MAC";
            colMac.ReadOnly = true;
            colMac.DataPropertyName = "MAC";
            dgvDebug.Columns.Add(colMac);

            colHostname = new DataGridViewTextBoxColumn();
            colHostname.Name = "Name";
            colHostname.HeaderText = "Name";
            colHostname.ReadOnly = true;
            colHostname.DataPropertyName = "HostName";
            dgvDebug.Columns.Add(colHostname);

            colAccessPointName = new DataGridViewTextBoxColumn();
            colAccessPointName.Name = "AccessPointName";
            colAccessPointName.HeaderText = "AccessPoint";
            colAccessPointName.ReadOnly = true;
            colAccessPointName.DataPropertyName = "AccessPointName";
            dgvDebug.Columns.Add(colAccessPointName);

            colGpsLatitude = new DataGridViewTextBoxColumn();
            colGpsLatitude.Name = "GpsLatitude";
            colGpsLatitude.HeaderText = "Breitengrad";
            colGpsLatitude.ReadOnly = true;
            colGpsLatitude.DataPropertyName = "GpsLatitude";
            dgvDebug.Columns.Add(colGpsLatitude);

            colGpsLongitude = new DataGridViewTextBoxColumn();
            colGpsLongitude.Name = "GpsLongitude";
            colGpsLongitude.HeaderText = "Längengrad";
            colGpsLongitude.ReadOnly = true;
            colGpsLongitude.DataPropertyName = "GpsLongitude";
            dgvDebug.Columns.Add(colGpsLongitude);

            colLastError = new DataGridViewTextBoxColumn();
            colLastError.Name = "LastError";
            colLastError.HeaderText = "Letzte Fehlermeldung";
            colLastError.ReadOnly = true;
            colLastError.DataPropertyName = "LastError";
            dgvDebug.Columns.Add(colLastError);

            colLastException = new DataGridViewTextBoxColumn();
            colLastException.Name = "LastException";
            // An empty header keeps this column out of the column menu, so the user cannot make it
            // visible.
            colLastException.HeaderText = "";
            colLastException.ReadOnly = true;
            colLastException.Visible = false;
            colLastException.DataPropertyName = "LastException";
            dgvDebug.Columns.Add(colLastException);

            // Filler column that takes up the remaining width. With no DataPropertyName, Sort and
            // CellValueNeeded both skip it.
            DataGridViewTextBoxColumn colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.ReadOnly = true;
            dgvDebug.Columns.Add(colDummy);
        }

        /// <summary>
        /// One-shot retry that passes a null sender. While failures continue, this cycle repeats
        /// every second without logging, until a call succeeds.
        /// </summary>
        private void tmrRefreshNextConnectTimeError_Tick(object sender, EventArgs e)
        {
            tmrRefreshNextConnectTimeError.Enabled = false;
            tmrRefreshNextConnectTime_Tick(null, null);
        }

        private void tmrRefreshNextConnectTime_Tick(object sender, EventArgs e)
        {
            try
            {
                // SetTimeoutStatesWhereNeeded returns whether any state changed. Only then, and
                // only while the reachability column is visible, is a partial fill done.
                bool invalidateRows = Dd.SetTimeoutStatesWhereNeeded(DriverID);
                if (invalidateRows && colConnectable != null && colConnectable.Visible == true)
                {
                    MaxTimestamp = Dd.FillPanel(dtPanel, DriverID, MaxTimestamp);
                }
                if (colNextConnectTry != null && colNextConnectTry.Visible == true)
                {
                    // Repainting the column makes CellFormatting recompute each countdown against
                    // the current time, so the column updates every 10 seconds even when no data
                    // changed.
                    dgvDebug.InvalidateColumn(colNextConnectTry.Index);
                }
            }
            catch (Exception ex)
            {
                // Fehler asynchron in die Datenbank eintragen
                if (sender != null)
                {
                    try
                    {
                        Database.Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.System, Guid.Empty, Guid.Empty, MekmDerror.ErrorLogSources.Database, ex);
                    }
                    catch
                    {
                        // too many errors occured
                    }
                }
                tmrRefreshNextConnectTimeError.Enabled = true;
            }
        }

        /// <summary>
        /// Tooltip text appears only on signal-state cells that hold an integer, which is converted
        /// to the signal-state enum to get its names.
        /// </summary>
        private void dgvDebug_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.ColumnIndex == colModulSignalState.Index && e.RowIndex >= 0)
            {
                System.Object val = this.dgvDebug.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (val != null && val.GetType() == typeof(int))
                {
                    e.ToolTipText = MekmTypes.GetModulSignalStateNames((ModulSignalStateTypes)val);
                }
            }
        }

        /// <summary>
        /// Custom display for dates and integers. Each branch that fully replaces the text sets
        /// FormattingApplied, so the grid does not apply the column's Format string on top.
        /// </summary>
        private void dgvDebug_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
            {
                DateTime val = (DateTime)e.Value;
                // NullDate stands for "no value": it is shown as empty in any date column, with
                // the default colours.
                if (val == Globals.NullDate)
                {
                    e.Value = "";
                    if (e.CellStyle.BackColor != dgvDebug.DefaultCellStyle.BackColor)
                    {
                        e.CellStyle.BackColor = dgvDebug.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvDebug.DefaultCellStyle.SelectionBackColor;
                    }
                    e.FormattingApplied = true;
                    return;
                }
                else if (colNextConnectTry.Visible == true && e.ColumnIndex == colNextConnectTry.Index)
                {
                    // DisabledDate shows the "Now" text with default colours. MaxDate shows the
                    // "Wait" text highlighted in yellow.
                    if (val == Globals.DisabledDate)
                    {
                        e.Value = MekmTranslator.CommonTranslations.Now + "!";
                        e.CellStyle.BackColor = dgvDebug.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvDebug.DefaultCellStyle.SelectionBackColor;
                    }
                    else if (val == Globals.MaxDate)
                    {
                        e.Value = MekmTranslator.CommonTranslations.Wait + "!";
                        e.CellStyle.BackColor = System.Drawing.Color.Yellow;
                        e.CellStyle.SelectionBackColor = System.Drawing.Color.Orange;
                    }
                    else
                    {
                        // Ticks are 100 ns, so 100000000 ticks are 10 s, and the result always
                        // moves up to a multiple of 10 s. Example: 23 s left has a remainder of 3
                        // s and becomes 30 s, shown as "00:00:30". Example: 25 s overdue has a
                        // remainder of -5 s and becomes -20 s.
                        long time = val.Ticks - DateTime.Now.Ticks;
                        long rem = time % 100000000; // round up to 10 sec
                        if (rem > 0)
                            time += 100000000 - rem;
                        else if (rem < 0)
                            time -= rem;
                        TimeSpan waitTime = new TimeSpan(time);
                        e.Value = waitTime.ToString();
                        // A negative value means the planned contact is overdue, so the cell turns
                        // yellow.
                        if (time < 0)
                        {
                            e.CellStyle.BackColor = System.Drawing.Color.Yellow;
                            e.CellStyle.SelectionBackColor = System.Drawing.Color.Orange;
                        }
                        else
                        {
                            e.CellStyle.BackColor = dgvDebug.DefaultCellStyle.BackColor;
                            e.CellStyle.SelectionBackColor = dgvDebug.DefaultCellStyle.SelectionBackColor;
                        }
                    }
                    e.FormattingApplied = true;
                    return;
                }
                else if (colLastConnect.Visible == true && e.ColumnIndex == colLastConnect.Index)
                {
                    System.Drawing.Color cell;
                    System.Drawing.Color cellSelected;

                    // LastConnect older than the red threshold turns the cell red, older than the
                    // yellow threshold turns it yellow, otherwise it keeps the default colour. Red
                    // is checked first, so it wins. Example: with red at 60 and yellow at 15
                    // minutes, a contact 20 minutes ago is yellow. FormattingApplied stays unset,
                    // so the date format still applies.
                    if (val.AddMinutes(MekmDatabaseSettings.DatabaseSettins.StateAlarm.StateAlarmRedMinutes) < DateTime.Now)
                    {
                        cell = System.Drawing.Color.Red;
                        cellSelected = System.Drawing.Color.DarkRed;
                    }
                    else if (val.AddMinutes(MekmDatabaseSettings.DatabaseSettins.StateAlarm.StateAlarmYellowMinutes) < DateTime.Now)
                    {
                        cell = System.Drawing.Color.Yellow;
                        cellSelected = System.Drawing.Color.Orange;
                    }
                    else
                    {
                        cell = dgvDebug.DefaultCellStyle.BackColor;
                        cellSelected = dgvDebug.DefaultCellStyle.SelectionBackColor;
                    }
                    if (e.CellStyle.BackColor != cell)
                    {
                        e.CellStyle.BackColor = cell;
                        e.CellStyle.SelectionBackColor = cellSelected;
                    }
                }
            }
            else if (e.Value != null && e.Value.GetType() == typeof(int))
            {
                int val = (int)e.Value;
                if (colModulAddress.Visible == true && e.ColumnIndex == colModulAddress.Index)
                {
                    // An address of 0 is shown as empty. Any other address returns without setting
                    // FormattingApplied, so the column's "X4" format applies.
                    if (val == 0)
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                    return;
                }
                else if (colModulVersion.Visible == true && e.ColumnIndex == colModulVersion.Index)
                {
                    if (val == 0)
                    {
                        e.Value = "";
                    }
                    else
                    {
                        try
                        {
                            // Versions below 65536 are shifted left by one byte and given 255 as
                            // the low byte. Example: 0x0102 becomes 0x0102FF. Larger values are
                            // passed unchanged.
                            if (val < 65536)
                                e.Value = MekmGlobalFunctions.FormatHybridVersionSub(((val << 8) + 255));
                            else
                                e.Value = MekmGlobalFunctions.FormatHybridVersionSub(val);
                        }
                        catch
                        {
                            // If formatting the version throws, the raw value is shown in hex
                            // instead, padded to four or six digits.
                            if (val < 65536)
                                e.Value = val.ToString("X4");
                            else
                                e.Value = val.ToString("X6");
                        }
                    }
                    e.FormattingApplied = true;
                    return;
                }
            }
        }

        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            // Closes the window when the user lacks the right to view hardware settings.
            if (softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.HardwaresettingsView) == false)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The components container owns the three timers, so they are disposed together
                // with the form.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the toolbar and the read-only, full-row-select grid, and wires the grid events.
        /// Of the three timers, only the next-connect timer starts enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDebugPanel));
            this.dgvDebug = new IxleRia.RwDataGridView.RwDataGridView();
            this.tbMenue = new IxleRia.SolreLin.RwToolStrip();
            this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolSeparatorFilter = new System.Windows.Forms.ToolStripSeparator();
            this.btnMacFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.tmrRefreshNextConnectTime = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshData = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshNextConnectTimeError = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDebug)).BeginInit();
            this.tbMenue.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDebug
            // 
            this.dgvDebug.AllowUserToAddRows = false;
            this.dgvDebug.AllowUserToDeleteRows = false;
            this.dgvDebug.AllowUserToResizeRows = false;
            this.dgvDebug.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvDebug.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvDebug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDebug.Location = new System.Drawing.Point(0, 26);
            this.dgvDebug.Name = "dgvDebug";
            this.dgvDebug.NoDataText = "keine Daten verfügbar";
            this.dgvDebug.NoDataVisible = false;
            this.dgvDebug.ReadOnly = true;
            this.dgvDebug.RowHeadersVisible = false;
            this.dgvDebug.RwDisableDoubleBuffered = false;
            this.dgvDebug.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDebug.Size = new System.Drawing.Size(674, 366);
            this.dgvDebug.TabIndex = 0;
            this.dgvDebug.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDebug_CellClick);
            this.dgvDebug.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDebug_CellContentDoubleClick);
            this.dgvDebug.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDebug_CellFormatting);
            this.dgvDebug.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvDebug_CellToolTipTextNeeded);
            this.dgvDebug.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvDebug_CellValueNeeded);
            this.dgvDebug.SelectionChanged += new System.EventHandler(this.dgvDebug_SelectionChanged);
            // 
            // tbMenue
            // 
            this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.btnSelectAll,
            this.btnDeselectAll,
            this.btnRefresh,
            this.toolSeparatorFilter,
            this.btnMacFilter,
            this.toolStripSeparator2,
            this.btnDelete});
            this.tbMenue.Location = new System.Drawing.Point(0, 0);
            this.tbMenue.Name = "tbMenue";
            this.tbMenue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tbMenue.Size = new System.Drawing.Size(674, 26);
            this.tbMenue.TabIndex = 1;
            this.tbMenue.Text = "rwToolStrip1";
            // 
            // btnColumn
            // 
            this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnColumn.Image = global::MEKM3.Properties.Resources.ShowColumns;
            this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumn.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Size = new System.Drawing.Size(29, 23);
            this.btnColumn.Text = "toolStripButton1";
            this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
            this.btnColumn.DropDownOpening += new System.EventHandler(this.btnColumn_DropDownOpening);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = global::MEKM3.Properties.Resources.SelectAll;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(23, 23);
            this.btnSelectAll.Text = "toolStripButton1";
            this.btnSelectAll.ToolTipText = "Alles auswählen";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeselectAll.Image = global::MEKM3.Properties.Resources.SelectNothing;
            this.btnDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(23, 23);
            this.btnDeselectAll.Text = "toolStripButton1";
            this.btnDeselectAll.ToolTipText = "Nichts auswählen";
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = global::MEKM3.Properties.Resources.RefreshMan;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 23);
            this.btnRefresh.Text = "toolStripButton1";
            this.btnRefresh.ToolTipText = "Darstellung aktualisieren";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolSeparatorFilter
            // 
            this.toolSeparatorFilter.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolSeparatorFilter.Name = "toolSeparatorFilter";
            this.toolSeparatorFilter.Size = new System.Drawing.Size(6, 23);
            // 
            // btnMacFilter
            // 
            this.btnMacFilter.CheckOnClick = true;
            this.btnMacFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMacFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnMacFilter.Image")));
            this.btnMacFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMacFilter.Name = "btnMacFilter";
            this.btnMacFilter.Size = new System.Drawing.Size(23, 23);
            this.btnMacFilter.Text = "toolStripButton1";
            this.btnMacFilter.ToolTipText = "~Fremde Geräte anzeigen";
            this.btnMacFilter.CheckedChanged += new System.EventHandler(this.btnMacFilter_CheckedChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = global::MEKM3.Properties.Resources.Delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 23);
            this.btnDelete.Text = "toolStripButton1";
            this.btnDelete.ToolTipText = "Zeile löschen\r\n(wird beim nächsten Kontakt automatisch wieder hinzugefügt)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tmrRefreshNextConnectTime
            // 
            this.tmrRefreshNextConnectTime.Enabled = true;
            this.tmrRefreshNextConnectTime.Interval = 10000;
            this.tmrRefreshNextConnectTime.Tick += new System.EventHandler(this.tmrRefreshNextConnectTime_Tick);
            // 
            // tmrRefreshData
            // 
            this.tmrRefreshData.Interval = 1;
            this.tmrRefreshData.Tick += new System.EventHandler(this.tmrRefreshData_Tick);
            // 
            // tmrRefreshNextConnectTimeError
            // 
            this.tmrRefreshNextConnectTimeError.Interval = 1000;
            this.tmrRefreshNextConnectTimeError.Tick += new System.EventHandler(this.tmrRefreshNextConnectTimeError_Tick);
            // 
            // frmDebugPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 392);
            this.Controls.Add(this.dgvDebug);
            this.Controls.Add(this.tbMenue);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDebugPanel";
            this.Text = "~Treiberüberwachung";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDebug)).EndInit();
            this.tbMenue.ResumeLayout(false);
            this.tbMenue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
