/*
 * A WinForms user control that lists file-driver configuration rows in a grid and lets the user
 * start or stop the worker behind the selected row. Init must run after construction: it builds
 * the columns and binds the grid to the settings form's file-manager table, which
 * IsFileDriverValid later searches. The Drivers setter, RefreshData and every selection change
 * feed EnableStartStopp, which sets button enablement and icons from the selected worker's state
 * and the permission flags. Start and stop run on delegate BeginInvoke, and their callbacks report
 * failures by message box. The state column is bound to the driver ID and turned into a worker
 * state each time a cell is drawn.
 */
using System;
using DbIcons = MEKM3.DbIcons;
using System.Drawing;
using System.Windows.Forms;

using MEKM3;
using IxleRia.SolreLin;
using IxleRia.RwImageCombos;
using IxleRia.RwDataGridView;


namespace SolreVik
{
  /// <summary>
  /// Grid of file drivers with a toolbar for column visibility, start and stop; implements
  /// DataRefreshable through RefreshData.
  /// </summary>
  public class ctrlHwFileDriverSummary : MekmTranslator.TransUserControl, DataRefreshable
  {
    /// <summary>
    /// Passed on to DriverConfigXml.IsFileDriverValid when deciding whether a stopped or failed
    /// driver may be started.
    /// </summary>
    private MekmAutoSums AutoSums;
    /// <summary>
    /// The bound table, null until Init; IsFileDriverValid looks rows up in it by driver ID.
    /// </summary>
    private DataSetDriverConfig.DbFileManagerDataTable dtFileManagers;
    /// <summary>
    /// Source of workers by driver ID; while null both toolbar buttons stay disabled and the state
    /// column shows every row as closed.
    /// </summary>
    protected IDriversInterface drivers;
    protected DataGridViewTextBoxColumn colFileDriverID;
    protected RwDataGridViewComboBoxColumn colHardwareConnection;
    protected RwDataGridViewImageTextListColumn<WorkerStateType> colState;
    protected DataGridViewTextBoxColumn colAutoStart;
    protected DataGridViewTextBoxColumn colInfo;
    /// <summary>
    /// Effective permissions, already combined with readonlymode by RefreshData; false until then,
    /// so both buttons start disabled.
    /// </summary>
    private bool mayStart = false;
    private bool mayStop = false;
    /// <summary>
    /// Read only by RefreshData, so changing ReadonlyMode takes effect at the next RefreshData
    /// call.
    /// </summary>
    private bool readonlymode = false;
    private System.ComponentModel.IContainer components = null;
    private RwDataGridView dgvSummary;
    private RwToolStrip tbMenue;
    private ToolStripDropDownButton btnColumn;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton btnStart;
    private ToolStripButton btnStop;
    /// <summary>
    /// Raised with the FileDriverID of the double-clicked row.
    /// </summary>
    public event EventHandler<GuidEventArgs> RowDoubleClick;


    public ctrlHwFileDriverSummary()
    {
      this.InitializeComponent();
      Translate(true);
      try
      {
        // Icon and layout setup runs inside try so the finally resumes layout even if an icon or a
        // saved setting fails to load.
        this.tbMenue.Renderer = new MekmToolStripReender();
        this.tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
        this.btnColumn.Image = DriverIcons.ShowColumns.ToBitmap();
        this.btnStart.Image = DriverIcons.ConnectionOn.ToBitmap();
        this.btnStop.Image = DriverIcons.ConnectionOff.ToBitmap();
        // Fixed row height keeps icons with a small margin, e.g. IconHeight 16 gives 20-pixel
        // rows.
        this.dgvSummary.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
        // Overrides the designer's AllCells setting so the fixed RowTemplate height is kept.
        this.dgvSummary.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
        // Without this, binding the table would add a column per table field; only the columns
        // from AddColumns are shown.
        this.dgvSummary.AutoGenerateColumns = false;
        // Saved layout is restored before the save handlers below are attached, so the restore
        // itself does not write the settings back.
        DriverSettings.UserSettings.RestoreDataGridView(this.dgvSummary, "FileDriverSummary");
        ((System.Windows.Forms.DataGridView)this.dgvSummary).ColumnStateChanged += new System.Windows.Forms.DataGridViewColumnStateChangedEventHandler(dgvSummary_ColumnStateChanged);
        ((System.Windows.Forms.DataGridView)this.dgvSummary).ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(dgvSummary_ColumnWidthChanged);
      }
      finally { ResumeAllLayout(); }
    }


