/*
 * Shows one row of the global rights table in a WinForms control and lets the user edit it. Dg and
 * Dt must be set before ShowData is called. ShowData loads the row by ID. On its first call it
 * builds one checkbox per byte column and hides some of them depending on the AutoSums licences;
 * later calls only refresh the check states. Each checkbox or name edit writes the column through
 * dg and adds a trace to a log step that is shared until ResetStep, the next ShowData or disposal.
 * It then updates the row and recomputes the select-all state and the parent/child enabling. Name
 * edits also raise CriticalTreeNodeChanged so the tree node text can follow.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using ValsaRa;
using static ValsaRa.DataSetDg;
using MEKM3;
using NorbeVex;
using MekmTranslator;
using IxleRia.SolreLin;

namespace MEKM3
{
    public class ctrlSwRightGlobal : TransUserControl
    {
        /// <summary>
        /// Indexed like the table's columns: entry i belongs to column i, and non-byte columns get
        /// null. It is built once by the first ShowData and reused for every later row.
        /// </summary>
        private CheckBox[]? chkRight;
        /// <summary>
        /// Column schema taken from the first row shown; later handlers use checkbox and txtName
        /// Tag indexes into it.
        /// </summary>
        private DataTable? table;

        private MekmDg? dg;
        private MekmDt? dt;
        private DgRightsGlobalRow? actualRow;

        /// <summary>
        /// Node passed to the last ShowData; it is the node reported by CriticalTreeNodeChanged.
        /// </summary>
        private TreeNode? selectedNode;
        /// <summary>
        /// Log step that groups all traces of one row's edits; created lazily on the first change.
        /// </summary>
        private MekmDt.ManualStep? Step;

        /// <summary>
        /// True while ShowData fills the controls, so the change handlers neither write nor log and
        /// enableIndentCheckboxes does not auto-check children.
        /// </summary>
        private bool initializing;
        /// <summary>
        /// Re-entrancy guard: changing a child's Checked fires chkRight_CheckedChanged, which calls
        /// enableIndentCheckboxes again.
        /// </summary>
        private bool enablingIndentCheckboxes;
        /// <summary>
        /// Set while select-all pushes its state to every box, so the tri-state is not recomputed
        /// per box.
        /// </summary>
        private bool checkingAll;

        public event EventHandler<MainTreeCriticalDataChangedEventArgs>? CriticalTreeNodeChanged;

        /// <summary>
        /// Raises the event only if there is a subscriber and ShowData has supplied a node; null
        /// arguments are passed through unchanged.
        /// </summary>
        private void OnCriticalTreeNodeChanged(string? NewIcon, string? NewText)
        {
            if (CriticalTreeNodeChanged != null && selectedNode != null)
            {
                CriticalTreeNodeChanged(this, new MainTreeCriticalDataChangedEventArgs(
                    selectedNode,
                    NewIcon,
                    NewText));
            }
        }

        public ctrlSwRightGlobal()
        {
            InitializeComponent();

            // Texte übersetzen
            Translate();

            // Icon zuweisen
            picIcon.Image = NorbeVex.ToolIcons.SwRightsGlobal.ToBitmap();

            // Objektlebensdauer
            Disposed += ctrlSwRightGlobal_Disposed;
        }


        private void ctrlSwRightGlobal_Disposed(object? sender, EventArgs e)
        {
            if (Step != null)
            {
                Step.Dispose();
            }
            Step = null;
        }


        /// <summary>
        /// Only the Left values (3 vs 18) are compared later, to tell top-level boxes from indented
        /// child boxes.
        /// </summary>
        private readonly System.Windows.Forms.Padding margin = new System.Windows.Forms.Padding(3, 4, 3, 1);
        private readonly System.Windows.Forms.Padding margin_indent = new System.Windows.Forms.Padding(18, 0, 3, 1);


        /// <summary>
        /// Calls the translator for every byte column of a fresh rights table, using the same key
        /// scheme as ShowData with the column name as fallback.
        /// </summary>
        protected override void PreTranslate()
        {
            // Übersetzung der Spaltenbeschriftungen holen
            DataSetDg.DgRightsGlobalDataTable table = new DataSetDg.DgRightsGlobalDataTable();
            foreach (DataColumn column in table.Columns)
            {
                if (column.DataType == typeof(byte))
                {
                    MekmLanguages.Translate("Table\\" + MekmDt.Tables.tblDgRightsGlobal + "\\" + column.ColumnName, column.ColumnName);
                }
            }
        }



        public MekmDg? Dg
        {
            get { return dg; }
            set { dg = value; }
        }

        /// <summary>
        /// DbLog für die Translationstraces
        /// </summary>
        public MekmDt? Dt
        {
            get { return dt; }
            set { dt = value; }
        }

        /// <summary>
        /// Aktueller DataSet.DgRightsGlobalRow
        /// </summary>
        public DgRightsGlobalRow? ActualRow
        {
            get { return actualRow; }
        }

        /// <summary>
        /// Aktueller Name
        /// </summary>
        public string ActualName
        {
            get { return txtName.Text; }
        }


        /// <summary>
        /// Ends the current log grouping, so the next change starts a new step.
        /// </summary>
        public void ResetStep()
        {
            if (Step != null)
            {
                Step.Dispose();
            }
            Step = null;
        }


        /// <summary>
        /// Guid.Empty selects the global default rights. Returns false if no row exists for the ID
        /// or if filling the controls throws. Throws if Dt or Dg has not been set.
        /// </summary>
        public bool ShowData(TreeNode node, Guid RightID, MekmAutoSums AutoSums)
        {
            selectedNode = node;

            panelGlobalDefaultRights.Visible = RightID == Guid.Empty;
            groupRightName.Visible = RightID != Guid.Empty;


            if (RightID == Guid.Empty)
            {  // Globale Defaultrechte
                groupRightValues.Text = CommonTranslations.DefaultRights + ":";
                groupRightValues.ResetOutsideColor();
                groupRightValues.Margin = new Padding(0, 12, 0, 0);
            }
            else
            {   // Softwarerechte
                groupRightValues.Text = "";
                groupRightValues.OutsideColor = MekmColors.BackgroundLightGray;
                groupRightValues.Margin = Padding.Empty;
            }


            // Closes the previous row's step so traces of different rows are never mixed.
            if (Step != null)
            {
                Step.Dispose();
            }
            Step = null;

            if (dt == null)
            {
                throw new NullReferenceException(nameof(Dt));
            }

            if (dg == null)
            {
                throw new NullReferenceException(nameof(Dg));
            }

            // Datenzeile erzeugen
            actualRow = dg.GetGlobalRightRow(RightID);
            // Returns before initializing is set, leaving the controls showing the previous row.
            if (actualRow == null)
            {
                return false;
            }

            // Anzeige
            initializing = true;
            try
            {
                txtName.Text = actualRow.Name;

                // Only on the first call; later rows reuse these boxes because the columns are the
                // same.
                if (chkRight == null)
                {   // Checkboxen noch nie erstellt worden -> Erstmals erstellen
                    table = actualRow.Table;
                    chkRight = new CheckBox[table.Columns.Count];

                    // Prefix for child rights. A non-indented column ending in "View" sets it,
                    // e.g. "AlarmView" (length 9, minus 4) gives "Alarm", so a later "AlarmEdit"
                    // gets the indented margin. "##" is the value before any such column has been
                    // seen.
                    string subjectEnabler = "##";
                    string translationEntry = "Table\\" + MekmDt.Tables.tblDgRightsGlobal + "\\";

                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        DataColumn column = table.Columns[i];
                        if (column.DataType == typeof(byte))
                        {
                            chkRight[i] = new CheckBox();
                            chkRight[i].Name = column.ColumnName;
                            // The leading '>' characters are removed from the translated label.
                            chkRight[i].Text = MekmLanguages.Translate(translationEntry + column.ColumnName, column.ColumnName).TrimStart('>');
                            if (column.ColumnName.StartsWith(subjectEnabler))
                            {   // Menüpunkt für Funktionsrecht
                                chkRight[i].Margin = margin_indent;
                            }
                            else
                            {   // Menüpunkt für Menüabblendung
                                if (column.ColumnName.EndsWith("View"))
                                {
                                    subjectEnabler = column.ColumnName.Substring(0, column.ColumnName.Length - 4);
                                }
                                chkRight[i].Margin = margin;
                            }
                            chkRight[i].AutoSize = true;
                            chkRight[i].Checked = ((byte)actualRow.ItemArray[i]) > 0;
                            // Column index, used by the change handler to find the column and row
                            // cell.
                            chkRight[i].Tag = i;
                            flowLayoutRights.Controls.Add(chkRight[i]);
                            // Attached after Checked is set; initializing also suppresses handling
                            // during setup.
                            chkRight[i].CheckedChanged += chkRight_CheckedChanged;
                        }
                        else
                        {
                            chkRight[i] = null;
                            if (column.ColumnName == "Name")
                            {
                                // Remembers the Name column index for the name-change trace.
                                txtName.Tag = i;
                            }
                        }

                        // Teilweise Checkboxen ausblenden
                        if (column.ColumnName == "ServiceWindowView")
                        {   // Gibt es noch nicht -> noch nicht sichtbar machen
                            chkRight[i].Visible = false;
                        }
                        if (column.ColumnName == "FinanceWindowView" && AutoSums.Finance.Valid == false)
                        { // Dieses Recht nicht anzeigen
                            chkRight[i].Visible = false;
                        }
                        if (column.ColumnName == "IndoorLocatorView" || column.ColumnName == "IndoorLocatorConfig")
                        { // Indoor-Locator?
                            if (AutoSums.IndoorLocator.Valid == false)
                            { // Diese Rechte nicht anzeigen
                                chkRight[i].Visible = false;
                            }
                        }
                        if (column.ColumnName == "ActiveCallView" && AutoSums.AktivCall.Valid == false)
                        { // Active-Call
                          // Dieses Recht nicht anzeigen
                            chkRight[i].Visible = false;
                        }
                        if (column.ColumnName == "AppSmart" || column.ColumnName == "AppCallAFork")
                        { // App-Module
                          // Diese Rechte nicht anzeigen
                            chkRight[i].Visible = false;
                        }
                    }

                    flowLayoutRights.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    flowLayoutRights.AutoSize = true;
                }
                else
                {   // Checkboxen wurden schon einmal erstellt -> Anzeige nur aktualisieren
                    for (int i = 0; i < chkRight.Length; i++)
                    {
                        if (chkRight[i] != null) // <-> Spalte vom Typ byte
                        {
                            chkRight[i].Checked = ((byte)actualRow.ItemArray[i]) > 0;
                        }
                    }
                }
                // Runs after every box has its stored state, so the tri-state reflects the whole
                // row.
                setChkSelectAllCheckState();

                for (int i = 0; i < chkRight.Length; i++)
                {
                    // Enables or disables children for each top-level box; with initializing true,
                    // unchecked children stay unchecked.
                    enableIndentCheckboxes(i);
                }

                return true;
            }
            catch
            {
                // Any exception while filling the controls returns false; finally still clears
                // initializing.
                return false;
            }
            finally
            {
                initializing = false;
            }
        }



        public void FocusToName()
        {
            // The timer has a 1 ms interval, which defers the focus until the current event
            // processing has finished.
            tmrFocusToName.Start();
        }

        private void tmrFocusToName_Tick(object sender, EventArgs e)
        {
            tmrFocusToName.Stop();
            txtName.Focus();
            txtName.SelectAll();
        }


        /// <summary>
        /// Order matters: database write, then log trace, then row update. The trace reads the old
        /// value from actualRow[i], so the row must be updated last.
        /// </summary>
        private void chkRight_CheckedChanged(object? sender, EventArgs e)
        {
            if (!initializing)
            {
                CheckBox checkbox = (CheckBox)sender;

                int i = (int)checkbox.Tag;
                DataColumn column = table.Columns[i];

                // Datenbank
                dg.UpdateGlobalRight(actualRow.RightID, column.ColumnName, (checkbox.Checked ? "1" : "0"));

                // Eintrag ins Log
                if (Step == null)
                {
                    Step = dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Updated, MekmDt.Tables.tblDgRightsGlobal);
                }
                if (actualRow.RightID == Guid.Empty)
                {   // Globale Defaultrechte
                    // Global defaults have an empty RightID, so their trace is keyed with
                    // MekmGuids.GuidScope instead.
                    Step.AddManualTrace(table.TableName + "." + column.ColumnName, MekmGuids.GuidScope, ((byte)actualRow[i]) > 0, checkbox.Checked);
                }
                else
                {   // Software
                    Step.AddManualTrace(table.TableName + "." + column.ColumnName, actualRow.RightID, ((byte)actualRow[i]) > 0, checkbox.Checked);
                }

                // Anzeige
                actualRow[i] = (byte)(checkbox.Checked ? 1 : 0);
                setChkSelectAllCheckState();
                enableIndentCheckboxes(i);
            }
        }


        /// <summary>
        /// For a top-level box at i, walks the following indented boxes until a null entry or a
        /// non-indented box is reached. It enables them only when the parent is checked. Unchecking
        /// the parent unchecks checked children, and each child change goes through
        /// chkRight_CheckedChanged, so it is written and logged too. Checking the parent outside
        /// ShowData checks any unchecked children.
        /// </summary>
        private void enableIndentCheckboxes(int i)
        {
            if (enablingIndentCheckboxes)
            {   // Die Funktion darf nur einmal gleichzeitig ausgeführt werden.
                return;
            }
            enablingIndentCheckboxes = true;
            try
            {
                if (chkRight[i] != null)
                {   // Spalte ist vom Typ byte
                    if (chkRight[i].Margin.Left == margin.Left)
                    {   // Das geänderte Funktionsrecht ist im Baum eines Menüpunkts
                        int j = i + 1;
                        while (j < chkRight.Length && chkRight[j] != null && chkRight[j].Margin.Left == margin_indent.Left)
                        {
                            chkRight[j].Enabled = chkRight[i].Checked; // Untere zu schützende Checkboxes enablen/disablen
                            if (chkRight[j].Checked && chkRight[i].Checked == false)
                            {   // Darfst du nicht, wenn Oberer eingeschalten ist.
                                chkRight[j].Checked = false;
                            }
                            else if (initializing == false && chkRight[j].Checked == false && chkRight[i].Checked == true)
                            {   // Der untere Checkbox wurde aufgrund von disabled im Initialisierungszusatd nicht gesetzt, setze diesen aber nach Enablung.
                                chkRight[j].Checked = true;
                            }
                            j++;
                        }
                    }
                }
            }
            finally
            {
                enablingIndentCheckboxes = false;
            }
        }


        /// <summary>
        /// Indeterminate is ignored because it comes only from setChkSelectAllCheckState. Each box
        /// that actually changes still fires its own handler, so every change is written and
        /// logged.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!initializing && chkSelectAll.CheckState != CheckState.Indeterminate)
            {   // Damit das nicht jedem Checkbox einzeln etwas angetuen wird, merkt selbiges nun der Umgebungsvariablen.
                try
                {
                    checkingAll = true;
                    foreach (CheckBox b in flowLayoutRights.Controls)
                    {
                        if (b != chkSelectAll)
                        {
                            b.Checked = chkSelectAll.Checked;
                        }
                    }
                }
                finally
                {
                    checkingAll = false;
                }
            }
        }


        /// <summary>
        /// Counts every box except select-all. For example, 3 checked and 0 unchecked gives
        /// Checked; 0 and 3 gives Unchecked; 2 and 1 gives Indeterminate. With no other boxes,
        /// uncount is 0 and the result is Checked.
        /// </summary>
        private void setChkSelectAllCheckState()
        {
            if (!checkingAll)
            {
                int count = 0, uncount = 0;
                foreach (CheckBox b in flowLayoutRights.Controls)
                {
                    if (b != chkSelectAll)
                    {
                        if (b.Checked)
                        {
                            count++;
                        }
                        else
                        {
                            uncount++;
                        }
                    }
                }
                if (uncount == 0)
                {
                    chkSelectAll.CheckState = CheckState.Checked;
                }
                else if (count == 0) { 
                    chkSelectAll.CheckState = CheckState.Unchecked;
                }
                else
                {
                    chkSelectAll.CheckState = CheckState.Indeterminate;
                }
            }
        }


        /// <summary>
        /// Uses the same write, log and row-update order as the checkbox handler, so the trace
        /// records the old actualRow.Name. The event then passes the new text with a null icon.
        /// </summary>
        private void txtName_EditEnd(object sender, CancelEventArgs e)
        {
            if (!initializing)
            {
                // Datenbank
                dg.UpdateGlobalRight(actualRow.RightID, "Name", txtName.Text);

                // Eintrag ins Log
                if (Step == null)
                {
                    Step = dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Updated, MekmDt.Tables.tblDgRightsGlobal);
                }
                // The Name column index was stored in txtName.Tag by the first ShowData.
                DataColumn column = table.Columns[(int)txtName.Tag];
                Step.AddManualTrace(table.TableName + "." + column.ColumnName, actualRow.RightID, actualRow.Name, txtName.Text);

                // Anzeige
                actualRow.Name = txtName.Text;
                OnCriticalTreeNodeChanged(null, txtName.Text);
            }
        }



        /// <summary>
        /// Rejects double quote, apostrophe and backslash with a beep; clearing KeyChar and setting
        /// Handled keeps them out of the text.
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case '"':
                case '\'':
                case '\\':
                    SystemSounds.Beep.Play();
                    e.KeyChar = '\0';
                    e.Handled = true;
                    break;
            }
        }


        private System.ComponentModel.IContainer components;
        private RwGroupBox groupRightName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblName;
        private RwPictureBox picIcon;
        private RwTextBox txtName;
        private RwGroupBox groupRightValues;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutRights;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RwLabel lblDefaultRight;
        private System.Windows.Forms.Timer tmrFocusToName;
        private System.Windows.Forms.PictureBox picAttention;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panelGlobalDefaultRights;

        /// <summary>
        /// Disposes designer components such as the timer; the log step is released separately by
        /// the Disposed handler.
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
        /// Builds the layout as three rows in tableLayoutPanel3: warning panel, name group, rights
        /// group. chkSelectAll is added to flowLayoutRights first, so the rights checkboxes added
        /// by ShowData appear below it. The name is limited to 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupRightName = new RwGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblName = new System.Windows.Forms.Label();
            this.picIcon = new RwPictureBox();
            this.txtName = new RwTextBox();
            this.groupRightValues = new RwGroupBox();
            this.flowLayoutRights = new System.Windows.Forms.FlowLayoutPanel();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDefaultRight = new RwLabel();
            this.picAttention = new System.Windows.Forms.PictureBox();
            this.tmrFocusToName = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panelGlobalDefaultRights = new System.Windows.Forms.Panel();
            this.groupRightName.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.groupRightValues.SuspendLayout();
            this.flowLayoutRights.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAttention)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panelGlobalDefaultRights.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupRightName
            // 
            this.groupRightName.AutoSize = true;
            this.groupRightName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupRightName.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupRightName.BorderColor = System.Drawing.Color.Empty;
            this.groupRightName.BorderVisible = false;
            this.groupRightName.BorderWidth = 1F;
            this.groupRightName.Controls.Add(this.tableLayoutPanel1);
            this.groupRightName.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupRightName.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupRightName.Location = new System.Drawing.Point(0, 62);
            this.groupRightName.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupRightName.Name = "groupRightName";
            this.groupRightName.Padding = new System.Windows.Forms.Padding(0, 7, 3, 3);
            this.groupRightName.Size = new System.Drawing.Size(836, 49);
            this.groupRightName.TabIndex = 0;
            this.groupRightName.TabStop = false;
            this.groupRightName.Text = "Globales Software-Bedienrecht:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.picIcon, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(833, 26);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Location = new System.Drawing.Point(3, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 26);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picIcon
            // 
            this.picIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picIcon.Image = null;
            this.picIcon.Location = new System.Drawing.Point(47, 5);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(16, 16);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 1;
            this.picIcon.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.txtName.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtName.Location = new System.Drawing.Point(69, 3);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(761, 20);
            this.txtName.TabIndex = 2;
            this.txtName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtName_EditEnd);
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // groupRightValues
            // 
            this.groupRightValues.AutoSize = true;
            this.groupRightValues.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupRightValues.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupRightValues.BorderColor = System.Drawing.Color.Empty;
            this.groupRightValues.BorderVisible = false;
            this.groupRightValues.BorderWidth = 1F;
            this.groupRightValues.Controls.Add(this.flowLayoutRights);
            this.groupRightValues.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupRightValues.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupRightValues.Location = new System.Drawing.Point(0, 123);
            this.groupRightValues.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupRightValues.Name = "groupRightValues";
            this.groupRightValues.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.groupRightValues.Size = new System.Drawing.Size(836, 84);
            this.groupRightValues.TabIndex = 1;
            this.groupRightValues.TabStop = false;
            this.groupRightValues.Text = "Default-Rechte:";
            // 
            // flowLayoutRights
            // 
            this.flowLayoutRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutRights.Controls.Add(this.chkSelectAll);
            this.flowLayoutRights.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutRights.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutRights.Location = new System.Drawing.Point(3, 19);
            this.flowLayoutRights.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutRights.Name = "flowLayoutRights";
            this.flowLayoutRights.Size = new System.Drawing.Size(830, 62);
            this.flowLayoutRights.TabIndex = 0;
            this.flowLayoutRights.WrapContents = false;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectAll.Location = new System.Drawing.Point(3, 3);
            this.chkSelectAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 9);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(111, 17);
            this.chkSelectAll.TabIndex = 0;
            this.chkSelectAll.Text = "Alle auswählen";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblDefaultRight, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.picAttention, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(824, 38);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblDefaultRight
            // 
            this.lblDefaultRight.AutoSize = true;
            this.lblDefaultRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDefaultRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultRight.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblDefaultRight.Location = new System.Drawing.Point(38, 0);
            this.lblDefaultRight.Name = "lblDefaultRight";
            this.lblDefaultRight.Size = new System.Drawing.Size(783, 38);
            this.lblDefaultRight.TabIndex = 0;
            this.lblDefaultRight.Text = "Die hier angegebenen Rechte gelten IMMER.\r\nSelbst dann, wenn KEIN Softwarebediener angemeldet ist.";
            // 
            // picAttention
            // 
            this.picAttention.Image = global::MEKM3.Properties.Resources.Warning32;
            this.picAttention.Location = new System.Drawing.Point(3, 3);
            this.picAttention.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAttention.Name = "picAttention";
            this.picAttention.Size = new System.Drawing.Size(32, 32);
            this.picAttention.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAttention.TabIndex = 1;
            this.picAttention.TabStop = false;
            // 
            // tmrFocusToName
            // 
            this.tmrFocusToName.Interval = 1;
            this.tmrFocusToName.Tick += new System.EventHandler(this.tmrFocusToName_Tick);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.panelGlobalDefaultRights, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupRightValues, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.groupRightName, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(836, 207);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // panelGlobalDefaultRights
            // 
            this.panelGlobalDefaultRights.AutoSize = true;
            this.panelGlobalDefaultRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelGlobalDefaultRights.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelGlobalDefaultRights.Controls.Add(this.tableLayoutPanel2);
            this.panelGlobalDefaultRights.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGlobalDefaultRights.Location = new System.Drawing.Point(0, 0);
            this.panelGlobalDefaultRights.Margin = new System.Windows.Forms.Padding(0);
            this.panelGlobalDefaultRights.Name = "panelGlobalDefaultRights";
            this.panelGlobalDefaultRights.Padding = new System.Windows.Forms.Padding(6);
            this.panelGlobalDefaultRights.Size = new System.Drawing.Size(836, 50);
            this.panelGlobalDefaultRights.TabIndex = 4;
            // 
            // ctrlSwRightGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrlSwRightGlobal";
            this.Size = new System.Drawing.Size(836, 729);
            this.groupRightName.ResumeLayout(false);
            this.groupRightName.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.groupRightValues.ResumeLayout(false);
            this.flowLayoutRights.ResumeLayout(false);
            this.flowLayoutRights.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAttention)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panelGlobalDefaultRights.ResumeLayout(false);
            this.panelGlobalDefaultRights.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
