/*
 * A WinForms control that edits the four maintenance intervals of the selected alarm profile row:
 * for each interval a use flag, a name and a whole-number value, plus the individual-or-standard
 * choice and the allow-disable flag. RefreshData copies the row into the controls while the
 * initializing flag is set. The event handlers copy the controls back into the row and then call
 * SetChanged. Outside design mode and pre-translation the child controls exist only after Init, so
 * Init must run before RefreshData or any handler.
 */
using MekmTranslator;
using IxleRia.SolreLin;
using System;
using System.Windows.Forms;

namespace MEKM3
{
    public class ctrlAlarmProfileBtrIntervalls : InitTransAlarmProfile
    {
        #region Variablen

        /// <summary>
        /// Set for the whole of RefreshData, so that the CheckedChanged and EditEnd events raised
        /// by its own assignments return early instead of writing the values back into the row and
        /// calling SetChanged.
        /// </summary>
        private bool initializing = false;

        private System.ComponentModel.IContainer components = null;
        private RwGroupBox groupProfile;
        private TableLayoutPanel tableLayoutPanel1;
        private RwGroupBox groupStdIntervalls;
        private RwGroupBox groupIndividual;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel4;
        private CheckBox chkIntervall1;
        private CheckBox chkIntervall2;
        private CheckBox chkIntervall3;
        private CheckBox chkIntervall4;
        private RwNumericUpDown numBtr1;
        private RwNumericUpDown numBtr2;
        private RwNumericUpDown numBtr3;
        private RwNumericUpDown numBtr4;
        private Label lblBtr1Unit;
        private Label lblBtr2Unit;
        private Label lblBtr3Unit;
        private Label lblBtr4Unit;
        private RadioButton optStdIntervallsOnly; 
        private RadioButton optIndividualIntervalls;
        private CheckBox chkAllowDeactivate;
        private RwTextBox txtIntervall1;
        private RwTextBox txtIntervall2;
        private RwTextBox txtIntervall3;
        private RwTextBox txtIntervall4;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Builds the child controls here only in design mode or when PreTranslateAll is set;
        /// otherwise every control field stays null until Init calls InitializeComponent.
        /// </summary>
        public ctrlAlarmProfileBtrIntervalls()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmLanguages.PreTranslateAll) Translate();
            }
        }

        #endregion

        #region Methoden (protected, public)

        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            InitializeComponent();

            Translate(true);

            try
            {
                // Replaces the unit text set in InitializeComponent on all four unit labels with
                // one shared translated value.
                lblBtr1Unit.Text = 
                lblBtr2Unit.Text = 
                lblBtr3Unit.Text = 
                lblBtr4Unit.Text = CommonTranslations.BtrHours;

                // The designer gives the name boxes a fixed width of 44; docking them here makes
                // each one fill its table cell instead.
                txtIntervall1.Dock = DockStyle.Fill;
                txtIntervall2.Dock = DockStyle.Fill;
                txtIntervall3.Dock = DockStyle.Fill;
                txtIntervall4.Dock = DockStyle.Fill;

                base.Init(Database, softwareUser);
            }
            finally
            {
                // Sits in a finally block so that it runs even when base.Init throws.
                ResumeAllLayout();
            }
        }

        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            // When the control is not Activated, the method returns without touching any control
            // and leaves initializing unchanged.
            if (!this.Activated) return;

            initializing = true;

            try
            {
                // With no selected row, every field is reset to an empty default and groupProfile
                // is disabled, so no handler can write into a null row.
                if (SelectedAlarmProfileRow == null)
                {
                    chkIntervall1.Checked = false;
                    chkIntervall2.Checked = false;
                    chkIntervall3.Checked = false;
                    chkIntervall4.Checked = false;
                    txtIntervall1.Text = CommonTranslations.Interval + " 1";
                    txtIntervall2.Text = CommonTranslations.Interval + " 2";
                    txtIntervall3.Text = CommonTranslations.Interval + " 3";
                    txtIntervall4.Text = CommonTranslations.Interval + " 4";
                    optIndividualIntervalls.Checked = false;
                    optStdIntervallsOnly.Checked = false;
                    chkAllowDeactivate.Checked = false;
                    numBtr1.SaveSetValueBetweenMinMax(0);
                    numBtr2.SaveSetValueBetweenMinMax(0);
                    numBtr3.SaveSetValueBetweenMinMax(0);
                    numBtr4.SaveSetValueBetweenMinMax(0);

                    groupProfile.Enabled = false;
                }
                else
                {
                    chkIntervall1.Checked = SelectedAlarmProfileRow.Intervall1Use;
                    chkIntervall2.Checked = SelectedAlarmProfileRow.Intervall2Use;
                    chkIntervall3.Checked = SelectedAlarmProfileRow.Intervall3Use;
                    chkIntervall4.Checked = SelectedAlarmProfileRow.Intervall4Use;
                    // A blank or whitespace-only stored name is shown as the placeholder; for
                    // example, a stored "  " trims to "" and the box shows
                    // CommonTranslations.Interval + " 1".
                    txtIntervall1.Text = SelectedAlarmProfileRow.Intervall1Name.Trim() == "" ? CommonTranslations.Interval + " 1" : SelectedAlarmProfileRow.Intervall1Name.Trim();
                    txtIntervall2.Text = SelectedAlarmProfileRow.Intervall2Name.Trim() == "" ? CommonTranslations.Interval + " 2" : SelectedAlarmProfileRow.Intervall2Name.Trim();
                    txtIntervall3.Text = SelectedAlarmProfileRow.Intervall3Name.Trim() == "" ? CommonTranslations.Interval + " 3" : SelectedAlarmProfileRow.Intervall3Name.Trim();
                    txtIntervall4.Text = SelectedAlarmProfileRow.Intervall4Name.Trim() == "" ? CommonTranslations.Interval + " 4" : SelectedAlarmProfileRow.Intervall4Name.Trim();
                    optIndividualIntervalls.Checked = SelectedAlarmProfileRow.IntervallAllowIndividual;
                    // Both radio buttons are set explicitly, because the row keeps only one
                    // boolean for them.
                    optStdIntervallsOnly.Checked = !SelectedAlarmProfileRow.IntervallAllowIndividual;
                    chkAllowDeactivate.Checked = SelectedAlarmProfileRow.IntervallAllowDisable;
                    numBtr1.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.Intervall1);
                    numBtr2.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.Intervall2);
                    numBtr3.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.Intervall3);
                    numBtr4.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.Intervall4);

                    groupProfile.Enabled = true;
                }
            }
            finally
            {
                // Runs in the finally block, so each name box and value box is enabled only when
                // its use checkbox is checked, even if loading threw. With a null row all four
                // checkboxes are false, so all eight boxes end up disabled.
                txtIntervall1.Enabled = numBtr1.Enabled = chkIntervall1.Checked;
                txtIntervall2.Enabled = numBtr2.Enabled = chkIntervall2.Checked;
                txtIntervall3.Enabled = numBtr3.Enabled = chkIntervall3.Checked;
                txtIntervall4.Enabled = numBtr4.Enabled = chkIntervall4.Checked;

                initializing = false;
            }
        }

        #endregion

        #region Ereignis-Methoden

        /// <summary>
        /// All four checkboxes share this handler, so it refreshes the enabled state and rewrites
        /// all four Use flags instead of handling only the sender.
        /// </summary>
        private void chkIntervall_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;

            txtIntervall1.Enabled = numBtr1.Enabled = chkIntervall1.Checked;
            txtIntervall2.Enabled = numBtr2.Enabled = chkIntervall2.Checked;
            txtIntervall3.Enabled = numBtr3.Enabled = chkIntervall3.Checked;
            txtIntervall4.Enabled = numBtr4.Enabled = chkIntervall4.Checked;

            SelectedAlarmProfileRow.Intervall1Use = chkIntervall1.Checked;
            SelectedAlarmProfileRow.Intervall2Use = chkIntervall2.Checked;
            SelectedAlarmProfileRow.Intervall3Use = chkIntervall3.Checked;
            SelectedAlarmProfileRow.Intervall4Use = chkIntervall4.Checked;

            SetChanged();
        }

        /// <summary>
        /// Shared by the EditEnd events of all four numeric boxes and all four name boxes, so one
        /// edit rewrites all eight row fields. The (int) cast truncates the decimal, for example
        /// 12.7 becomes 12. The designer Maximum of 999999 keeps the value inside the int range. A
        /// name that equals the placeholder exactly is stored as "", which reverses the
        /// substitution made in RefreshData.
        /// </summary>
        private void numBtr_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing) return;

            SelectedAlarmProfileRow.Intervall1 = (int)numBtr1.Value;
            SelectedAlarmProfileRow.Intervall2 = (int)numBtr2.Value;
            SelectedAlarmProfileRow.Intervall3 = (int)numBtr3.Value;
            SelectedAlarmProfileRow.Intervall4 = (int)numBtr4.Value;

            SelectedAlarmProfileRow.Intervall1Name = txtIntervall1.Text == CommonTranslations.Interval + " 1" ? "" : txtIntervall1.Text.Trim();
            SelectedAlarmProfileRow.Intervall2Name = txtIntervall2.Text == CommonTranslations.Interval + " 2" ? "" : txtIntervall2.Text.Trim();
            SelectedAlarmProfileRow.Intervall3Name = txtIntervall3.Text == CommonTranslations.Interval + " 3" ? "" : txtIntervall3.Text.Trim();
            SelectedAlarmProfileRow.Intervall4Name = txtIntervall4.Text == CommonTranslations.Interval + " 4" ? "" : txtIntervall4.Text.Trim();

            SetChanged();
        }

        /// <summary>
        /// Both radio buttons raise this handler. It always reads optIndividualIntervalls.Checked,
        /// so the stored value is the same whichever button fired.
        /// </summary>
        private void optIndividualIntervalls_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;

            SelectedAlarmProfileRow.IntervallAllowIndividual = optIndividualIntervalls.Checked;

            SetChanged();
        }

        /// <summary>
        /// Copies the checkbox straight into IntervallAllowDisable.
        /// </summary>
        private void chkAllowDeactivate_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;

            SelectedAlarmProfileRow.IntervallAllowDisable = chkAllowDeactivate.Checked;

            SetChanged();
        }

        #endregion

        #region IDispose

        /// <summary>
        /// Disposes the designer components container when it exists, then lets the base class
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Komponenten-Designer

        /// <summary>
        /// Lays out tableLayoutPanel4 in four columns (checkbox, name, value, unit) and six rows:
        /// row 0 holds the headers, row 1 the one-pixel separator panels, and rows 2 to 5 intervals
        /// 1 to 4. This method also wires every event handler the control uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupProfile = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupStdIntervalls = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.chkIntervall1 = new System.Windows.Forms.CheckBox();
            this.chkIntervall2 = new System.Windows.Forms.CheckBox();
            this.chkIntervall3 = new System.Windows.Forms.CheckBox();
            this.chkIntervall4 = new System.Windows.Forms.CheckBox();
            this.numBtr1 = new IxleRia.SolreLin.RwNumericUpDown();
            this.numBtr2 = new IxleRia.SolreLin.RwNumericUpDown();
            this.numBtr3 = new IxleRia.SolreLin.RwNumericUpDown();
            this.numBtr4 = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblBtr1Unit = new System.Windows.Forms.Label();
            this.lblBtr2Unit = new System.Windows.Forms.Label();
            this.lblBtr3Unit = new System.Windows.Forms.Label();
            this.lblBtr4Unit = new System.Windows.Forms.Label();
            this.txtIntervall1 = new IxleRia.SolreLin.RwTextBox();
            this.txtIntervall2 = new IxleRia.SolreLin.RwTextBox();
            this.txtIntervall3 = new IxleRia.SolreLin.RwTextBox();
            this.txtIntervall4 = new IxleRia.SolreLin.RwTextBox();
            this.lblIntervallName = new System.Windows.Forms.Label();
            this.lblIntervallSize = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupIndividual = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.optStdIntervallsOnly = new System.Windows.Forms.RadioButton();
            this.optIndividualIntervalls = new System.Windows.Forms.RadioButton();
            this.chkAllowDeactivate = new System.Windows.Forms.CheckBox();
            this.groupProfile.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupStdIntervalls.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBtr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtr3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtr4)).BeginInit();
            this.groupIndividual.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupProfile
            // 
            this.groupProfile.AutoSize = true;
            this.groupProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupProfile.BorderColor = System.Drawing.Color.Empty;
            this.groupProfile.BorderVisible = false;
            this.groupProfile.BorderWidth = 1F;
            this.groupProfile.Controls.Add(this.tableLayoutPanel1);
            this.groupProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupProfile.Location = new System.Drawing.Point(0, 0);
            this.groupProfile.Margin = new System.Windows.Forms.Padding(0);
            this.groupProfile.Name = "groupProfile";
            this.groupProfile.Padding = new System.Windows.Forms.Padding(0);
            this.groupProfile.Size = new System.Drawing.Size(330, 261);
            this.groupProfile.TabIndex = 1;
            this.groupProfile.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupStdIntervalls, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupIndividual, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(330, 248);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupStdIntervalls
            // 
            this.groupStdIntervalls.AutoSize = true;
            this.groupStdIntervalls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupStdIntervalls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupStdIntervalls.BorderColor = System.Drawing.Color.Empty;
            this.groupStdIntervalls.BorderVisible = false;
            this.groupStdIntervalls.BorderWidth = 1F;
            this.groupStdIntervalls.Controls.Add(this.tableLayoutPanel4);
            this.groupStdIntervalls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupStdIntervalls.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupStdIntervalls.Location = new System.Drawing.Point(0, 0);
            this.groupStdIntervalls.Margin = new System.Windows.Forms.Padding(0);
            this.groupStdIntervalls.Name = "groupStdIntervalls";
            this.groupStdIntervalls.Size = new System.Drawing.Size(330, 142);
            this.groupStdIntervalls.TabIndex = 2;
            this.groupStdIntervalls.TabStop = false;
            this.groupStdIntervalls.Text = "Vorgegebene Wartungsintervalle:";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.chkIntervall1, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.chkIntervall2, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.chkIntervall3, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.chkIntervall4, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.numBtr1, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.numBtr2, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.numBtr3, 2, 4);
            this.tableLayoutPanel4.Controls.Add(this.numBtr4, 2, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblBtr1Unit, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblBtr2Unit, 3, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblBtr3Unit, 3, 4);
            this.tableLayoutPanel4.Controls.Add(this.lblBtr4Unit, 3, 5);
            this.tableLayoutPanel4.Controls.Add(this.txtIntervall1, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtIntervall2, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtIntervall3, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.txtIntervall4, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblIntervallName, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblIntervallSize, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel2, 2, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(324, 123);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // chkIntervall1
            // 
            this.chkIntervall1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntervall1.AutoSize = true;
            this.chkIntervall1.Location = new System.Drawing.Point(3, 25);
            this.chkIntervall1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkIntervall1.Name = "chkIntervall1";
            this.chkIntervall1.Size = new System.Drawing.Size(15, 14);
            this.chkIntervall1.TabIndex = 0;
            this.chkIntervall1.UseVisualStyleBackColor = true;
            this.chkIntervall1.CheckedChanged += new System.EventHandler(this.chkIntervall_CheckedChanged);
            // 
            // chkIntervall2
            // 
            this.chkIntervall2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntervall2.AutoSize = true;
            this.chkIntervall2.Location = new System.Drawing.Point(3, 51);
            this.chkIntervall2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkIntervall2.Name = "chkIntervall2";
            this.chkIntervall2.Size = new System.Drawing.Size(15, 14);
            this.chkIntervall2.TabIndex = 1;
            this.chkIntervall2.UseVisualStyleBackColor = true;
            this.chkIntervall2.CheckedChanged += new System.EventHandler(this.chkIntervall_CheckedChanged);
            // 
            // chkIntervall3
            // 
            this.chkIntervall3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntervall3.AutoSize = true;
            this.chkIntervall3.Location = new System.Drawing.Point(3, 77);
            this.chkIntervall3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkIntervall3.Name = "chkIntervall3";
            this.chkIntervall3.Size = new System.Drawing.Size(15, 14);
            this.chkIntervall3.TabIndex = 2;
            this.chkIntervall3.UseVisualStyleBackColor = true;
            this.chkIntervall3.CheckedChanged += new System.EventHandler(this.chkIntervall_CheckedChanged);
            // 
            // chkIntervall4
            // 
            this.chkIntervall4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntervall4.AutoSize = true;
            this.chkIntervall4.Location = new System.Drawing.Point(3, 103);
            this.chkIntervall4.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkIntervall4.Name = "chkIntervall4";
            this.chkIntervall4.Size = new System.Drawing.Size(15, 14);
            this.chkIntervall4.TabIndex = 3;
            this.chkIntervall4.UseVisualStyleBackColor = true;
            this.chkIntervall4.CheckedChanged += new System.EventHandler(this.chkIntervall_CheckedChanged);
            // 
            // numBtr1
            // 
            this.numBtr1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtr1.AutoSize = true;
            this.numBtr1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numBtr1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtr1.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtr1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numBtr1.IsEdit = true;
            this.numBtr1.Location = new System.Drawing.Point(166, 22);
            this.numBtr1.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numBtr1.Name = "numBtr1";
            this.numBtr1.RoundToIncrement = false;
            this.numBtr1.Size = new System.Drawing.Size(59, 20);
            this.numBtr1.SpinRound = false;
            this.numBtr1.TabIndex = 7;
            this.numBtr1.Unit = "";
            this.numBtr1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBtr1.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtr_EditEnd);
            // 
            // numBtr2
            // 
            this.numBtr2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtr2.AutoSize = true;
            this.numBtr2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numBtr2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtr2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtr2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numBtr2.IsEdit = true;
            this.numBtr2.Location = new System.Drawing.Point(166, 48);
            this.numBtr2.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numBtr2.Name = "numBtr2";
            this.numBtr2.RoundToIncrement = false;
            this.numBtr2.Size = new System.Drawing.Size(59, 20);
            this.numBtr2.SpinRound = false;
            this.numBtr2.TabIndex = 8;
            this.numBtr2.Unit = "";
            this.numBtr2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBtr2.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtr_EditEnd);
            // 
            // numBtr3
            // 
            this.numBtr3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtr3.AutoSize = true;
            this.numBtr3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numBtr3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtr3.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtr3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numBtr3.IsEdit = true;
            this.numBtr3.Location = new System.Drawing.Point(166, 74);
            this.numBtr3.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numBtr3.Name = "numBtr3";
            this.numBtr3.RoundToIncrement = false;
            this.numBtr3.Size = new System.Drawing.Size(59, 20);
            this.numBtr3.SpinRound = false;
            this.numBtr3.TabIndex = 9;
            this.numBtr3.Unit = "";
            this.numBtr3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBtr3.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtr_EditEnd);
            // 
            // numBtr4
            // 
            this.numBtr4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtr4.AutoSize = true;
            this.numBtr4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numBtr4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtr4.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtr4.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numBtr4.IsEdit = true;
            this.numBtr4.Location = new System.Drawing.Point(166, 100);
            this.numBtr4.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numBtr4.Name = "numBtr4";
            this.numBtr4.RoundToIncrement = false;
            this.numBtr4.Size = new System.Drawing.Size(59, 20);
            this.numBtr4.SpinRound = false;
            this.numBtr4.TabIndex = 10;
            this.numBtr4.Unit = "";
            this.numBtr4.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBtr4.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtr_EditEnd);
            // 
            // lblBtr1Unit
            // 
            this.lblBtr1Unit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBtr1Unit.AutoSize = true;
            this.lblBtr1Unit.Location = new System.Drawing.Point(231, 25);
            this.lblBtr1Unit.Name = "lblBtr1Unit";
            this.lblBtr1Unit.Size = new System.Drawing.Size(90, 13);
            this.lblBtr1Unit.TabIndex = 15;
            this.lblBtr1Unit.Text = "~Betriebsstunden";
            // 
            // lblBtr2Unit
            // 
            this.lblBtr2Unit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBtr2Unit.AutoSize = true;
            this.lblBtr2Unit.Location = new System.Drawing.Point(231, 51);
            this.lblBtr2Unit.Name = "lblBtr2Unit";
            this.lblBtr2Unit.Size = new System.Drawing.Size(90, 13);
            this.lblBtr2Unit.TabIndex = 16;
            this.lblBtr2Unit.Text = "~Betriebsstunden";
            // 
            // lblBtr3Unit
            // 
            this.lblBtr3Unit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBtr3Unit.AutoSize = true;
            this.lblBtr3Unit.Location = new System.Drawing.Point(231, 77);
            this.lblBtr3Unit.Name = "lblBtr3Unit";
            this.lblBtr3Unit.Size = new System.Drawing.Size(90, 13);
            this.lblBtr3Unit.TabIndex = 17;
            this.lblBtr3Unit.Text = "~Betriebsstunden";
            // 
            // lblBtr4Unit
            // 
            this.lblBtr4Unit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBtr4Unit.AutoSize = true;
            this.lblBtr4Unit.Location = new System.Drawing.Point(231, 103);
            this.lblBtr4Unit.Name = "lblBtr4Unit";
            this.lblBtr4Unit.Size = new System.Drawing.Size(90, 13);
            this.lblBtr4Unit.TabIndex = 18;
            this.lblBtr4Unit.Text = "~Betriebsstunden";
            // 
            // txtIntervall1
            // 
            this.txtIntervall1.BackColor = System.Drawing.SystemColors.Window;
            this.txtIntervall1.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtIntervall1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtIntervall1.Location = new System.Drawing.Point(19, 22);
            this.txtIntervall1.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtIntervall1.Name = "txtIntervall1";
            this.txtIntervall1.Size = new System.Drawing.Size(44, 20);
            this.txtIntervall1.TabIndex = 19;
            this.txtIntervall1.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtr_EditEnd);
            // 
            // txtIntervall2
            // 
            this.txtIntervall2.BackColor = System.Drawing.SystemColors.Window;
            this.txtIntervall2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtIntervall2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtIntervall2.Location = new System.Drawing.Point(19, 48);
            this.txtIntervall2.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtIntervall2.Name = "txtIntervall2";
            this.txtIntervall2.Size = new System.Drawing.Size(44, 20);
            this.txtIntervall2.TabIndex = 20;
            this.txtIntervall2.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtr_EditEnd);
            // 
            // txtIntervall3
            // 
            this.txtIntervall3.BackColor = System.Drawing.SystemColors.Window;
            this.txtIntervall3.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtIntervall3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtIntervall3.Location = new System.Drawing.Point(19, 74);
            this.txtIntervall3.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtIntervall3.Name = "txtIntervall3";
            this.txtIntervall3.Size = new System.Drawing.Size(44, 20);
            this.txtIntervall3.TabIndex = 21;
            this.txtIntervall3.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtr_EditEnd);
            // 
            // txtIntervall4
            // 
            this.txtIntervall4.BackColor = System.Drawing.SystemColors.Window;
            this.txtIntervall4.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtIntervall4.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtIntervall4.Location = new System.Drawing.Point(19, 100);
            this.txtIntervall4.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtIntervall4.Name = "txtIntervall4";
            this.txtIntervall4.Size = new System.Drawing.Size(44, 20);
            this.txtIntervall4.TabIndex = 22;
            this.txtIntervall4.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtr_EditEnd);
            // 
            // lblIntervallName
            // 
            this.lblIntervallName.AutoSize = true;
            this.lblIntervallName.Location = new System.Drawing.Point(21, 3);
            this.lblIntervallName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblIntervallName.Name = "lblIntervallName";
            this.lblIntervallName.Size = new System.Drawing.Size(75, 13);
            this.lblIntervallName.TabIndex = 23;
            this.lblIntervallName.Text = "Intervall-Name";
            // 
            // lblIntervallSize
            // 
            this.lblIntervallSize.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblIntervallSize, 2);
            this.lblIntervallSize.Location = new System.Drawing.Point(166, 3);
            this.lblIntervallSize.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblIntervallSize.Name = "lblIntervallSize";
            this.lblIntervallSize.Size = new System.Drawing.Size(76, 13);
            this.lblIntervallSize.TabIndex = 24;
            this.lblIntervallSize.Text = "Intervall-Größe";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(18, 16);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(142, 1);
            this.panel1.TabIndex = 25;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel4.SetColumnSpan(this.panel2, 2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(166, 16);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(158, 1);
            this.panel2.TabIndex = 26;
            // 
            // groupIndividual
            // 
            this.groupIndividual.AutoSize = true;
            this.groupIndividual.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupIndividual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupIndividual.BorderColor = System.Drawing.Color.Empty;
            this.groupIndividual.BorderVisible = false;
            this.groupIndividual.BorderWidth = 1F;
            this.groupIndividual.Controls.Add(this.tableLayoutPanel2);
            this.groupIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupIndividual.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupIndividual.Location = new System.Drawing.Point(0, 154);
            this.groupIndividual.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupIndividual.Name = "groupIndividual";
            this.groupIndividual.Size = new System.Drawing.Size(330, 94);
            this.groupIndividual.TabIndex = 3;
            this.groupIndividual.TabStop = false;
            this.groupIndividual.Text = "Individuelle Einstellungen:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.optStdIntervallsOnly, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.optIndividualIntervalls, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkAllowDeactivate, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(324, 75);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // optStdIntervallsOnly
            // 
            this.optStdIntervallsOnly.AutoSize = true;
            this.optStdIntervallsOnly.Location = new System.Drawing.Point(3, 26);
            this.optStdIntervallsOnly.Name = "optStdIntervallsOnly";
            this.optStdIntervallsOnly.Size = new System.Drawing.Size(198, 17);
            this.optStdIntervallsOnly.TabIndex = 0;
            this.optStdIntervallsOnly.TabStop = true;
            this.optStdIntervallsOnly.Text = "Nur vorgegebene Intervalle zulassen";
            this.optStdIntervallsOnly.UseVisualStyleBackColor = true;
            this.optStdIntervallsOnly.CheckedChanged += new System.EventHandler(this.optIndividualIntervalls_CheckedChanged);
            // 
            // optIndividualIntervalls
            // 
            this.optIndividualIntervalls.AutoSize = true;
            this.optIndividualIntervalls.Location = new System.Drawing.Point(3, 3);
            this.optIndividualIntervalls.Name = "optIndividualIntervalls";
            this.optIndividualIntervalls.Size = new System.Drawing.Size(318, 17);
            this.optIndividualIntervalls.TabIndex = 1;
            this.optIndividualIntervalls.TabStop = true;
            this.optIndividualIntervalls.Text = "Beliebige Intervalle ermöglichen (manuelle Grenzwert-Eingabe)";
            this.optIndividualIntervalls.UseVisualStyleBackColor = true;
            this.optIndividualIntervalls.CheckedChanged += new System.EventHandler(this.optIndividualIntervalls_CheckedChanged);
            // 
            // chkAllowDeactivate
            // 
            this.chkAllowDeactivate.AutoSize = true;
            this.chkAllowDeactivate.Location = new System.Drawing.Point(3, 55);
            this.chkAllowDeactivate.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.chkAllowDeactivate.Name = "chkAllowDeactivate";
            this.chkAllowDeactivate.Size = new System.Drawing.Size(300, 17);
            this.chkAllowDeactivate.TabIndex = 2;
            this.chkAllowDeactivate.Text = "Deaktivieren zulassen (keinen neuen Grenzwert angeben)";
            this.chkAllowDeactivate.UseVisualStyleBackColor = true;
            this.chkAllowDeactivate.CheckedChanged += new System.EventHandler(this.chkAllowDeactivate_CheckedChanged);
            // 
            // ctrlAlarmProfileBtrIntervalls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.groupProfile);
            this.Name = "ctrlAlarmProfileBtrIntervalls";
            this.Size = new System.Drawing.Size(330, 261);
            this.groupProfile.ResumeLayout(false);
            this.groupProfile.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupStdIntervalls.ResumeLayout(false);
            this.groupStdIntervalls.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBtr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtr3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtr4)).EndInit();
            this.groupIndividual.ResumeLayout(false);
            this.groupIndividual.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The header labels and separator panels are used only inside InitializeComponent.
        /// </summary>
        private Label lblIntervallName;
        private Label lblIntervallSize;
        private Panel panel1;
        private Panel panel2;
    }
}
