/*
 * Shows the order managers of a driver-settings form in a grid whose columns are built in code,
 * shows each manager's live worker state, and lets the user start or stop the worker of the
 * selected row. The constructor builds the columns and restores the saved layout, Init binds the
 * form's order-manager table and switches on admin-only columns, and RefreshData is then called
 * repeatedly to apply start and stop permissions and repaint. EnableStartStopp derives both button
 * states from the selected worker's state. CellFormatting turns stored flags, counts and IDs into
 * translated text that depends on the row's connection type. Start and stop calls run
 * asynchronously through delegates whose callbacks report the outcome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseGrid = IxleRia.RwDataGridView.RwDataGridView;
using static SolreVik.DataSetDriverConfig;
using IxleRia.RwTools;
using MEKM3;
using IxleRia.RwDataGridView;
using System.Runtime.Remoting.Messaging;
using IxleRia.SolreLin;
using MekmTranslator;
using MEKM3.DbIcons;

namespace SolreVik
{
    // With Data-Refresh
    public partial class ctrlHwConnectorSummary : TransUserControl, DataRefreshable
    {
        /// <summary>
        /// Uses ServiceMode false, so icon sizes and row heights follow the user's settings instead
        /// of the fixed 24 pixels.
        /// </summary>
        public ctrlHwConnectorSummary() : this(false) { }
        /// <summary>
        /// Keeps the translated header of the OrderConnections column while that column is hidden
        /// with a blank header; it is put back once admin mode is seen. The blank header matters
        /// because AddToolStripMenueItems skips columns with an empty header, so outside admin mode
        /// the column is not offered in the column menu.
        /// </summary>
        protected string colOrderConnectionsHeader = "";
        /// <summary>
        /// ServiceMode fixes toolbar icons, grid icons and row heights at 24 pixels; otherwise they
        /// come from the user's icon size and icon height settings.
        /// </summary>
        public ctrlHwConnectorSummary(bool ServiceMode)
        {
            InitializeComponent();
            // Runs before AddColumns, so the columns created in code are not covered here and are
            // translated separately through TranslateColumns below.
            Translate(true);
            try
            {
                // Fix Toolstrip Renderer
                this.tbMenue.Renderer = new MekmToolStripReender();
                if (ServiceMode)
                {
                    // Fixed
                    this.tbMenue.ImageScalingSize = new Size(24, 24);
                }
                else
                {
                    // Dynamic
                    this.tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
                }

                // Images einbinden
                btnColumn.Image = DriverIcons.ShowColumns.ToBitmap();
                btnStart.Image = DriverIcons.ConnectionOn.ToBitmap();
                btnStop.Image = DriverIcons.ConnectionOff.ToBitmap();

                // Rows are 4 pixels taller than the icons, for example 24 + 4 = 28 pixels in
                // service mode.
                if (ServiceMode)
                {
                    // Fixed
                    dgvSummary.RowTemplate.Height = 24 + 4;
                }
                else
                {
                    // Dynamic
                    dgvSummary.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                }
                // Replaces the designer's AllCells setting so that the fixed RowTemplate height is
                // kept instead of rows resizing to their content.
                dgvSummary.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

                // Without this, binding the DataTable in Init would add one generated column per
                // table column next to the ones built in AddColumns.
                dgvSummary.AutoGenerateColumns = false;
                AddColumns(ServiceMode);
                base.TranslateColumns(dgvSummary.Columns);

                // The header is saved, blanked and the column hidden only after translation, so
                // the saved text is the translated header.
                colOrderConnectionsHeader = colOrderConnections.HeaderText;
                colOrderConnections.HeaderText = "";
                colOrderConnections.Visible = false;
                // Restores the layout saved under "ConnectorSummary", the same key the width and
                // state handlers write to; it needs the columns from AddColumns to exist.
                DriverSettings.UserSettings.RestoreDataGridView(dgvSummary, "ConnectorSummary");

                // The handlers are attached only after the restore, so the width and visibility
                // changes made while restoring do not save the layout again during construction.
                this.dgvSummary.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvSummary_CellFormatting);
                this.dgvSummary.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(dgvSummary_ColumnStateChanged);
                this.dgvSummary.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvSummary_ColumnWidthChanged);
                this.dgvSummary.SelectionChanged += new EventHandler(dgvSummary_SelectionChanged);
            }
            finally
            {
                // Runs even when part of the setup throws.
                base.ResumeAllLayout();
            }
        }

        #region Prozessdaten

        /// <summary>
        /// Supplies ValidHardwareConnections to IsConnectionValid; it is set only in Init.
        /// </summary>
        MekmAutoSums AutoSums;
        /// <summary>
        /// Same table as the grid's DataSource; IsConnectionValid looks rows up in it by ManagerID.
        /// </summary>
        DataSetDriverConfig.DbOrderManagerDataTable dtOrderManagers;
        /// <summary>
        /// Source of the live workers; while it is null both buttons stay disabled, every State
        /// cell shows the closed state and every Info cell is blank.
        /// </summary>
        protected IDriversInterface drivers;
        /// <summary>
        /// Read only by the Visible column formatting, where it decides how a SerialPoll connection
        /// is shown.
        /// </summary>
        protected bool isService;
        /// <summary>
        /// Permissions from the last RefreshData, already combined with ReadonlyMode; both start as
        /// false, so the buttons stay disabled until RefreshData grants them.
        /// </summary>
        bool mayStart = false, mayStop = false;
        /// <summary>
        /// Set once admin mode has been applied, so the admin-only header and menu rebuild happen a
        /// single time; nothing sets it back to false.
        /// </summary>
        bool localAdminMode = false;

        #endregion

        #region Columns

        /// <summary>
        /// Hidden column holding the row's Guid key; selection, start, stop and double-click all
        /// read the ManagerID from this column's cell.
        /// </summary>
        protected DataGridViewTextBoxColumn colManagerID;
        protected DataGridViewTextBoxColumn colDeleted;
        protected RwDataGridViewComboBoxColumn colHardwareConnection;
        protected RwDataGridViewImageTextBoxColumn colName;
        protected DataGridViewTextBoxColumn colHardwareAddress;
        /// <summary>
        /// Bound to ManagerID rather than to a state field; the shown state is resolved per cell
        /// from the live worker.
        /// </summary>
        protected RwDataGridViewImageTextListColumn<WorkerStateType> colState;
        protected DataGridViewTextBoxColumn colAutoStart;
        /// <summary>
        /// Shown in the column menu only in admin mode, because outside it its header is blank.
        /// </summary>
        protected RwDataGridViewImageFieldColumn colOrderConnections;

        protected DataGridViewTextBoxColumn colAskForConnect;
        protected DataGridViewTextBoxColumn colAskForOrder;

        protected DataGridViewTextBoxColumn colAutoLog;
        protected DataGridViewTextBoxColumn colAutoBtr;
        protected DataGridViewTextBoxColumn colAutoUpdate;
        protected DataGridViewTextBoxColumn colAutoCrashReset;

        protected DataGridViewTextBoxColumn colVisible;
        /// <summary>
        /// Also bound to ManagerID; its text is replaced with the worker's info during formatting.
        /// </summary>
        protected DataGridViewTextBoxColumn colInfo;

        #endregion

        /// <summary>
        /// Owner form that supplies AdminMode and the order-manager table; RefreshData reads it, so
        /// Init must run before the first RefreshData.
        /// </summary>
        frmDriverSettings FrmDriverSettings;
        bool readonlymode;
        #region Methoden
        /// <summary>
        /// Meant to run once after construction: the column menu items are added here without
        /// clearing the existing ones. In admin mode the OrderConnections header is put back before
        /// the menu is built, so that column gets a menu entry, and the layout is restored again
        /// after the header change.
        /// </summary>
        public void Init(frmDriverSettings FrmDriverSettings, bool IsService, MekmAutoSums AutoSums)
        {
            this.AutoSums = AutoSums;
            this.FrmDriverSettings = FrmDriverSettings;
            if (FrmDriverSettings.AdminMode)
            {
                colOrderConnections.HeaderText = colOrderConnectionsHeader;
                DriverSettings.UserSettings.RestoreDataGridView(dgvSummary, "ConnectorSummary");
                localAdminMode = true;
            }
            AddToolStripMenueItems(dgvSummary.Columns);
            dtOrderManagers = FrmDriverSettings.dtOrderManagers;
            // Binds the same table that dtOrderManagers refers to, so rows found by
            // FindByManagerID belong to the rows shown.
            dgvSummary.DataSource = FrmDriverSettings.dtOrderManagers;
            isService = IsService;
            // Sorts by the Name column, which is bound to the Name field.
            dgvSummary.Sort(colName, ListSortDirection.Ascending);
        }

        /// <summary>
        /// Saves the layout after every width change, so the next RestoreDataGridView under the
        /// same key brings it back.
        /// </summary>
        private void dgvSummary_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DriverSettings.UserSettings.SaveDataGridView(dgvSummary, "ConnectorSummary");
        }

        /// <summary>
        /// Also raised when a column is hidden or shown from the column menu, so visibility choices
        /// are saved as well.
        /// </summary>
        private void dgvSummary_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            DriverSettings.UserSettings.SaveDataGridView(dgvSummary, "ConnectorSummary");
        }

        /// <summary>
        /// Each new selection can point to a worker in another state, so the buttons are worked out
        /// again.
        /// </summary>
        private void dgvSummary_SelectionChanged(object sender, EventArgs e)
        {
            EnableStartStopp();
        }

        public IDriversInterface Drivers
        {
            get
            {
                return drivers;
            }
            set
            {
                this.drivers = value;
                // Only the buttons are updated here; the State and Info cells change on the next
                // repaint, for example the Invalidate in RefreshData.
                EnableStartStopp();
            }
        }

        /// <summary>
        /// The setter only stores the flag; it takes effect at the next RefreshData, where it
        /// forces both permissions off.
        /// </summary>
        public bool ReadonlyMode
        {
            get
            {
                return this.readonlymode;
            }
            set
            {
                this.readonlymode = value;
            }
        }

        /// <summary>
        /// Admin mode may be switched on after Init, so on the first call that sees it the
        /// OrderConnections header is restored and the column menu is cleared and rebuilt so that
        /// the column, now with a header, gets its own entry.
        /// </summary>
        public void RefreshData(bool mayEdit, bool mayStart, bool mayStop)
        {
            if (!localAdminMode && FrmDriverSettings.AdminMode)
            {
                colOrderConnections.HeaderText = colOrderConnectionsHeader;
                DriverSettings.UserSettings.RestoreDataGridView(dgvSummary, "ConnectorSummary");
                localAdminMode = true;
                btnColumn.DropDownItems.Clear();
                AddToolStripMenueItems(dgvSummary.Columns);                
            }
            // For example, mayStart true with ReadonlyMode true stores false, so the Start button
            // stays disabled.
            this.mayStart = mayStart && !readonlymode;
            this.mayStop = mayStop && !readonlymode;
            EnableStartStopp();
            // The State and Info cells are computed from the live workers while cells are
            // formatted, so a repaint is needed to show their current values even though the bound
            // table is unchanged.
            dgvSummary.Invalidate();
        }

        /// <summary>
        /// Works out Start and Stop from the selected row's worker state: Error allows Stop and
        /// also Start if the connection entry is valid, Stopped allows only Start with a valid
        /// entry, Running allows only Stop, and any other state disables both. Disabled buttons
        /// also get the dedicated disabled icons, except in the first branch, which keeps the
        /// current images.
        /// </summary>
        private void EnableStartStopp()
        {
            // No drivers, no selected row or a blank database name disables both buttons before
            // any worker lookup.
            if (this.drivers == null || dgvSummary.SelectedRows.Count == 0 || String.IsNullOrWhiteSpace(drivers.FullDatabaseName))
            {
                this.btnStart.Enabled = false;
                this.btnStop.Enabled = false;
            }
            else
            {
                // The hidden ManagerID column supplies the key of the first selected row;
                // MultiSelect is off, so at most one row is selected.
                Guid ManagerID = (Guid)this.dgvSummary.SelectedRows[0].Cells[this.colManagerID.Index].Value;
                WorkerStateType State = 0; // InActive
                if (this.drivers != null)
                {
                    // When no worker exists for the manager, State keeps its initial value and the
                    // switch handles it like any other state.
                    IWorkersInterface worker = this.drivers.GetWorker(ManagerID);
                    if (worker != null)
                    {
                        State = worker.WorkerState;
                    }
                }

                switch (State)
                {
                    case WorkerStateType.Error:
                        this.btnStop.Enabled = mayStop;
                        this.btnStop.Image = DriverIcons.ConnectionOff.ToBitmap();

                        if (IsConnectionValid(ManagerID))
                        {
                            this.btnStart.Enabled = mayStart;
                            this.btnStart.Image = DriverIcons.ConnectionOn.ToBitmap();
                        }
                        else
                        {
                            this.btnStart.Enabled = false;
                            this.btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
                        }
                        break;
                    case WorkerStateType.Stopped:
                        this.btnStop.Enabled = false;
                        this.btnStop.Image = DriverIcons.ConnectionOffDisabled.ToBitmap();

                        if (IsConnectionValid(ManagerID))
                        {
                            this.btnStart.Enabled = mayStart;
                            this.btnStart.Image = DriverIcons.ConnectionOn.ToBitmap();
                        }
                        else
                        {
                            this.btnStart.Enabled = false;
                            this.btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
                        }
                        break;
                    case WorkerStateType.Running:
                        this.btnStart.Enabled = false;
                        this.btnStop.Enabled = mayStop;
                        this.btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
                        this.btnStop.Image = DriverIcons.ConnectionOff.ToBitmap();
                        break;
                    default:
                        this.btnStart.Enabled = false;
                        this.btnStop.Enabled = false;
                        this.btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
                        this.btnStop.Image = DriverIcons.ConnectionOffDisabled.ToBitmap();
                        break;
                }
            }
            // Applied after either branch, so a button is never left enabled without the matching
            // permission.
            if (!mayStart)
                btnStart.Enabled = false;
            if (!mayStop)
                btnStop.Enabled = false;
        }
        /// <summary>
        /// Returns false when the table has no row for the ManagerID; otherwise the entry is valid
        /// only when IsHardwareConnectionValid returns null, empty or blank text, and any other
        /// text counts as invalid. It reads dtOrderManagers and AutoSums, so it depends on Init
        /// having run.
        /// </summary>
        public bool IsConnectionValid(Guid ManagerID)
        {
            DataSetDriverConfig.DbOrderManagerRow row = this.dtOrderManagers.FindByManagerID(ManagerID);
            if (row == null)
                return false;
            // Test ob der HW-Connection-Eintrag gültig ist.
            return String.IsNullOrWhiteSpace(DriverConfigXml.IsHardwareConnectionValid(row, AutoSums.ValidHardwareConnections));
        }

        /// <summary>
        /// Builds every grid column in display order and sets their bindings; the columns are
        /// cleared first, so a repeated call does not add duplicates.
        /// </summary>
        private void AddColumns(bool ServiceMode)
        {
            // Bitmaps für die Hardwaretypen
            ImageList HardwareImages = new ImageList();
            HardwareImages.Images.Clear();
            // 32-bit depth keeps the icons' alpha channel.
            HardwareImages.ColorDepth = ColorDepth.Depth32Bit;
            HardwareImages.TransparentColor = Color.Transparent;

            if (ServiceMode)
            {
                // Fix
                HardwareImages.ImageSize = new Size(24, 24);
            }
            else
            {
                // Dynamic
                HardwareImages.ImageSize = MekmUserSettings.UserSettings.IconSize;
            }
            // Images are keyed by the connection type's numeric value as text, for example
            // (int)SerialPoll.ToString(); the Name column's icon lookup and the combo items below
            // use keys built the same way, so both find the same image.
            HardwareImages.Images.Add(((int)HardwareConnectionTypes.SerialPoll).ToString(), MekmManagerIcons.ConnSerialPoll);
            HardwareImages.Images.Add(((int)HardwareConnectionTypes.Fleet).ToString(), MekmManagerIcons.ConnGsm);
            HardwareImages.Images.Add(((int)HardwareConnectionTypes.Direct).ToString(), MekmManagerIcons.ConnDirect);
            HardwareImages.Images.Add(((int)HardwareConnectionTypes.Infrared).ToString(), MekmManagerIcons.ConnInfrared);
            HardwareImages.Images.Add(((int)HardwareConnectionTypes.WLAN).ToString(), MekmManagerIcons.ConnWlan);
            HardwareImages.Images.Add(((int)HardwareConnectionTypes.G3).ToString(), MekmManagerIcons.Conn3G);
            HardwareImages.Images.Add(((int)HardwareConnectionTypes.Bluetooth).ToString(), MekmManagerIcons.ConnBluetooth);
            HardwareImages.Images.Add(((int)HardwareConnectionTypes.ModularPro).ToString(), MekmManagerIcons.ConnBluetooth2);
            HardwareImages.Images.Add(((int)HardwareConnectionTypes.EvroLin).ToString(), MekmManagerIcons.ConnEvroLin);
            HardwareImages.Images.Add(((int)HardwareConnectionTypes.IndoorLocator).ToString(), MekmManagerIcons.ConnIndoorLocator);

            dgvSummary.Columns.Clear();
            // Typename
            colName = new RwDataGridViewImageTextBoxColumn();
            colName.Name = "Name";
            colName.HeaderText = "Name";
            if (ServiceMode)
            {
                // Fix
                colName.MinImageSize = colName.MaxImageSize = new Size(24, 24);
            }
            else
            {
                // Dynamic
                colName.MinImageSize = colName.MaxImageSize = MekmUserSettings.UserSettings.IconSize;
            }
            colName.ReadOnly = true;
            colName.ImageList = HardwareImages;
            colName.DataPropertyName = "Name";
            // The icon of each Name cell is chosen from the row's HardwareConnection value through
            // the keys of HardwareImages.
            colName.ReportIconKeyPropertyName = "HardwareConnection";

            dgvSummary.Columns.Add(colName);

            // ManagerID Für Referenz
            colManagerID = new DataGridViewTextBoxColumn();
            colManagerID.Name = "ManagerID";
            // An empty header also keeps this column out of the column menu.
            colManagerID.HeaderText = "";
            colManagerID.Visible = false;
            colManagerID.ReadOnly = true;
            colManagerID.DataPropertyName = "ManagerID";
            dgvSummary.Columns.Add(colManagerID);

            // Deleted
            colDeleted = new DataGridViewTextBoxColumn();
            colDeleted.Name = "Deleted";
            // Bound but hidden, and with an empty header it never appears in the column menu.
            colDeleted.HeaderText = "";
            colDeleted.Visible = false;
            colDeleted.ReadOnly = true;
            colDeleted.DataPropertyName = "Deleted";
            dgvSummary.Columns.Add(colDeleted);

            // HWID
            colHardwareConnection = new RwDataGridViewComboBoxColumn(this);
            colHardwareConnection.Name = "HardwareConnection";
            colHardwareConnection.HeaderText = "Verbindungstyp";
            if (ServiceMode)
            {
                // Fix
                colHardwareConnection.MinImageWidth = 24;
                colHardwareConnection.MaxImageWidth = 24;
            }
            else
            {
                // Dynamic
                colHardwareConnection.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
                colHardwareConnection.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            }
            // The column only maps the stored number to a translated name and icon; without the
            // button and with ReadOnly it cannot be used to edit.
            colHardwareConnection.ShowComboButton = false;
            colHardwareConnection.ReadOnly = true;
            colHardwareConnection.RwImageCombo.ImageList = HardwareImages;
            colHardwareConnection.RwImageCombo.AutoFitImages = false;
            // Adds each connection type except _All as an item with its numeric value, its
            // translated name and the matching image key.
            foreach (HardwareConnectionTypes HDT in Enum.GetValues(typeof(HardwareConnectionTypes)))
            {
                // _All is left out of the list of choices.
                if (HDT != HardwareConnectionTypes._All)
                    colHardwareConnection.RwImageCombo.Items.Add((int)HDT, MekmTranslator.MekmLanguages.TranslateEnum(HDT), ((int)HDT).ToString());
            }
            colHardwareConnection.DataPropertyName = "HardwareConnection";
            dgvSummary.Columns.Add(colHardwareConnection);

            // HardwareAddress
            colHardwareAddress = new DataGridViewTextBoxColumn();
            colHardwareAddress.Name = "HardwareAddress";
            colHardwareAddress.HeaderText = "Hardware Adresse";
            colHardwareAddress.ReadOnly = true;
            colHardwareAddress.DataPropertyName = "HardwareAddress";
            dgvSummary.Columns.Add(colHardwareAddress);

            // Start / Stop
            ImageList StateImages = new ImageList();
            StateImages.Images.Clear();
            StateImages.ColorDepth = ColorDepth.Depth32Bit;
            StateImages.TransparentColor = Color.Transparent;

            if (ServiceMode)
            {
                // Fix
                StateImages.ImageSize = new Size(24, 24);
            }
            else
            {
                // Dynamic
                StateImages.ImageSize = MekmUserSettings.UserSettings.IconSize;
            }

            // These keys are the only ones colState_GetCellIconAndText hands out: "Closed",
            // "RestartWarning", or the name of a worker state.
            StateImages.Images.Add("Closed", MekmManagerIcons.ConnectionClosed);
            StateImages.Images.Add("RestartWarning", MekmManagerIcons.ConnectionRestartWarning);
            StateImages.Images.Add(WorkerStateType.Stopped.ToString(), MekmManagerIcons.ConnectionStopped);
            StateImages.Images.Add(WorkerStateType.Running.ToString(), MekmManagerIcons.ConnectionRunning);
            StateImages.Images.Add(WorkerStateType.Stopping.ToString(), MekmManagerIcons.ConnectionStopping);
            StateImages.Images.Add(WorkerStateType.Starting.ToString(), MekmManagerIcons.ConnectionStarting);
            StateImages.Images.Add(WorkerStateType.Error.ToString(), MekmManagerIcons.ConnectionBroken);

            colState = new RwDataGridViewImageTextListColumn<WorkerStateType>();
            colState.Name = "State";
            colState.HeaderText = "Status";
            colState.ReadOnly = true;
            colState.ImageList = StateImages;
            // The cell value is the ManagerID Guid; the GetCellIconAndText handler turns it into
            // the worker's state text and icon.
            colState.DataPropertyName = "ManagerID";
            colState.GetCellIconAndText += new EventHandler<RwDataGridViewImageTextListColumn<WorkerStateType>.GetIconAndTextEventArgs>(colState_GetCellIconAndText);
            dgvSummary.Columns.Add(colState);

            colAutoStart = new DataGridViewTextBoxColumn();
            colAutoStart.Name = "AutoStart";
            colAutoStart.HeaderText = "Autostart";
            colAutoStart.ReadOnly = true;
            colAutoStart.DataPropertyName = "AutoStart";
            dgvSummary.Columns.Add(colAutoStart);

            //Connection Test Image
            ImageList ConnectionTestImages = new ImageList();
            // These images are added without keys, so only their order identifies them; inserting
            // or removing one shifts the position of every later image.
            ConnectionTestImages.ColorDepth = ColorDepth.Depth32Bit;
            ConnectionTestImages.TransparentColor = Color.Transparent;
            if (ServiceMode)
            {
                // Fix
                ConnectionTestImages.ImageSize = new Size(24, 24);
            }
            else
            {
                // Dynamic
                ConnectionTestImages.ImageSize = MekmUserSettings.UserSettings.IconSize;
            }
            ConnectionTestImages.Images.Add(MekmManagerIcons.Unknown);
            ConnectionTestImages.Images.Add(MekmManagerIcons.ConnDirect);
            ConnectionTestImages.Images.Add(MekmManagerIcons.ConnSerialPoll);
            ConnectionTestImages.Images.Add(MekmManagerIcons.ConnWlan);
            ConnectionTestImages.Images.Add(MekmManagerIcons.ConnBluetooth);
            ConnectionTestImages.Images.Add(MekmManagerIcons.ConnBluetooth2);
            ConnectionTestImages.Images.Add(MekmManagerIcons.Unknown);
            ConnectionTestImages.Images.Add(MekmManagerIcons.Unknown);
            ConnectionTestImages.Images.Add(MekmManagerIcons.Unknown);
            ConnectionTestImages.Images.Add(MekmManagerIcons.ConnFile);
            ConnectionTestImages.Images.Add(MekmManagerIcons.ConnMail);
            ConnectionTestImages.Images.Add(MekmManagerIcons.ConnActiveSync);
            ConnectionTestImages.Images.Add(MekmManagerIcons.Unknown);
            ConnectionTestImages.Images.Add(MekmManagerIcons.Unknown);
            ConnectionTestImages.Images.Add(MekmManagerIcons.Unknown);
            ConnectionTestImages.Images.Add(MekmManagerIcons.Unknown);
            ConnectionTestImages.Images.Add(MekmManagerIcons.Unknown);
            ConnectionTestImages.Images.Add(MekmManagerIcons.ConnAuto);

            colOrderConnections = new RwDataGridViewImageFieldColumn();
            colOrderConnections.Name = "OrderConnections";
            // Outside admin mode this header is saved and blanked in the constructor after
            // translation.
            colOrderConnections.HeaderText = "Für Aufträge mit Verbindung";
            if (ServiceMode)
            {
                // Fix
                colOrderConnections.ImageSize = new Size(24, 24);
            }
            else
            {
                // Dynamic
                colOrderConnections.ImageSize = MekmUserSettings.UserSettings.IconSize;
            }
            colOrderConnections.ImageList = ConnectionTestImages;
            colOrderConnections.ReadOnly = true;
            colOrderConnections.DataPropertyName = "OrderConnections";
            dgvSummary.Columns.Add(colOrderConnections);

            colAskForConnect = new DataGridViewTextBoxColumn();
            colAskForConnect.Name = "AskForConnect";
            colAskForConnect.HeaderText = "Verbindung herstellen";
            colAskForConnect.ReadOnly = true;
            colAskForConnect.DataPropertyName = "AskForConnect";
            dgvSummary.Columns.Add(colAskForConnect);

            colAskForOrder = new DataGridViewTextBoxColumn();
            colAskForOrder.Name = "AskForOrder";
            colAskForOrder.HeaderText = "Auftrag ausführen";
            colAskForOrder.ReadOnly = true;
            colAskForOrder.DataPropertyName = "AskForOrder";
            dgvSummary.Columns.Add(colAskForOrder);

            colAutoLog = new DataGridViewTextBoxColumn();
            colAutoLog.Name = "AutoLog";
            colAutoLog.HeaderText = "Auto. Log lesen";
            colAutoLog.ReadOnly = true;
            // This and the next three columns are bound to the stored conditions values;
            // formatting shows them as yes or no depending on the connection type.
            colAutoLog.DataPropertyName = "AutoReadLogConditions";
            dgvSummary.Columns.Add(colAutoLog);

            colAutoBtr = new DataGridViewTextBoxColumn();
            colAutoBtr.Name = "AutoBtr";
            colAutoBtr.HeaderText = "Auto. Btr lesen";
            colAutoBtr.ReadOnly = true;
            colAutoBtr.DataPropertyName = "AutoReadBtrConditions";
            dgvSummary.Columns.Add(colAutoBtr);

            colAutoUpdate = new DataGridViewTextBoxColumn();
            colAutoUpdate.Name = "AutoUpdate";
            colAutoUpdate.HeaderText = "Auto. Update";
            colAutoUpdate.ReadOnly = true;
            colAutoUpdate.DataPropertyName = "AutoUpdateConditions";
            dgvSummary.Columns.Add(colAutoUpdate);

            colAutoCrashReset = new DataGridViewTextBoxColumn();
            colAutoCrashReset.Name = "AutoCrashReset";
            colAutoCrashReset.HeaderText = "Auto. Crash löschen";
            colAutoCrashReset.ReadOnly = true;
            colAutoCrashReset.DataPropertyName = "AutoCrashResetConditions";
            dgvSummary.Columns.Add(colAutoCrashReset);

            // Visible
            colVisible = new DataGridViewTextBoxColumn();
            colVisible.Name = "Visible";
            colVisible.HeaderText = "Sichtbarkeit";
            colVisible.ReadOnly = true;
            colVisible.DataPropertyName = "Visible";
            dgvSummary.Columns.Add(colVisible);

            // Info
            colInfo = new DataGridViewTextBoxColumn();
            colInfo.Name = "Info";
            colInfo.HeaderText = "Info";
            colInfo.ReadOnly = true;
            // Bound to ManagerID; formatting replaces the Guid with the live worker's info text.
            colInfo.DataPropertyName = "ManagerID";
            dgvSummary.Columns.Add(colInfo);

            // Fill
            DataGridViewTextBoxColumn colFill = new DataGridViewTextBoxColumn();
            colFill.Name = "Dummy";
            colFill.HeaderText = "";
            colFill.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colFill.ReadOnly = true;
            dgvSummary.Columns.Add(colFill);
        }

        /// <summary>
        /// Adds one checkable item for each column with a non-empty header; the item's Name is used
        /// by toolStripMenuItem_CheckedChanged to find the column, and its Tag by
        /// btnColumn_DropDownOpening to read the column's visibility.
        /// </summary>
        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            foreach (DataGridViewColumn Col in Columns)
            {
                if (Col.HeaderText != "")
                {
                    RwToolStripMenuItem_DontClose tmi = new RwToolStripMenuItem_DontClose();
                    // Checked is set before the handler is attached, so the initial check mark
                    // does not write back to the column.
                    tmi.Checked = Col.Visible;
                    tmi.Name = Col.Name;
                    tmi.Text = Col.HeaderText;
                    tmi.CheckOnClick = true;
                    tmi.CheckedChanged += new EventHandler(toolStripMenuItem_CheckedChanged);
                    btnColumn.DropDownItems.Add(tmi);
                    tmi.Tag = Col;
                }
            }
        }
        /// <summary>
        /// Brings the check marks up to date before the menu opens, since visibility can also
        /// change through a layout restore; the CheckedChanged raised here writes back the same
        /// visibility.
        /// </summary>
        private void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            // Each drop-down item is cast to ToolStripMenuItem, so every item added to this menu
            // must be one.
            foreach (ToolStripMenuItem tmi in btnColumn.DropDownItems)
            {
                DataGridViewColumn Col = tmi.Tag as DataGridViewColumn;
                if (Col != null)
                {
                    tmi.Checked = Col.Visible;
                }
            }
        }

        private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem tmi = (System.Windows.Forms.ToolStripMenuItem)sender;
            // Changing Visible raises ColumnStateChanged, which saves the layout.
            dgvSummary.Columns[tmi.Name].Visible = tmi.Checked;
        }
        #endregion

        #region Data-Events
        /// <summary>
        /// Values other than a Guid, such as DBNull, leave the text and icon unset. With no drivers
        /// or no worker for the manager, the cell shows the closed text and the "Closed" icon;
        /// otherwise the text is the translated worker state.
        /// </summary>
        private void colState_GetCellIconAndText(object sender, RwDataGridViewImageTextListColumn<WorkerStateType>.GetIconAndTextEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(System.Guid))
            {
                // Die CID holem
                Guid ManagerGuid = (Guid)e.Value;
                IWorkersInterface drv = this.drivers != null ? this.drivers.GetWorker(ManagerGuid) : null;

                // Prüfen, ob im State läuft
                if (drv == null)
                {
                    e.Text = MekmDriversCommonTranslation.ConnectionClosed;
                    // Bild 0 für Closed
                    e.Icon = "Closed";
                }
                else
                {
                    // Text
                    e.Text = MekmTranslator.MekmLanguages.TranslateEnum(drv != null ? drv.WorkerState : 0);
                    // Bild
                    if (drv.WorkerState == WorkerStateType.Running && drv.WorkerRestartWarning)
                    {
                        // The restart-warning icon replaces the normal icon only for a running
                        // worker; the text still names the Running state.
                        e.Icon = "RestartWarning";
                    }
                    else
                    {
                        e.Icon = (drv != null ? drv.WorkerState : 0).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Runs for every cell, and the checks below are separate ifs rather than else-ifs: a
        /// NullDate in any column is blanked first, then each column block replaces the value and
        /// sets FormattingApplied so the grid shows the text as given. The same list of connection
        /// types recurs in several switches, so a new HardwareConnectionTypes value has to be
        /// placed in each of them.
        /// </summary>
        private void dgvSummary_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && ((DateTime)e.Value) == MEKM3.Globals.NullDate)
            {
                e.Value = ""; e.FormattingApplied = true;
            }

            // Null or false shows Manual and true shows Auto.
            if (e.ColumnIndex == colAutoStart.Index)
            {
                if (e.Value == null || (bool)e.Value != true)
                {
                    e.Value = MekmDriversCommonTranslation.Manual;
                }
                else
                {
                    e.Value = MekmDriversCommonTranslation.Auto;
                }
                e.FormattingApplied = true;
            }

            // The connection type comes from the same row's HardwareConnection cell. The listed
            // types always show Auto whatever the stored flag; other types show Ask for true and
            // Auto otherwise, for example Direct with true shows Ask, while WLAN with true still
            // shows Auto.
            if (e.ColumnIndex == colAskForConnect.Index)
            {
                switch ((HardwareConnectionTypes)dgvSummary.Rows[e.RowIndex].Cells[colHardwareConnection.Index].Value)
                {
                    case HardwareConnectionTypes.SerialPoll:
                    case HardwareConnectionTypes.Fleet:
                    case HardwareConnectionTypes.WLAN:
                    case HardwareConnectionTypes.Bluetooth:
                    case HardwareConnectionTypes.ModularPro:
                    case HardwareConnectionTypes.G3:
                    case HardwareConnectionTypes.EvroLin:
                    case HardwareConnectionTypes.IndoorLocator:
                        e.Value = MekmDriversCommonTranslation.Auto;
                        break;
                    default:
                        if (e.Value == null || (bool)e.Value != true)
                        {
                            e.Value = MekmDriversCommonTranslation.Auto;
                        }
                        else
                        {
                            e.Value = MekmDriversCommonTranslation.Ask;
                        }
                        break;
                }
                e.FormattingApplied = true;
            }

            // For the listed types, null or false shows Always and true shows IfCondition; other
            // types show Auto for null or false and Ask for true.
            if (e.ColumnIndex == colAskForOrder.Index)
            {
                switch ((HardwareConnectionTypes)dgvSummary.Rows[e.RowIndex].Cells[colHardwareConnection.Index].Value)
                {
                    case HardwareConnectionTypes.SerialPoll:
                    case HardwareConnectionTypes.Fleet:
                    case HardwareConnectionTypes.WLAN:
                    case HardwareConnectionTypes.Bluetooth:
                    case HardwareConnectionTypes.ModularPro:
                    case HardwareConnectionTypes.G3:
                    case HardwareConnectionTypes.EvroLin:
                    case HardwareConnectionTypes.IndoorLocator:
                        if (e.Value == null || (bool)e.Value != true)
                        {
                            e.Value = MekmDriversCommonTranslation.Always;
                        }
                        else
                        {
                            e.Value = MekmDriversCommonTranslation.IfCondition;
                        }
                        break;
                    default:
                        if (e.Value == null || (bool)e.Value != true)
                        {
                            e.Value = MekmDriversCommonTranslation.Auto;
                        }
                        else
                        {
                            e.Value = MekmDriversCommonTranslation.Ask;
                        }
                        break;
                }
                e.FormattingApplied = true;
            }
            // The four condition columns hold long values. For the listed types, null or 0 shows
            // No and any other number shows Yes, for example 5 shows Yes; every other type shows
            // an empty cell.
            if (e.ColumnIndex == colAutoLog.Index ||
                 e.ColumnIndex == colAutoBtr.Index ||
                 e.ColumnIndex == colAutoUpdate.Index ||
                 e.ColumnIndex == colAutoCrashReset.Index)
            {
                switch ((HardwareConnectionTypes)dgvSummary.Rows[e.RowIndex].Cells[colHardwareConnection.Index].Value)
                {
                    case HardwareConnectionTypes.SerialPoll:
                    case HardwareConnectionTypes.Fleet:
                    case HardwareConnectionTypes.WLAN:
                    case HardwareConnectionTypes.Bluetooth:
                    case HardwareConnectionTypes.ModularPro:
                    case HardwareConnectionTypes.G3:
                    case HardwareConnectionTypes.EvroLin:
                    case HardwareConnectionTypes.IndoorLocator:
                        if (e.Value == null || (long)e.Value == 0)
                        {
                            e.Value = CommonTranslations.No;
                        }
                        else
                        {
                            e.Value = CommonTranslations.Yes;
                        }
                        break;
                    default:
                        e.Value = "";
                        break;
                }
                e.FormattingApplied = true;
            }

            if (e.ColumnIndex == colVisible.Index)
            {
                // Null or DBNull shows "?" before the connection type is looked at.
                if (e.Value == null || e.Value.GetType() == typeof(DBNull))
                {
                    e.Value = "?";
                }
                else
                {
                    switch ((HardwareConnectionTypes)dgvSummary.Rows[e.RowIndex].Cells[colHardwareConnection.Index].Value)
                    {
                        case HardwareConnectionTypes.Bluetooth:
                        case HardwareConnectionTypes.WLAN:
                        case HardwareConnectionTypes.Fleet:
                        case HardwareConnectionTypes.ModularPro:
                        case HardwareConnectionTypes.G3:
                        case HardwareConnectionTypes.EvroLin:
                        case HardwareConnectionTypes.IndoorLocator:
                            e.Value = MekmDriversCommonTranslation.Invisible;
                            break;
                        // A serial-poll port counts as invisible only when isService is set.
                        // Otherwise it falls to the stored value below.
                        case HardwareConnectionTypes.SerialPoll when isService:
                            e.Value = MekmDriversCommonTranslation.Invisible;
                            break;
                        default:
                            // Only connection types not handled above reach the stored value: 0
                            // shows Invisible, 1 shows Visible, and any other number, for example
                            // 2, shows Minimized.
                            switch (Convert.ToByte(e.Value))
                            {
                                case 0:
                                    e.Value = MekmDriversCommonTranslation.Invisible;
                                    break;
                                case 1:
                                    e.Value = MekmDriversCommonTranslation.Visible;
                                    break;
                                default:
                                    e.Value = MekmDriversCommonTranslation.Minimized;
                                    break;
                            }
                            break;
                    }
                }
                e.FormattingApplied = true;
            }

            // The Guid check keeps the cast safe; the cell shows the worker's info text, or an
            // empty text when there are no drivers or no worker.
            if (e.Value != null && e.Value.GetType() == typeof(Guid) && e.ColumnIndex == colInfo.Index)
            {
                Guid ID = (Guid)e.Value;
                IWorkersInterface drv = this.drivers != null ? this.drivers.GetWorker(ID) : null;
                e.Value = drv != null ? drv.WorkerInfo : "";
                e.FormattingApplied = true;
            }
        }
        #endregion

        #region Toolstrip-Events

        /// <summary>
        /// Raised on every Start click before any check, even when no worker ends up being started.
        /// </summary>
        public event EventHandler BeforeStart;
        public event EventHandler BeforeStop;

        /// <summary>
        /// A start is requested when no worker exists yet for the selected manager, or when its
        /// worker is Stopped or in Error; it runs asynchronously so the UI is not held up while the
        /// worker starts, and StartDelegateFinished receives the result.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            OnBeforeStart();

            if (this.drivers != null && dgvSummary.SelectedRows.Count > 0)
            {
                Guid ManagerID = (Guid)this.dgvSummary.SelectedRows[0].Cells[this.colManagerID.Index].Value;
                IWorkersInterface drv = this.drivers.GetWorker(ManagerID);
                if (drv == null || drv.WorkerState == WorkerStateType.Stopped || drv.WorkerState == WorkerStateType.Error)
                {
                    // Drivers returns the same instance as the drivers field checked above.
                    StartWorkerDelegate Del = new StartWorkerDelegate(Drivers.StartWorker);
                    Del.BeginInvoke(ManagerID, 0, new AsyncCallback(StartDelegateFinished), null);
                }
            }
        }

        /// <summary>
        /// Called when the asynchronous start completes, on the thread that finished it rather than
        /// necessarily the UI thread. EndInvoke returns the start's text: an empty text or one
        /// starting with "**" is not shown, and any other text is shown in a message box.
        /// </summary>
        private void StartDelegateFinished(IAsyncResult ar)
        {
            string SuccessText = ((StartWorkerDelegate)((AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
            if (SuccessText != "" && !SuccessText.StartsWith("**"))
            {
                MessageBox.Show(SuccessText);
            }
        }

        /// <summary>
        /// The ManagerID is passed as the asynchronous state so that StoppDelegateFinished can look
        /// up the worker again once the stop has finished.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            OnBeforeStop();

            if (this.drivers != null && dgvSummary.SelectedRows.Count > 0)
            {
                Guid ManagerID = (Guid)this.dgvSummary.SelectedRows[0].Cells[this.colManagerID.Index].Value;
                IWorkersInterface drv = this.drivers.GetWorker(ManagerID);
                // Stop is sent only to an existing worker that is neither Stopped nor already
                // Stopping.
                if (drv != null && !(drv.WorkerState == WorkerStateType.Stopped || drv.WorkerState == WorkerStateType.Stopping))
                {
                    StoppWorkerDelegate Del = new StoppWorkerDelegate(Drivers.StoppWorker);
                    Del.BeginInvoke(ManagerID, new AsyncCallback(StoppDelegateFinished), ManagerID);
                }
            }
        }

        /// <summary>
        /// A false result shows the cannot-stop message, prefixed with the worker's full name when
        /// the worker is still found; a true result opens frmStoppDriver for the form that contains
        /// this control and the worker, which may be null.
        /// </summary>
        private void StoppDelegateFinished(IAsyncResult ar)
        {
            bool success = ((StoppWorkerDelegate)((AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
            try
            {
                IWorkersInterface worker = this.drivers.GetWorker((Guid)ar.AsyncState);
                if (!success)
                {
                    if (worker != null)
                    {
                        MessageBox.Show(worker.FullName + ": " + MekmDriversCommonTranslation.DriverCannotStopp);
                    }
                    else
                    {
                        MessageBox.Show(MekmDriversCommonTranslation.DriverCannotStopp);
                    }
                }
                else
                {
                    frmStoppDriver.Show(this.FindForm(), worker);
                }
            }
            catch (ObjectDisposedException)
            {
                // Passiert nur wenn der Driver nach dem Schließen des Dialoges fertig wird.
            }
        }
        #endregion

        #region Eigene Events
        /// <summary>
        /// Carries the ManagerID of the row that was double-clicked.
        /// </summary>
        public event EventHandler<GuidEventArgs> RowDoubleClick;
        /// <summary>
        /// Handlers run before the Start click looks at the selection or the worker state.
        /// </summary>
        protected void OnBeforeStart()
        {
            if (BeforeStart != null)
            {
                BeforeStart(this, EventArgs.Empty);
            }
        }
        protected void OnBeforeStop()
        {
            if (BeforeStop != null)
            {
                BeforeStop(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Virtual, so a derived control can change or add to how the double-click is reported.
        /// </summary>
        protected virtual void OnRowDoubleClick(Guid ID)
        {
            if (RowDoubleClick != null)
            {
                RowDoubleClick(this, new GuidEventArgs(ID));
            }
        }
        #endregion

        #region Eigene EreignissMethoden


        private void dgvSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the column header have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                Guid ID = (System.Guid)dgvSummary.Rows[e.RowIndex].Cells[colManagerID.Index].Value;
                OnRowDoubleClick(ID);
            }
        }
        #endregion


    }
}
