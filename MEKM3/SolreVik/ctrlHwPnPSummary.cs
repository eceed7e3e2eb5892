/*
 * Shows plug-and-play manager rows from a data table handed over by Init and lets the user start
 * or stop the worker behind the selected row. Columns are built in code; the state and info
 * columns are bound to PlugID and look up the live worker through Drivers each time a cell is
 * painted or formatted. EnableStartStopp sets the Start/Stop buttons from the selected worker's
 * state and the permission flags from RefreshData, and runs again on selection change and when
 * Drivers is assigned. Start and stop run asynchronously through delegate BeginInvoke, and their
 * callbacks report failures in message boxes. Column widths and visibility are saved and restored
 * under the key "PnPSummary".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolreVik;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using MEKM3;

namespace SolreVik
{
    public partial class ctrlHwPnPSummary : MekmTranslator.TransUserControl, DataRefreshable
    {
        /// <summary>
        /// Set by Init to the same table instance that becomes the grid's DataSource.
        /// </summary>
        private DataSetDriverConfig.DbPlugAndPlayManagerDataTable dtPlugAndPlayManagers;
        /// <summary>
        /// Source of the live workers, looked up by PlugID; while null, both buttons stay disabled,
        /// the state column shows the closed text and icon, and the info column is empty.
        /// </summary>
        private IDriversInterface drivers = null;

        #region "Columns"

        /// <summary>
        /// Hidden column whose cell holds the row's Guid; every lookup from a grid row to its
        /// worker reads this cell, so it must stay in the grid even while invisible.
        /// </summary>
        protected DataGridViewTextBoxColumn colPlugID;
        protected RwDataGridViewComboBoxColumn colHardwareConnection;
        protected DataGridViewTextBoxColumn colLastComport;
        /// <summary>
        /// Bound to PlugID rather than to a state field; its icon and text come from
        /// colState_GetCellIconAndText.
        /// </summary>
        protected RwDataGridViewImageTextListColumn<WorkerStateType> colState;
        protected DataGridViewTextBoxColumn colAutoDetect;
        /// <summary>
        /// Also bound to PlugID; dgvSummary_CellFormatting replaces the Guid with the worker's info
        /// text.
        /// </summary>
        protected DataGridViewTextBoxColumn colInfo;
        #endregion
        /// <summary>
        /// Set only by RefreshData, already combined with readonlymode; both start false, so the
        /// buttons stay disabled until the first RefreshData call.
        /// </summary>
        private bool mayStart = false;
        private bool mayStop = false;
        private bool readonlymode = false;

        /// <summary>
        /// Raised with the PlugID of the row that was double-clicked.
        /// </summary>
        public event EventHandler<GuidEventArgs> RowDoubleClick;

        /// <summary>
        /// Passes ServiceMode true, so the fixed 24-pixel icon size is kept and the user settings
        /// are not read.
        /// </summary>
        public ctrlHwPnPSummary() : this(true)
        {
            
        }

        /// <summary>
        /// Default icon size; replaced by the user settings when the control is not in service
        /// mode.
        /// </summary>
        private Size IconSize = new Size(24, 24);
        private int IconHeight = 24;
        public ctrlHwPnPSummary(bool ServiceMode)
        {
            InitializeComponent();

            // Translates the designer-created controls; the code-built columns do not exist yet,
            // so they are translated separately after AddColumns.
            Translate(true);
            try
            {
                if (!ServiceMode)
                {
                    IconSize = MekmUserSettings.UserSettings.IconSize;
                    IconHeight = MekmUserSettings.UserSettings.IconHeight;
                }

                tbMenue.Renderer = new MekmToolStripReender();
                tbMenue.ImageScalingSize = IconSize;

                btnColumn.Image = SolreVik.DriverIcons.ShowColumns.ToBitmap();
                btnStart.Image = SolreVik.DriverIcons.ConnectionOn.ToBitmap();
                btnStop.Image = SolreVik.DriverIcons.ConnectionOff.ToBitmap();

                // Fixed row height of the icon height plus 4 pixels, e.g. 24 gives 28; row
                // autosizing is switched off so that the designer's AllCells setting does not
                // override it.
                dgvSummary.RowTemplate.Height = IconHeight + 4;
                dgvSummary.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                // Stops the binding in Init from adding a column for every table field, so only
                // the columns from AddColumns appear.
                dgvSummary.AutoGenerateColumns = false;

                AddColumns();
                TranslateColumns(dgvSummary.Columns);
                // Needs the columns from AddColumns to exist. The handlers below are attached
                // afterwards, so width changes made while restoring do not trigger a save.
                DriverSettings.UserSettings.RestoreDataGridView(dgvSummary, "PnPSummary");

                dgvSummary.CellFormatting += dgvSummary_CellFormatting;
                dgvSummary.ColumnStateChanged += dgvSummary_ColumnStateChanged;
                dgvSummary.ColumnWidthChanged += dgvSummary_ColumnWidthChanged;
                dgvSummary.SelectionChanged += dgvSummary_SelectionChanged;
            }
            finally
            {
                // Runs even if any setup step above throws.
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Must be called after construction to bind the grid; the argument is dereferenced without
        /// a null check.
        /// </summary>
        public void Init(frmDriverSettings FrmDriverSettings)
        {
            dtPlugAndPlayManagers = FrmDriverSettings.dtPlugAndPlayManagers;
            dgvSummary.DataSource = FrmDriverSettings.dtPlugAndPlayManagers;
        }

        /// <summary>
        /// Saves the layout after every width change, under the same key used for restoring.
        /// </summary>
        private void dgvSummary_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DriverSettings.UserSettings.SaveDataGridView(dgvSummary, "PnPSummary");
        }

        /// <summary>
        /// Saves the layout when a column's state, such as its visibility, changes.
        /// </summary>
        private void dgvSummary_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            DriverSettings.UserSettings.SaveDataGridView(dgvSummary, "PnPSummary");
        }

        /// <summary>
        /// The buttons depend on the selected row's worker, so they are re-evaluated on every
        /// selection change.
        /// </summary>
        private void dgvSummary_SelectionChanged(object sender, EventArgs e)
        {
            EnableStartStopp();
        }

        public IDriversInterface Drivers
        {
            get { return drivers; }
            // Assigning Drivers re-evaluates the buttons at once, since a null value disables
            // both.
            set
            {
                drivers = value;
                EnableStartStopp();
            }
        }
        /// <summary>
        /// Only takes effect on the next RefreshData call, which folds it into the permission
        /// flags; setting it alone does not disable buttons that are already enabled.
        /// </summary>
        public bool ReadonlyMode
        {
            get { return readonlymode; }
            set { readonlymode = value; }
        }

        /// <summary>
        /// Read-only mode overrides both permissions, e.g. mayStart true with readonlymode true
        /// stores false. Invalidate repaints the grid so the state and info cells query their
        /// workers again.
        /// </summary>
        public void RefreshData(bool mayEdit, bool mayStart, bool mayStop)
        {
            this.mayStart =  mayStart && !readonlymode;
            this.mayStop = mayStop && !readonlymode;

            EnableStartStopp();

            this.dgvSummary.Invalidate();
        }

        private void EnableStartStopp()
        {
            if (drivers == null || dgvSummary.SelectedRows.Count == 0)
            {
                btnStart.Enabled = false;
                btnStop.Enabled = false;

                return;
            }

            // The PlugID cell is cast directly to Guid, so every selected row must carry a PlugID
            // value.
            Guid PlugID = (System.Guid)dgvSummary.SelectedRows[0].Cells[colPlugID.Index].Value;

            // A row with no worker is treated as Stopped: Start may be enabled and Stop is
            // disabled.
            WorkerStateType myState = WorkerStateType.Stopped;
            if (drivers != null)
            {
                IWorkersInterface wi = drivers.GetWorker(PlugID);
                if (wi != null)
                    myState = wi.WorkerState;
            }

            // Error allows both buttons; Stopped allows only Start; Running allows only Stop. Any
            // other state, such as Starting or Stopping, disables both and shows the greyed icons.
            switch (myState)
            {
                case WorkerStateType.Error:
                    btnStop.Enabled = mayStop;
                    btnStop.Image = SolreVik.DriverIcons.ConnectionOff.ToBitmap();

                    btnStart.Enabled = mayStart;
                    btnStart.Image = SolreVik.DriverIcons.ConnectionOn.ToBitmap();
                    break;

                case WorkerStateType.Stopped:
                    btnStop.Enabled = false;
                    btnStop.Image = SolreVik.DriverIcons.ConnectionOffDisabled.ToBitmap();

                    btnStart.Enabled = mayStart;
                    btnStart.Image = SolreVik.DriverIcons.ConnectionOn.ToBitmap();
                    break;

                case WorkerStateType.Running:
                    btnStart.Enabled = false;
                    btnStart.Image = SolreVik.DriverIcons.ConnectionOnDisabled.ToBitmap();

                    btnStop.Enabled = mayStop;
                    btnStop.Image = SolreVik.DriverIcons.ConnectionOff.ToBitmap();
                    break;

                default:
                    btnStart.Enabled = false;
                    btnStart.Image = SolreVik.DriverIcons.ConnectionOnDisabled.ToBitmap();

                    btnStop.Enabled = false;
                    btnStop.Image = SolreVik.DriverIcons.ConnectionOffDisabled.ToBitmap();
                    break;
            }

            // Final guard that keeps the permission flags as an upper bound whichever branch ran.
            if (!mayStart)
                btnStart.Enabled = false;
            if (!mayStop)
                btnStop.Enabled = false;
        }

        /// <summary>
        /// Clears and rebuilds every column in display order, then adds a hidden PlugID column and
        /// a filler column, and finally builds the column menu from the finished collection.
        /// </summary>
        private void AddColumns()
        {
            dgvSummary.Columns.Clear();

            // Images are keyed by enum names; the combo items below refer to them by the same key
            // strings.
            ImageList imageList = new ImageList();
            imageList.Images.Clear();
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.TransparentColor = Color.Transparent;
            imageList.ImageSize = IconSize;

            imageList.Images.Add(StdHardwareType.TableReader.ToString(), MEKM3.DbIcons.MekmManagerIcons.TransponderReader);
            imageList.Images.Add(HardwareConnectionTypes.Direct.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnDirect);
            imageList.Images.Add(HardwareConnectionTypes.Infrared.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnInfrared);

            colHardwareConnection = new RwDataGridViewComboBoxColumn(this);
            colHardwareConnection.Name = "HardwareConnection";
            colHardwareConnection.HeaderText = "Hardwaretyp";
            colHardwareConnection.MaxImageWidth = IconHeight;
            colHardwareConnection.MinImageWidth = IconHeight;
            colHardwareConnection.ShowComboButton = false;
            colHardwareConnection.ReadOnly = true;
            colHardwareConnection.RwImageCombo.ImageList = imageList;
            colHardwareConnection.RwImageCombo.AutoFitImages = false;

            // Each item passes the enum's integer value, its translated name and the key string of
            // the matching image added above.
            colHardwareConnection.RwImageCombo.Items.Add((int)StdHardwareType.TableReader, MekmTranslator.MekmLanguages.TranslateEnum(StdHardwareType.TableReader), StdHardwareType.TableReader.ToString());
            colHardwareConnection.RwImageCombo.Items.Add((int)HardwareConnectionTypes.Direct, MekmTranslator.MekmLanguages.TranslateEnum(HardwareConnectionTypes.Direct), HardwareConnectionTypes.Direct.ToString());
            colHardwareConnection.RwImageCombo.Items.Add((int)HardwareConnectionTypes.Infrared, MekmTranslator.MekmLanguages.TranslateEnum(HardwareConnectionTypes.Infrared), HardwareConnectionTypes.Infrared.ToString());

            colHardwareConnection.DataPropertyName = "HardwareConnection";
            colHardwareConnection.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvSummary.Columns.Add(colHardwareConnection);

            colLastComport = new DataGridViewTextBoxColumn();
            colLastComport.Name = "LastComport";
            colLastComport.HeaderText = "Hardware Adresse";
            colLastComport.ReadOnly = true;
            colLastComport.DataPropertyName = "LastComport";
            colLastComport.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvSummary.Columns.Add(colLastComport);

            ImageList imageList2 = new ImageList();
            imageList2.Images.Clear();
            imageList2.ColorDepth = ColorDepth.Depth32Bit;
            imageList2.TransparentColor = Color.Transparent;
            imageList2.ImageSize = IconSize;

            // These keys, "Closed", "RestartWarning" and the WorkerStateType names, must match the
            // strings that colState_GetCellIconAndText assigns to e.Icon.
            imageList2.Images.Add("Closed", MEKM3.DbIcons.MekmManagerIcons.ConnectionClosed);
            imageList2.Images.Add("RestartWarning", MEKM3.DbIcons.MekmManagerIcons.ConnectionRestartWarning);
            imageList2.Images.Add(MEKM3.WorkerStateType.Stopped.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnectionStopped);
            imageList2.Images.Add(MEKM3.WorkerStateType.Running.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnectionRunning);
            imageList2.Images.Add(MEKM3.WorkerStateType.Stopping.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnectionStopping);
            imageList2.Images.Add(MEKM3.WorkerStateType.Starting.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnectionStarting);
            imageList2.Images.Add(MEKM3.WorkerStateType.Error.ToString(), MEKM3.DbIcons.MekmManagerIcons.ConnectionBroken);

            colState = new RwDataGridViewImageTextListColumn<WorkerStateType>();
            colState.Name = "State";
            colState.HeaderText = "Status";
            colState.ReadOnly = true;
            colState.ImageList = imageList2;
            colState.DataPropertyName = "PlugID";
            colState.GetCellIconAndText += colState_GetCellIconAndText;
            colState.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvSummary.Columns.Add(colState);


            colAutoDetect = new DataGridViewTextBoxColumn();
            colAutoDetect.Name = "AutoDetect";
            colAutoDetect.HeaderText = "Plug & Play Erkennung";
            colAutoDetect.ReadOnly = true;
            colAutoDetect.DataPropertyName = "AutoDetect";
            colAutoDetect.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvSummary.Columns.Add(colAutoDetect);

            colInfo = new DataGridViewTextBoxColumn();
            colInfo.Name = "Info";
            colInfo.HeaderText = "Info";
            colInfo.ReadOnly = true;
            colInfo.DataPropertyName = "PlugID";
            colInfo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvSummary.Columns.Add(colInfo);

            colPlugID = new DataGridViewTextBoxColumn();
            colPlugID.Name = "PlugID";
            colPlugID.HeaderText = "";
            colPlugID.Visible = false;
            colPlugID.ReadOnly = true;
            colPlugID.DataPropertyName = "PlugID";
            dgvSummary.Columns.Add(colPlugID);

            // Fill column that takes up the remaining width. Its empty header keeps it out of the
            // column menu, and no field refers to it.
            DataGridViewTextBoxColumn colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.ReadOnly = true;
            dgvSummary.Columns.Add(colDummy);

            // Called after all columns exist, so each visible-header column gets a menu entry.
            AddToolStripMenueItems(dgvSummary.Columns);
        }

        /// <summary>
        /// Adds one checkable menu item per column with a non-empty header, which leaves out PlugID
        /// and Dummy. The item's Name equals the column's Name, which toggling uses to find the
        /// column, and its Tag holds the column for syncing.
        /// </summary>
        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            foreach (DataGridViewColumn c in Columns)
            {
                if (c.HeaderText != "")
                {
                    RwToolStripMenuItem_DontClose newItem = new RwToolStripMenuItem_DontClose();
                    newItem.Checked = c.Visible;
                    newItem.Name = c.Name;
                    newItem.Text = c.HeaderText;
                    newItem.CheckOnClick = true;
                    newItem.CheckedChanged += new EventHandler(toolStripMenuItem_CheckedChanged);

                    btnColumn.DropDownItems.Add(newItem);
                    newItem.Tag = c;
                }
            }
        }

        /// <summary>
        /// Syncs each check mark with the column's actual visibility before the menu opens, since
        /// restored settings may have changed visibility since the items were created.
        /// </summary>
        private void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem tsItem in btnColumn.DropDownItems)
            {
                System.Windows.Forms.DataGridViewColumn dgvCol = tsItem.Tag as System.Windows.Forms.DataGridViewColumn;
                if (dgvCol != null)
                {
                    tsItem.Checked = dgvCol.Visible;
                }
            }
        }

        /// <summary>
        /// Finds the column by the item's Name, which AddToolStripMenueItems copied from the
        /// column.
        /// </summary>
        private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem tsItem = (ToolStripMenuItem)sender;
            dgvSummary.Columns[tsItem.Name].Visible = tsItem.Checked;
        }

        /// <summary>
        /// Without a worker, shows the closed text and the "Closed" icon. A Running worker with a
        /// restart warning gets the "RestartWarning" icon; otherwise the icon key is the state
        /// name, e.g. Stopping gives "Stopping". A non-Guid value leaves the event arguments
        /// unchanged.
        /// </summary>
        private void colState_GetCellIconAndText(object sender, RwDataGridViewImageTextListColumn<WorkerStateType>.GetIconAndTextEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(Guid))
            {
                Guid PlugId = (Guid)e.Value;

                IWorkersInterface di = drivers != null ? drivers.GetWorker(PlugId) : null;
                if (di == null)
                {
                    e.Text = MekmDriversCommonTranslation.ConnectionClosed;
                    e.Icon = "Closed";
                }
                else
                {
                    e.Text = MekmTranslator.MekmLanguages.TranslateEnum((WorkerStateType)(di != null ? di.WorkerState : WorkerStateType.Stopped));

                    if (di.WorkerState == WorkerStateType.Running && di.WorkerRestartWarning)
                        e.Icon = "RestartWarning";
                    else
                        e.Icon = ((WorkerStateType)(di != null ? di.WorkerState : WorkerStateType.Stopped)).ToString();
                }
            }
        }


        /// <summary>
        /// AutoDetect values are shown as text: null or false gives the Manual text, and true gives
        /// Auto. Guid values in the info column become the worker's info text, or an empty string
        /// if there is no worker. All other cells keep their default formatting.
        /// </summary>
        private void dgvSummary_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == colAutoDetect.Index)
            {
                if (e.Value == null || (bool)e.Value == false)
                    e.Value = MekmDriversCommonTranslation.Manual;
                else
                    e.Value = MekmDriversCommonTranslation.Auto;

                e.FormattingApplied = true;

                return;
            }
            if (e.Value != null && e.Value.GetType() == typeof(Guid))
            {
                if (e.ColumnIndex == colInfo.Index)
                {
                    Guid PlugId = (Guid)e.Value;
                    IWorkersInterface di = drivers != null ? drivers.GetWorker(PlugId) : null;
                    e.Value = (object)(di != null ? di.WorkerInfo : "");

                    e.FormattingApplied = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Starts only if the row has no worker or the worker is Stopped or in Error. BeginInvoke
        /// runs StartWorker on a thread-pool thread so the UI does not block.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (drivers != null && dgvSummary.SelectedRows.Count > 0)
            {
                Guid PlugID = (System.Guid)dgvSummary.SelectedRows[0].Cells[colPlugID.Index].Value;
                IWorkersInterface wi = drivers.GetWorker(PlugID);
                if (wi == null || wi.WorkerState == WorkerStateType.Stopped || wi.WorkerState == WorkerStateType.Error)
                    (new StartWorkerDelegate(this.Drivers.StartWorker)).BeginInvoke(PlugID, 0, StartDelegateFinished, null);
            }
        }
        /// <summary>
        /// Runs on the thread-pool thread after StartWorker returns. An empty message or one
        /// beginning with "**" is not shown, e.g. "**done" is suppressed while "Port busy" is
        /// displayed.
        /// </summary>
        private void StartDelegateFinished(IAsyncResult ar)
        {
            string errorMessage = ((StartWorkerDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
            if (errorMessage != "" && !errorMessage.StartsWith("**"))
                MessageBox.Show(errorMessage);
        }

        /// <summary>
        /// Stops only an existing worker that is not already Stopped or Stopping; PlugID is passed
        /// as the async state so the callback can look the worker up again.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (drivers != null && dgvSummary.SelectedRows.Count > 0)
            {
                Guid PlugID = (System.Guid)dgvSummary.SelectedRows[0].Cells[colPlugID.Index].Value;
                IWorkersInterface wi = drivers.GetWorker(PlugID);

                if (wi != null)
                {
                    if (wi.WorkerState != WorkerStateType.Stopped && wi.WorkerState != WorkerStateType.Stopping)
                        (new StoppWorkerDelegate(this.Drivers.StoppWorker)).BeginInvoke(PlugID, StoppDelegateFinished, PlugID);
                }
            }
        }
        /// <summary>
        /// On failure, shows the cannot-stop message, prefixed with the worker's name when the
        /// worker is still found. On success, opens frmStoppDriver over this control's form. An
        /// ObjectDisposedException inside the try, e.g. if the control was disposed before the stop
        /// finished, is ignored.
        /// </summary>
        private void StoppDelegateFinished(IAsyncResult ar)
        {
            bool result = ((StoppWorkerDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
            try
            {
                IWorkersInterface wi = drivers.GetWorker((Guid)ar.AsyncState);
                if (!result)
                {
                    if (wi != null)
                        MessageBox.Show(wi.FullName + ": " + MekmDriversCommonTranslation.DriverCannotStopp);
                    else
                        MessageBox.Show(MekmDriversCommonTranslation.DriverCannotStopp);
                }
                else
                {
                    frmStoppDriver.Show(this.FindForm(), wi);
                }
            }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Raises the event only when there are subscribers.
        /// </summary>
        protected virtual void OnRowDoubleClick(Guid ID)
        {
            if (RowDoubleClick != null)
                RowDoubleClick(this, new GuidEventArgs(ID));
        }

        /// <summary>
        /// A double-click on the header row gives RowIndex -1 and is ignored.
        /// </summary>
        private void dgvSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Guid ID = (System.Guid)dgvSummary.Rows[e.RowIndex].Cells[colPlugID.Index].Value;
                OnRowDoubleClick(ID);
            }
        }
    }
}
