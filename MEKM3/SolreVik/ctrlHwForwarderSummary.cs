/*
 * Lists forwarder configuration rows in a grid and lets the user start or stop the worker behind
 * the selected row. The constructor sets icons and row height and restores the saved grid layout;
 * Init then builds the columns, binds the grid to the settings form's forwarder table and restores
 * the layout again. Setting Drivers, calling RefreshData and changing the selection all go through
 * EnableStartStopp, which reads the selected row's ForwarderID and its worker state to decide
 * which toolbar buttons are enabled. Start and stop calls run asynchronously through delegate
 * BeginInvoke, and their callbacks report failures with message boxes. The columns, the table and
 * AutoSums used by the handlers are only set in Init.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using MEKM3;
using SolreVik;
using MekmTranslator;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using RwExplorer;


namespace SolreVik
{
    public partial class ctrlHwForwarderSummary : TransUserControl, DataRefreshable
    {
        /// <summary>
        /// Set in Init; its ValidForwardConnections list is what IsConnectionValid checks a row
        /// against.
        /// </summary>
        private MEKM3.MekmAutoSums AutoSums;
        /// <summary>
        /// The same table instance the grid is bound to, kept so rows can be found by ForwarderID.
        /// </summary>
        private DataSetDriverConfig.DbForwardManagerDataTable dtForwardManagers;
        protected IDriversInterface drivers;
        protected DataGridViewTextBoxColumn colForwarderID;
        protected RwDataGridViewComboBoxColumn colHardwareConnection;
        protected RwDataGridViewImageTextListColumn<WorkerStateType> colState;
        protected DataGridViewTextBoxColumn colAutoStart;
        protected DataGridViewTextBoxColumn colInfo;
        public event EventHandler<GuidEventArgs> RowDoubleClick;

        /// <summary>
        /// Permissions from RefreshData, already masked by readonlymode. They start as false, so
        /// both buttons stay disabled until RefreshData passes true.
        /// </summary>
        private bool mayStart, mayStop, readonlymode;

        /// <summary>
        /// The parameterless constructor passes true, so the fixed 24x24 icon size is kept instead
        /// of the user's setting.
        /// </summary>
        public ctrlHwForwarderSummary() : this(true) { }
        private Size IconSize = new Size(24, 24);
        public ctrlHwForwarderSummary(bool ServiceMode)
        {
            InitializeComponent();
            Translate(true);


            try
            {

                if (ServiceMode == false)
                  IconSize = MEKM3.MekmUserSettings.UserSettings.IconSize;

                tbMenue.Renderer = new MEKM3.MekmToolStripReender();
                tbMenue.ImageScalingSize = IconSize;
                btnColumn.Image = DriverIcons.ShowColumns.ToBitmap();
                btnStart.Image = DriverIcons.ConnectionOn.ToBitmap();
                btnStop.Image = DriverIcons.ConnectionOff.ToBitmap();

                // The row height is the icon height plus 4 pixels, e.g. 28 for 24x24 icons. Row
                // auto sizing, set to AllCells in the designer, is turned off so this fixed height
                // holds.
                dgvSummary.RowTemplate.Height = IconSize.Height + 4;
                dgvSummary.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                // With automatic columns off, binding the table in Init adds no columns beyond the
                // ones AddColumns creates.
                dgvSummary.AutoGenerateColumns = false;

                // The save handlers are attached only after the restore, so width or state changes
                // made by the restore are not written back.
                DriverSettings.UserSettings.RestoreDataGridView(dgvSummary, "ForwarderSummary");
                dgvSummary.ColumnStateChanged += dgvSummary_ColumnStateChanged;
                dgvSummary.ColumnWidthChanged += dgvSummary_ColumnWidthChanged;

            }
            finally
            {
                // Runs even when a step in the try block throws.
                ResumeAllLayout();
            }

        }

        /// <summary>
        /// Must run once the settings form's table exists. The save handlers are detached first, so
        /// clearing, rebuilding and binding the columns cannot save a half-built layout over the
        /// stored one.
        /// </summary>
        public void Init(frmDriverSettings FrmDriverSettings, MEKM3.MekmAutoSums AutoSums)
        {
            this.AutoSums = AutoSums;
            dgvSummary.ColumnStateChanged -= dgvSummary_ColumnStateChanged;
            dgvSummary.ColumnWidthChanged -= dgvSummary_ColumnWidthChanged;
            AddColumns();
            TranslateColumns(dgvSummary.Columns);
            dtForwardManagers = FrmDriverSettings.dtForwardManagers;
            dgvSummary.DataSource = FrmDriverSettings.dtForwardManagers;
            // The saved layout is applied to the columns just created, before the save handlers
            // are attached again.
            DriverSettings.UserSettings.RestoreDataGridView(dgvSummary, "ForwarderSummary");
            dgvSummary.ColumnStateChanged += dgvSummary_ColumnStateChanged;
            dgvSummary.ColumnWidthChanged += dgvSummary_ColumnWidthChanged;

        }

        /// <summary>
        /// Any width change writes the whole layout under "ForwarderSummary", the key both restore
        /// calls read.
        /// </summary>
        private void dgvSummary_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DriverSettings.UserSettings.SaveDataGridView(dgvSummary, "ForwarderSummary");
        }

        private void dgvSummary_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            DriverSettings.UserSettings.SaveDataGridView(dgvSummary, "ForwarderSummary");
        }

        public IDriversInterface Drivers
        {
            get
            {
                return drivers;
            }

            set
            {
                drivers = value;
                // Worker states come from this interface, so the buttons are re-evaluated whenever
                // it is replaced.
                EnableStartStopp();
            }
        }

        public bool ReadonlyMode
        {
            get
            {
                return readonlymode;
            }

            set
            {
                readonlymode = value;
            }
        }

        /// <summary>
        /// Read-only mode overrides both permissions: mayStart true with ReadonlyMode true gives
        /// false. Invalidate repaints the grid, so the State column asks again for the current
        /// worker states.
        /// </summary>
        public void RefreshData(bool mayEdit, bool mayStart, bool mayStop)
        {
            this.mayStart = mayStart && !readonlymode;
            this.mayStop = mayStop && !readonlymode;
            EnableStartStopp();
            dgvSummary.Invalidate();
        }

        /// <summary>
        /// With no drivers or no selected row, both buttons are disabled. Otherwise the button
        /// states follow the selected forwarder's worker state, and starting also needs a valid
        /// connection.
        /// </summary>
        private void EnableStartStopp()
        {
            if (drivers == null || dgvSummary.SelectedRows.Count == 0)
            {
                btnStart.Enabled = false;
                btnStop.Enabled = false;
            }
            else
            {
                // MultiSelect is off, so there is at most one selected row; its ID comes from the
                // hidden ForwarderID column.
                Guid ForwarderID = (Guid)dgvSummary.SelectedRows[0].Cells[colForwarderID.Index].Value;
                // A forwarder with no worker counts as Stopped, so one that was never started can
                // be started if its connection is valid.
                WorkerStateType State = WorkerStateType.Stopped;
                if (drivers != null)
                {
                    IWorkersInterface Worker = drivers.GetWorker(ForwarderID);
                    if (Worker != null) State = Worker.WorkerState;
                }
                switch (State)
                {
                    // An errored worker can still be stopped, and it can be started again only if
                    // its connection is valid.
                    case WorkerStateType.Error:
                        btnStop.Enabled = mayStop;
                        btnStop.Image = DriverIcons.ConnectionOff.ToBitmap();
                        if (IsConnectionValid(ForwarderID))
                        {
                            btnStart.Enabled = mayStart;
                            btnStart.Image = DriverIcons.ConnectionOn.ToBitmap();
                        }
                        else
                        {
                            btnStart.Enabled = false;
                            btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
                        }

                        break;

                    case WorkerStateType.Stopped:
                        btnStop.Enabled = false;
                        btnStop.Image = DriverIcons.ConnectionOffDisabled.ToBitmap();

                        if (IsConnectionValid(ForwarderID))
                        {
                            btnStart.Enabled = mayStart;
                            btnStart.Image = DriverIcons.ConnectionOn.ToBitmap();
                        }
                        else
                        {
                            btnStart.Enabled = false;
                            btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
                        }
                        break;

                    case WorkerStateType.Running:
                        btnStart.Enabled = false;
                        btnStop.Enabled = mayStop;

                        btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
                        btnStop.Image = DriverIcons.ConnectionOff.ToBitmap();
                        break;

                    // Starting, Stopping and any other state leave both buttons disabled until the
                    // state settles.
                    default:
                        btnStart.Enabled = false;
                        btnStop.Enabled = false;
                        btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
                        btnStop.Image = DriverIcons.ConnectionOffDisabled.ToBitmap();
                        break;
                }
            }
            // Applied after every branch, so no path can leave a button enabled without the
            // matching permission.
            if (mayStart == false) btnStart.Enabled = false;
            if (mayStop == false) btnStop.Enabled = false;

        }

        /// <summary>
        /// Returns false when the ID is not in the table. Otherwise DriverConfigXml decides, using
        /// the row and the valid connections from AutoSums.
        /// </summary>
        public bool IsConnectionValid(Guid ForwarderID)
        {
            DataSetDriverConfig.DbForwardManagerRow Row = dtForwardManagers.FindByForwarderID(ForwarderID);
            if (Row == null) return false;
            return DriverConfigXml.IsForwardConnectionValid(Row, AutoSums.ValidForwardConnections);
        }

        /// <summary>
        /// Clears the grid and adds five columns in this order: connection type, state, autostart,
        /// hidden ForwarderID and a filler.
        /// </summary>
        private void AddColumns()
        {
            dgvSummary.Columns.Clear();


            ImageList il = new ImageList();
            il.Images.Clear();
            il.ColorDepth = ColorDepth.Depth32Bit;
            il.TransparentColor = Color.Transparent;
            il.ImageSize = IconSize;

            // Image keys are the enum names, the same strings passed with each combo item below.
            il.Images.Add(MEKM3.ForwardConnectionTypes.ForwardToActiveSync.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnActiveSync);
            il.Images.Add(MEKM3.ForwardConnectionTypes.ForwardToFile.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnFile);
            il.Images.Add(MEKM3.ForwardConnectionTypes.ForwardToMail.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnMail);

            colHardwareConnection = new RwDataGridViewComboBoxColumn(this);
            colHardwareConnection.Name = "HardwareConnection";
            colHardwareConnection.HeaderText = "Verbindungstyp";
            // Min and max image width are both the icon height, so connection images take a fixed
            // square width.
            colHardwareConnection.MaxImageWidth = IconSize.Height;
            colHardwareConnection.MinImageWidth = IconSize.Height;
            colHardwareConnection.ShowComboButton = false;
            colHardwareConnection.ReadOnly = true;

            colHardwareConnection.RwImageCombo.ImageList = il;
            colHardwareConnection.RwImageCombo.AutoFitImages = false;
            foreach (MEKM3.ForwardConnectionTypes ct in Enum.GetValues(typeof(MEKM3.ForwardConnectionTypes)))
            {
                // _All is not a connection a row can have, so it gets no item.
                if (ct != MEKM3.ForwardConnectionTypes._All)
                    colHardwareConnection.RwImageCombo.Items.Add((int)ct, MekmLanguages.TranslateEnum(ct), ct.ToString());
            }

            colHardwareConnection.DataPropertyName = "HardwareConnection";
            dgvSummary.Columns.Add(colHardwareConnection);

            ImageList il2 = new ImageList();
            il2.Images.Clear();
            il2.ColorDepth = ColorDepth.Depth32Bit;
            il2.TransparentColor = Color.Transparent;
            il2.ImageSize = IconSize;

            // Keys are "Closed", "RestartWarning" and the WorkerStateType names: exactly the
            // strings colState_GetCellIconAndText assigns to e.Icon.
            il2.Images.Add("Closed", MEKM3.DbIcons.MekmManagerIcons.ConnectionClosed);
            il2.Images.Add("RestartWarning", MEKM3.DbIcons.MekmManagerIcons.ConnectionRestartWarning);
            il2.Images.Add(MEKM3.WorkerStateType.Stopped.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnectionStopped);
            il2.Images.Add(MEKM3.WorkerStateType.Running.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnectionRunning);
            il2.Images.Add(MEKM3.WorkerStateType.Stopping.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnectionStopping);
            il2.Images.Add(MEKM3.WorkerStateType.Starting.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnectionStarting);
            il2.Images.Add(MEKM3.WorkerStateType.Error.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnectionBroken);

            colState = new RwDataGridViewImageTextListColumn<MEKM3.WorkerStateType>();
            colState.Name = "State";
            colState.HeaderText = "Status";
            colState.ReadOnly = true;
            colState.ImageList = il2;
            // Bound to ForwarderID rather than to a state field: the cell value is the Guid the
            // handler uses to look up the live worker.
            colState.DataPropertyName = "ForwarderID";
            colState.GetCellIconAndText += colState_GetCellIconAndText;
            dgvSummary.Columns.Add(colState);


            colAutoStart = new DataGridViewTextBoxColumn();
            colAutoStart.Name = "AutoStart";
            colAutoStart.HeaderText = "Autostart";
            colAutoStart.ReadOnly = true;
            colAutoStart.DataPropertyName = "AutoStart";
            dgvSummary.Columns.Add(colAutoStart);

            // Every handler reads a row's ForwarderID from this hidden column.
            colForwarderID = new DataGridViewTextBoxColumn();
            colForwarderID.Name = "ForwarderID";
            colForwarderID.HeaderText = "";
            colForwarderID.Visible = false;
            colForwarderID.ReadOnly = true;
            colForwarderID.DataPropertyName = "ForwarderID";
            dgvSummary.Columns.Add(colForwarderID);


            // The filler's Fill mode takes up the leftover width, so the other columns keep their
            // set widths.
            DataGridViewTextBoxColumn colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.ReadOnly = true;
            dgvSummary.Columns.Add(colDummy);
        }


        /// <summary>
        /// The menu item's Name is used as the column name, so it must match one of the names set
        /// in AddColumns.
        /// </summary>
        private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            dgvSummary.Columns[tsmi.Name].Visible = tsmi.Checked;
        }

        /// <summary>
        /// The worker state is checked again, because it may have changed since the buttons were
        /// enabled. Start goes ahead only if there is no worker or it is Stopped or in Error.
        /// BeginInvoke runs StartWorker on a thread pool thread with 0 as its second argument, so
        /// the UI does not wait.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (drivers != null && dgvSummary.SelectedRows.Count > 0)
            {
                Guid ForwarderID = (Guid)dgvSummary.SelectedRows[0].Cells[colForwarderID.Index].Value;
                IWorkersInterface Worker = drivers.GetWorker(ForwarderID);
                if (Worker == null || Worker.WorkerState == WorkerStateType.Stopped || Worker.WorkerState == WorkerStateType.Error)
                {
                    StartWorkerDelegate delStart = Drivers.StartWorker;
                    delStart.BeginInvoke(ForwarderID, 0, StartDelegateFinished, null);
                }
            }
        }

        /// <summary>
        /// Runs on the thread that ran StartWorker. An empty result means success, and messages
        /// starting with "**" are not shown; any other text is shown in a message box from this
        /// thread.
        /// </summary>
        private void StartDelegateFinished(IAsyncResult ar)
        {
            string msgError = ((StartWorkerDelegate)((AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
            if (msgError != "" && msgError.StartsWith("**") == false) System.Windows.Forms.MessageBox.Show(msgError);
        }


        /// <summary>
        /// Stop is requested only for an existing worker that is neither Stopped nor Stopping.
        /// ForwarderID is passed as the async state, so the callback can look up the worker again.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (drivers != null && dgvSummary.SelectedRows.Count > 0)
            {
                Guid ForwarderID = (Guid)dgvSummary.SelectedRows[0].Cells[colForwarderID.Index].Value;
                IWorkersInterface Worker = drivers.GetWorker(ForwarderID);
                if (Worker != null && Worker.WorkerState != WorkerStateType.Stopped && Worker.WorkerState != WorkerStateType.Stopping)
                {
                    StoppWorkerDelegate delStart = Drivers.StoppWorker;
                    delStart.BeginInvoke(ForwarderID, StoppDelegateFinished, ForwarderID);
                }
            }

        }
        /// <summary>
        /// On failure, shows the worker's name with the message when the worker still exists. On
        /// success, opens frmStoppDriver with this control's form as owner. ObjectDisposedException
        /// is swallowed, e.g. when the control or form was disposed before the stop finished.
        /// </summary>
        private void StoppDelegateFinished(IAsyncResult ar)
        {
            bool success = ((StoppWorkerDelegate)((AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
            try
            {
                IWorkersInterface Worker = drivers.GetWorker((Guid)(ar.AsyncState));
                if (success == false)
                {
                    if (Worker != null)
                        MessageBox.Show(Worker.FullName + ": " + MekmDriversCommonTranslation.DriverCannotStopp);
                    else
                        MessageBox.Show(MekmDriversCommonTranslation.DriverCannotStopp);
                }
                else  // Wurde erfolgreich beendet
                {
                    frmStoppDriver.Show(this.FindForm(), Worker);
                }
            }
            catch (ObjectDisposedException) { }
        }


        private void dgvSummary_SelectionChanged(object sender, EventArgs e)
        {
            EnableStartStopp();
        }

        /// <summary>
        /// Values that are not a Guid leave the cell unchanged. With no drivers or no worker, the
        /// cell shows the closed text and icon. A running worker with a restart warning gets the
        /// "RestartWarning" icon but keeps the translated Running text.
        /// </summary>
        private void colState_GetCellIconAndText(object sender, RwDataGridViewImageTextListColumn<MEKM3.WorkerStateType>.GetIconAndTextEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(Guid))
            {
                Guid ForwarderID = (Guid)e.Value;
                IWorkersInterface Worker = drivers != null ? drivers.GetWorker(ForwarderID) : null;
                if (Worker == null)
                {
                    e.Text = MekmDriversCommonTranslation.ConnectionClosed;
                    e.Icon = "Closed";
                    return;
                }
                e.Text = MekmLanguages.TranslateEnum(Worker != null ? Worker.WorkerState : WorkerStateType.Stopped);
                if (Worker.WorkerState == WorkerStateType.Running && Worker.WorkerRestartWarning)
                    e.Icon = "RestartWarning";
                else
                    e.Icon = (Worker != null ? Worker.WorkerState : WorkerStateType.Stopped).ToString();
            }
        }

        /// <summary>
        /// A null value or false shows the Manual text, and true shows Auto. FormattingApplied
        /// tells the grid that no further formatting of the value is needed.
        /// </summary>
        private void dgvSummary_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == colAutoStart.Index)
            {
                if (e.Value == null || (bool)e.Value == false)
                    e.Value = MekmDriversCommonTranslation.Manual;
                else
                    e.Value = MekmDriversCommonTranslation.Auto;
                e.FormattingApplied = true;

            }

        }
        /// <summary>
        /// Raises RowDoubleClick with the forwarder ID; derived classes can override it to change
        /// or extend that.
        /// </summary>
        protected virtual void OnRowDoubleClick(Guid ID)
        {
            RowDoubleClick?.Invoke(this, new GuidEventArgs(ID));
        }

        /// <summary>
        /// RowIndex is -1 for a header double-click, which is ignored.
        /// </summary>
        private void dgvSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Guid ForwarderID = (Guid)dgvSummary.Rows[e.RowIndex].Cells[colForwarderID.Index].Value;
                OnRowDoubleClick(ForwarderID);
            }
        }
    }
}
