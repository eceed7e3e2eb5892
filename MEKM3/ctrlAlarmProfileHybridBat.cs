/*
 * A WinForms user control that edits the hybrid-battery alarm profile: a warning age threshold
 * plus four ctrlAlarmConfig panels for warning, alarm, overdue and reset. Init builds and
 * translates the layout, fills the placeholder hint labels, then calls the base Init. RefreshData
 * copies SelectedAlarmProfileRow into the controls while the initializing flag is set. The two
 * event handlers write user edits back to that row and call SetChanged, and they do nothing while
 * the flag is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;
using IxleRia.SolreLin;

namespace MEKM3
{
public class ctrlAlarmProfileHybridBat : InitTransAlarmProfile
{
 /// <summary>
 /// True only while RefreshData fills the controls, so the handlers do not write loaded values back
 /// and mark the profile changed.
 /// </summary>
 private bool initializing; 
 
 private System.ComponentModel.IContainer components;
 
 IxleRia.SolreLin.RwGroupBox group;
 System.Windows.Forms.TableLayoutPanel tableUvv;
 IxleRia.SolreLin.RwGroupBox groupAlarm;
 System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
 System.Windows.Forms.Label lblHint1;
 ctrlAlarmConfig ConfigAlarm;
 System.Windows.Forms.Label lblParamM;
 System.Windows.Forms.Label lblParamMText;
 System.Windows.Forms.Label lblAlarmTextHint2;
 System.Windows.Forms.Label lblHint2;
 System.Windows.Forms.Label lblHint3;
 System.Windows.Forms.Label lblHint2Text;
 System.Windows.Forms.Label lblHint3Text;
 System.Windows.Forms.Label lblParamD;
 System.Windows.Forms.Label lblParamDText;
 IxleRia.SolreLin.RwGroupBox groupReset;
 ctrlAlarmConfig ConfigReset;
 IxleRia.SolreLin.RwGroupCheckBox groupWarning;
 System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
 System.Windows.Forms.Label lblHybridBatWarning;
 IxleRia.SolreLin.RwNumericUpDown numWarning;
 System.Windows.Forms.Label lblWarningUnit;
 ctrlAlarmConfig ConfigWarning;
 IxleRia.SolreLin.RwGroupBox groupOverdue;
 System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
 ctrlAlarmConfig ConfigOverdue;

 public ctrlAlarmProfileHybridBat()
 {
   // The layout is built here only when pre-translating or in the designer; otherwise Init builds
   // it.
   if (!MekmTranslator.MekmLanguages.PreTranslateAll && !IsDesignMode)
     return;
   this.InitializeComponent();
   if (!MekmTranslator.MekmLanguages.PreTranslateAll)
     return;
   this.Translate();
 }

 protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
 {
   this.InitializeComponent();
   this.Translate();
   this.lblAlarmTextHint2.Text = MekmTranslator.CommonTranslations.AlarmConfigMessageParamHint;
   this.lblHint2Text.Text = CommonTranslations.AlarmConfigKommaSeparatedEmailAddresses;
   this.lblHint3Text.Text = CommonTranslations.AlarmConfigEmailReturnReceiptSupport;
   this.lblParamMText.Text = "= " + CommonTranslations.AlarmConfigMessageParamModulname + "\r\n= " + CommonTranslations.AlarmConfigMessageParamSerialNumber + "\r\n= " + CommonTranslations.AlarmConfigMessageParamInternalNumber + "\r\n= " + CommonTranslations.AlarmConfigMessageParamModuldescription;
   // Prefixes whatever text Translate left in this label.
   this.lblParamDText.Text = "= " + this.lblParamDText.Text;
   this.lblParamM.Text = "%M\r\n%F\r\n%I\r\n%B";
   this.lblParamD.Text = "%D";
   base.Init(Database, softwareUser);
 }

 public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
 {
   if (!this.Activated)
     return;
   this.initializing = true;
   try
   {
     // With no row selected, defaults are shown and the whole group is disabled.
     if (this.SelectedAlarmProfileRow == null)
     {
       this.numWarning.SaveSetValueBetweenMinMax(4.0);
       this.groupWarning.Checked = false;
       this.ConfigAlarm.ShowData(this);
       this.ConfigReset.ShowData(this);
       this.ConfigWarning.ShowData(this);
       this.ConfigOverdue.ShowData(this);
       this.group.Enabled = false;
     }
     else
     {
       // The row stores tenths, so a WarningParam1 of 25 displays as 2.5.
       this.numWarning.SaveSetValueBetweenMinMax((double) this.SelectedAlarmProfileRow.WarningParam1 / 10.0);
       this.ConfigWarning.ShowData(this);
       this.groupWarning.Checked = this.SelectedAlarmProfileRow.WarningUse;
       this.ConfigAlarm.ShowData(this);
       this.ConfigOverdue.ShowData(this);
       this.ConfigReset.ShowData(this);
       this.group.Enabled = true;
     }
   }
   finally
   {
     // Cleared in finally so a failing ShowData cannot leave the handlers silenced.
     this.initializing = false;
   }
 }

 private void numWarning_EditEnd(object sender, CancelEventArgs e)
 {
   if (this.initializing)
     return;
   // Reverse of the load scaling: 2.5 becomes 25; the int cast drops any finer fraction.
   this.SelectedAlarmProfileRow.WarningParam1 = (int) (this.numWarning.Value * 10M);
   this.SetChanged();
 }

 private void groupWarning_CheckedChanged(object sender, EventArgs e)
 {
   if (this.initializing)
     return;
   this.SelectedAlarmProfileRow.WarningUse = this.groupWarning.Checked;
   this.SetChanged();
 }

 protected override void Dispose(bool disposing)
 {
   if (disposing && this.components != null)
     this.components.Dispose();
   base.Dispose(disposing);
 }

 /// <summary>
 /// Every config panel gets its UsedAlarmState here, and both handlers are attached here.
 /// </summary>
 private void InitializeComponent()
 {
   this.group = new RwGroupBox();
   this.tableLayoutPanel3 = new TableLayoutPanel();
   this.groupOverdue = new RwGroupBox();
   this.tableLayoutPanel1 = new TableLayoutPanel();
   this.ConfigOverdue = new ctrlAlarmConfig();
   this.groupWarning = new RwGroupCheckBox();
   this.tableLayoutPanel2 = new TableLayoutPanel();
   this.lblHybridBatWarning = new Label();
   this.numWarning = new RwNumericUpDown();
   this.lblWarningUnit = new Label();
   this.ConfigWarning = new ctrlAlarmConfig();
   this.lblHint2 = new Label();
   this.lblHint3 = new Label();
   this.lblHint2Text = new Label();
   this.lblHint3Text = new Label();
   this.groupAlarm = new RwGroupBox();
   this.tableUvv = new TableLayoutPanel();
   this.ConfigAlarm = new ctrlAlarmConfig();
   this.lblHint1 = new Label();
   this.lblParamM = new Label();
   this.lblParamMText = new Label();
   this.lblAlarmTextHint2 = new Label();
   this.lblParamD = new Label();
   this.lblParamDText = new Label();
   this.groupReset = new RwGroupBox();
   this.ConfigReset = new ctrlAlarmConfig();
   this.group.SuspendLayout();
   this.tableLayoutPanel3.SuspendLayout();
   this.groupOverdue.SuspendLayout();
   this.tableLayoutPanel1.SuspendLayout();
   this.groupWarning.SuspendLayout();
   this.tableLayoutPanel2.SuspendLayout();
   this.numWarning.BeginInit();
   this.groupAlarm.SuspendLayout();
   this.tableUvv.SuspendLayout();
   this.groupReset.SuspendLayout();
   this.SuspendLayout();
   this.group.AutoSize = true;
   this.group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.group.BorderColor = Color.Empty;
   this.group.BorderVisible = false;
   this.group.BorderWidth = 1f;
   this.group.Controls.Add((Control) this.tableLayoutPanel3);
   this.group.Dock = DockStyle.Fill;
   this.group.Location = new Point(0, 0);
   this.group.Margin = new Padding(0);
   this.group.Name = "group";
   this.group.Padding = new Padding(0);
   this.group.Size = new Size(386, 510);
   this.group.TabIndex = 0;
   this.group.TabStop = false;
   this.tableLayoutPanel3.AutoSize = true;
   this.tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.tableLayoutPanel3.ColumnCount = 3;
   this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
   this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
   this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
   this.tableLayoutPanel3.Controls.Add((Control) this.groupOverdue, 0, 2);
   this.tableLayoutPanel3.Controls.Add((Control) this.groupWarning, 0, 0);
   this.tableLayoutPanel3.Controls.Add((Control) this.lblHint2, 0, 7);
   this.tableLayoutPanel3.Controls.Add((Control) this.lblHint3, 0, 8);
   this.tableLayoutPanel3.Controls.Add((Control) this.lblHint2Text, 1, 7);
   this.tableLayoutPanel3.Controls.Add((Control) this.lblHint3Text, 1, 8);
   this.tableLayoutPanel3.Controls.Add((Control) this.groupAlarm, 0, 1);
   this.tableLayoutPanel3.Controls.Add((Control) this.lblHint1, 0, 4);
   this.tableLayoutPanel3.Controls.Add((Control) this.lblParamM, 1, 5);
   this.tableLayoutPanel3.Controls.Add((Control) this.lblParamMText, 2, 5);
   this.tableLayoutPanel3.Controls.Add((Control) this.lblAlarmTextHint2, 1, 4);
   this.tableLayoutPanel3.Controls.Add((Control) this.lblParamD, 1, 6);
   this.tableLayoutPanel3.Controls.Add((Control) this.lblParamDText, 2, 6);
   this.tableLayoutPanel3.Controls.Add((Control) this.groupReset, 0, 3);
   this.tableLayoutPanel3.Dock = DockStyle.Fill;
   this.tableLayoutPanel3.Location = new Point(0, 13);
   this.tableLayoutPanel3.Name = "tableLayoutPanel3";
   this.tableLayoutPanel3.RowCount = 9;
   this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
   this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
   this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
   this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
   this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
   this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
   this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
   this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
   this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
   this.tableLayoutPanel3.Size = new Size(386, 497);
   this.tableLayoutPanel3.TabIndex = 4;
   this.groupOverdue.AutoSize = true;
   this.groupOverdue.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.groupOverdue.BackColor = Color.FromArgb(byte.MaxValue, 240, byte.MaxValue);
   this.groupOverdue.BorderColor = Color.Fuchsia;
   this.groupOverdue.BorderVisible = false;
   this.groupOverdue.BorderWidth = 1f;
   this.tableLayoutPanel3.SetColumnSpan((Control) this.groupOverdue, 3);
   this.groupOverdue.Controls.Add((Control) this.tableLayoutPanel1);
   this.groupOverdue.Dock = DockStyle.Fill;
   this.groupOverdue.HeadlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
   this.groupOverdue.Location = new Point(0, 232);
   this.groupOverdue.Margin = new Padding(0, 12, 0, 0);
   this.groupOverdue.Name = "groupOverdue";
   this.groupOverdue.Size = new Size(386, 91);
   this.groupOverdue.TabIndex = 44;
   this.groupOverdue.TabStop = false;
   this.groupOverdue.Text = "Kritischer Alarm: wenn die Hybrid-Batterie leer ist";
   this.tableLayoutPanel1.AutoSize = true;
   this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.tableLayoutPanel1.ColumnCount = 1;
   this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
   this.tableLayoutPanel1.Controls.Add((Control) this.ConfigOverdue, 0, 0);
   this.tableLayoutPanel1.Dock = DockStyle.Fill;
   this.tableLayoutPanel1.Location = new Point(3, 16);
   this.tableLayoutPanel1.Name = "tableLayoutPanel1";
   this.tableLayoutPanel1.RowCount = 1;
   this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
   this.tableLayoutPanel1.Size = new Size(380, 72);
   this.tableLayoutPanel1.TabIndex = 0;
   this.ConfigOverdue.AutoSize = true;
   this.ConfigOverdue.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.ConfigOverdue.Dock = DockStyle.Fill;
   this.ConfigOverdue.Location = new Point(3, 3);
   this.ConfigOverdue.Name = "ConfigOverdue";
   this.ConfigOverdue.Size = new Size(374, 66);
   this.ConfigOverdue.TabIndex = 11;
   this.ConfigOverdue.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Overdue;
   this.groupWarning.AutoSize = true;
   this.groupWarning.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.groupWarning.BackColor = Color.FromArgb(250, 250, 250);
   this.groupWarning.BorderColor = Color.Olive;
   this.groupWarning.BorderVisible = false;
   this.groupWarning.BorderWidth = 1f;
   this.groupWarning.CheckBoxBackColor = Color.Transparent;
   this.groupWarning.CheckBoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
   this.groupWarning.Checked = false;
   this.tableLayoutPanel3.SetColumnSpan((Control) this.groupWarning, 3);
   this.groupWarning.Controls.Add((Control) this.tableLayoutPanel2);
   this.groupWarning.DisableCheckBox = false;
   this.groupWarning.Dock = DockStyle.Fill;
   this.groupWarning.InsideColor = Color.Ivory;
   this.groupWarning.InsideColorUnchecked = Color.FromArgb(250, 250, 250);
   this.groupWarning.Location = new Point(0, 0);
   this.groupWarning.Margin = new Padding(0);
   this.groupWarning.Name = "groupWarning";
   this.groupWarning.OutsideColor = Color.Empty;
   this.groupWarning.Size = new Size(386, 117);
   this.groupWarning.TabIndex = 43;
   this.groupWarning.TabStop = false;
   this.groupWarning.Text = "Warnung: (gelb)";
   this.groupWarning.UncheckedBorderColor = Color.Empty;
   this.groupWarning.CheckedChanged += new EventHandler(this.groupWarning_CheckedChanged);
   this.tableLayoutPanel2.AutoSize = true;
   this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.tableLayoutPanel2.ColumnCount = 3;
   this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
   this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
   this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
   this.tableLayoutPanel2.Controls.Add((Control) this.lblHybridBatWarning, 0, 0);
   this.tableLayoutPanel2.Controls.Add((Control) this.numWarning, 1, 0);
   this.tableLayoutPanel2.Controls.Add((Control) this.lblWarningUnit, 2, 0);
   this.tableLayoutPanel2.Controls.Add((Control) this.ConfigWarning, 0, 1);
   this.tableLayoutPanel2.Dock = DockStyle.Fill;
   this.tableLayoutPanel2.Location = new Point(3, 16);
   this.tableLayoutPanel2.Name = "tableLayoutPanel2";
   this.tableLayoutPanel2.RowCount = 2;
   this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
   this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
   this.tableLayoutPanel2.Size = new Size(380, 98);
   this.tableLayoutPanel2.TabIndex = 1;
   this.lblHybridBatWarning.Anchor = AnchorStyles.Left;
   this.lblHybridBatWarning.AutoSize = true;
   this.lblHybridBatWarning.Location = new Point(3, 6);
   this.lblHybridBatWarning.Name = "lblHybridBatWarning";
   this.lblHybridBatWarning.Size = new Size(163, 13);
   this.lblHybridBatWarning.TabIndex = 0;
   this.lblHybridBatWarning.Text = "Wenn Hybrid-Batterie älter ist als:";
   this.numWarning.Anchor = AnchorStyles.Left;
   this.numWarning.AutoSize = true;
   this.numWarning.AutoSizeMode = AutoSizeMode.GrowOnly;
   this.numWarning.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 160);
   this.numWarning.BackColorHighlite = Color.FromArgb(byte.MaxValue, byte.MaxValue, 160);
   this.numWarning.BackColorNormal = SystemColors.Window;
   this.numWarning.DecimalPlaces = 1;
   this.numWarning.Increment = new Decimal(new int[4]
   {
     1,
     0,
     0,
     65536
   });
   this.numWarning.IsEdit = true;
   this.numWarning.Location = new Point(172, 3);
   this.numWarning.Maximum = new Decimal(new int[4]
   {
     999,
     0,
     0,
     65536
   });
   this.numWarning.Minimum = new Decimal(new int[4]
   {
     1,
     0,
     0,
     65536
   });
   this.numWarning.Name = "numWarning";
   this.numWarning.RoundToIncrement = false;
   this.numWarning.Size = new Size(44, 20);
   this.numWarning.SpinRound = false;
   this.numWarning.TabIndex = 1;
   this.numWarning.TextAlign = HorizontalAlignment.Right;
   this.numWarning.Unit = "";
   this.numWarning.Value = new Decimal(new int[4]
   {
     4,
     0,
     0,
     0
   });
   this.numWarning.EditEnd += new CancelEventHandler(this.numWarning_EditEnd);
   this.lblWarningUnit.Anchor = AnchorStyles.Left;
   this.lblWarningUnit.AutoSize = true;
   this.lblWarningUnit.Location = new Point(222, 6);
   this.lblWarningUnit.Name = "lblWarningUnit";
   this.lblWarningUnit.Size = new Size(33, 13);
   this.lblWarningUnit.TabIndex = 2;
   this.lblWarningUnit.Text = "Jahre";
   this.ConfigWarning.AutoSize = true;
   this.ConfigWarning.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.tableLayoutPanel2.SetColumnSpan((Control) this.ConfigWarning, 3);
   this.ConfigWarning.Dock = DockStyle.Fill;
   this.ConfigWarning.Location = new Point(3, 29);
   this.ConfigWarning.Name = "ConfigWarning";
   this.ConfigWarning.Size = new Size(374, 66);
   this.ConfigWarning.TabIndex = 3;
   this.ConfigWarning.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Warning;
   this.lblHint2.AutoSize = true;
   this.lblHint2.Location = new Point(3, 465);
   this.lblHint2.Name = "lblHint2";
   this.lblHint2.Padding = new Padding(0, 3, 0, 0);
   this.lblHint2.Size = new Size(18, 16);
   this.lblHint2.TabIndex = 36;
   this.lblHint2.Text = "**)";
   this.lblHint3.AutoSize = true;
   this.lblHint3.Location = new Point(3, 481);
   this.lblHint3.Name = "lblHint3";
   this.lblHint3.Padding = new Padding(0, 3, 0, 0);
   this.lblHint3.Size = new Size(22, 16);
   this.lblHint3.TabIndex = 37;
   this.lblHint3.Text = "***)";
   this.lblHint2Text.AutoSize = true;
   this.tableLayoutPanel3.SetColumnSpan((Control) this.lblHint2Text, 2);
   this.lblHint2Text.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic, GraphicsUnit.Point, (byte) 0);
   this.lblHint2Text.Location = new Point(28, 465);
   this.lblHint2Text.Margin = new Padding(0, 0, 3, 0);
   this.lblHint2Text.Name = "lblHint2Text";
   this.lblHint2Text.Padding = new Padding(0, 3, 0, 0);
   this.lblHint2Text.Size = new Size(289, 16);
   this.lblHint2Text.TabIndex = 38;
   this.lblHint2Text.Text = "~Trennen Sie mehrere E-Mail-Adressen mit einem Komma (,)";
   this.lblHint3Text.AutoSize = true;
   this.tableLayoutPanel3.SetColumnSpan((Control) this.lblHint3Text, 2);
   this.lblHint3Text.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic, GraphicsUnit.Point, (byte) 0);
   this.lblHint3Text.Location = new Point(28, 481);
   this.lblHint3Text.Margin = new Padding(0, 0, 3, 0);
   this.lblHint3Text.Name = "lblHint3Text";
   this.lblHint3Text.Padding = new Padding(0, 3, 0, 0);
   this.lblHint3Text.Size = new Size(355, 16);
   this.lblHint3Text.TabIndex = 39;
   this.lblHint3Text.Text = "~Das verwendete E-Mail-Programm muss Lesebestätigungen unterstützen";
   this.groupAlarm.AutoSize = true;
   this.groupAlarm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.groupAlarm.BackColor = Color.FromArgb(byte.MaxValue, 240, 240);
   this.groupAlarm.BorderColor = Color.Red;
   this.groupAlarm.BorderVisible = false;
   this.groupAlarm.BorderWidth = 1f;
   this.tableLayoutPanel3.SetColumnSpan((Control) this.groupAlarm, 3);
   this.groupAlarm.Controls.Add((Control) this.tableUvv);
   this.groupAlarm.Dock = DockStyle.Fill;
   this.groupAlarm.HeadlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
   this.groupAlarm.Location = new Point(0, 129);
   this.groupAlarm.Margin = new Padding(0, 12, 0, 0);
   this.groupAlarm.Name = "groupAlarm";
   this.groupAlarm.Size = new Size(386, 91);
   this.groupAlarm.TabIndex = 1;
   this.groupAlarm.TabStop = false;
   this.groupAlarm.Text = "Alarm: wenn Hybrid-Uhr um mehr als 1 Stunde falsch ging";
   this.tableUvv.AutoSize = true;
   this.tableUvv.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.tableUvv.ColumnCount = 1;
   this.tableUvv.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
   this.tableUvv.Controls.Add((Control) this.ConfigAlarm, 0, 0);
   this.tableUvv.Dock = DockStyle.Fill;
   this.tableUvv.Location = new Point(3, 16);
   this.tableUvv.Name = "tableUvv";
   this.tableUvv.RowCount = 1;
   this.tableUvv.RowStyles.Add(new RowStyle());
   this.tableUvv.Size = new Size(380, 72);
   this.tableUvv.TabIndex = 0;
   this.ConfigAlarm.AutoSize = true;
   this.ConfigAlarm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.ConfigAlarm.Dock = DockStyle.Fill;
   this.ConfigAlarm.Location = new Point(3, 3);
   this.ConfigAlarm.Name = "ConfigAlarm";
   this.ConfigAlarm.Size = new Size(374, 66);
   this.ConfigAlarm.TabIndex = 11;
   this.ConfigAlarm.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Alarm;
   this.lblHint1.AutoSize = true;
   this.lblHint1.Location = new Point(3, 426);
   this.lblHint1.Margin = new Padding(3, 6, 0, 0);
   this.lblHint1.Name = "lblHint1";
   this.lblHint1.Size = new Size(14, 13);
   this.lblHint1.TabIndex = 13;
   this.lblHint1.Text = "*)";
   this.lblParamM.Anchor = AnchorStyles.Left;
   this.lblParamM.AutoSize = true;
   this.lblParamM.Location = new Point(37, 439);
   this.lblParamM.Margin = new Padding(9, 0, 0, 0);
   this.lblParamM.Name = "lblParamM";
   this.lblParamM.Size = new Size(40, 13);
   this.lblParamM.TabIndex = 19;
   this.lblParamM.Text = "~%M =";
   this.lblParamMText.Anchor = AnchorStyles.Left;
   this.lblParamMText.AutoSize = true;
   this.lblParamMText.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic, GraphicsUnit.Point, (byte) 0);
   this.lblParamMText.Location = new Point(77, 439);
   this.lblParamMText.Margin = new Padding(0, 0, 3, 0);
   this.lblParamMText.Name = "lblParamMText";
   this.lblParamMText.Size = new Size(166, 13);
   this.lblParamMText.TabIndex = 22;
   this.lblParamMText.Text = "~der Name des jeweiligen Moduls";
   this.lblAlarmTextHint2.AutoSize = true;
   this.tableLayoutPanel3.SetColumnSpan((Control) this.lblAlarmTextHint2, 2);
   this.lblAlarmTextHint2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic, GraphicsUnit.Point, (byte) 0);
   this.lblAlarmTextHint2.Location = new Point(28, 426);
   this.lblAlarmTextHint2.Margin = new Padding(0, 6, 3, 0);
   this.lblAlarmTextHint2.Name = "lblAlarmTextHint2";
   this.lblAlarmTextHint2.Size = new Size(217, 13);
   this.lblAlarmTextHint2.TabIndex = 32;
   this.lblAlarmTextHint2.Text = "~Folgende Platzhalter stehen zur Verfügung:";
   this.lblParamD.Anchor = AnchorStyles.Left;
   this.lblParamD.AutoSize = true;
   this.lblParamD.Location = new Point(37, 452);
   this.lblParamD.Margin = new Padding(9, 0, 0, 0);
   this.lblParamD.Name = "lblParamD";
   this.lblParamD.Size = new Size(39, 13);
   this.lblParamD.TabIndex = 40;
   this.lblParamD.Text = "~%D =";
   this.lblParamDText.Anchor = AnchorStyles.Left;
   this.lblParamDText.AutoSize = true;
   this.lblParamDText.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic, GraphicsUnit.Point, (byte) 0);
   this.lblParamDText.Location = new Point(77, 452);
   this.lblParamDText.Margin = new Padding(0, 0, 3, 0);
   this.lblParamDText.Name = "lblParamDText";
   this.lblParamDText.Size = new Size(171, 13);
   this.lblParamDText.TabIndex = 41;
   this.lblParamDText.Text = "Datum und Uhrzeit des Ereignisses";
   this.groupReset.AutoSize = true;
   this.groupReset.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.groupReset.BackColor = Color.Honeydew;
   this.groupReset.BorderColor = Color.Lime;
   this.groupReset.BorderVisible = false;
   this.groupReset.BorderWidth = 1f;
   this.tableLayoutPanel3.SetColumnSpan((Control) this.groupReset, 3);
   this.groupReset.Controls.Add((Control) this.ConfigReset);
   this.groupReset.Dock = DockStyle.Fill;
   this.groupReset.HeadlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
   this.groupReset.Location = new Point(0, 335);
   this.groupReset.Margin = new Padding(0, 12, 0, 0);
   this.groupReset.Name = "groupReset";
   this.groupReset.Size = new Size(386, 85);
   this.groupReset.TabIndex = 42;
   this.groupReset.TabStop = false;
   this.groupReset.Text = "Hybrid-Batterie OK: (Reset)";
   this.ConfigReset.AutoSize = true;
   this.ConfigReset.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.ConfigReset.Dock = DockStyle.Fill;
   this.ConfigReset.Location = new Point(3, 16);
   this.ConfigReset.Name = "ConfigReset";
   this.ConfigReset.Size = new Size(380, 66);
   this.ConfigReset.TabIndex = 0;
   this.ConfigReset.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Reset_NoAlarm;
   this.AutoScaleDimensions = new SizeF(6f, 13f);
   this.AutoScaleMode = AutoScaleMode.Font;
   this.AutoSize = true;
   this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
   this.Controls.Add((Control) this.group);
   this.Name = nameof (ctrlAlarmProfileHybridBat);
   this.Size = new Size(386, 510);
   this.group.ResumeLayout(false);
   this.group.PerformLayout();
   this.tableLayoutPanel3.ResumeLayout(false);
   this.tableLayoutPanel3.PerformLayout();
   this.groupOverdue.ResumeLayout(false);
   this.groupOverdue.PerformLayout();
   this.tableLayoutPanel1.ResumeLayout(false);
   this.tableLayoutPanel1.PerformLayout();
   this.groupWarning.ResumeLayout(false);
   this.groupWarning.PerformLayout();
   this.tableLayoutPanel2.ResumeLayout(false);
   this.tableLayoutPanel2.PerformLayout();
   this.numWarning.EndInit();
   this.groupAlarm.ResumeLayout(false);
   this.groupAlarm.PerformLayout();
   this.tableUvv.ResumeLayout(false);
   this.tableUvv.PerformLayout();
   this.groupReset.ResumeLayout(false);
   this.groupReset.PerformLayout();
   this.ResumeLayout(false);
   this.PerformLayout();
 }
}
}
