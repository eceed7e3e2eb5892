/*
 * Shows and edits the settings of one forward manager row: an autostart checkbox written straight
 * into the row, and a grid of named directories loaded from and saved back to an XML file. The
 * second constructor loads the directory table and binds it to the grid. RefreshData later copies
 * the row's values into the controls and sets which groups are enabled. The add and remove buttons
 * change the in-memory table, save the whole table, and raise CriticalChanged only when the save
 * did not throw. The Refreshing flag keeps RefreshData's own checkbox update from being written
 * back into the row. ConnectIpDeviceEventArgs is a separate event payload that pairs a manager
 * Guid with an IP address.
 */
using MekmTranslator;
using System;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable IDE1006, RCS1036
namespace SolreVik
{
    /// <summary>
    /// Holds a manager Guid and an IP address. Both are set in the constructor and only read
    /// afterwards through the two properties.
    /// </summary>
    public class ConnectIpDeviceEventArgs : EventArgs
    {
        private readonly Guid managerID;
        private readonly System.Net.IPAddress ipAddress;

        public ConnectIpDeviceEventArgs(Guid ManagerID, System.Net.IPAddress IpAddress)
        {
            managerID = ManagerID;
            ipAddress = IpAddress;
        }

        public Guid ManagerID => managerID;
        public System.Net.IPAddress IpAddress => ipAddress;

    }

    /// <summary>
    /// Settings panel for one forward manager row: the autostart flag plus the shared list of named
    /// sync directories, which is saved on every add and remove.
    /// </summary>
    public class ctrlHwForwarderActiveSync : TransUserControl, DataRefreshable
    {
        /// <summary>
        /// Is true only while RefreshData is copying row values into the controls, so the handlers
        /// can tell those changes from user input.
        /// </summary>
        private bool Refreshing = false;
        /// <summary>
        /// Raised after the directory table has been changed and saved without an exception, by
        /// either add or remove. Changing the autostart checkbox does not raise it.
        /// </summary>
        public event EventHandler CriticalChanged;

        /// <summary>
        /// The null check turns raising with no subscribers into a no-op. The sender is always this
        /// control.
        /// </summary>
        private void OnCriticalChanged()
        {
            if (CriticalChanged != null)
                CriticalChanged(this, EventArgs.Empty);
        }


        /// <summary>
        /// Used as the caption of every message box and error dialog this control shows.
        /// </summary>
        private readonly string ProgramName;

        /// <summary>
        /// The forward manager row whose AutoStart the checkbox edits. Only the second constructor
        /// assigns it.
        /// </summary>
        private DataSetDriverConfig.DbForwardManagerRow row = null;

        /// <summary>
        /// The same table instance is the grid's data source and is what add and remove change and
        /// save as a whole. This keeps the grid and the saved file in step.
        /// </summary>
        private DataSetDriverConfig.DbActiveSyncDirsDataTable dtActiveSyncDirs;

        #region "Constructor"
        /// <summary>
        /// This constructor leaves row, ProgramName and dtActiveSyncDirs null. It gives the default
        /// texts for the keys that the handlers look up later.
        /// </summary>
        public ctrlHwForwarderActiveSync()
        {
            InitializeComponent();
            Translate();
            TranslateColumns(dgvDirs.Columns);
            Translate("ActiveSyncNameAlreadyExists", "Mit dem angegebenen Namen ist bereits das Verzeichnis\n'{0}' verknüpft!\n\nBitte wählen Sie einen anderen Namen.");
            Translate("AddError", "Fehler beim Hinzufügen eines ActiveSync-Verzeichnisses!");
            Translate("DeleteError", "Fehler beim Löschen eines ActiveSync-Verzeichnisses!");
            // {0} is the directory and {1} the name, matching the order in btnRemoveDir_Click.
            Translate("ReallyDelete", "Wollen Sie das ActiveSync-Verzeichnis\n'{0}'\nMit dem Namen '{1}'\nWirklich löschen?");

        }

