/*
 * Shows the GPS settings of the selected profile row and writes each user edit back to that row.
 * RefreshData copies the row into the checkboxes and spin boxes, and the EditEnd and
 * CheckedChanged handlers copy values back and call SetChanged. The Updating flag is the shared
 * state: while RefreshData runs, the CheckedChanged handlers only adjust which controls are
 * enabled and write nothing. The heartbeat's ValueChanged handler caps the compression time, so
 * the order of loading matters.
 */
using ValsaRa;
using IxleRia.SolreLin;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Settings panel for the GPS part of the selected profile. A GPSTick of 0 means recording is
    /// off, and the compression time may not exceed the heartbeat.
    /// </summary>
    public class ctrlProfileGPS : InitTransProfile
    {
        #region Variablen
        /// <summary>
        /// True only while RefreshData copies row values into the controls. RefreshData and the two
        /// CheckedChanged handlers are the only places that read it.
        /// </summary>
        private bool Updating = false;
        /// <summary>
        /// Owns toolTip1 and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private ToolTip toolTip1;
        private RwGroupBox grmGPS;
        private TableLayoutPanel panelAll;
        private RwGroupBox groupGPS;
        private TableLayoutPanel panelMemSizes;
        private Label lblMemLog;
        private RwNumericUpDown numGPSRecord;
        private RwNumericUpDown numHeartbeat;
        private Label lblSeconds;
        private Label lblSeconds2;
        private RwGroupCheckBox chkGroupGPSCompress;
        private TableLayoutPanel tableLayoutPanel1;
        private RwNumericUpDown numCompressionTime;
        private RwNumericUpDown numCompressionDistance;
        private RwLabel lblGPSCompressionHint;
        private Label lblDistance;
        private Label lblTime;
        private Label lblMeter;
        private Label lblSeconds3;
        private Label lblOr;
        private RwLabel lblGPSHint;
        private CheckBox chkGPSRecord;
        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor allgemein.
        /// </summary>

        public ctrlProfileGPS()
        {
            //wenn pretranslaten oder im Designmodus, Translator brauchen

            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode == true)
            {
                //Translator brauchen
                //wird auch im Designer gebraucht

                InitializeComponent();

                // In design mode the controls are built but left untranslated.
                if (MekmTranslator.MekmLanguages.PreTranslateAll == true)
                {
                    // Pre-translation calls Translate with no argument, while Init calls
                    // Translate(true).
                    Translate();
                }
            }
        }

        #endregion

        protected override void PreTranslate()
        {
        }

        /// <summary>
        /// Initialisiert das Control.
        /// </summary>

        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            // The controls are built here at runtime, because the constructor builds them only
            // when pre-translating or in design mode.
            InitializeComponent();
            Translate(true);


            // Trims any trailing colon, asterisk or space and appends "*:". So "GPS-Aufzeichnung:"
            // becomes "GPS-Aufzeichnung*:", and running it again gives the same text. The asterisk
            // ties the title to the "*)" note in lblGPSHint.
            try
            {
                //* bei EM
                //damits übersetzt wird
                groupGPS.Text = groupGPS.Text.TrimEnd(':', '*', ' ') + "*:";

                // Runs after the controls exist and the title is final.
                base.Init(Database, softwareUser);
            }
            finally
            {
                // Layout is resumed even when base.Init throws.
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Aktualisiert die im Control angezeigten Daten.
        /// </summary>

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Setting control values raises their handlers; this guard stops RefreshData from
            // running again inside itself.
            if (Updating == true)
                return;
            // An inactive control keeps its designer defaults and reads no row.
            if (Activated == false)
                return; //bei leeren Controllen nicht machen

            try
            {
                // Set inside the try so the finally always clears it.
                Updating = true;

                //Anzeigen
                if (SelectedProfileRow != null)
                {
                    //gps
                    if (SelectedProfileRow.GPSTick == 0)
                    {
                        //60: Fallback für deaktiviert
                        numGPSRecord.SaveSetValueBetweenMinMax(60);
                        // Unchecking raises chkGPSRecord_CheckedChanged, which sees Updating and
                        // only disables the interval controls.
                        chkGPSRecord.Checked = false;
                    }
                    else
                    {
                        // Stored values outside 1..32767 are clamped for display.
                        numGPSRecord.SaveSetValueBetweenMinMax(SelectedProfileRow.GPSTick);
                        chkGPSRecord.Checked = true;
                    }

                    // Called directly so the enabled state follows the row even when Checked did
                    // not change and no event fired. Updating is still true here, so nothing is
                    // written back.
                    chkGPSRecord_CheckedChanged(null, null);

                    // The heartbeat must be set before the compression time. Its ValueChanged
                    // handler lowers numCompressionTime's maximum first, so the stored time is
                    // clamped to the new limit.
                    numHeartbeat.SaveSetValueBetweenMinMax(SelectedProfileRow.Heartbeat);

                    //gps-compress
                    chkGroupGPSCompress.Checked = SelectedProfileRow.UseGPSCompression;
                    // Shown within the range 1 to 9999 metres.
                    numCompressionDistance.SaveSetValueBetweenMinMax(SelectedProfileRow.GPSCompressionDistance);
                    // Clamped to 60 up to the current heartbeat. With a heartbeat of 120 and a
                    // stored time of 300, the box shows 120 while the row still holds 300 until
                    // the user edits the box.
                    numCompressionTime.SaveSetValueBetweenMinMax(SelectedProfileRow.GPSCompressionTime);
                }
            }
            finally
            {
                // Clearing it in finally keeps an exception from leaving the handlers silenced for
                // good.
                Updating = false;
            }
        }

        /// <summary>
        /// U.a. Object in Datenbank-Dataset schreiben
        /// </summary>
        private void numGPSRecord_EditEnd(object sender, CancelEventArgs e)
        {
            //gps
            SelectedProfileRow.GPSTick = (int)numGPSRecord.Value;
            // The spin box minimum is 1, so this path never stores 0. Only unchecking chkGPSRecord
            // stores "off".
            SetChanged(true);
        }

        /// <summary>
        /// U.a. Object in Datenbank-Dataset schreiben
        /// </summary>
        private void numHeartbeat_EditEnd(object sender, CancelEventArgs e)
        {
            //gps
            SelectedProfileRow.Heartbeat = (int)numHeartbeat.Value;
            // The value lies between 60 and 32767. Its ValueChanged handler has already moved the
            // compression time maximum.
            SetChanged(true);
        }

        private void chkGroupGPSCompress_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps RefreshData from writing the loaded flag back to the row.
            if (Updating == true) return;
            SelectedProfileRow.UseGPSCompression = chkGroupGPSCompress.Checked;
            // The compression edits pass false to SetChanged, while the recording and heartbeat
            // edits pass true.
            SetChanged(false);
        }

        private void numCompressionDistance_EditEnd(object sender, CancelEventArgs e)
        {
            // The value lies between 1 and 9999, the spin box range.
            SelectedProfileRow.GPSCompressionDistance = (int)numCompressionDistance.Value;
            SetChanged(false);
        }

        private void numCompressionTime_EditEnd(object sender, CancelEventArgs e)
        {
            // The value lies between 60 and the heartbeat, the maximum set in
            // numHeartbeat_ValueChanged.
            SelectedProfileRow.GPSCompressionTime = (int)numCompressionTime.Value;
            SetChanged(false);
        }

        //Maximal-Zeit höchstens so groß wie Heartbeat
        private void numHeartbeat_ValueChanged(object sender, EventArgs e)
        {
            // Both fields have a minimum of 60, so this maximum never drops below the compression
            // time's minimum. For example, a heartbeat of 120 allows at most 120 seconds.
            numCompressionTime.SaveSetMaximum(numHeartbeat.Value);
        }

        /// <summary>
        /// Übernehmen.
        /// </summary>

        private void chkGPSRecord_CheckedChanged(object sender, EventArgs e)
        {
            // Runs even during RefreshData, so the enabled state always matches the checkbox.
            numGPSRecord.Enabled = lblSeconds.Enabled = chkGPSRecord.Checked;
            // Disabling the compression group leaves the row's UseGPSCompression unchanged.
            chkGroupGPSCompress.Enabled = chkGPSRecord.Checked;

            // Stops RefreshData from writing the loaded values back and marking the profile
            // changed.
            if (Updating == true) return;

            // Every toggle resets the interval to 60, so an interval entered earlier is replaced.
            numGPSRecord.SaveSetValueBetweenMinMax(60);
            // 0 is stored as "recording off", and RefreshData turns it back into an unchecked box.
            SelectedProfileRow.GPSTick = chkGPSRecord.Checked ? (int)numGPSRecord.Value : 0;
            // Called only after GPSTick has been updated for the new checkbox state.
            SetChanged(true);
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran, which happens when the
            // constructor skipped it and Init was not called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Benötigte Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf
        /// nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlProfileGPS));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grmGPS = new IxleRia.SolreLin.RwGroupBox();
            this.panelAll = new System.Windows.Forms.TableLayoutPanel();
            this.lblGPSHint = new IxleRia.SolreLin.RwLabel();
            this.groupGPS = new IxleRia.SolreLin.RwGroupBox();
            this.panelMemSizes = new System.Windows.Forms.TableLayoutPanel();
            this.lblMemLog = new System.Windows.Forms.Label();
            this.chkGroupGPSCompress = new IxleRia.SolreLin.RwGroupCheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.numCompressionTime = new IxleRia.SolreLin.RwNumericUpDown();
            this.numCompressionDistance = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblGPSCompressionHint = new IxleRia.SolreLin.RwLabel();
            this.lblDistance = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblMeter = new System.Windows.Forms.Label();
            this.lblSeconds3 = new System.Windows.Forms.Label();
            this.lblOr = new System.Windows.Forms.Label();
            this.numGPSRecord = new IxleRia.SolreLin.RwNumericUpDown();
            this.numHeartbeat = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.lblSeconds2 = new System.Windows.Forms.Label();
            this.chkGPSRecord = new System.Windows.Forms.CheckBox();
            this.grmGPS.SuspendLayout();
            this.panelAll.SuspendLayout();
            this.groupGPS.SuspendLayout();
            this.panelMemSizes.SuspendLayout();
            this.chkGroupGPSCompress.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCompressionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCompressionDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPSRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeartbeat)).BeginInit();
            this.SuspendLayout();
            // 
            // grmGPS
            // 
            this.grmGPS.AutoSize = true;
            this.grmGPS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grmGPS.BorderColor = System.Drawing.Color.Empty;
            this.grmGPS.BorderVisible = false;
            this.grmGPS.BorderWidth = 1F;
            this.grmGPS.Controls.Add(this.panelAll);
            this.grmGPS.Dock = System.Windows.Forms.DockStyle.Top;
            this.grmGPS.Location = new System.Drawing.Point(0, 0);
            this.grmGPS.Name = "grmGPS";
            this.grmGPS.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grmGPS.Size = new System.Drawing.Size(379, 341);
            this.grmGPS.TabIndex = 0;
            this.grmGPS.TabStop = false;
            // 
            // panelAll
            // 
            this.panelAll.AutoSize = true;
            this.panelAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelAll.ColumnCount = 1;
            this.panelAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelAll.Controls.Add(this.lblGPSHint, 0, 1);
            this.panelAll.Controls.Add(this.groupGPS, 0, 0);
            this.panelAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAll.Location = new System.Drawing.Point(3, 13);
            this.panelAll.Name = "panelAll";
            this.panelAll.RowCount = 2;
            this.panelAll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAll.Size = new System.Drawing.Size(373, 325);
            this.panelAll.TabIndex = 0;
            // 
            // lblGPSHint
            // 
            this.lblGPSHint.AutoSize = true;
            this.lblGPSHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGPSHint.Location = new System.Drawing.Point(3, 310);
            this.lblGPSHint.Name = "lblGPSHint";
            this.lblGPSHint.Size = new System.Drawing.Size(367, 15);
            this.lblGPSHint.TabIndex = 1;
            this.lblGPSHint.Text = "*) Diese Einstellung betrifft nur Mobilfunk-Module";
            // 
            // groupGPS
            // 
            this.groupGPS.AutoSize = true;
            this.groupGPS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupGPS.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupGPS.BorderColor = System.Drawing.Color.Empty;
            this.groupGPS.BorderVisible = false;
            this.groupGPS.BorderWidth = 1F;
            this.groupGPS.Controls.Add(this.panelMemSizes);
            this.groupGPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGPS.Location = new System.Drawing.Point(0, 0);
            this.groupGPS.Margin = new System.Windows.Forms.Padding(0);
            this.groupGPS.Name = "groupGPS";
            this.groupGPS.Padding = new System.Windows.Forms.Padding(12);
            this.groupGPS.Size = new System.Drawing.Size(373, 310);
            this.groupGPS.TabIndex = 2;
            this.groupGPS.TabStop = false;
            this.groupGPS.Text = "GPS-Aufzeichnung:";
            // 
            // panelMemSizes
            // 
            this.panelMemSizes.AutoSize = true;
            this.panelMemSizes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelMemSizes.ColumnCount = 3;
            this.panelMemSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelMemSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelMemSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelMemSizes.Controls.Add(this.lblMemLog, 0, 1);
            this.panelMemSizes.Controls.Add(this.chkGroupGPSCompress, 0, 2);
            this.panelMemSizes.Controls.Add(this.numGPSRecord, 1, 0);
            this.panelMemSizes.Controls.Add(this.numHeartbeat, 1, 1);
            this.panelMemSizes.Controls.Add(this.lblSeconds, 2, 0);
            this.panelMemSizes.Controls.Add(this.lblSeconds2, 2, 1);
            this.panelMemSizes.Controls.Add(this.chkGPSRecord, 0, 0);
            this.panelMemSizes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMemSizes.Location = new System.Drawing.Point(12, 25);
            this.panelMemSizes.Name = "panelMemSizes";
            this.panelMemSizes.RowCount = 3;
            this.panelMemSizes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.panelMemSizes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.panelMemSizes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelMemSizes.Size = new System.Drawing.Size(349, 273);
            this.panelMemSizes.TabIndex = 0;
            // 
            // lblMemLog
            // 
            this.lblMemLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMemLog.AutoSize = true;
            this.lblMemLog.Location = new System.Drawing.Point(3, 41);
            this.lblMemLog.Name = "lblMemLog";
            this.lblMemLog.Size = new System.Drawing.Size(124, 13);
            this.lblMemLog.TabIndex = 2;
            this.lblMemLog.Text = "Koordinaten senden alle:";
            // 
            // chkGroupGPSCompress
            // 
            this.chkGroupGPSCompress.AutoSize = true;
            this.chkGroupGPSCompress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkGroupGPSCompress.BorderColor = System.Drawing.Color.Empty;
            this.chkGroupGPSCompress.BorderVisible = false;
            this.chkGroupGPSCompress.BorderWidth = 1F;
            this.chkGroupGPSCompress.CheckBoxBackColor = System.Drawing.Color.Transparent;
            this.chkGroupGPSCompress.Checked = false;
            this.panelMemSizes.SetColumnSpan(this.chkGroupGPSCompress, 3);
            this.chkGroupGPSCompress.Controls.Add(this.tableLayoutPanel1);
            this.chkGroupGPSCompress.DisableCheckBox = false;
            this.chkGroupGPSCompress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGroupGPSCompress.InsideColor = System.Drawing.Color.Empty;
            this.chkGroupGPSCompress.InsideColorUnchecked = System.Drawing.Color.Empty;
            this.chkGroupGPSCompress.Location = new System.Drawing.Point(3, 79);
            this.chkGroupGPSCompress.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.chkGroupGPSCompress.Name = "chkGroupGPSCompress";
            this.chkGroupGPSCompress.OutsideColor = System.Drawing.Color.Empty;
            this.chkGroupGPSCompress.Padding = new System.Windows.Forms.Padding(12);
            this.chkGroupGPSCompress.Size = new System.Drawing.Size(343, 191);
            this.chkGroupGPSCompress.TabIndex = 3;
            this.chkGroupGPSCompress.TabStop = false;
            this.chkGroupGPSCompress.Text = "GPS-Komprimierung";
            this.chkGroupGPSCompress.UncheckedBorderColor = System.Drawing.Color.Empty;
            this.chkGroupGPSCompress.CheckedChanged += new System.EventHandler(this.chkGroupGPSCompress_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.numCompressionTime, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.numCompressionDistance, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblGPSCompressionHint, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDistance, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTime, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblMeter, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSeconds3, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblOr, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(319, 154);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // numCompressionTime
            // 
            this.numCompressionTime.AutoSize = true;
            this.numCompressionTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numCompressionTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCompressionTime.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCompressionTime.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numCompressionTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numCompressionTime.IsEdit = true;
            this.numCompressionTime.Location = new System.Drawing.Point(94, 128);
            this.numCompressionTime.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.numCompressionTime.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.numCompressionTime.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numCompressionTime.Name = "numCompressionTime";
            this.numCompressionTime.RoundToIncrement = false;
            this.numCompressionTime.Size = new System.Drawing.Size(47, 20);
            this.numCompressionTime.SpinRound = false;
            this.numCompressionTime.TabIndex = 12;
            this.numCompressionTime.Unit = "";
            this.numCompressionTime.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numCompressionTime.EditEnd += new System.ComponentModel.CancelEventHandler(this.numCompressionTime_EditEnd);
            // 
            // numCompressionDistance
            // 
            this.numCompressionDistance.AutoSize = true;
            this.numCompressionDistance.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numCompressionDistance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCompressionDistance.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCompressionDistance.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numCompressionDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numCompressionDistance.IsEdit = true;
            this.numCompressionDistance.Location = new System.Drawing.Point(94, 83);
            this.numCompressionDistance.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.numCompressionDistance.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numCompressionDistance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCompressionDistance.Name = "numCompressionDistance";
            this.numCompressionDistance.RoundToIncrement = false;
            this.numCompressionDistance.Size = new System.Drawing.Size(47, 20);
            this.numCompressionDistance.SpinRound = false;
            this.numCompressionDistance.TabIndex = 9;
            this.numCompressionDistance.Unit = "";
            this.numCompressionDistance.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numCompressionDistance.EditEnd += new System.ComponentModel.CancelEventHandler(this.numCompressionDistance_EditEnd);
            // 
            // lblGPSCompressionHint
            // 
            this.lblGPSCompressionHint.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblGPSCompressionHint, 3);
            this.lblGPSCompressionHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGPSCompressionHint.Location = new System.Drawing.Point(3, 0);
            this.lblGPSCompressionHint.Name = "lblGPSCompressionHint";
            this.lblGPSCompressionHint.Size = new System.Drawing.Size(313, 67);
            this.lblGPSCompressionHint.TabIndex = 0;
            this.lblGPSCompressionHint.Text = resources.GetString("lblGPSCompressionHint.Text");
            // 
            // lblDistance
            // 
            this.lblDistance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDistance.AutoSize = true;
            this.lblDistance.Location = new System.Drawing.Point(3, 86);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(85, 13);
            this.lblDistance.TabIndex = 1;
            this.lblDistance.Text = "Mindest-Distanz:";
            // 
            // lblTime
            // 
            this.lblTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(3, 131);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(69, 13);
            this.lblTime.TabIndex = 11;
            this.lblTime.Text = "Maximal-Zeit:";
            // 
            // lblMeter
            // 
            this.lblMeter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMeter.AutoSize = true;
            this.lblMeter.Location = new System.Drawing.Point(147, 86);
            this.lblMeter.Name = "lblMeter";
            this.lblMeter.Size = new System.Drawing.Size(34, 13);
            this.lblMeter.TabIndex = 13;
            this.lblMeter.Text = "Meter";
            // 
            // lblSeconds3
            // 
            this.lblSeconds3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeconds3.AutoSize = true;
            this.lblSeconds3.Location = new System.Drawing.Point(147, 131);
            this.lblSeconds3.Name = "lblSeconds3";
            this.lblSeconds3.Size = new System.Drawing.Size(56, 13);
            this.lblSeconds3.TabIndex = 14;
            this.lblSeconds3.Text = "Sekunden";
            // 
            // lblOr
            // 
            this.lblOr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOr.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblOr, 2);
            this.lblOr.Location = new System.Drawing.Point(94, 109);
            this.lblOr.Name = "lblOr";
            this.lblOr.Size = new System.Drawing.Size(28, 13);
            this.lblOr.TabIndex = 10;
            this.lblOr.Text = "oder";
            // 
            // numGPSRecord
            // 
            this.numGPSRecord.AutoSize = true;
            this.numGPSRecord.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numGPSRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numGPSRecord.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numGPSRecord.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numGPSRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numGPSRecord.IsEdit = true;
            this.numGPSRecord.Location = new System.Drawing.Point(174, 6);
            this.numGPSRecord.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.numGPSRecord.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numGPSRecord.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numGPSRecord.Name = "numGPSRecord";
            this.numGPSRecord.RoundToIncrement = false;
            this.numGPSRecord.Size = new System.Drawing.Size(53, 20);
            this.numGPSRecord.SpinRound = false;
            this.numGPSRecord.TabIndex = 7;
            this.numGPSRecord.Unit = "";
            this.numGPSRecord.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numGPSRecord.EditEnd += new System.ComponentModel.CancelEventHandler(this.numGPSRecord_EditEnd);
            // 
            // numHeartbeat
            // 
            this.numHeartbeat.AutoSize = true;
            this.numHeartbeat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numHeartbeat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numHeartbeat.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numHeartbeat.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numHeartbeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numHeartbeat.IsEdit = true;
            this.numHeartbeat.Location = new System.Drawing.Point(174, 38);
            this.numHeartbeat.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.numHeartbeat.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numHeartbeat.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numHeartbeat.Name = "numHeartbeat";
            this.numHeartbeat.RoundToIncrement = false;
            this.numHeartbeat.Size = new System.Drawing.Size(53, 20);
            this.numHeartbeat.SpinRound = false;
            this.numHeartbeat.TabIndex = 8;
            this.numHeartbeat.Unit = "";
            this.numHeartbeat.Value = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.numHeartbeat.EditEnd += new System.ComponentModel.CancelEventHandler(this.numHeartbeat_EditEnd);
            this.numHeartbeat.ValueChanged += new System.EventHandler(this.numHeartbeat_ValueChanged);
            // 
            // lblSeconds
            // 
            this.lblSeconds.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(233, 9);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(56, 13);
            this.lblSeconds.TabIndex = 9;
            this.lblSeconds.Text = "Sekunden";
            // 
            // lblSeconds2
            // 
            this.lblSeconds2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeconds2.AutoSize = true;
            this.lblSeconds2.Location = new System.Drawing.Point(233, 41);
            this.lblSeconds2.Name = "lblSeconds2";
            this.lblSeconds2.Size = new System.Drawing.Size(56, 13);
            this.lblSeconds2.TabIndex = 10;
            this.lblSeconds2.Text = "Sekunden";
            // 
            // chkGPSRecord
            // 
            this.chkGPSRecord.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkGPSRecord.AutoSize = true;
            this.chkGPSRecord.Location = new System.Drawing.Point(5, 7);
            this.chkGPSRecord.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.chkGPSRecord.Name = "chkGPSRecord";
            this.chkGPSRecord.Size = new System.Drawing.Size(163, 17);
            this.chkGPSRecord.TabIndex = 11;
            this.chkGPSRecord.Text = "Koordinaten aufzeichnen alle";
            this.chkGPSRecord.UseVisualStyleBackColor = true;
            this.chkGPSRecord.CheckedChanged += new System.EventHandler(this.chkGPSRecord_CheckedChanged);
            // 
            // ctrlProfileGPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grmGPS);
            this.Name = "ctrlProfileGPS";
            this.Size = new System.Drawing.Size(379, 415);
            this.grmGPS.ResumeLayout(false);
            this.grmGPS.PerformLayout();
            this.panelAll.ResumeLayout(false);
            this.panelAll.PerformLayout();
            this.groupGPS.ResumeLayout(false);
            this.groupGPS.PerformLayout();
            this.panelMemSizes.ResumeLayout(false);
            this.panelMemSizes.PerformLayout();
            this.chkGroupGPSCompress.ResumeLayout(false);
            this.chkGroupGPSCompress.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCompressionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCompressionDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGPSRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeartbeat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
