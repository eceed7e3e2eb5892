/*
 * Shows driver rows from a data table in a grid and lets the user pick one, returning its Guid,
 * name and type through read-only properties. The constructor that takes a data source loads the
 * table and then either collapses the grid in favour of an empty-state label or adds the columns
 * and binds the table. Selection changes, OK, double-click and Enter each copy the selected row's
 * ID, name and type cells into three private fields, which the properties read after the dialog
 * closes. The delete button removes rows for the selected driver, reloads the same table and
 * switches to the empty-state layout once no rows remain.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public class frmDebugSelectDriver : MekmTranslator.TransForm
    {
        /// <summary>
        /// Guid.Empty until a row is selected.
        /// </summary>
        private Guid selectedDriver = Guid.Empty;
        private string selectedDriverName = "";
        /// <summary>
        /// Holds the type cell's text; SelectedDriverType maps it back to the enum.
        /// </summary>
        private string selectedDriverType = "";

        /// <summary>
        /// Kept as fields so the handlers can read cells by column index.
        /// </summary>
        DataGridViewTextBoxColumn colType;
        DataGridViewTextBoxColumn colName;
        DataGridViewTextBoxColumn colComputer;
        DataGridViewTextBoxColumn colLastAction;
        DataGridViewTextBoxColumn colDriverID;

        /// <summary>
        /// Set only by the constructor that takes it.
        /// </summary>
        private ValsaRa.MekmDd Dd;
        private ValsaRa.DataSetDd.DdDriversDataTable dtDrivers;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnOK;
        private Button btnCancel;
        private TableLayoutPanel layout;
        private IxleRia.RwDataGridView.RwDataGridView dgvDrivers;
        private Label lblNoDrivers;
        private Button btnDelete;

        public Guid SelectedDriver { get { return selectedDriver; } }
        public string SelectedName { get { return selectedDriverName; } }
        public ConnectionDrivers SelectedDriverType
        {
            // Compares the stored text with each member's name, so a cell text "X" returns member
            // X; if no name matches, the enum's default value is returned.
            get
            {
                foreach (ConnectionDrivers d in Enum.GetValues(typeof(ConnectionDrivers)))
                {
                    if (d.ToString() == selectedDriverType) return d;
                }
                return default(ConnectionDrivers);
            }
        }

        /// <summary>
        /// Adds and translates the columns but binds no data source, so the grid stays empty.
        /// </summary>
        public frmDebugSelectDriver()
        {
            InitializeComponent();
            Translate();
            AddColumns();
            TranslateColumns(dgvDrivers.Columns);
        }

        public frmDebugSelectDriver(ValsaRa.MekmDd Dd)
        {
            InitializeComponent();
            Translate();
            this.Dd = Dd;
            // Turned off so only the columns from AddColumns appear, bound through their
            // DataPropertyName.
            dgvDrivers.AutoGenerateColumns = false;
            this.dtDrivers = this.Dd.GetDrivers();
            // Row 0 of layout holds the grid and row 1 the label; collapsing one to 0 px and
            // giving the other 100 percent decides which is shown. OK is disabled because no row
            // can be chosen.
            if (dtDrivers.Count == 0)
            {
                dgvDrivers.Visible = false;
                btnDelete.Visible = false;
                layout.RowStyles[0].SizeType = SizeType.Absolute;
                layout.RowStyles[0].Height = 0;
                layout.RowStyles[1].SizeType = SizeType.Percent;
                layout.RowStyles[1].Height = 100;
                btnOK.Enabled = false;
            }
            else
            {
                lblNoDrivers.Visible = false;
                layout.RowStyles[1].SizeType = SizeType.Absolute;
                layout.RowStyles[1].Height = 0;
                layout.RowStyles[0].SizeType = SizeType.Percent;
                layout.RowStyles[0].Height = 100;
                // Columns are added before binding, and translated after being added so their
                // headers are covered.
                AddColumns();
                TranslateColumns(dgvDrivers.Columns);
                this.dgvDrivers.DataSource = this.dtDrivers;
                // Newest LastActionTime first, so the top row is the most recently active driver.
                dgvDrivers.Sort(colLastAction, ListSortDirection.Descending);
            }
        }

        /// <summary>
        /// Each DataPropertyName must match a column of the drivers table. The ID column is hidden
        /// but still read by every selection handler.
        /// </summary>
        private void AddColumns()
        {
            colName = new DataGridViewTextBoxColumn();
            colName.Name = "Name";
            colName.HeaderText = "Treibername";
            colName.DataPropertyName = "DriverName";
            colName.Visible = true;
            colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvDrivers.Columns.Add(colName);
            colLastAction = new DataGridViewTextBoxColumn();
            colLastAction.Name = "LastAction";
            colLastAction.HeaderText = "Letzte Aktion";
            colLastAction.DataPropertyName = "LastActionTime";
            colLastAction.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvDrivers.Columns.Add(colLastAction);
            colComputer = new DataGridViewTextBoxColumn();
            colComputer.Name = "ComputerName";
            colComputer.HeaderText = "Rechner";
            colComputer.DataPropertyName = "Computername";
            colComputer.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvDrivers.Columns.Add(colComputer);
            colType = new DataGridViewTextBoxColumn();
            colType.Name = "Type";
            colType.HeaderText = "Typ";
            colType.DataPropertyName = "DriverType";
            colType.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvDrivers.Columns.Add(colType);
            colDriverID = new DataGridViewTextBoxColumn();
            colDriverID.Name = "ID";
            colDriverID.HeaderText = "ID";
            colDriverID.DataPropertyName = "DriverID";
            colDriverID.Visible = false;
            colDriverID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvDrivers.Columns.Add(colDriverID);
            //Leere Spalte nachschieben, um immer den gesamten Platz auszunutzen
            DataGridViewTextBoxColumn colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.ReadOnly = true;
            dgvDrivers.Columns.Add(colDummy);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Uses the Guid stored by the last selection change.
            Dd.DeleteAllRows(selectedDriver);
            // Refills the same table instance that is the grid's data source, so the grid updates
            // without rebinding.
            Dd.FillDrivers(dtDrivers);
            if (dtDrivers.Count == 0)
            {
                dgvDrivers.Visible = false;
                btnDelete.Visible = false;
                layout.RowStyles[0].SizeType = SizeType.Absolute;
                layout.RowStyles[0].Height = 0;
                layout.RowStyles[1].SizeType = SizeType.Percent;
                layout.RowStyles[1].Height = 100;
                btnOK.Enabled = false;
                // The label must be shown explicitly here because the constructor hid it when rows
                // existed.
                lblNoDrivers.Visible = true;
            }
        }

        /// <summary>
        /// Keeps the fields in step with the current row so delete acts on it; with no selection,
        /// delete is disabled and the fields keep their previous values.
        /// </summary>
        private void dgvDrivers_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDrivers.SelectedRows.Count > 0)
            {
                btnDelete.Enabled = true;
                selectedDriver = (Guid)dgvDrivers.SelectedRows[0].Cells[colDriverID.Index].Value;
                selectedDriverName = dgvDrivers.SelectedRows[0].Cells[colName.Index].Value.ToString();
                selectedDriverType = dgvDrivers.SelectedRows[0].Cells[colType.Index].Value.ToString();
            }
            else
            {
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// btnOK has DialogResult.OK, so the form closes with OK after this handler; the fields are
        /// copied once more to capture the current row.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvDrivers.SelectedRows.Count > 0)
            {
                selectedDriver = (Guid)dgvDrivers.SelectedRows[0].Cells[colDriverID.Index].Value;
                selectedDriverName = dgvDrivers.SelectedRows[0].Cells[colName.Index].Value.ToString();
                selectedDriverType = dgvDrivers.SelectedRows[0].Cells[colType.Index].Value.ToString();
            }
        }

        private void dgvDrivers_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a double-click on content in the selected row confirms; header clicks have row
            // index -1 and never match.
            if (dgvDrivers.SelectedRows.Count > 0 && e.RowIndex == dgvDrivers.SelectedRows[0].Index)
            {
                selectedDriver = (Guid)dgvDrivers.SelectedRows[0].Cells[colDriverID.Index].Value;
                selectedDriverName = dgvDrivers.SelectedRows[0].Cells[colName.Index].Value.ToString();
                selectedDriverType = dgvDrivers.SelectedRows[0].Cells[colType.Index].Value.ToString();
                // Set before Close so the caller of ShowDialog sees OK.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void dgvDrivers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') confirms the selected row like a double-click.
            if (e.KeyChar == '\r' && dgvDrivers.SelectedRows.Count > 0)
            {
                selectedDriver = (Guid)dgvDrivers.SelectedRows[0].Cells[colDriverID.Index].Value;
                selectedDriverName = dgvDrivers.SelectedRows[0].Cells[colName.Index].Value.ToString();
                selectedDriverType = dgvDrivers.SelectedRows[0].Cells[colType.Index].Value.ToString();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// layout has three rows: the grid (percent), the empty-state label (20 px) and a button
        /// row with delete in column 0 and the OK/Cancel panel in column 1. The grid is read-only
        /// with single full-row selection, and OK and Cancel are the form's Accept and Cancel
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDebugSelectDriver));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.layout = new TableLayoutPanel();
            this.dgvDrivers = new IxleRia.RwDataGridView.RwDataGridView();
            this.lblNoDrivers = new Label();
            this.btnDelete = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrivers)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel1.Location = new Point(277, 264);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(158, 33);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Dock = DockStyle.Fill;
            this.btnOK.Location = new Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new Padding(2);
            this.btnOK.Size = new Size(73, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Dock = DockStyle.Fill;
            this.btnCancel.Location = new Point(82, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new Padding(2);
            this.btnCancel.Size = new Size(73, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // layout
            // 
            this.layout.ColumnCount = 2;
            this.layout.ColumnStyles.Add(new ColumnStyle());
            this.layout.ColumnStyles.Add(new ColumnStyle());
            this.layout.Controls.Add(this.tableLayoutPanel1, 1, 2);
            this.layout.Controls.Add(this.btnDelete, 0, 2);
            this.layout.Controls.Add(this.dgvDrivers, 0, 0);
            this.layout.Controls.Add(this.lblNoDrivers, 0, 1);
            this.layout.Dock = DockStyle.Fill;
            this.layout.Location = new Point(0, 0);
            this.layout.Name = "layout";
            this.layout.RowCount = 3;
            this.layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.layout.RowStyles.Add(new RowStyle());
            this.layout.Size = new Size(438, 300);
            this.layout.TabIndex = 1;
            // 
            // dgvDrivers
            // 
            this.dgvDrivers.AllowUserToAddRows = false;
            this.dgvDrivers.AllowUserToDeleteRows = false;
            this.dgvDrivers.AllowUserToResizeRows = false;
            this.dgvDrivers.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDrivers.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvDrivers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.layout.SetColumnSpan(this.dgvDrivers, 2);
            this.dgvDrivers.Dock = DockStyle.Fill;
            this.dgvDrivers.Location = new Point(3, 3);
            this.dgvDrivers.MultiSelect = false;
            this.dgvDrivers.Name = "dgvDrivers";
            this.dgvDrivers.ReadOnly = true;
            this.dgvDrivers.RowHeadersVisible = false;
            this.dgvDrivers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDrivers.Size = new Size(432, 235);
            this.dgvDrivers.TabIndex = 0;
            this.dgvDrivers.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dgvDrivers_CellContentDoubleClick);
            this.dgvDrivers.KeyPress += new KeyPressEventHandler(this.dgvDrivers_KeyPress);
            this.dgvDrivers.SelectionChanged += new EventHandler(this.dgvDrivers_SelectionChanged);
            // 
            // lblNoDrivers
            // 
            this.lblNoDrivers.BackColor = SystemColors.AppWorkspace;
            this.lblNoDrivers.BorderStyle = BorderStyle.FixedSingle;
            this.layout.SetColumnSpan(this.lblNoDrivers, 2);
            this.lblNoDrivers.Dock = DockStyle.Fill;
            this.lblNoDrivers.Location = new Point(3, 244);
            this.lblNoDrivers.Margin = new Padding(3);
            this.lblNoDrivers.Name = "lblNoDrivers";
            this.lblNoDrivers.Size = new Size(432, 14);
            this.lblNoDrivers.TabIndex = 2;
            this.lblNoDrivers.Text = "Keine aktiven WLAN- oder Bluetooth-Treiber gefunden";
            this.lblNoDrivers.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            this.btnDelete.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnDelete.Location = new Point(6, 267);
            this.btnDelete.Margin = new Padding(6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new Padding(2);
            this.btnDelete.Size = new Size(99, 27);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Anzeige löschen";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // frmDebugSelectDriver
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(438, 300);
            this.Controls.Add(this.layout);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDebugSelectDriver";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Treiber auswählen";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.layout.ResumeLayout(false);
            this.layout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrivers)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
