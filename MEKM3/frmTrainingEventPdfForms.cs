/*
 * Shows a training event PDF form editor (ctrlTrainingEventPdfForm) inside a dialog, and the
 * constructor that is called picks the mode: load a given row, start a new form, or bind a sorted
 * list table to a grid beside the editor. In the list view, every change of grid selection first
 * saves the editor and then reloads the chosen form from the database, so switching rows persists
 * edits. The initializing flag holds back that save-and-load path until the first Shown event.
 * Add, delete and name edits change the same list table the grid shows, so the grid follows them.
 * The change-history tab activates its trace log only while it is selected.
 */
using ValsaRa;
using static MEKM3.MekmUserSettings;
using NorbeVex;
using ToolIcons = NorbeVex.ToolIcons;
using MekmTranslator;
using MEKM3;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Dialog for PDF forms of training events. It runs in three modes: editing one given form,
    /// creating a new form, or managing the whole list with add, delete and change history.
    /// </summary>
    public class frmTrainingEventPdfForms : MekmTranslator.TransForm
    {
        /// <summary>
        /// True only from the manage constructor until the first Shown event. While it is set,
        /// dgvForms_SelectionChanged does nothing.
        /// </summary>
        private bool initializing;
        /// <summary>
        /// Kept so that the trace log can be activated with this user whenever its tab is selected
        /// later.
        /// </summary>
        private SoftwareUser actualSoftwareUser;
        private Mekm3Sql database;
        /// <summary>
        /// Set only by the list-managing constructor. It decides whether closing saves and which
        /// history the trace log shows.
        /// </summary>
        private bool manageMode;
        /// <summary>
        /// Null except in manage mode. It is the grid's data source, and add, delete and rename
        /// change it directly.
        /// </summary>
        private DataSetTrainingEvents.TrainingEventPdfFormsListDataTable dtPdfForms;
        /// <summary>
        /// Holds the edit right computed in SetSoftwareRights. It is reused on each selection
        /// change to enable or disable Delete.
        /// </summary>
        private bool mayDelete;

        private IContainer components;
        private TableLayoutPanel tableOkCancel;
        private Button btnCancel;
        private Button btnOK;
        private ctrlTrainingEventPdfForm TrainingEventPdfForm;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private RwToolStrip tbToolbar;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private TableLayoutPanel tableLayoutPanel1;
        private RwDataGridView dgvForms;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colID;
        private RwTabControl rwTabControl1;
        private TabPage tabPageData;
        private TabPage tabPageTraceLog;
        private ctrlTraceLog TraceLog;

        /// <summary>
        /// Forwarded from the editor, so a caller can read the saved form's name and ID after the
        /// dialog closes.
        /// </summary>
        public string PdfFormName => TrainingEventPdfForm.PdfFormName;
        public Guid PdfFormID => TrainingEventPdfForm.PdfFormID;

        /// <summary>
        /// Sets no database and applies no rights. The Translate calls discard their results, using
        /// the same keys and default texts as btnDelete_Click.
        /// </summary>
        public frmTrainingEventPdfForms()
        {
            InitializeComponent();
            Translate();
            Translate("OneOpenEvent", "Das Formular wird noch von einer Schulung verwendet!");
            Translate("OpenEvents", "Das Formular wird noch von {0} Schulungen verwendet!");
            Translate("DeleteForm", "Formular löschen");
            Translate("ReallyDeleteForm", "Wollen Sie das Formular {0} jetzt löschen?");
        }
        /// <summary>
        /// Opens an existing form row in the editor. Rights are applied after loading, and if the
        /// user lacks the view right, SetSoftwareRights closes the dialog.
        /// </summary>
        public frmTrainingEventPdfForms(SoftwareUser softwareUser, Mekm3Sql Database, 
            DataSetTrainingEvents.TrainingEventPdfFormsRow PdfFormRow)
        {
            InitializeComponent();
            Translate();

            database = Database;
            TrainingEventPdfForm.Database = database;
            TrainingEventPdfForm.LoadForm(PdfFormRow);

            SetSoftwareRights(softwareUser);
            UserSettings.RestoreWindowPosition(this);
        }
        public frmTrainingEventPdfForms(SoftwareUser softwareUser, Mekm3Sql Database, DataSetTrainingEvents.TrainingEventPdfFormsListDataTable dtPdfForms)
        {
            InitializeComponent();
            Translate();

            database = Database;
            TrainingEventPdfForm.Database = database;
            TrainingEventPdfForm.LoadForm(null);

            manageMode = true;
            tableOkCancel.Visible = false;
            splitContainer1.BorderStyle = BorderStyle.Fixed3D;
            // The designer starts with the list panel collapsed, so only the manage view shows the
            // list and toolbar.
            splitContainer1.Panel1Collapsed = false;

            tbToolbar.Renderer = new MekmToolStripReender();
            tbToolbar.ImageScalingSize = UserSettings.IconSize;
            btnAdd.Image = ToolIcons.NewElement.ToBitmap();
            btnDelete.Image = ToolIcons.Delete.ToBitmap();
            btnAdd.Text = btnAdd.ToolTipText = CommonTranslations.TrainingEventAddPdfForm;
            btnDelete.Text = btnDelete.ToolTipText = CommonTranslations.TrainingEventDeletePdfForm;
            // The grid binds to the table's DefaultView, so setting the sort here lists the rows
            // by name.
            dtPdfForms.DefaultView.Sort = "Name";
            // The sort above was set on the same table object, now kept in the field, which has
            // the same name as the parameter.
            this.dtPdfForms = dtPdfForms;
            // This must be set before the DataSource is bound. Binding raises SelectionChanged,
            // which would otherwise save and load forms before the dialog is shown.
            initializing = true;
            dgvForms.AutoGenerateColumns = false;
            dgvForms.DataSource = this.dtPdfForms;
            // The Name is changed before RestoreWindowPosition, so the manage dialog's Name
            // differs from the one used by the single-form modes.
            Name += "Manage";
            SetSoftwareRights(softwareUser);
            UserSettings.RestoreWindowPosition(this);
        }
        /// <summary>
        /// Starts the editor on a new form through NewForm. The OK button stays disabled until the
        /// editor raises DataChanged with IsChanged true.
        /// </summary>
        public frmTrainingEventPdfForms(SoftwareUser softwareUser, Mekm3Sql Database)
        {
            InitializeComponent();
            Translate();

            database = Database;
            TrainingEventPdfForm.Database = database;
            TrainingEventPdfForm.NewForm();

            SetSoftwareRights(softwareUser);
            UserSettings.RestoreWindowPosition(this);
        }

        private void frmTrainingEventPdfForms_Shown(object sender, System.EventArgs e)
        {
            if (initializing)
            {
                initializing = false;
                // Runs once, on the first Shown, to load the row that is selected after binding.
                dgvForms_SelectionChanged(null, null);
            }
        }
        /// <summary>
        /// Saves the window position once a move or resize ends.
        /// </summary>
        private void frmTrainingEventPdfForms_ResizeEnd(object sender, EventArgs e) =>
            UserSettings.SaveWindowPosition(this);
        /// <summary>
        /// The designer starts OK disabled, so it becomes usable only once the editor reports
        /// unsaved changes.
        /// </summary>
        private void TrainingEventPdfForm_DataChanged(object sender, EventArgs e) =>
            btnOK.Enabled = TrainingEventPdfForm.IsChanged;
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog returns OK only when the save succeeded.
            if (TrainingEventPdfForm.Save())
                DialogResult = DialogResult.OK;
            else
                DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Also called directly with null arguments from the Shown handler and from btnAdd_Click,
        /// to reload whatever row is selected at that moment.
        /// </summary>
        private void dgvForms_SelectionChanged(object sender, EventArgs e)
        {
            if (initializing)
                return;

            // Edits to the previously selected form are saved before the editor switches to
            // another form.
            TrainingEventPdfForm.Save();

            if (dgvForms.SelectedRows.Count == 0)
            {
                TrainingEventPdfForm.LoadForm(null);
                btnDelete.Enabled = false;
                return;
            }
            // The hidden colID column is bound to PdfFormID, so the cast expects a Guid in every
            // row.
            Guid pdfFormID = (Guid)dgvForms.SelectedRows[0].Cells[colID.Index].Value;
            // The full form is read again from the database by ID instead of taking it from the
            // list row, which holds only ID and name.
            DataSetTrainingEvents.TrainingEventPdfFormsDataTable form = database.DtrainingEvents.taTrainingEventPdfForms.GetData(pdfFormID);
            // The form may no longer exist in the database. The editor is then left empty and
            // deleting is not offered.
            if (form.Count==0)
            {
                TrainingEventPdfForm.LoadForm(null);
                btnDelete.Enabled = false;
                return;
            }
            TrainingEventPdfForm.LoadForm(form[0], true);
            // Delete follows the stored edit right, so without that right it stays disabled even
            // with a row selected.
            btnDelete.Enabled = mayDelete;
        }

        private void frmTrainingEventPdfForms_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Manage mode hides the OK button, so pending edits are saved on close instead.
            if (manageMode)
                TrainingEventPdfForm.Save();
        }

        /// <summary>
        /// The trace log is closed only if it was set up, which happens when its tab was opened.
        /// </summary>
        private void frmTrainingEventPdfForms_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (TraceLog.Initialized)
                TraceLog.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The current form is saved before the editor is cleared for the new one.
            TrainingEventPdfForm.Save();
            // The editor is emptied before NewForm, so a failed creation does not leave the old
            // form's data shown.
            TrainingEventPdfForm.LoadForm(null);
            TrainingEventPdfForm.NewForm();
            Guid newID = TrainingEventPdfForm.PdfFormID;
            // An empty ID means no new form was created, so the editor returns to the selected
            // row.
            if (newID == Guid.Empty)
            {
                dgvForms_SelectionChanged(null, null);
                return;
            }
            // Selecting the new grid row raises SelectionChanged, which saves it and reloads it
            // from the database.
            dtPdfForms.AddTrainingEventPdfFormsListRow(newID, TrainingEventPdfForm.PdfFormName);
            // The grid is sorted by Name, so the new row's position is unknown and is found by
            // matching the ID column. With MultiSelect off, selecting it replaces the previous
            // selection.
            foreach (DataGridViewRow row in dgvForms.Rows)
            {
                if ((Guid)row.Cells[colID.Index].Value == newID)
                {
                    row.Selected = true;
                    break;
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string warning;
            // A null count is treated as no open events.
            int open = database.DtrainingEvents.taTrainingEventsView.CountOpenEventsWithForm(TrainingEventPdfForm.PdfFormID) ?? 0;
            // The warning is shown only when open events still use the form. The singular and
            // plural cases use separate texts.
            if (open == 0)
                warning = "";
            else if (open == 1)
                warning = $"<big2>{CommonTranslations.Attention}!</big2>\n{Translate("OneOpenEvent", "Das Formular wird noch von einer Schulung verwendet!")}\n\n";
            else
                warning = $"<big2>{CommonTranslations.Attention}!</big2>\n{string.Format(Translate("OpenEvents", "Das Formular wird noch von {0} Schulungen verwendet!"), open)}\n\n";
            // The message uses the question box's markup tags. For example, with open = 3 the
            // plural text becomes "...von 3 Schulungen..." and comes before the confirmation line
            // with the name in bold italics.
            if (frmQuestionBoxRtf.ShowYesNoDialog(this, Translate("DeleteForm", "Formular löschen"), $"{warning}{string.Format(Translate("ReallyDeleteForm", "Wollen Sie das Formular {0} jetzt löschen?"), $"<i><b>{TrainingEventPdfForm.PdfFormName}</b></i>")}") == DialogResult.Yes)
            {
                // The deletion is recorded, and the form is removed from all events, before its
                // own row is deleted. All of these steps use the ID and name still held by the
                // editor.
                database.Dt.taDeletedElements.Insert(TrainingEventPdfForm.PdfFormID, TrainingEventPdfForm.PdfFormName, Guid.Empty, (Int16)MekmDt.Tables.trainingEventPdfForms, Guid.Empty);
                // The using block disposes the manual step once its single trace entry for this
                // form ID has been added.
                using (MekmDt.ManualStep manualStep = database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Delete, MekmDt.Tables.trainingEventPdfForms))
                {
                    manualStep.AddManualTrace(TrainingEventPdfForm.PdfFormID, Guid.Empty);
                }
                database.DtrainingEvents.taTrainingEventsView.RemoveFormFromAllEvents(TrainingEventPdfForm.PdfFormID);
                database.DtrainingEvents.taTrainingEventPdfForms.Delete(TrainingEventPdfForm.PdfFormID);

                // Removing the list row changes the grid selection, which then loads another form
                // or clears the editor.
                DataSetTrainingEvents.TrainingEventPdfFormsListRow row = dtPdfForms.FindByPdfFormID(TrainingEventPdfForm.PdfFormID);
                if (row != null)
                    row.Delete();
            }
        }

        /// <summary>
        /// Keeps the grid's name cell in step with the editor. Because the view is sorted by Name,
        /// a rename can move the row.
        /// </summary>
        private void TrainingEventPdfForm_NameChanged(object sender, EventArgs e)
        {
            // The list table exists only in manage mode.
            if (dtPdfForms == null)
                return;
            DataSetTrainingEvents.TrainingEventPdfFormsListRow form = dtPdfForms.FindByPdfFormID(TrainingEventPdfForm.PdfFormID);
            if (form != null)
                form.Name = TrainingEventPdfForm.PdfFormName;
        }

        private void rwTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The trace log is activated only while its tab is shown. Manage mode shows the
            // history of all forms, otherwise only this form's history.
            if (rwTabControl1.SelectedTab == tabPageTraceLog)
            {
                if (manageMode)
                    TraceLog.TreeType = TreeTypes.TrainingEventPdfForms;
                else
                {
                    TraceLog.TreeType = TreeTypes.SingleTrainingEventPdfForm;
                    TraceLog.SetSingleElement(TrainingEventPdfForm.PdfFormID, Guid.Empty);
                }

                // Uses the user stored by SetSoftwareRights, so rights changed later take effect
                // the next time the tab is opened.
                TraceLog.Activate(database, actualSoftwareUser);
            }
            else
            {
                TraceLog.Deactivate();
            }
        }

        /// <summary>
        /// A null user is treated as having every right: the dialog stays open, and adding and
        /// deleting are enabled.
        /// </summary>
        internal void SetSoftwareRights(SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;
            // Without access to the training event manager, the dialog closes and no other rights
            // are applied.
            if (softwareUser != null && !softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.TrainingEventPdfFormsView))
            {
                // When called from a constructor, this closes the dialog before it is shown.
                Close();
                return;
            }
            // Adding and deleting are both governed by the modification right. Delete also needs a
            // selected row.
            btnAdd.Enabled = mayDelete = softwareUser == null || softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.TrainingEventPdfFormsEdit);
            btnDelete.Enabled = mayDelete && dgvForms.SelectedRows.Count > 0;
            TrainingEventPdfForm.SetSoftwareRights(softwareUser);
            // The trace log gets the new user right away only while its tab is shown. Otherwise it
            // gets it through Activate when the tab is next selected.
            if (rwTabControl1.SelectedTab == tabPageTraceLog)
                TraceLog.SetSoftwareUser(softwareUser);
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a tab control holding a settings page with the split list/editor and
        /// the OK/Cancel row, and a history page with the trace log. The list panel starts
        /// collapsed and OK disabled. Grid selection, toolbar clicks, editor events and the
        /// dialog's Shown, closing and resize events are all wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTrainingEventPdfForms));
            this.tableOkCancel = new TableLayoutPanel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.dgvForms = new RwDataGridView();
            this.colName = new DataGridViewTextBoxColumn();
            this.colID = new DataGridViewTextBoxColumn();
            this.tbToolbar = new RwToolStrip();
            this.btnAdd = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.TrainingEventPdfForm = new ctrlTrainingEventPdfForm();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.rwTabControl1 = new RwTabControl();
            this.tabPageData = new TabPage();
            this.tabPageTraceLog = new TabPage();
            this.TraceLog = new ctrlTraceLog();
            this.tableOkCancel.SuspendLayout();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.dgvForms).BeginInit();
            this.tbToolbar.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.rwTabControl1.SuspendLayout();
            this.tabPageData.SuspendLayout();
            this.tabPageTraceLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableOkCancel
            // 
            this.tableOkCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tableOkCancel.AutoSize = true;
            this.tableOkCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableOkCancel.ColumnCount = 2;
            this.tableOkCancel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableOkCancel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableOkCancel.Controls.Add(this.btnCancel, 1, 0);
            this.tableOkCancel.Controls.Add(this.btnOK, 0, 0);
            this.tableOkCancel.Location = new Point(426, 313);
            this.tableOkCancel.Margin = new Padding(3, 6, 3, 3);
            this.tableOkCancel.Name = "tableOkCancel";
            this.tableOkCancel.RowCount = 1;
            this.tableOkCancel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableOkCancel.Size = new Size(158, 33);
            this.tableOkCancel.TabIndex = 11;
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
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnOK.Dock = DockStyle.Fill;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new Padding(2);
            this.btnOK.Size = new Size(73, 27);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "Speichern";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.tbToolbar);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.No;
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Panel2.Controls.Add(this.TrainingEventPdfForm);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.No;
            this.splitContainer1.Size = new Size(581, 301);
            this.splitContainer1.SplitterDistance = 221;
            this.splitContainer1.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvForms);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(3, 3, 3, 2);
            this.panel1.Size = new Size(221, 75);
            this.panel1.TabIndex = 1;
            // 
            // dgvForms
            // 
            this.dgvForms.AllowUserToAddRows = false;
            this.dgvForms.AllowUserToDeleteRows = false;
            this.dgvForms.AllowUserToResizeRows = false;
            this.dgvForms.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvForms.BackgroundColor = SystemColors.Control;
            this.dgvForms.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvForms.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvForms.ColumnHeadersVisible = false;
            this.dgvForms.Columns.AddRange(new DataGridViewColumn[] {
            this.colName,
            this.colID});
            this.dgvForms.Dock = DockStyle.Fill;
            this.dgvForms.Location = new Point(3, 3);
            this.dgvForms.MultiSelect = false;
            this.dgvForms.Name = "dgvForms";
            this.dgvForms.NoDataText = "keine Daten verfügbar";
            this.dgvForms.NoDataVisible = false;
            this.dgvForms.ReadOnly = true;
            this.dgvForms.RowHeadersVisible = false;
            this.dgvForms.RwDisableDoubleBuffered = false;
            this.dgvForms.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvForms.Size = new Size(215, 70);
            this.dgvForms.TabIndex = 0;
            this.dgvForms.SelectionChanged += new EventHandler(this.dgvForms_SelectionChanged);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colID
            // 
            this.colID.DataPropertyName = "PdfFormID";
            this.colID.HeaderText = "";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // tbToolbar
            // 
            this.tbToolbar.GripStyle = ToolStripGripStyle.Hidden;
            this.tbToolbar.Items.AddRange(new ToolStripItem[] {
            this.btnAdd,
            this.btnDelete});
            this.tbToolbar.Location = new Point(0, 0);
            this.tbToolbar.Name = "tbToolbar";
            this.tbToolbar.Size = new Size(221, 25);
            this.tbToolbar.TabIndex = 0;
            this.tbToolbar.Text = "rwToolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(23, 22);
            this.btnAdd.Text = "~toolStripButton1";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(23, 22);
            this.btnDelete.Text = "~toolStripButton2";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // TrainingEventPdfForm
            // 
            this.TrainingEventPdfForm.Database = null;
            this.TrainingEventPdfForm.Dock = DockStyle.Fill;
            this.TrainingEventPdfForm.Location = new Point(0, 0);
            this.TrainingEventPdfForm.Name = "TrainingEventPdfForm";
            this.TrainingEventPdfForm.Size = new Size(581, 301);
            this.TrainingEventPdfForm.TabIndex = 12;
            this.TrainingEventPdfForm.DataChanged += new EventHandler(this.TrainingEventPdfForm_DataChanged);
            this.TrainingEventPdfForm.NameChanged += new EventHandler(this.TrainingEventPdfForm_NameChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableOkCancel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(587, 349);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // rwTabControl1
            // 
            this.rwTabControl1.Controls.Add(this.tabPageData);
            this.rwTabControl1.Controls.Add(this.tabPageTraceLog);
            this.rwTabControl1.Dock = DockStyle.Fill;
            this.rwTabControl1.Location = new Point(6, 6);
            this.rwTabControl1.Name = "rwTabControl1";
            this.rwTabControl1.SelectedIndex = 0;
            this.rwTabControl1.Size = new Size(601, 381);
            this.rwTabControl1.SmartSwitch = true;
            this.rwTabControl1.TabIndex = 15;
            this.rwTabControl1.SelectedIndexChanged += new EventHandler(this.rwTabControl1_SelectedIndexChanged);
            // 
            // tabPageData
            // 
            this.tabPageData.BackColor = SystemColors.Window;
            this.tabPageData.Controls.Add(this.tableLayoutPanel1);
            this.tabPageData.Location = new Point(4, 22);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Padding = new Padding(3);
            this.tabPageData.RightToLeft = RightToLeft.No;
            this.tabPageData.Size = new Size(593, 355);
            this.tabPageData.TabIndex = 0;
            this.tabPageData.Text = "Einstellungen";
            // 
            // tabPageTraceLog
            // 
            this.tabPageTraceLog.BackColor = SystemColors.Window;
            this.tabPageTraceLog.Controls.Add(this.TraceLog);
            this.tabPageTraceLog.Location = new Point(4, 22);
            this.tabPageTraceLog.Name = "tabPageTraceLog";
            this.tabPageTraceLog.Padding = new Padding(3);
            this.tabPageTraceLog.RightToLeft = RightToLeft.No;
            this.tabPageTraceLog.Size = new Size(593, 355);
            this.tabPageTraceLog.TabIndex = 1;
            this.tabPageTraceLog.Text = "Änderungsprotokoll";
            // 
            // TraceLog
            // 
            this.TraceLog.Dock = DockStyle.Fill;
            this.TraceLog.Location = new Point(3, 3);
            this.TraceLog.Margin = new Padding(2);
            this.TraceLog.Name = "TraceLog";
            this.TraceLog.Size = new Size(587, 349);
            this.TraceLog.SuspendDrawingWhileDeactivated = true;
            this.TraceLog.TabIndex = 0;
            this.TraceLog.TreeType = default(TreeTypes);
            this.TraceLog.Visible = false;
            // 
            // frmTrainingEventPdfForms
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(613, 393);
            this.Controls.Add(this.rwTabControl1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmTrainingEventPdfForms";
            this.Padding = new Padding(6);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Formulare";
            this.FormClosing += new FormClosingEventHandler(this.frmTrainingEventPdfForms_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.frmTrainingEventPdfForms_FormClosed);
            this.Shown += new EventHandler(this.frmTrainingEventPdfForms_Shown);
            this.ResizeEnd += new EventHandler(this.frmTrainingEventPdfForms_ResizeEnd);
            this.tableOkCancel.ResumeLayout(false);
            this.tableOkCancel.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.dgvForms).EndInit();
            this.tbToolbar.ResumeLayout(false);
            this.tbToolbar.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.rwTabControl1.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            this.tabPageTraceLog.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
