/*
 * Shows the configured standard hardware connections in a grid and lets the user start or stop the
 * worker behind the selected row. The constructor builds the columns, restores the saved grid
 * layout and hooks the grid events. Init then binds the hardware table, and the Drivers property
 * supplies the worker lookup that the state and info cells and the buttons rely on. RefreshData
 * sets the start and stop permissions, and EnableStartStopp combines them with the selected row's
 * worker state and configuration validity. Start and stop calls run asynchronously through
 * delegates, and their callbacks report failures in message boxes.
 */
using MEKM3;
using DbIcons = MEKM3.DbIcons;
using NorbeVex;
using MekmTranslator;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolreVik
{
    public class ctrlHwMiscSummary : TransUserControl, DataRefreshable
    {
        /// <summary>
        /// Raised with the hidden HardwareID of the row the user double-clicked; header
        /// double-clicks are ignored.
        /// </summary>
        public event EventHandler<GuidEventArgs> RowDoubleClick;

        /// <summary>
        /// Service mode keeps the default 24 pixel icon size instead of reading the user settings.
        /// </summary>
        public ctrlHwMiscSummary() : this(true)
        { }
        private Size IconSize = new Size(24, 24);
        /// <summary>
        /// Drives the grid row height (icon height plus 4) and the fixed image width of the
        /// connection column, so it must match IconSize.
        /// </summary>
        private Int32 IconHeight = 24;

        /// <summary>
        /// With ServiceMode false, the icon sizes are read from the user settings before anything
        /// is sized from them, so toolbar, image lists and row height all agree.
        /// </summary>
        public ctrlHwMiscSummary(Boolean ServiceMode)
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            this.InitializeComponent();
            this.Translate(true);

            try
            {
                if (!ServiceMode)
                {
                    IconSize = MekmUserSettings.UserSettings.IconSize;
                    IconHeight = MekmUserSettings.UserSettings.IconHeight;
                }

                tbMenue.Renderer = new MekmToolStripReender();
                tbMenue.ImageScalingSize = IconSize;

                btnColumn.Image = DriverIcons.ShowColumns.ToBitmap();
                btnStart.Image = DriverIcons.ConnectionOn.ToBitmap();
                btnStop.Image = DriverIcons.ConnectionOff.ToBitmap();

                // With the default height of 24 each row is 28 pixels; AutoSizeRowsMode is set to
                // None right after so this fixed height is not overridden.
                dgvSummary.RowTemplate.Height = IconHeight + 4;
                dgvSummary.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                // Columns are created by hand in AddColumns and bound through DataPropertyName, so
                // the table assigned in Init must not add columns of its own.
                dgvSummary.AutoGenerateColumns = false;

                this.AddColumns();
                // Runs after AddColumns because it translates the header texts of the columns just
                // created.
                this.TranslateColumns(this.dgvSummary.Columns);

                // Restores the saved layout under the same key the width and state handlers save
                // to; those handlers are attached only afterwards, so restoring does not trigger a
                // save.
                DriverSettings.UserSettings.RestoreDataGridView(this.dgvSummary, "StdHardwareSummary");

                dgvSummary.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvSummary_CellFormatting);
                dgvSummary.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(dgvSummary_ColumnStateChanged);
                dgvSummary.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvSummary_ColumnWidthChanged);
                dgvSummary.SelectionChanged += new EventHandler(dgvSummary_SelectionChanged);
            }
            finally
            { this.ResumeAllLayout(); }
        }

        /// <summary>
        /// Must run before IsConnectionValid is used, since that method reads the table and
        /// AutoSums stored here; the same table is both the lookup source and the grid's data
        /// source.
        /// </summary>
        public void Init(frmDriverSettings FrmDriverSettings, MekmAutoSums AutoSums)
        {
            this.AutoSums = AutoSums;

            this.dtStdHardwareManagers = FrmDriverSettings.dtStdHardwareManagers;
            this.dgvSummary.DataSource = FrmDriverSettings.dtStdHardwareManagers;
        }

        private void dgvSummary_ColumnWidthChanged(Object sender, DataGridViewColumnEventArgs e)
        {
            // Every width change rewrites the whole saved layout at once.
            DriverSettings.UserSettings.SaveDataGridView(dgvSummary, "StdHardwareSummary");
        }

        private void dgvSummary_ColumnStateChanged(Object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            DriverSettings.UserSettings.SaveDataGridView(dgvSummary, "StdHardwareSummary");
        }

        private void dgvSummary_SelectionChanged(Object sender, EventArgs e)
        {
            // The start and stop buttons always reflect the newly selected row.
            this.EnableStartStopp();
        }

        #region Properties

        public IDriversInterface Drivers
        {
            get { return this.drivers; }
            // Setting the drivers re-evaluates the buttons, because with no drivers both stay
            // disabled.
            set
            {
                this.drivers = value;
                this.EnableStartStopp();
            }
        }

        private IDriversInterface drivers = null;

        /// <summary>
        /// The setter does not update the buttons; the flag takes effect at the next RefreshData
        /// call.
        /// </summary>
        public Boolean ReadonlyMode
        {
            get { return this.readonlymode; }
            set
            { this.readonlymode = value; }
        }
        #endregion

        /// <summary>
        /// Read-only mode overrides both permissions, e.g. mayStart true with ReadonlyMode true
        /// stores false; the grid is invalidated so the state and info cells query the workers
        /// again.
        /// </summary>
        public void RefreshData(Boolean mayEdit, Boolean mayStart, Boolean mayStop)
        {
            this.mayStart = mayStart && !this.readonlymode;
            this.mayStop = mayStop && !this.readonlymode;
            this.EnableStartStopp();
            dgvSummary.Invalidate();
        }


        private Boolean mayStart = false;
        private Boolean mayStop = false;

        private Boolean readonlymode = false;

        /// <summary>
        /// Example: worker in Error, valid configuration, mayStart true and mayStop false gives an
        /// enabled Start with the ConnectionOn image and a disabled Stop.
        /// </summary>
        private void EnableStartStopp()
        {
            if ((drivers == null) || (dgvSummary.SelectedRows.Count == 0))
            {
                btnStart.Enabled = false;
                btnStop.Enabled = false;
            }
            else
            {
                // MultiSelect is off, so the first selected row is the only one; the hidden
                // HardwareID column supplies the key.
                Guid hardwareID = (Guid)dgvSummary.SelectedRows[0].Cells[this.colHardwareID.Index].Value;
                // A row without a worker is treated as Stopped, so it can be started when its
                // configuration is valid.
                WorkerStateType workerState = WorkerStateType.Stopped;

                if (drivers != null)
                {
                    IWorkersInterface worker = drivers.GetWorker(hardwareID);
                    if (worker != null)
                    {
                        workerState = worker.WorkerState;
                    }
                }

                switch (workerState)
                {
                    // An Error state can be both stopped and restarted; starting also requires a
                    // valid configuration.
                    case WorkerStateType.Error:
                        this.btnStop.Enabled = this.mayStop;
                        this.btnStop.Image = DriverIcons.ConnectionOff.ToBitmap();
                        if (IsConnectionValid(hardwareID) == true)
                        {
                            this.btnStart.Enabled = this.mayStart;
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
                        if (IsConnectionValid(hardwareID) == true)
                        {
                            this.btnStart.Enabled = this.mayStart;
                            this.btnStart.Image = DriverIcons.ConnectionOn.ToBitmap();
                        }
                        else
                        {
                            this.btnStart.Enabled = false;
                            this.btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
                        }
                        break;
                    // A running worker can only be stopped.
                    case WorkerStateType.Running:
                        this.btnStart.Enabled = false;
                        this.btnStop.Enabled = this.mayStop;
                        this.btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
                        this.btnStop.Image = DriverIcons.ConnectionOff.ToBitmap();
                        break;
                    // Transitional states such as Starting or Stopping disable both buttons until
                    // the state settles.
                    default:
                        this.btnStart.Enabled = false;
                        this.btnStop.Enabled = false;
                        this.btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
                        this.btnStop.Image = DriverIcons.ConnectionOffDisabled.ToBitmap();
                        break;
                }
            }
            // Final guard: whatever the branches above set, a missing permission leaves that
            // button disabled.
            if (this.mayStart == false)
            { this.btnStart.Enabled = false; }
            if (this.mayStop == false)
            { this.btnStop.Enabled = false; }
        }

        public Boolean IsConnectionValid(DataSetDriverConfig.DbStdHardwareManagerRow row)
        {
            // Validity is decided by DriverConfigXml using the AutoSums given to Init.
            return DriverConfigXml.IsStandardHardwareValid(row, this.AutoSums);
        }

        public Boolean IsConnectionValid(Guid HardwareID)
        {
            // An ID with no row in the bound table counts as invalid.
            DataSetDriverConfig.DbStdHardwareManagerRow row = this.dtStdHardwareManagers.FindByHardwareID(HardwareID);
            if (row == null)
                return false;
            return DriverConfigXml.IsStandardHardwareValid(row, this.AutoSums);
        }

        #region UI-Helper-Methods
        /// <summary>
        /// Builds all grid columns from scratch, then the column-visibility menu; it has to run
        /// before the layout is restored so that the saved settings find columns with these names.
        /// </summary>
        private void AddColumns()
        {
            this.dgvSummary.Columns.Clear();

            ImageList TransponderReaderImageList = new ImageList();
            TransponderReaderImageList.Images.Clear();
            TransponderReaderImageList.ColorDepth = ColorDepth.Depth32Bit;
            TransponderReaderImageList.TransparentColor = Color.Transparent;
            TransponderReaderImageList.ImageSize = IconSize;

            // The keys are the enum names, matching the image key that is passed as the third
            // argument when the combo items are added below.
            TransponderReaderImageList.Images.Add(StdHardwareType.TableReader.ToString(), DbIcons.MekmManagerIcons.TransponderReader);
            TransponderReaderImageList.Images.Add(StdHardwareType.Mailer.ToString(), DbIcons.MekmManagerIcons.Mailer);

            colHardwareConnection = new RwDataGridViewComboBoxColumn(this);
            colHardwareConnection.Name = "HardwareConnection";
            colHardwareConnection.HeaderText = "Verbindungstyp";
            // Minimum and maximum are both the icon height, which fixes the image width of this
            // column.
            colHardwareConnection.MaxImageWidth = IconHeight;
            colHardwareConnection.MinImageWidth = IconHeight;
            colHardwareConnection.ShowComboButton = false;
            colHardwareConnection.ReadOnly = true;
            colHardwareConnection.RwImageCombo.ImageList = TransponderReaderImageList;
            colHardwareConnection.RwImageCombo.AutoFitImages = false;

            foreach (StdHardwareType item in Enum.GetValues(typeof(StdHardwareType)))
            {
                // _All (all types together) is not offered as a connection type. The image list holds keys only for
                // TransponderReader and CardReader.
                if (item == StdHardwareType._All)
                    continue;
                // Each item stores the enum value as an int, the translated name as text and the
                // enum name as image key.
                colHardwareConnection.RwImageCombo.Items.Add((int)item, MekmLanguages.TranslateEnum(item), item.ToString());
            }

            colHardwareConnection.DataPropertyName = "HardwareConnection";
            colHardwareConnection.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvSummary.Columns.Add(colHardwareConnection);

            colHardwareAddress = new DataGridViewTextBoxColumn();
            colHardwareAddress.Name = "HardwareAddress";
            colHardwareAddress.HeaderText = "Hardware Adresse";
            colHardwareAddress.ReadOnly = true;
            colHardwareAddress.DataPropertyName = "HardwareAddress";
            colHardwareAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvSummary.Columns.Add(colHardwareAddress);

            ImageList StateImageList = new ImageList();
            StateImageList.Images.Clear();
            StateImageList.ColorDepth = ColorDepth.Depth32Bit;
            StateImageList.TransparentColor = Color.Transparent;
            StateImageList.ImageSize = IconSize;

            // The keys here must match the strings that colState_GetCellIconAndText assigns to
            // e.Icon: Closed, RestartWarning, or a WorkerStateType name.
            StateImageList.Images.Add("Closed", DbIcons.MekmManagerIcons.ConnectionClosed);
            StateImageList.Images.Add("RestartWarning", DbIcons.MekmManagerIcons.ConnectionRestartWarning);
            StateImageList.Images.Add(WorkerStateType.Stopped.ToString(), DbIcons.MekmManagerIcons.ConnectionStopped);
            StateImageList.Images.Add(WorkerStateType.Running.ToString(), DbIcons.MekmManagerIcons.ConnectionRunning);
            StateImageList.Images.Add(WorkerStateType.Stopping.ToString(), DbIcons.MekmManagerIcons.ConnectionStopping);
            StateImageList.Images.Add(WorkerStateType.Starting.ToString(), DbIcons.MekmManagerIcons.ConnectionStarting);
            StateImageList.Images.Add(WorkerStateType.Error.ToString(), DbIcons.MekmManagerIcons.ConnectionBroken);

            colState = new RwDataGridViewImageTextListColumn<WorkerStateType>();
            colState.Name = "State";
            colState.HeaderText = "Status";
            colState.ReadOnly = true;
            colState.ImageList = StateImageList;
            // Bound to HardwareID rather than a state field; the Guid is turned into an icon and
            // text by colState_GetCellIconAndText.
            colState.DataPropertyName = "HardwareID";
            colState.GetCellIconAndText += new EventHandler<RwDataGridViewImageTextListColumn<WorkerStateType>.GetIconAndTextEventArgs>(colState_GetCellIconAndText);
            colState.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvSummary.Columns.Add(colState);

            colAutoStart = new DataGridViewTextBoxColumn();
            colAutoStart.Name = "AutoStart";
            colAutoStart.HeaderText = "Autostart";
            colAutoStart.ReadOnly = true;
            colAutoStart.DataPropertyName = "AutoStart";
            colAutoStart.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvSummary.Columns.Add(colAutoStart);

            colInfo = new DataGridViewTextBoxColumn();
            colInfo.Name = "Info";
            colInfo.HeaderText = "Info";
            colInfo.ReadOnly = true;
            // Also bound to HardwareID; dgvSummary_CellFormatting replaces the Guid with the
            // worker's info text.
            colInfo.DataPropertyName = "HardwareID";
            colInfo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvSummary.Columns.Add(colInfo);

            colHardwareID = new DataGridViewTextBoxColumn();
            colHardwareID.Name = "HardwareID";
            // The empty header keeps this hidden key column out of the column menu.
            colHardwareID.HeaderText = "";
            colHardwareID.Visible = false;
            colHardwareID.ReadOnly = true;
            colHardwareID.DataPropertyName = "HardwareID";
            this.dgvSummary.Columns.Add(colHardwareID);

            // Fill mode makes this column take the leftover width; its empty header keeps it out
            // of the column menu too.
            DataGridViewTextBoxColumn colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.ReadOnly = true;
            this.dgvSummary.Columns.Add(colDummy);

            AddToolStripMenueItems(dgvSummary.Columns);
        }

        /// <summary>
        /// Kept as fields so that handlers can find cells by each column's Index.
        /// </summary>
        protected DataGridViewTextBoxColumn colHardwareID;
        protected RwDataGridViewComboBoxColumn colHardwareConnection;
        protected DataGridViewTextBoxColumn colHardwareAddress;
        protected RwDataGridViewImageTextListColumn<WorkerStateType> colState;
        protected DataGridViewTextBoxColumn colAutoStart;
        protected DataGridViewTextBoxColumn colInfo;

        /// <summary>
        /// Columns with an empty header get no menu item; each item is named after its column,
        /// which the CheckedChanged handler relies on for the lookup.
        /// </summary>
        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            foreach (DataGridViewColumn item in Columns)
            {
                if (item.HeaderText != "")
                {
                    ToolStripMenuItem ToolStripMenuItem = new RwToolStripMenuItem_DontClose();
                    ToolStripMenuItem.Checked = item.Visible;
                    ToolStripMenuItem.Name = item.Name;
                    ToolStripMenuItem.Text = item.HeaderText;
                    ToolStripMenuItem.CheckOnClick = true;
                    ToolStripMenuItem.CheckedChanged += new EventHandler(toolStripMenuItem_CheckedChanged);
                    this.btnColumn.DropDownItems.Add(ToolStripMenuItem);
                    ToolStripMenuItem.Tag = item;
                }
            }
        }

        /// <summary>
        /// Re-reads the current column visibility before the menu is shown, since a restored layout
        /// can differ from the state captured when the items were created; setting Checked raises
        /// CheckedChanged, which writes back the same value.
        /// </summary>
        private void btnColumn_DropDownOpening(Object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem ToolStripMenuItem in this.btnColumn.DropDownItems)
            {
                DataGridViewColumn Column = ToolStripMenuItem.Tag as DataGridViewColumn;
                if (Column != null)
                {
                    ToolStripMenuItem.Checked = Column.Visible;
                }
            }
        }

        private void toolStripMenuItem_CheckedChanged(Object sender, EventArgs e)
        {
            ToolStripMenuItem ToolStripMenuItem = (ToolStripMenuItem)sender;
            // The lookup is by column name, so the menu item name and the column name must stay
            // identical.
            this.dgvSummary.Columns[ToolStripMenuItem.Name].Visible = ToolStripMenuItem.Checked;
        }

        /// <summary>
        /// No worker shows the closed text and icon; otherwise the text is the translated state,
        /// and a running worker with a restart warning gets the RestartWarning icon instead of its
        /// state icon.
        /// </summary>
        void colState_GetCellIconAndText(object sender, RwDataGridViewImageTextListColumn<MEKM3.WorkerStateType>.GetIconAndTextEventArgs e)
        {
            // Values that are not Guids leave the cell's icon and text unchanged.
            if ((e.Value != null) && (e.Value.GetType() == typeof(Guid)))
            {
                Guid value = (Guid)e.Value;
                IWorkersInterface worker = this.drivers != null ? this.drivers.GetWorker(value) : null;
                if (worker == null)
                {
                    e.Text = MekmDriversCommonTranslation.ConnectionClosed;
                    e.Icon = "Closed";
                }
                else
                {
                    e.Text = MekmLanguages.TranslateEnum(worker?.WorkerState ?? WorkerStateType.Stopped);
                    if ((worker.WorkerState == WorkerStateType.Running) && worker.WorkerRestartWarning)
                    {
                        e.Icon = "RestartWarning";
                    }
                    else
                    {
                        e.Icon = (worker?.WorkerState ?? WorkerStateType.Stopped).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Turns the AutoStart flag into translated text, null or false becoming Manual and true
        /// becoming Auto; setting FormattingApplied stops the grid from converting the value
        /// itself.
        /// </summary>
        private void dgvSummary_CellFormatting(Object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == this.colAutoStart.Index)
            {
                if ((e.Value == null) || ((bool)e.Value) == false)
                {
                    e.Value = MekmDriversCommonTranslation.Manual;
                }
                else
                {
                    e.Value = MekmDriversCommonTranslation.Auto;
                }
                e.FormattingApplied = true;
            }

            // The Info cell shows the worker's info text, or an empty string when drivers are not
            // set or no worker exists for the ID.
            if ((e.Value != null) && (e.Value.GetType() == typeof(Guid)) && (e.ColumnIndex == this.colInfo.Index))
            {
                Guid value = (Guid)e.Value;
                IWorkersInterface worker = this.drivers != null ? this.drivers.GetWorker(value) : null;
                {
                    e.Value = worker?.WorkerInfo ?? "";
                }
                e.FormattingApplied = true;
            }
        }
        #endregion

        #region Buttonactions
        /// <summary>
        /// The state is checked again here because it can change after the buttons were last
        /// enabled; only a missing, stopped or failed worker is started.
        /// </summary>
        private void btnStart_Click(Object sender, EventArgs e)
        {
            if ((drivers != null) && (this.dgvSummary.SelectedRows.Count > 0))
            {
                Guid hardwareID = (Guid)dgvSummary.SelectedRows[0].Cells[this.colHardwareID.Index].Value;
                IWorkersInterface worker = drivers.GetWorker(hardwareID);
                if ((worker == null) || (worker.WorkerState == WorkerStateType.Stopped) || (worker.WorkerState == WorkerStateType.Error))
                {
                    StartWorkerDelegate StartWorkerDelegate = new StartWorkerDelegate(this.Drivers.StartWorker);
                    // The call runs on a thread pool thread so the UI stays responsive;
                    // StartDelegateFinished collects the result.
                    StartWorkerDelegate.BeginInvoke(hardwareID, 0, new AsyncCallback(StartDelegateFinished), null);
                }
            }
        }

        private void StartDelegateFinished(System.IAsyncResult ar)
        {
            // EndInvoke returns the string from StartWorker; empty strings and strings starting
            // with "**" are not shown, any other text is displayed as a message.
            String ReturnStr = ((StartWorkerDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
            if ((ReturnStr != "") && !ReturnStr.StartsWith("**"))
            { MessageBox.Show(ReturnStr); }
        }

        private void btnStop_Click(Object sender, EventArgs e)
        {
            if ((drivers != null) && (this.dgvSummary.SelectedRows.Count > 0))
            {
                Guid hardwareID = (Guid)dgvSummary.SelectedRows[0].Cells[this.colHardwareID.Index].Value;
                IWorkersInterface worker = drivers.GetWorker(hardwareID);
                // Only an existing worker that is neither stopped nor already stopping is stopped.
                if ((worker != null) && (worker.WorkerState != WorkerStateType.Stopped) && (worker.WorkerState != WorkerStateType.Stopping))
                {
                    StoppWorkerDelegate StoppWorkerDelegate = new StoppWorkerDelegate(this.Drivers.StoppWorker);
                    // The hardware ID is passed as the async state so the callback can look the
                    // worker up again.
                    StoppWorkerDelegate.BeginInvoke(hardwareID, new AsyncCallback(StoppDelegateFinished), hardwareID);
                }
            }
        }

        private void StoppDelegateFinished(System.IAsyncResult ar)
        {
            // EndInvoke yields the Boolean result of StoppWorker; on failure the message includes
            // the worker's name when the worker is still found.
            Boolean Success = ((StoppWorkerDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ar);

            try
            {
                IWorkersInterface worker = drivers.GetWorker((Guid)ar.AsyncState);

                if (Success == false)
                {
                    if (worker != null)
                    { MessageBox.Show(worker.FullName + ": " + MekmDriversCommonTranslation.DriverCannotStopp); }
                    else
                    { MessageBox.Show(MekmDriversCommonTranslation.DriverCannotStopp); }
                }
                else
                {
                    // On success, the stop dialog is shown with this control's form as owner.
                    frmStoppDriver.Show(this.FindForm(), worker);
                }
            }
            catch (ObjectDisposedException)
            { }
        }

        protected virtual void OnRowDoubleClick(Guid ID)
        {
            if (RowDoubleClick != null)
                RowDoubleClick(this, new GuidEventArgs(ID));
        }

        private void dgvSummary_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The ID comes from the hidden HardwareID column of the clicked row.
                Guid ID = (Guid)dgvSummary.Rows[e.RowIndex].Cells[this.colHardwareID.Index].Value;
                this.OnRowDoubleClick(ID);
            }
        }
        #endregion


        /// <summary>
        /// Clean up all used resources.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Set by Init and used only by IsConnectionValid.
        /// </summary>
        private MekmAutoSums AutoSums;
        /// <summary>
        /// Set by Init; IsConnectionValid looks rows up here by hardware ID.
        /// </summary>
        private DataSetDriverConfig.DbStdHardwareManagerDataTable dtStdHardwareManagers;
        private System.ComponentModel.IContainer components;
        private RwDataGridView dgvSummary;
        private RwToolStrip tbMenue;
        private ToolStripDropDownButton btnColumn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnStart;
        private ToolStripButton btnStop;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            dgvSummary = new IxleRia.RwDataGridView.RwDataGridView();
            tbMenue = new IxleRia.SolreLin.RwToolStrip();
            btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnStart = new System.Windows.Forms.ToolStripButton();
            btnStop = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)dgvSummary).BeginInit();
            tbMenue.SuspendLayout();
            SuspendLayout();
            // 
            // dgvSummary
            // 
            dgvSummary.AllowUserToAddRows = false;
            dgvSummary.AllowUserToDeleteRows = false;
            dgvSummary.AllowUserToResizeRows = false;
            dgvSummary.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvSummary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvSummary.Location = new System.Drawing.Point(0, 25);
            dgvSummary.MultiSelect = false;
            dgvSummary.Name = "dgvSummary";
            dgvSummary.NoDataText = "keine Daten verfügbar";
            dgvSummary.NoDataVisible = false;
            dgvSummary.RowHeadersVisible = false;
            dgvSummary.RwDisableDoubleBuffered = false;
            dgvSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSummary.Size = new System.Drawing.Size(410, 237);
            dgvSummary.TabIndex = 0;
            dgvSummary.CellDoubleClick += dgvSummary_CellDoubleClick;
            // 
            // tbMenue
            // 
            tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnColumn, toolStripSeparator1, btnStart, btnStop });
            tbMenue.Location = new System.Drawing.Point(0, 0);
            tbMenue.Name = "tbMenue";
            tbMenue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            tbMenue.Size = new System.Drawing.Size(410, 25);
            tbMenue.TabIndex = 1;
            tbMenue.Text = "toolStrip1";
            // 
            // btnColumn
            // 
            btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnColumn.Name = "btnColumn";
            btnColumn.Size = new System.Drawing.Size(13, 22);
            btnColumn.Text = "toolStripButton1";
            btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
            btnColumn.DropDownOpening += btnColumn_DropDownOpening;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 16);
            // 
            // btnStart
            // 
            btnStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnStart.Enabled = false;
            btnStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(23, 22);
            btnStart.Text = "toolStripButton1";
            btnStart.ToolTipText = "Verbindung starten...";
            btnStart.Click += btnStart_Click;
            // 
            // btnStop
            // 
            btnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnStop.Enabled = false;
            btnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnStop.Name = "btnStop";
            btnStop.Size = new System.Drawing.Size(23, 22);
            btnStop.Text = "toolStripButton1";
            btnStop.ToolTipText = "Verbindung beenden...";
            btnStop.Click += btnStop_Click;
            // 
            // ctrlHwMiscSummary
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dgvSummary);
            Controls.Add(tbMenue);
            Name = "ctrlHwMiscSummary";
            Size = new System.Drawing.Size(410, 262);
            ((System.ComponentModel.ISupportInitialize)dgvSummary).EndInit();
            tbMenue.ResumeLayout(false);
            tbMenue.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
