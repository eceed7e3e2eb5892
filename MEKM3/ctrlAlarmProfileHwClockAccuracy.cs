/*
 * A WinForms editor for the clock-deviation alarm profile. The number box shows the selected row's
 * AlarmParam1 divided by 60, and the two ctrlAlarmConfig children show the alarm settings and the
 * reset settings. Init rebuilds the controls, translates them, fills the hint and placeholder
 * labels, and then hands over to the base Init. RefreshData loads the selected row while the
 * initializing flag is set. numMinutes_EditEnd writes the value back multiplied by 60, marks the
 * profile changed and triggers a recalculation for all modules.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static System.Reflection.MethodBase;
using static System.String;
using SysaVo.WinForms.Data;
using MekmTranslator;
// ReSharper disable PossibleLossOfFraction

namespace MEKM3
{
    /// <summary>
    /// Alarmprofil: Genauigkeit der Uhr im Modul (ctrlAlarmProfileHwClockAccuracy)
    /// </summary>
    public class ctrlAlarmProfileHwClockAccuracy: InitTransAlarmProfile
    {

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ctrlAlarmProfileHwClockAccuracy()
        {
            // Outside design mode and pre-translation the controls are built in Init instead.
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }

        /// <summary>
        /// RefreshData sets this while it pushes row values into the controls, so
        /// numMinutes_EditEnd can tell programmatic changes from user edits.
        /// </summary>
        bool initializing = false;


        /// <summary>
        /// Init
        /// </summary>
        /// <param name="Database">Database Object</param>
        /// <param name="softwareUser">SoftwareUser Object</param>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            // wird beim ersten Mal bereits in der Startup erstellt -> damit war Init nicht vollständig.
            InitializeComponent();

            // The label texts assigned below come after this call, so they are the texts the
            // labels finally show.
            Translate(true);

            try
            {
                lblAlarmTextHint2.Text         = CommonTranslations.AlarmConfigMessageParamHint;
                lblHint2Text.Text              = CommonTranslations.AlarmConfigKommaSeparatedEmailAddresses;
                lblHint3Text.Text              = CommonTranslations.AlarmConfigEmailReturnReceiptSupport;
                // Each line starts with "= " and lines are joined by "\r\n", so a placeholder and
                // its meaning share a row with the matching line of lblParamM.
                lblParamMText.Text             = "= " + CommonTranslations.AlarmConfigMessageParamModulname
                                               + "\r\n= " + CommonTranslations.AlarmConfigMessageParamSerialNumber
                                               + "\r\n= " + CommonTranslations.AlarmConfigMessageParamInternalNumber
                                               + "\r\n= " + CommonTranslations.AlarmConfigMessageParamModuldescription;
                lblMinutes.Text                = CommonTranslations.Minutes;
                // InitializeComponent has just recreated this label, so the "= " prefix is added
                // once per Init.
                lblParamDText.Text             = @"= " + lblParamDText.Text;
                
                
                // The four placeholders line up with the four lines of lblParamMText.
                lblParamM.Text = "%M\r\n%F\r\n%I\r\n%B";
                lblParamD.Text = "%D";
                
                
                // The base Init runs only after every label is filled; if an assignment above
                // throws, the base Init is skipped but ResumeAllLayout in the finally block still
                // runs.
                base.Init(Database, softwareUser);
            }
            finally
            {
                // Runs even if base.Init throws.
                ResumeAllLayout();
            }
        }



        #endregion


        #region Private Methods

        /// <summary>
        /// Called from numMinutes_EditEnd once the row holds the new threshold; it asks the data
        /// layer to recompute the hardware clock limit for all modules and shows a wait cursor
        /// meanwhile.
        /// </summary>
        private void LimitChanged()
        {
            var prevcursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This may take noticeable time because it covers every module, not only those
                // tied to this profile.
                Database.Dx.taDxModulesState.CalcHwClockLimitForAllModules();
            }
            finally
            {
                // The previous cursor comes back even if the recalculation throws.
                Cursor.Current = prevcursor;
            }
        }

        #endregion


        #region  RefreshData
        /// <summary>
        /// Loads the selected profile into the editor; it returns at once while the control is not
        /// Activated, leaving the controls as they were.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if ( !Activated ) return;

            // Set before any control is written, so the value changes made below do not count as
            // user edits.
            initializing = true;
            try
            {
                if ( SelectedAlarmProfileRow == null )
                {
                    numMinutes.SaveSetValueBetweenMinMax(0);
                    // Both alarm configs are refreshed in either branch, with this control passed
                    // as their source.
                    ConfigAlarm.ShowData(this);                    
                    ConfigReset.ShowData(this);
                    // Disabling the group when no profile is selected keeps edits from reaching
                    // numMinutes_EditEnd, which writes to SelectedAlarmProfileRow.
                    groupUvv.Enabled = false;
                }
                else
                {
                    // AlarmParam1 holds seconds and the box shows whole minutes, so integer
                    // division drops the rest: 150 s shows as 2.
                    numMinutes.SaveSetValueBetweenMinMax(SelectedAlarmProfileRow.AlarmParam1 / 60);
                    ConfigAlarm.ShowData(this);
                    ConfigReset.ShowData(this);
                    
                    // Re-enabled here because an earlier call with no selected row may have
                    // disabled it.
                    groupUvv.Enabled = true;
                }
                
            }
            finally
            {
                // Cleared in finally so a failing ShowData does not leave later edits ignored.
                initializing = false;
            }
        }
        #endregion





        #region  UI-Events

        /// <summary>
        /// Reached from numMinutes' EditEnd event, which the designer wires up. It relies on a
        /// selected row, since groupUvv is disabled whenever RefreshData finds none.
        /// </summary>
        private void numMinutes_EditEnd(object sender, CancelEventArgs e)
        {
            // RefreshData sets numMinutes from the row; without this guard that would write the
            // value back, mark the profile changed and recompute every module's limits.
            if ( initializing ) return;
            // Converts back to seconds, e.g. 5 minutes become 300. The cast drops any decimal
            // fraction, and the designer maximum of 99999 minutes (5,999,940 s) fits in an int.
            SelectedAlarmProfileRow.AlarmParam1 = (int)numMinutes.Value * 60;
            // Marks the profile as modified before the module limits are recomputed.
            SetChanged();
            // Runs after the new value is written to the row and the profile is marked changed.
            LimitChanged();
        }


        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Follows the standard dispose pattern: designer components are freed only on an
            // explicit Dispose and only if the container was created.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            // The base class always gets its own cleanup, whether or not disposing is true.
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupUvv = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblHint2Text = new System.Windows.Forms.Label();
            this.lblHint3Text = new System.Windows.Forms.Label();
            this.lblHint3 = new System.Windows.Forms.Label();
            this.groupAlarm = new IxleRia.SolreLin.RwGroupBox();
            this.tableUvv = new System.Windows.Forms.TableLayoutPanel();
            this.numMinutes = new IxleRia.SolreLin.RwNumericUpDown();
            this.ConfigAlarm = new ctrlAlarmConfig();
            this.lblDiffGreaterThan = new System.Windows.Forms.Label();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.lblHint1 = new System.Windows.Forms.Label();
            this.groupReset = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.ConfigReset = new ctrlAlarmConfig();
            this.lblParamM = new System.Windows.Forms.Label();
            this.lblParamD = new System.Windows.Forms.Label();
            this.lblParamMText = new System.Windows.Forms.Label();
            this.lblParamDText = new System.Windows.Forms.Label();
            this.lblAlarmTextHint2 = new System.Windows.Forms.Label();
            this.lblHint2 = new System.Windows.Forms.Label();
            this.groupUvv.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupAlarm.SuspendLayout();
            this.tableUvv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMinutes)).BeginInit();
            this.groupReset.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupUvv
            // 
            this.groupUvv.AutoSize = true;
            this.groupUvv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupUvv.BorderColor = System.Drawing.Color.Empty;
            this.groupUvv.BorderVisible = false;
            this.groupUvv.BorderWidth = 1F;
            this.groupUvv.Controls.Add(this.tableLayoutPanel3);
            this.groupUvv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupUvv.Location = new System.Drawing.Point(0, 0);
            this.groupUvv.Margin = new System.Windows.Forms.Padding(0);
            this.groupUvv.Name = "groupUvv";
            this.groupUvv.Padding = new System.Windows.Forms.Padding(0);
            this.groupUvv.Size = new System.Drawing.Size(383, 310);
            this.groupUvv.TabIndex = 0;
            this.groupUvv.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblHint2Text, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblHint3Text, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblHint3, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.groupAlarm, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblHint1, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.groupReset, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblParamM, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblParamD, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblParamMText, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblParamDText, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblAlarmTextHint2, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblHint2, 0, 5);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 13);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(383, 297);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // lblHint2Text
            // 
            this.lblHint2Text.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblHint2Text, 2);
            this.lblHint2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint2Text.Location = new System.Drawing.Point(25, 265);
            this.lblHint2Text.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblHint2Text.Name = "lblHint2Text";
            this.lblHint2Text.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblHint2Text.Size = new System.Drawing.Size(289, 16);
            this.lblHint2Text.TabIndex = 44;
            this.lblHint2Text.Text = "~Trennen Sie mehrere E-Mail-Adressen mit einem Komma (,)";
            // 
            // lblHint3Text
            // 
            this.lblHint3Text.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblHint3Text, 2);
            this.lblHint3Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint3Text.Location = new System.Drawing.Point(25, 281);
            this.lblHint3Text.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblHint3Text.Name = "lblHint3Text";
            this.lblHint3Text.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblHint3Text.Size = new System.Drawing.Size(355, 16);
            this.lblHint3Text.TabIndex = 45;
            this.lblHint3Text.Text = "~Das verwendete E-Mail-Programm muss Lesebestätigungen unterstützen";
            // 
            // lblHint3
            // 
            this.lblHint3.AutoSize = true;
            this.lblHint3.Location = new System.Drawing.Point(3, 281);
            this.lblHint3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblHint3.Name = "lblHint3";
            this.lblHint3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblHint3.Size = new System.Drawing.Size(22, 16);
            this.lblHint3.TabIndex = 43;
            this.lblHint3.Text = "***)";
            // 
            // groupAlarm
            // 
            this.groupAlarm.AutoSize = true;
            this.groupAlarm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.groupAlarm.BorderColor = System.Drawing.Color.Red;
            this.groupAlarm.BorderVisible = false;
            this.groupAlarm.BorderWidth = 1F;
            this.tableLayoutPanel3.SetColumnSpan(this.groupAlarm, 3);
            this.groupAlarm.Controls.Add(this.tableUvv);
            this.groupAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupAlarm.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupAlarm.Location = new System.Drawing.Point(0, 0);
            this.groupAlarm.Margin = new System.Windows.Forms.Padding(0);
            this.groupAlarm.Name = "groupAlarm";
            this.groupAlarm.Size = new System.Drawing.Size(383, 117);
            this.groupAlarm.TabIndex = 1;
            this.groupAlarm.TabStop = false;
            this.groupAlarm.Text = "Uhr im Modul geht falsch: (Alarm)";
            // 
            // tableUvv
            // 
            this.tableUvv.AutoSize = true;
            this.tableUvv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableUvv.ColumnCount = 3;
            this.tableUvv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableUvv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableUvv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableUvv.Controls.Add(this.numMinutes, 1, 0);
            this.tableUvv.Controls.Add(this.ConfigAlarm, 0, 1);
            this.tableUvv.Controls.Add(this.lblDiffGreaterThan, 0, 0);
            this.tableUvv.Controls.Add(this.lblMinutes, 2, 0);
            this.tableUvv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableUvv.Location = new System.Drawing.Point(3, 16);
            this.tableUvv.Name = "tableUvv";
            this.tableUvv.RowCount = 2;
            this.tableUvv.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUvv.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUvv.Size = new System.Drawing.Size(377, 98);
            this.tableUvv.TabIndex = 0;
            // 
            // numMinutes
            // 
            this.numMinutes.AutoSize = true;
            this.numMinutes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numMinutes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numMinutes.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numMinutes.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numMinutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numMinutes.IsEdit = true;
            this.numMinutes.Location = new System.Drawing.Point(140, 3);
            this.numMinutes.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numMinutes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMinutes.Name = "numMinutes";
            this.numMinutes.RoundToIncrement = false;
            this.numMinutes.Size = new System.Drawing.Size(53, 20);
            this.numMinutes.SpinRound = false;
            this.numMinutes.TabIndex = 13;
            this.numMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMinutes.Unit = "";
            this.numMinutes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMinutes.EditEnd += new System.ComponentModel.CancelEventHandler(this.numMinutes_EditEnd);
            // 
            // ConfigAlarm
            // 
            this.ConfigAlarm.AutoSize = true;
            this.ConfigAlarm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableUvv.SetColumnSpan(this.ConfigAlarm, 3);
            this.ConfigAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigAlarm.Location = new System.Drawing.Point(3, 29);
            this.ConfigAlarm.Name = "ConfigAlarm";
            this.ConfigAlarm.Size = new System.Drawing.Size(371, 66);
            this.ConfigAlarm.TabIndex = 11;
            this.ConfigAlarm.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Alarm;
            // 
            // lblDiffGreaterThan
            // 
            this.lblDiffGreaterThan.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDiffGreaterThan.AutoSize = true;
            this.lblDiffGreaterThan.Location = new System.Drawing.Point(3, 6);
            this.lblDiffGreaterThan.Name = "lblDiffGreaterThan";
            this.lblDiffGreaterThan.Size = new System.Drawing.Size(131, 13);
            this.lblDiffGreaterThan.TabIndex = 12;
            this.lblDiffGreaterThan.Text = "Abweichung ist größer als:";
            // 
            // lblMinutes
            // 
            this.lblMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(199, 6);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(52, 13);
            this.lblMinutes.TabIndex = 14;
            this.lblMinutes.Text = "~Minuten";
            // 
            // lblHint1
            // 
            this.lblHint1.AutoSize = true;
            this.lblHint1.Location = new System.Drawing.Point(3, 226);
            this.lblHint1.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.lblHint1.Name = "lblHint1";
            this.lblHint1.Size = new System.Drawing.Size(14, 13);
            this.lblHint1.TabIndex = 13;
            this.lblHint1.Text = "*)";
            // 
            // groupReset
            // 
            this.groupReset.AutoSize = true;
            this.groupReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupReset.BackColor = System.Drawing.Color.Honeydew;
            this.groupReset.BorderColor = System.Drawing.Color.Lime;
            this.groupReset.BorderVisible = false;
            this.groupReset.BorderWidth = 1F;
            this.tableLayoutPanel3.SetColumnSpan(this.groupReset, 3);
            this.groupReset.Controls.Add(this.tableLayoutPanel6);
            this.groupReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupReset.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupReset.Location = new System.Drawing.Point(0, 129);
            this.groupReset.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupReset.Name = "groupReset";
            this.groupReset.Size = new System.Drawing.Size(383, 91);
            this.groupReset.TabIndex = 18;
            this.groupReset.TabStop = false;
            this.groupReset.Text = "Uhr im Modul geht richtig:";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.ConfigReset, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(377, 72);
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // ConfigReset
            // 
            this.ConfigReset.AutoSize = true;
            this.ConfigReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ConfigReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigReset.Location = new System.Drawing.Point(3, 3);
            this.ConfigReset.Name = "ConfigReset";
            this.ConfigReset.Size = new System.Drawing.Size(371, 66);
            this.ConfigReset.TabIndex = 0;
            this.ConfigReset.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Reset_NoAlarm;
            // 
            // lblParamM
            // 
            this.lblParamM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamM.AutoSize = true;
            this.lblParamM.Location = new System.Drawing.Point(34, 239);
            this.lblParamM.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.lblParamM.Name = "lblParamM";
            this.lblParamM.Size = new System.Drawing.Size(40, 13);
            this.lblParamM.TabIndex = 19;
            this.lblParamM.Text = "~%M =";
            // 
            // lblParamD
            // 
            this.lblParamD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamD.AutoSize = true;
            this.lblParamD.Location = new System.Drawing.Point(34, 252);
            this.lblParamD.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.lblParamD.Name = "lblParamD";
            this.lblParamD.Size = new System.Drawing.Size(39, 13);
            this.lblParamD.TabIndex = 21;
            this.lblParamD.Text = "~%D =";
            // 
            // lblParamMText
            // 
            this.lblParamMText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamMText.AutoSize = true;
            this.lblParamMText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParamMText.Location = new System.Drawing.Point(74, 239);
            this.lblParamMText.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblParamMText.Name = "lblParamMText";
            this.lblParamMText.Size = new System.Drawing.Size(166, 13);
            this.lblParamMText.TabIndex = 22;
            this.lblParamMText.Text = "~der Name des jeweiligen Moduls";
            // 
            // lblParamDText
            // 
            this.lblParamDText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamDText.AutoSize = true;
            this.lblParamDText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParamDText.Location = new System.Drawing.Point(74, 252);
            this.lblParamDText.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblParamDText.Name = "lblParamDText";
            this.lblParamDText.Size = new System.Drawing.Size(213, 13);
            this.lblParamDText.TabIndex = 24;
            this.lblParamDText.Text = "Abweichung in Stunden:Minuten:Sekunden";
            // 
            // lblAlarmTextHint2
            // 
            this.lblAlarmTextHint2.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblAlarmTextHint2, 2);
            this.lblAlarmTextHint2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlarmTextHint2.Location = new System.Drawing.Point(25, 226);
            this.lblAlarmTextHint2.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
            this.lblAlarmTextHint2.Name = "lblAlarmTextHint2";
            this.lblAlarmTextHint2.Size = new System.Drawing.Size(217, 13);
            this.lblAlarmTextHint2.TabIndex = 32;
            this.lblAlarmTextHint2.Text = "~Folgende Platzhalter stehen zur Verfügung:";
            // 
            // lblHint2
            // 
            this.lblHint2.AutoSize = true;
            this.lblHint2.Location = new System.Drawing.Point(3, 265);
            this.lblHint2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblHint2.Name = "lblHint2";
            this.lblHint2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblHint2.Size = new System.Drawing.Size(18, 16);
            this.lblHint2.TabIndex = 42;
            this.lblHint2.Text = "**)";
            // 
            // ctrlAlarmProfileHwClockAccuracy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.groupUvv);
            this.Name = "ctrlAlarmProfileHwClockAccuracy";
            this.Size = new System.Drawing.Size(383, 310);
            this.groupUvv.ResumeLayout(false);
            this.groupUvv.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupAlarm.ResumeLayout(false);
            this.groupAlarm.PerformLayout();
            this.tableUvv.ResumeLayout(false);
            this.tableUvv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMinutes)).EndInit();
            this.groupReset.ResumeLayout(false);
            this.groupReset.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private IxleRia.SolreLin.RwGroupBox groupUvv;
        private System.Windows.Forms.TableLayoutPanel tableUvv;
        private IxleRia.SolreLin.RwGroupBox groupAlarm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblHint1;
        /// <summary>
        /// Shows the settings that apply when the deviation exceeds the threshold (UsedAlarmState
        /// Alarm).
        /// </summary>
        private ctrlAlarmConfig ConfigAlarm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        /// <summary>
        /// Shows the settings that apply when the clock is correct again (UsedAlarmState
        /// Reset_NoAlarm).
        /// </summary>
        private ctrlAlarmConfig ConfigReset;
        private IxleRia.SolreLin.RwGroupBox groupReset;
        private System.Windows.Forms.Label lblParamM;
        private System.Windows.Forms.Label lblParamD;
        private System.Windows.Forms.Label lblParamMText;
        private System.Windows.Forms.Label lblParamDText;
        private System.Windows.Forms.Label lblAlarmTextHint2;
        private System.Windows.Forms.Label lblDiffGreaterThan;
        /// <summary>
        /// The designer limits this box to 1 through 99999 minutes and starts it at 1.
        /// </summary>
        private IxleRia.SolreLin.RwNumericUpDown numMinutes;
        private System.Windows.Forms.Label lblMinutes;
        private System.Windows.Forms.Label lblHint2;
        private System.Windows.Forms.Label lblHint3;
        private System.Windows.Forms.Label lblHint2Text;
        private System.Windows.Forms.Label lblHint3Text;
    }
}