        /// <summary>
        /// Only stores Row here. The checkbox state and the info text come from it later, when
        /// RefreshData is called.
        /// </summary>
        public ctrlHwForwarderActiveSync(frmDriverSettings FrmDriverSettings, DataSetDriverConfig.DbForwardManagerRow Row)
        {
            ProgramName = FrmDriverSettings.ProgramName;
            InitializeComponent();
            Translate(true);
            try
            {
                TranslateColumns(dgvDirs.Columns);
                this.lblAutostart.Text = MekmDriversCommonTranslation.AutoStart + ":";
                this.chkAutostart.Text = MekmDriversCommonTranslation.AutoStartText;
                row = Row;
                toolStrip1.ImageScalingSize = MEKM3.MekmUserSettings.UserSettings.IconSize;
                btnAddDir.Image = DriverIcons.ActiveSyncDirNew.ToBitmap();
                btnRemoveDir.Image = DriverIcons.Delete.ToBitmap();
                // Only the designer columns are shown. They bind by the data property names "Name"
                // and "ActiveSyncDir".
                dgvDirs.AutoGenerateColumns = false;
                try
                {
                    // If reading fails, an empty table is used instead, so the grid still has a
                    // data source.
                    dtActiveSyncDirs = DriverConfigXml.LoadActiveSyncDirsXml();
                }
                catch(Exception ex)
                {
                    MEKM3.frmErrorBox.ShowDialog(FindForm(), MEKM3.ErrorNums.IO_WriteDeviceSettings, FrmDriverSettings.ProgramName, new Exception(MekmDriversCommonTranslation.ReadSettingsError+" (ActiveSyncDirs.xml)", ex));
                    dtActiveSyncDirs = new DataSetDriverConfig.DbActiveSyncDirsDataTable();
                }
                // Binding happens after the try/catch, so the grid gets either the loaded table or
                // the empty fallback, never null.
                this.dgvDirs.DataSource = this.dtActiveSyncDirs;

            }
            finally
            {
                // Runs even when setup throws part-way through.
                ResumeAllLayout();
            }
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// Returns the same row instance that chkAutostart_CheckedChanged writes into, so callers
        /// see the edited AutoStart value.
        /// </summary>
        public DataSetDriverConfig.DbForwardManagerRow Row => row;


        private bool readonlymode = false;
        /// <summary>
        /// Setting this only stores the flag. It takes effect on the next RefreshData call, which
        /// combines it with mayEdit.
        /// </summary>
        public bool ReadonlyMode
        {
            get => readonlymode;
            set => readonlymode = value;
        }
        #endregion

        #region "Buttonfunktionen"

        /// <summary>
        /// Copies AutoStart and Info from the row into the controls. For example, mayEdit = true
        /// with ReadonlyMode = true gives true &amp;&amp; !true = false, so both groups are
        /// disabled.
        /// </summary>
        public void RefreshData(bool mayEdit, bool mayStart, bool mayStop)
        {
            // With no row, the controls keep their current state.
            if (row != null)
            {
                // Set before Checked is assigned, because that assignment raises CheckedChanged
                // during the call. The finally block resets it even if a step throws, so later
                // user clicks are not ignored.
                Refreshing = true;
                try
                {
                    chkAutostart.Checked = row.AutoStart;
                    lblInfoText.Text = row.Info;
                    // Both groups are editable only when editing is allowed and the control is not
                    // in read-only mode.
                    groupProperties.Enabled = mayEdit && !readonlymode;
                    groupDestinations.Enabled = mayEdit && !readonlymode;
                }
                finally
                {
                    Refreshing = false;
                }
            }
        }
        #endregion

        #region "EventHandler"
        private void chkAutostart_CheckedChanged(object sender, EventArgs e)
        {
            // RefreshData sets Checked from the row itself. This guard keeps that programmatic
            // change from being written back into row.AutoStart as if the user had made it.
            if (!Refreshing)
                row.AutoStart = chkAutostart.Checked;
        }

        /// <summary>
        /// Asks for a folder first; cancelling that dialog does nothing. The name dialog starts
        /// with the chosen path. A new row is added and saved only for a name that is not yet in
        /// the table.
        /// </summary>
        private void btnAddDir_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                using (var f = new frmActiveSyncDirEnterName())
                {
                    // The row is later added with f.DirPath, read back from the name dialog, and
                    // not with SelectedPath directly.
                    f.DirPath = folderBrowserDialog1.SelectedPath;
                    // The name dialog is shown again as long as the chosen name is already taken.
                    // The duplicate message's OK and Cancel both lead back here, because its
                    // result is not checked.
                    while (f.ShowDialog() == DialogResult.OK)
                    {
                        // This local hides the row field. Names act as the lookup key, so a
                        // duplicate is refused before adding.
                        var row = dtActiveSyncDirs.FindByName(f.DirName);
                        if (row != null)
                        {

                            // The message shows the directory that the duplicate name already
                            // points to, taken from the row that was found.
                            MessageBox.Show(this, 
                                    string.Format(Translate("ActiveSyncNameAlreadyExists", "Mit dem angegebenen Namen ist bereits das Verzeichnis\n'{0}' verknüpft!\n\nBitte wählen Sie einen anderen Namen."), row.ActiveSyncDir),
                                    ProgramName,
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Information);
                        }
                        else
                        {
                            try
                            {
                                // The row is added in memory before saving. If the save throws,
                                // the row stays in the table and CriticalChanged is not raised.
                                dtActiveSyncDirs.AddDbActiveSyncDirsRow(f.DirName, f.DirPath);
                                DriverConfigXml.SaveActiveSyncDirXml(dtActiveSyncDirs);
                                OnCriticalChanged();
                            }
                            catch (Exception ex)
                            {
                                // The translated text and the exception message are joined with a
                                // newline, and the exception itself is passed along.
                                MEKM3.frmErrorBox.ShowDialog(
                                    FindForm(),
                                    MEKM3.ErrorNums.SETTINGS_AddDevice,
                                    ProgramName,
                                    Translate("AddError", "Fehler beim Hinzufügen eines ActiveSync-Verzeichnisses!")+"\n"+ex.Message,
                                    ex);
                            }
                            // Leaves the loop after one add attempt, whether it succeeded or
                            // failed. Cancelling the name dialog also ends the loop.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts on the first selected row only. The directory and name read from its cells fill the
        /// confirmation text. Only Yes deletes; No and Cancel do nothing.
        /// </summary>
        private void btnRemoveDir_Click(object sender, EventArgs e)
        {
            if (dgvDirs.SelectedRows.Count > 0)
            {
                // Cells are read through the column objects' Index, so the bound values are found
                // wherever those columns sit in the grid.
                var dir = dgvDirs.SelectedRows[0].Cells[colDir.Index].Value.ToString();
                var name = dgvDirs.SelectedRows[0].Cells[colName.Index].Value.ToString();
                if (MessageBox.Show(this, 
                        string.Format(Translate("ReallyDelete", "Wollen Sie das ActiveSync-Verzeichnis\n'{0}'\nMit dem Namen '{1}'\nWirklich löschen?"), dir, name),
                        ProgramName,
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // The entry is found again by name, which is unique because adding refuses
                        // duplicates. If it is no longer there, nothing is removed or saved.
                        var row = dtActiveSyncDirs.FindByName(name);
                        if (row != null)
                        {
                            dtActiveSyncDirs.RemoveDbActiveSyncDirsRow(row);
                            DriverConfigXml.SaveActiveSyncDirXml(dtActiveSyncDirs);
                            OnCriticalChanged();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from removing or saving ends here. CriticalChanged is
                        // raised only when RemoveDbActiveSyncDirsRow and SaveActiveSyncDirXml both
                        // complete without throwing.
                        MEKM3.frmErrorBox.ShowDialog(
                            FindForm(),
                            MEKM3.ErrorNums.SETTINGS_AddDevice,
                            ProgramName,
                            Translate("DeleteError", "Fehler beim Löschen eines ActiveSync-Verzeichnisses!")+"\n"+ex.Message,
                            ex);
                    }
                }
            }
        }

        private void dgvDirs_SelectionChanged(object sender, EventArgs e)
        {
            // The remove button starts disabled in the designer and follows the selection from
            // then on.
            btnRemoveDir.Enabled = dgvDirs.SelectedRows.Count > 0;
        }
        #endregion

        #region "Designer"
        /// <summary>
        /// Disposed by Dispose only when it was created and disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupMain;
        private GroupBox groupProperties;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblAutostart;
        private Label lblInfo;
        private CheckBox chkAutostart;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblInfoText;
        private GroupBox groupDestinations;
        private ToolStrip toolStrip1;
        private ToolStripButton btnAddDir;
        private ToolStripButton btnRemoveDir;
        private IxleRia.RwDataGridView.RwDataGridView dgvDirs;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colDir;
        private DataGridViewTextBoxColumn colDummy;
        private FolderBrowserDialog folderBrowserDialog1;

        /// <summary>
        /// Frees components only on explicit disposal. The base class disposes the child controls.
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
        /// Builds a groupMain that fills the control. Inside it, tableLayoutPanel3 stacks an
        /// auto-sized settings group above the directories group, which takes the remaining 100% of
        /// the height. The grid has two columns bound to Name and ActiveSyncDir, plus an unbound
        /// fill column. The info labels start hidden, and the remove button starts disabled. Layout
        /// is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupMain = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.groupProperties = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblAutostart = new Label();
            this.lblInfo = new Label();
            this.chkAutostart = new CheckBox();
            this.lblInfoText = new Label();
            this.groupDestinations = new GroupBox();
            this.dgvDirs = new IxleRia.RwDataGridView.RwDataGridView();
            this.colName = new DataGridViewTextBoxColumn();
            this.colDir = new DataGridViewTextBoxColumn();
            this.colDummy = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.btnAddDir = new ToolStripButton();
            this.btnRemoveDir = new ToolStripButton();
            this.panel1 = new Panel();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.groupMain.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupProperties.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupDestinations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirs)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupMain
            // 
            this.groupMain.Controls.Add(this.tableLayoutPanel3);
            this.groupMain.Controls.Add(this.panel1);
            this.groupMain.Dock = DockStyle.Fill;
            this.groupMain.Location = new Point(0, 0);
            this.groupMain.Name = "groupMain";
            this.groupMain.Padding = new Padding(3, 0, 3, 3);
            this.groupMain.Size = new Size(526, 498);
            this.groupMain.TabIndex = 0;
            this.groupMain.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.groupProperties, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupDestinations, 0, 1);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 13);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(520, 482);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // groupProperties
            // 
            this.groupProperties.AutoSize = true;
            this.groupProperties.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupProperties.Controls.Add(this.tableLayoutPanel1);
            this.groupProperties.Dock = DockStyle.Fill;
            this.groupProperties.Location = new Point(3, 3);
            this.groupProperties.Name = "groupProperties";
            this.groupProperties.Padding = new Padding(6, 0, 6, 6);
            this.groupProperties.Size = new Size(514, 73);
            this.groupProperties.TabIndex = 1;
            this.groupProperties.TabStop = false;
            this.groupProperties.Text = "Einstellungen:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblAutostart, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblInfo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkAutostart, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblInfoText, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(6, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(502, 54);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblAutostart
            // 
            this.lblAutostart.Anchor = AnchorStyles.Left;
            this.lblAutostart.AutoSize = true;
            this.lblAutostart.Location = new Point(3, 8);
            this.lblAutostart.Margin = new Padding(3, 6, 3, 6);
            this.lblAutostart.Name = "lblAutostart";
            this.lblAutostart.Size = new Size(59, 13);
            this.lblAutostart.TabIndex = 2;
            this.lblAutostart.Text = "~Autostart:";
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = AnchorStyles.Left;
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new Point(3, 35);
            this.lblInfo.Margin = new Padding(3, 6, 3, 6);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(28, 13);
            this.lblInfo.TabIndex = 4;
            this.lblInfo.Text = "Info:";
            this.lblInfo.Visible = false;
            // 
            // chkAutostart
            // 
            this.chkAutostart.Anchor = AnchorStyles.Left;
            this.chkAutostart.AutoSize = true;
            this.chkAutostart.Location = new Point(71, 6);
            this.chkAutostart.Margin = new Padding(6);
            this.chkAutostart.Name = "chkAutostart";
            this.chkAutostart.Size = new Size(260, 17);
            this.chkAutostart.TabIndex = 7;
            this.chkAutostart.Text = "~Beim Öffnen der Datenbank automatisch starten";
            this.chkAutostart.UseVisualStyleBackColor = true;
            this.chkAutostart.CheckedChanged += new EventHandler(this.chkAutostart_CheckedChanged);
            // 
            // lblInfoText
            // 
            this.lblInfoText.Anchor = AnchorStyles.Left;
            this.lblInfoText.AutoSize = true;
            this.lblInfoText.Location = new Point(68, 35);
            this.lblInfoText.Name = "lblInfoText";
            this.lblInfoText.Size = new Size(120, 13);
            this.lblInfoText.TabIndex = 11;
            this.lblInfoText.Text = "Kein PDA in Reichweite";
            this.lblInfoText.Visible = false;
            // 
            // groupDestinations
            // 
            this.groupDestinations.Controls.Add(this.dgvDirs);
            this.groupDestinations.Controls.Add(this.toolStrip1);
            this.groupDestinations.Dock = DockStyle.Fill;
            this.groupDestinations.Location = new Point(3, 82);
            this.groupDestinations.Name = "groupDestinations";
            this.groupDestinations.Size = new Size(514, 397);
            this.groupDestinations.TabIndex = 2;
            this.groupDestinations.TabStop = false;
            this.groupDestinations.Text = "ActiveSync-Verzeichnisse:";
            // 
            // dgvDirs
            // 
            this.dgvDirs.AllowUserToAddRows = false;
            this.dgvDirs.AllowUserToDeleteRows = false;
            this.dgvDirs.AllowUserToResizeRows = false;
            this.dgvDirs.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDirs.BackgroundColor = SystemColors.Control;
            this.dgvDirs.BorderStyle = BorderStyle.Fixed3D;
            this.dgvDirs.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvDirs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDirs.Columns.AddRange(new DataGridViewColumn[] {
            this.colName,
            this.colDir,
            this.colDummy});
            this.dgvDirs.Dock = DockStyle.Fill;
            this.dgvDirs.Location = new Point(3, 41);
            this.dgvDirs.Name = "dgvDirs";
            this.dgvDirs.RowHeadersVisible = false;
            this.dgvDirs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDirs.Size = new Size(508, 353);
            this.dgvDirs.TabIndex = 1;
            this.dgvDirs.SelectionChanged += new EventHandler(this.dgvDirs_SelectionChanged);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.Width = 60;
            // 
            // colDir
            // 
            this.colDir.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colDir.DataPropertyName = "ActiveSyncDir";
            this.colDir.HeaderText = "Verzeichnis";
            this.colDir.Name = "colDir";
            this.colDir.Width = 86;
            // 
            // colDummy
            // 
            this.colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDummy.HeaderText = "";
            this.colDummy.Name = "colDummy";
            this.colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.Transparent;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnAddDir,
            this.btnRemoveDir});
            this.toolStrip1.Location = new Point(3, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(508, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAddDir
            // 
            this.btnAddDir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAddDir.ImageTransparentColor = Color.Magenta;
            this.btnAddDir.Name = "btnAddDir";
            this.btnAddDir.Size = new Size(23, 22);
            this.btnAddDir.Text = "ActiveSync-Verzeichnis hinzufügen";
            this.btnAddDir.Click += new EventHandler(this.btnAddDir_Click);
            // 
            // btnRemoveDir
            // 
            this.btnRemoveDir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRemoveDir.Enabled = false;
            this.btnRemoveDir.ImageTransparentColor = Color.Magenta;
            this.btnRemoveDir.Name = "btnRemoveDir";
            this.btnRemoveDir.Size = new Size(23, 22);
            this.btnRemoveDir.Text = "ActiveSync-Verzeichnis entfernen";
            this.btnRemoveDir.Click += new EventHandler(this.btnRemoveDir_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(520, 0);
            this.panel1.TabIndex = 3;
            // 
            // ctrlHwForwarderActiveSync
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupMain);
            this.Name = "ctrlHwForwarderActiveSync";
            this.Size = new Size(526, 498);
            this.groupMain.ResumeLayout(false);
            this.groupMain.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupProperties.ResumeLayout(false);
            this.groupProperties.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupDestinations.ResumeLayout(false);
            this.groupDestinations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirs)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