    /// <summary>
    /// Order matters: columns exist before TranslateColumns runs and before DataSource is set, so
    /// the binding maps table fields onto them by DataPropertyName.
    /// </summary>
    public void Init(frmDriverSettings FrmDriverSettings, MekmAutoSums AutoSums)
    {
      this.AutoSums = AutoSums;
      this.AddColumns();
      base.TranslateColumns(this.dgvSummary.Columns);
      this.dtFileManagers = FrmDriverSettings.dtFileManagers;
      this.dgvSummary.DataSource = FrmDriverSettings.dtFileManagers;
    }


    /// <summary>
    /// Persists column widths under the same key the constructor restores from.
    /// </summary>
    private void dgvSummary_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
    {
      DriverSettings.UserSettings.SaveDataGridView(dgvSummary, "FileDriverSummary");
    }


    /// <summary>
    /// Persists visibility and other column state changes under the same key.
    /// </summary>
    private void dgvSummary_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
    {
      DriverSettings.UserSettings.SaveDataGridView(dgvSummary, "FileDriverSummary");
    }


    /// <summary>
    /// The setter recomputes the buttons at once, so a newly attached driver source is reflected
    /// without waiting for a selection change.
    /// </summary>
    public IDriversInterface Drivers { get { return drivers; } set { drivers = value; EnableStartStopp(); } }

    public bool ReadonlyMode { get { return readonlymode; } set { readonlymode = value; } }

    /// <summary>
    /// Combines caller permissions with readonlymode, refreshes the buttons and repaints the grid
    /// so the state column re-queries every worker.
    /// </summary>
    public void RefreshData(bool mayEdit, bool mayStart, bool mayStop)
    {
      this.mayStart = mayStart && !readonlymode;
      this.mayStop = mayStop && !readonlymode;
      EnableStartStopp();
      this.dgvSummary.Invalidate();
      return;
    }


    /// <summary>
    /// Decides button state from the selected row: no drivers or no selection disables both;
    /// otherwise the worker state picks the case and permissions are applied last.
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
        // MultiSelect is off, so index 0 is the only selected row; the ID comes from the hidden
        // FileDriverID column.
        Guid DriverID = (Guid)dgvSummary.SelectedRows[0].Cells[colFileDriverID.Index].Value;
        // A driver without a worker is treated as Stopped, so it can be started if its
        // configuration is valid.
        WorkerStateType State = WorkerStateType.Stopped;
        if (drivers != null)
        {
          IWorkersInterface Worker = drivers.GetWorker(DriverID);
          if (Worker != null)
          {
            State = Worker.WorkerState;
          }
        }
        switch (State)
        {
          // Error permits both actions: stop to clean up, and restart if the configuration still
          // validates.
          case WorkerStateType.Error:
            btnStop.Enabled = mayStop;
            btnStop.Image = DriverIcons.ConnectionOff.ToBitmap();
            // The second argument is true when FullDatabaseName is not empty; an invalid
            // configuration greys out the start icon.
            if (IsFileDriverValid(DriverID, drivers != null && drivers.FullDatabaseName != ""))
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
            if (IsFileDriverValid(DriverID, drivers != null && drivers.FullDatabaseName != ""))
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
          // Running permits only stop; all other states (e.g. Starting or Stopping) disable both
          // buttons in the default case.
          case WorkerStateType.Running:
            btnStart.Enabled = false;
            btnStop.Enabled = mayStop;
            btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
            btnStop.Image = DriverIcons.ConnectionOff.ToBitmap();
            break;
          default:
            btnStart.Enabled = false;
            btnStop.Enabled = false;
            btnStart.Image = DriverIcons.ConnectionOnDisabled.ToBitmap();
            btnStop.Image = DriverIcons.ConnectionOffDisabled.ToBitmap();
            break;
        }
      }
      // Final override: whatever the state branch set, a missing permission forces the button off,
      // including the branch where drivers is null.
      if (!mayStart)
      {
        btnStart.Enabled = false;
      }
      if (!mayStop)
      {
        btnStop.Enabled = false;
      }
      return;
    }


    /// <summary>
    /// Unknown IDs return false; found rows are checked by DriverConfigXml together with AutoSums
    /// and the database flag.
    /// </summary>
    public bool IsFileDriverValid(Guid FileDriverID, bool IsDatabaseOpen)
    {
      DataSetDriverConfig.DbFileManagerRow Row = dtFileManagers.FindByFileDriverID(FileDriverID);
      if (Row == null)
      {
        return false;
      }
      return DriverConfigXml.IsFileDriverValid(Row, AutoSums, IsDatabaseOpen);
    }


    private void AddColumns()
    {
      System.Windows.Forms.ImageList ImageList;
      System.Windows.Forms.ImageList ImageListState;
      // Clearing first keeps a repeated Init from duplicating columns; columns are added in
      // display order: type, state, autostart, hidden ID, filler.
      this.dgvSummary.Columns.Clear();
      #region FileDriverType
      ImageList = new System.Windows.Forms.ImageList();
      ImageList.Images.Clear();
      ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      ImageList.TransparentColor = System.Drawing.Color.Transparent;
      ImageList.ImageSize = MekmUserSettings.UserSettings.IconSize;
      // Image keys are the enum names, the same strings passed as image key with each combo item
      // below, so each type shows its own icon.
      ImageList.Images.Add(FileDriverTypes.FileDriverFinanceImporter.ToString(), DbIcons.MekmManagerIcons.FileDriverFinance);
      ImageList.Images.Add(FileDriverTypes.FileDriverUserImport.ToString(), DbIcons.MekmManagerIcons.FileDriverUserImport);
      ImageList.Images.Add(FileDriverTypes.FileDriverStatImport.ToString(), DbIcons.MekmManagerIcons.FileDriverStatImport);
      ImageList.Images.Add(FileDriverTypes.FileDriverBtrImport.ToString(), DbIcons.MekmManagerIcons.FileDriverBtrImport);

      this.colHardwareConnection = new RwDataGridViewComboBoxColumn(this);
      ((System.Windows.Forms.DataGridViewColumn)this.colHardwareConnection).Name = "HardwareConnection";
      ((System.Windows.Forms.DataGridViewColumn)this.colHardwareConnection).HeaderText = "Verbindungstyp";
      this.colHardwareConnection.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
      this.colHardwareConnection.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
      this.colHardwareConnection.ShowComboButton = false;
      ((System.Windows.Forms.DataGridViewBand)this.colHardwareConnection).ReadOnly = true;

      this.colHardwareConnection.RwImageCombo.ImageList = ImageList;
      this.colHardwareConnection.RwImageCombo.AutoFitImages = false;
      foreach (FileDriverTypes FileDriverType in Enum.GetValues(typeof(FileDriverTypes)))
      {
        // _All (all types together) is never listed in this grid's type column.
        if (FileDriverType != FileDriverTypes._All)
        {
          // Item value is the enum's integer, matched against the row's HardwareConnection value;
          // display text is the translated enum name.
          this.colHardwareConnection.RwImageCombo.Items.Add((int)FileDriverType, MekmTranslator.MekmLanguages.TranslateEnum(FileDriverType), FileDriverType.ToString());
        }
      }
      ((System.Windows.Forms.DataGridViewColumn)this.colHardwareConnection).DataPropertyName = "HardwareConnection";
      this.dgvSummary.Columns.Add(colHardwareConnection);
      #endregion
      #region WorkerState
      ImageListState = new System.Windows.Forms.ImageList();
      ImageListState.Images.Clear();
      ImageListState.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      ImageListState.TransparentColor = System.Drawing.Color.Transparent;
      ImageListState.ImageSize = MekmUserSettings.UserSettings.IconSize;
      // These two keys are not worker states; colState_GetCellIconAndText uses them for a missing
      // worker and for a running worker with a restart warning.
      ImageListState.Images.Add("Closed", DbIcons.MekmManagerIcons.ConnectionClosed);
      ImageListState.Images.Add("RestartWarning", DbIcons.MekmManagerIcons.ConnectionRestartWarning);
      ImageListState.Images.Add(WorkerStateType.Stopped.ToString(), DbIcons.MekmManagerIcons.ConnectionStopped);
      ImageListState.Images.Add(WorkerStateType.Running.ToString(), DbIcons.MekmManagerIcons.ConnectionRunning);
      ImageListState.Images.Add(WorkerStateType.Stopping.ToString(), DbIcons.MekmManagerIcons.ConnectionStopping);
      ImageListState.Images.Add(WorkerStateType.Starting.ToString(), DbIcons.MekmManagerIcons.ConnectionStarting);
      ImageListState.Images.Add(WorkerStateType.Error.ToString(), DbIcons.MekmManagerIcons.ConnectionBroken);

      this.colState = new RwDataGridViewImageTextListColumn<WorkerStateType>();
      ((System.Windows.Forms.DataGridViewColumn)this.colState).Name = "State";
      ((System.Windows.Forms.DataGridViewColumn)this.colState).HeaderText = "Status";
      ((System.Windows.Forms.DataGridViewBand)this.colState).ReadOnly = true;
      this.colState.ImageList = ImageListState;
      ((System.Windows.Forms.DataGridViewColumn)this.colState).DataPropertyName = "FileDriverID";
      // The column is bound to FileDriverID (set above), so the handler receives the Guid and
      // looks up the live worker state.
      this.colState.GetCellIconAndText += new System.EventHandler<RwDataGridViewImageTextListColumn<WorkerStateType>.GetIconAndTextEventArgs>(this.colState_GetCellIconAndText);
      this.dgvSummary.Columns.Add(this.colState);
      #endregion
      #region colAutoStart
      this.colAutoStart = new DataGridViewTextBoxColumn();
      this.colAutoStart.Name = "AutoStart";
      this.colAutoStart.HeaderText = "Autostart";
      this.colAutoStart.ReadOnly = true;
      ((System.Windows.Forms.DataGridViewColumn)this.colAutoStart).DataPropertyName = "AutoStart";
      this.dgvSummary.Columns.Add(this.colAutoStart);
      #endregion
      #region FileDriverID
      this.colFileDriverID = new DataGridViewTextBoxColumn();
      this.colFileDriverID.Name = "FileDriverID";
      this.colFileDriverID.HeaderText = "";
      // Hidden but still bound, this column is where the buttons and the double-click handler read
      // the row's driver ID.
      this.colFileDriverID.Visible = false;
      this.colFileDriverID.ReadOnly = true;
      ((System.Windows.Forms.DataGridViewColumn)this.colFileDriverID).DataPropertyName = "FileDriverID";
      this.dgvSummary.Columns.Add(this.colFileDriverID);
      #endregion
      #region colInfo
      // Unbound filler column that takes the remaining width.
      DataGridViewTextBoxColumn colInfo = new DataGridViewTextBoxColumn();
      colInfo.Name = "Dummy";
      colInfo.HeaderText = "";
      colInfo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      colInfo.ReadOnly = true;
      this.dgvSummary.Columns.Add(colInfo);
      #endregion
    }



    /// <summary>
    /// Toggles the column whose Name equals the menu item's Name, so item names must match column
    /// names such as "State" or "AutoStart".
    /// </summary>
    private void toolStripMenuItem_CheckedChanged(object sender, System.EventArgs e)
    {
      ToolStripMenuItem Item = (ToolStripMenuItem)sender;
      this.dgvSummary.Columns[Item.Name].Visible = Item.Checked;
    }


    /// <summary>
    /// The worker state is read again because it may have changed since the button was enabled;
    /// start is allowed for a missing, Stopped or Error worker, as in EnableStartStopp.
    /// </summary>
    private void btnStart_Click(object sender, EventArgs e)
    {
      if (drivers != null && dgvSummary.SelectedRows.Count > 0)
      {
        Guid FileDriverID = (System.Guid)dgvSummary.SelectedRows[0].Cells[colFileDriverID.Index].Value;
        IWorkersInterface Worker = drivers.GetWorker(FileDriverID);
        if (Worker == null || Worker.WorkerState == WorkerStateType.Stopped || Worker.WorkerState == WorkerStateType.Error)
        {
          StartWorkerDelegate Starter = new StartWorkerDelegate(this.Drivers.StartWorker);
          // BeginInvoke runs StartWorker on a thread-pool thread so the UI stays responsive;
          // StartDelegateFinished receives the result.
          Starter.BeginInvoke(FileDriverID, 0, StartDelegateFinished, null);
        }
      }
      return;
    }


    /// <summary>
    /// Runs on the thread-pool thread; EndInvoke returns StartWorker's message, and empty messages
    /// or ones starting with "**" are not shown.
    /// </summary>
    private void StartDelegateFinished(IAsyncResult ar)
    {
      StartWorkerDelegate Starter = (StartWorkerDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;
      string Result = Starter.EndInvoke(ar);
      if (Result != "" && Result.StartsWith("**") == false)
      {
        MessageBox.Show(Result);
      }
    }


    /// <summary>
    /// Stop is offered only for an existing worker that is neither Stopped nor Stopping.
    /// </summary>
    private void btnStop_Click(object sender, EventArgs e)
    {
      if (drivers != null && dgvSummary.SelectedRows.Count > 0)
      {
        Guid FileDriverID = (System.Guid)dgvSummary.SelectedRows[0].Cells[colFileDriverID.Index].Value;
        IWorkersInterface Worker = drivers.GetWorker(FileDriverID);
        if (Worker != null && Worker.WorkerState != WorkerStateType.Stopped && Worker.WorkerState != WorkerStateType.Stopping)
        {
          StoppWorkerDelegate Stopper = new StoppWorkerDelegate(this.Drivers.StoppWorker);
          // The driver ID is passed as async state so the callback can find the worker again.
          Stopper.BeginInvoke(FileDriverID, StoppDelegateFinished, FileDriverID);
        }
      }
    }


    /// <summary>
    /// On failure shows the worker's name when it still exists; on success opens frmStoppDriver
    /// owned by this control's form.
    /// </summary>
    private void StoppDelegateFinished(IAsyncResult ar)
    {
      StoppWorkerDelegate Stopper = (StoppWorkerDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;
      bool Result = Stopper.EndInvoke(ar);
      try
      {
        IWorkersInterface Worker = drivers.GetWorker((Guid)ar.AsyncState);

        if (Result == false)
        {
          if (Worker != null)
          {
            MessageBox.Show(Worker.FullName + ": " + MekmDriversCommonTranslation.DriverCannotStopp);
          }
          else
          {
            MessageBox.Show(MekmDriversCommonTranslation.DriverCannotStopp);
          }
        }
        else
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
    /// Called per state cell; values that are not a Guid are left unchanged. Example: a running
    /// worker with WorkerRestartWarning shows the translated "Running" text with the RestartWarning
    /// icon.
    /// </summary>
    private void colState_GetCellIconAndText(object sender, RwDataGridViewImageTextListColumn<WorkerStateType>.GetIconAndTextEventArgs e)
    {
      if (e.Value != null && e.Value.GetType() == typeof(Guid))
      {
        Guid WorkerID = (Guid)e.Value;
        IWorkersInterface Worker = drivers == null ? null : drivers.GetWorker(WorkerID);
        if (Worker == null)
        {
          e.Text = MekmDriversCommonTranslation.ConnectionClosed;
          e.Icon = "Closed";
        }
        else
        {
          e.Text = MekmTranslator.MekmLanguages.TranslateEnum(Worker == null ? WorkerStateType.Stopped : Worker.WorkerState);
          if (Worker.WorkerState == WorkerStateType.Running && Worker.WorkerRestartWarning)
          {
            e.Icon = "RestartWarning";
          }
          else
          {
            // Icon key is the state name, matching the keys added to ImageListState in AddColumns.
            e.Icon = (Worker == null ? WorkerStateType.Stopped : Worker.WorkerState).ToString();
          }
        }
      }
    }


    /// <summary>
    /// Shows the AutoStart flag as a translated Manual or Auto; null and false both give Manual.
    /// </summary>
    private void dgvSummary_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      if (e.ColumnIndex == colAutoStart.Index)
      {
        if (e.Value == null || ((bool)e.Value) == false)
        {
          e.Value = MekmDriversCommonTranslation.Manual;
        }
        else
        {
          e.Value = MekmDriversCommonTranslation.Auto;
        }
        e.FormattingApplied = true;
      }
    }


    /// <summary>
    /// Raises RowDoubleClick only when someone is subscribed.
    /// </summary>
    protected virtual void OnRowDoubleClick (Guid ID)
    {
      if (RowDoubleClick != null)
      {
        RowDoubleClick(this, new GuidEventArgs(ID));
      }
    }


    private void dgvSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // RowIndex is -1 for the column header, which has no driver ID.
      if (e.RowIndex >= 0)
      {
        Guid ID = (Guid)dgvSummary.Rows[e.RowIndex].Cells[colFileDriverID.Index].Value;
        OnRowDoubleClick(ID);
      }
    }


    /// <summary>
    /// Disposes designer components before the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// Designer layout: the grid fills the area below the toolbar, both action buttons start
    /// disabled, and the grid's selection, double-click and formatting handlers are wired here.
    /// </summary>
    private void InitializeComponent()
    {
      this.dgvSummary = new RwDataGridView();
      this.tbMenue = new RwToolStrip();
      this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.btnStart = new System.Windows.Forms.ToolStripButton();
      this.btnStop = new System.Windows.Forms.ToolStripButton();
      ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
      this.tbMenue.SuspendLayout();
      this.SuspendLayout();
      //
      // dgvSummary
      //
      this.dgvSummary.AllowUserToAddRows = false;
      this.dgvSummary.AllowUserToDeleteRows = false;
      this.dgvSummary.AllowUserToResizeRows = false;
      this.dgvSummary.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dgvSummary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
      this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvSummary.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvSummary.Location = new System.Drawing.Point(0, 25);
      this.dgvSummary.MultiSelect = false;
      this.dgvSummary.Name = "dgvSummary";
      this.dgvSummary.NoDataText = "keine Daten verfügbar";
      this.dgvSummary.NoDataVisible = false;
      this.dgvSummary.RowHeadersVisible = false;
      this.dgvSummary.RwDisableDoubleBuffered = false;
      this.dgvSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvSummary.Size = new System.Drawing.Size(410, 237);
      this.dgvSummary.TabIndex = 0;
      this.dgvSummary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellDoubleClick);
      this.dgvSummary.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSummary_CellFormatting);
      this.dgvSummary.SelectionChanged += new System.EventHandler(this.dgvSummary_SelectionChanged);
      //
      // tbMenue
      //
      this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.toolStripSeparator1,
            this.btnStart,
            this.btnStop});
      this.tbMenue.Location = new System.Drawing.Point(0, 0);
      this.tbMenue.Name = "tbMenue";
      this.tbMenue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.tbMenue.Size = new System.Drawing.Size(410, 25);
      this.tbMenue.TabIndex = 2;
      this.tbMenue.Text = "toolStrip1";
      //
      // btnColumn
      //
      this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnColumn.Name = "btnColumn";
      this.btnColumn.Size = new System.Drawing.Size(13, 22);
      this.btnColumn.Text = "toolStripButton1";
      this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
      //
      // toolStripSeparator1
      //
      this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 16);
      //
      // btnStart
      //
      this.btnStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnStart.Enabled = false;
      this.btnStart.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnStart.Name = "btnStart";
      this.btnStart.Size = new System.Drawing.Size(23, 22);
      this.btnStart.Text = "toolStripButton1";
      this.btnStart.ToolTipText = "Verbindung starten...";
      this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
      //
      // btnStop
      //
      this.btnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnStop.Enabled = false;
      this.btnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnStop.Name = "btnStop";
      this.btnStop.Size = new System.Drawing.Size(23, 22);
      this.btnStop.Text = "toolStripButton1";
      this.btnStop.ToolTipText = "Verbindung beenden...";
      this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
      //
      // ctrlHwFileDriverSummary
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.dgvSummary);
      this.Controls.Add(this.tbMenue);
      this.Name = "ctrlHwFileDriverSummary";
      this.Size = new System.Drawing.Size(410, 262);
      ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
      this.tbMenue.ResumeLayout(false);
      this.tbMenue.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
