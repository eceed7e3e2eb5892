/*
 * Lays out the report, TESMA and statistic settings pages as nested layout tables, and hooks their
 * change events to the form's handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM3
{
	public partial class frmShedulerTask : TransForm
	{
		/// <summary>
		/// Every control field must already be instantiated before this runs, because it only sets
		/// properties, nesting and event handlers on them.
		/// </summary>
		private void InitializeComponentPart4()
		{
			optAnonymizeByMEKMTime.Size = new System.Drawing.Size(191, 17);
			optAnonymizeByMEKMTime.TabIndex = 13;
			optAnonymizeByMEKMTime.TabStop = true;
			optAnonymizeByMEKMTime.Text = "nach Bekanntwerden in der MEKM";
			optAnonymizeByMEKMTime.UseVisualStyleBackColor = true;
			optAnonymizeByMEKMTime.Visible = false;
			// 
			// optAnonymizeByRealAlarmTime
			// 
			this.optAnonymizeByRealAlarmTime.AutoSize = true;
			this.tableLayoutPanel11.SetColumnSpan(this.optAnonymizeByRealAlarmTime, 3);
			this.optAnonymizeByRealAlarmTime.Location = new System.Drawing.Point(51, 89);
			this.optAnonymizeByRealAlarmTime.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.optAnonymizeByRealAlarmTime.Name = "optAnonymizeByRealAlarmTime";
			this.optAnonymizeByRealAlarmTime.Size = new System.Drawing.Size(178, 17);
			this.optAnonymizeByRealAlarmTime.TabIndex = 14;
			this.optAnonymizeByRealAlarmTime.Text = "nach der tatsächlichen Alarmzeit";
			this.optAnonymizeByRealAlarmTime.UseVisualStyleBackColor = true;
			this.optAnonymizeByRealAlarmTime.Visible = false;
			// 
			// tableNoBackupPossible
			// 
			this.tableNoBackupPossible.AutoSize = true;
			this.tableNoBackupPossible.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableNoBackupPossible.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.tableNoBackupPossible.ColumnCount = 2;
			this.tableNoBackupPossible.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableNoBackupPossible.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableNoBackupPossible.Controls.Add(this.picNoBackupWarning, 0, 0);
			this.tableNoBackupPossible.Controls.Add(this.lblNoBackupPossible, 1, 0);
			this.tableNoBackupPossible.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableNoBackupPossible.Location = new System.Drawing.Point(3, 369);
			this.tableNoBackupPossible.Name = "tableNoBackupPossible";
			this.tableNoBackupPossible.RowCount = 1;
			this.tableNoBackupPossible.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableNoBackupPossible.Size = new System.Drawing.Size(692, 54);
			this.tableNoBackupPossible.TabIndex = 19;
			// 
			// picNoBackupWarning
			// 
			this.picNoBackupWarning.Image = global::MEKM3.Properties.Resources.Warning48;
			this.picNoBackupWarning.Location = new System.Drawing.Point(3, 3);
			this.picNoBackupWarning.Name = "picNoBackupWarning";
			this.picNoBackupWarning.Size = new System.Drawing.Size(48, 48);
			this.picNoBackupWarning.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picNoBackupWarning.TabIndex = 0;
			this.picNoBackupWarning.TabStop = false;
			// 
			// lblNoBackupPossible
			// 
			this.lblNoBackupPossible.AutoSize = true;
			this.lblNoBackupPossible.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblNoBackupPossible.Location = new System.Drawing.Point(57, 3);
			this.lblNoBackupPossible.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblNoBackupPossible.Name = "lblNoBackupPossible";
			this.lblNoBackupPossible.Size = new System.Drawing.Size(632, 15);
			this.lblNoBackupPossible.TabIndex = 1;
			this.lblNoBackupPossible.Text = "~No Backup Possible";
			// 
			// Page2d_Report
			// 
			this.Page2d_Report.BackColor = System.Drawing.SystemColors.Control;
			this.Page2d_Report.Controls.Add(this.groupReportSettings);
			this.Page2d_Report.Location = new System.Drawing.Point(0, 15);
			this.Page2d_Report.Margin = new System.Windows.Forms.Padding(0);
			this.Page2d_Report.Name = "Page2d_Report";
			this.Page2d_Report.Size = new System.Drawing.Size(727, 592);
			this.Page2d_Report.TabIndex = 7;
			this.Page2d_Report.Text = "2d-Report";
			// 
			// groupReportSettings
			// 
			this.groupReportSettings.Controls.Add(this.panelPage2d_Report);
			this.groupReportSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupReportSettings.Location = new System.Drawing.Point(0, 0);
			this.groupReportSettings.Name = "groupReportSettings";
			this.groupReportSettings.Padding = new System.Windows.Forms.Padding(6);
			this.groupReportSettings.Size = new System.Drawing.Size(727, 592);
			this.groupReportSettings.TabIndex = 12;
			this.groupReportSettings.TabStop = false;
			this.groupReportSettings.Text = "Einstellungen:";
			// 
			// panelPage2d_Report
			// 
			this.panelPage2d_Report.AutoScroll = true;
			this.panelPage2d_Report.Controls.Add(this.tableLayoutPanelPage2d_Report);
			this.panelPage2d_Report.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPage2d_Report.Location = new System.Drawing.Point(6, 19);
			this.panelPage2d_Report.Name = "panelPage2d_Report";
			this.panelPage2d_Report.Size = new System.Drawing.Size(715, 567);
			this.panelPage2d_Report.TabIndex = 0;
			// 
			// tableLayoutPanelPage2d_Report
			// 
			this.tableLayoutPanelPage2d_Report.AutoSize = true;
			this.tableLayoutPanelPage2d_Report.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanelPage2d_Report.ColumnCount = 1;
			this.tableLayoutPanelPage2d_Report.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPage2d_Report.Controls.Add(this.groupReportHeadFoot, 0, 0);
			this.tableLayoutPanelPage2d_Report.Controls.Add(this.groupReportFilename, 0, 1);
			this.tableLayoutPanelPage2d_Report.Location = new System.Drawing.Point(54, 41);
			this.tableLayoutPanelPage2d_Report.Name = "tableLayoutPanelPage2d_Report";
			this.tableLayoutPanelPage2d_Report.RowCount = 2;
			this.tableLayoutPanelPage2d_Report.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2d_Report.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2d_Report.Size = new System.Drawing.Size(361, 348);
			this.tableLayoutPanelPage2d_Report.TabIndex = 0;
			// 
			// groupReportHeadFoot
			// 
			this.groupReportHeadFoot.AutoSize = true;
			this.groupReportHeadFoot.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.groupReportHeadFoot.Controls.Add(this.tableLayoutPanel16);
			this.groupReportHeadFoot.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupReportHeadFoot.Location = new System.Drawing.Point(3, 3);
			this.groupReportHeadFoot.Name = "groupReportHeadFoot";
			this.groupReportHeadFoot.Size = new System.Drawing.Size(355, 71);
			this.groupReportHeadFoot.TabIndex = 2;
			this.groupReportHeadFoot.TabStop = false;
			this.groupReportHeadFoot.Text = "Kopf-/Fußzeile:";
			// 
			// tableLayoutPanel16
			// 
			this.tableLayoutPanel16.AutoSize = true;
			this.tableLayoutPanel16.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel16.ColumnCount = 2;
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel16.Controls.Add(this.lblReportHeadline, 0, 0);
			this.tableLayoutPanel16.Controls.Add(this.lblReportFootline, 0, 1);
			this.tableLayoutPanel16.Controls.Add(this.txtReportHeadline, 1, 0);
			this.tableLayoutPanel16.Controls.Add(this.txtReportFootline, 1, 1);
			this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel16.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel16.Name = "tableLayoutPanel16";
			this.tableLayoutPanel16.RowCount = 2;
			this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel16.Size = new System.Drawing.Size(349, 52);
			this.tableLayoutPanel16.TabIndex = 0;
			// 
			// lblReportHeadline
			// 
			this.lblReportHeadline.Anchor = AnchorStyles.Left;
			this.lblReportHeadline.AutoSize = true;
			this.lblReportHeadline.Location = new System.Drawing.Point(3, 6);
			this.lblReportHeadline.Name = "lblReportHeadline";
			this.lblReportHeadline.Size = new System.Drawing.Size(53, 13);
			this.lblReportHeadline.TabIndex = 0;
			this.lblReportHeadline.Text = "Kopfzeile:";
			// 
			// lblReportFootline
			// 
			this.lblReportFootline.Anchor = AnchorStyles.Left;
			this.lblReportFootline.AutoSize = true;
			this.lblReportFootline.Location = new System.Drawing.Point(3, 32);
			this.lblReportFootline.Name = "lblReportFootline";
			this.lblReportFootline.Size = new System.Drawing.Size(49, 13);
			this.lblReportFootline.TabIndex = 1;
			this.lblReportFootline.Text = "Fußzeile:";
			// 
			// txtReportHeadline
			// 
			this.txtReportHeadline.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtReportHeadline.Location = new System.Drawing.Point(62, 3);
			this.txtReportHeadline.Name = "txtReportHeadline";
			this.txtReportHeadline.Size = new System.Drawing.Size(284, 20);
			this.txtReportHeadline.TabIndex = 2;
			// 
			// txtReportFootline
			// 
			this.txtReportFootline.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtReportFootline.Location = new System.Drawing.Point(62, 29);
			this.txtReportFootline.Name = "txtReportFootline";
			this.txtReportFootline.Size = new System.Drawing.Size(284, 20);
			this.txtReportFootline.TabIndex = 3;
			// 
			// groupReportFilename
			// 
			this.groupReportFilename.AutoSize = true;
			this.groupReportFilename.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.groupReportFilename.Controls.Add(this.tableLayoutPanel17);
			this.groupReportFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupReportFilename.Location = new System.Drawing.Point(3, 80);
			this.groupReportFilename.Name = "groupReportFilename";
			this.groupReportFilename.Size = new System.Drawing.Size(355, 265);
			this.groupReportFilename.TabIndex = 3;
			this.groupReportFilename.TabStop = false;
			this.groupReportFilename.Text = "Datei:";
			// 
			// tableLayoutPanel17
			// 
			this.tableLayoutPanel17.AutoSize = true;
			this.tableLayoutPanel17.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel17.ColumnCount = 3;
			this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel12, 0, 0);
			this.tableLayoutPanel17.Controls.Add(this.lblReportFilename, 0, 1);
			this.tableLayoutPanel17.Controls.Add(this.chkReportSave, 0, 4);
			this.tableLayoutPanel17.Controls.Add(this.chkReportSendMail, 0, 3);
			this.tableLayoutPanel17.Controls.Add(this.txtReportFilename, 1, 1);
			this.tableLayoutPanel17.Controls.Add(this.lblReportFilenameAddDate, 2, 1);
			this.tableLayoutPanel17.Controls.Add(this.lblReportFilenameHint, 0, 2);
			this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel17.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel17.Name = "tableLayoutPanel17";
			this.tableLayoutPanel17.RowCount = 5;
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel17.Size = new System.Drawing.Size(349, 246);
			this.tableLayoutPanel17.TabIndex = 0;
			// 
			// tableLayoutPanel12
			// 
			this.tableLayoutPanel12.Anchor = AnchorStyles.Top;
			this.tableLayoutPanel12.AutoSize = true;
			this.tableLayoutPanel12.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel12.ColumnCount = 3;
			this.tableLayoutPanel17.SetColumnSpan(this.tableLayoutPanel12, 3);
			this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel12.Controls.Add(this.optReportExcel, 0, 0);
			this.tableLayoutPanel12.Controls.Add(this.optReportPdf, 2, 0);
			this.tableLayoutPanel12.Controls.Add(this.optReportWord, 1, 0);
			this.tableLayoutPanel12.Location = new System.Drawing.Point(41, 0);
			this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.tableLayoutPanel12.Name = "tableLayoutPanel12";
			this.tableLayoutPanel12.RowCount = 1;
			this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel12.Size = new System.Drawing.Size(267, 30);
			this.tableLayoutPanel12.TabIndex = 0;
			// 
			// optReportExcel
			// 
			this.optReportExcel.AutoSize = true;
			this.optReportExcel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.optReportExcel.Checked = false;
			this.optReportExcel.HelpText = null;
			this.optReportExcel.Image = global::MEKM3.Properties.Resources.Xls24;
			this.optReportExcel.Location = new System.Drawing.Point(3, 3);
			this.optReportExcel.Name = "optReportExcel";
			this.optReportExcel.Size = new System.Drawing.Size(83, 24);
			this.optReportExcel.TabIndex = 1;
			this.optReportExcel.Text = "Excel";
			this.optReportExcel.ToolTipText = "";
			this.optReportExcel.UseVisualStyleBackColor = true;
			// 
			// optReportPdf
			// 
			this.optReportPdf.AutoSize = true;
			this.optReportPdf.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.optReportPdf.Checked = true;
			this.optReportPdf.HelpText = null;
			this.optReportPdf.Image = global::MEKM3.Properties.Resources.pdf24;
			this.optReportPdf.Location = new System.Drawing.Point(181, 3);
			this.optReportPdf.Name = "optReportPdf";
			this.optReportPdf.Size = new System.Drawing.Size(73, 24);
			this.optReportPdf.TabIndex = 0;
			this.optReportPdf.Text = "Pdf";
			this.optReportPdf.ToolTipText = "";
			this.optReportPdf.UseVisualStyleBackColor = true;
			// 
			// optReportWord
			// 
			this.optReportWord.AutoSize = true;
			this.optReportWord.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.optReportWord.Checked = false;
			this.optReportWord.HelpText = null;
			this.optReportWord.Image = global::MEKM3.Properties.Resources.doc24;
			this.optReportWord.Location = new System.Drawing.Point(92, 3);
			this.optReportWord.Name = "optReportWord";
			this.optReportWord.Size = new System.Drawing.Size(83, 24);
			this.optReportWord.TabIndex = 2;
			this.optReportWord.Text = "Word";
			this.optReportWord.ToolTipText = "";
			this.optReportWord.UseVisualStyleBackColor = true;
			// 
			// lblReportFilename
			// 
			this.lblReportFilename.Anchor = AnchorStyles.Left;
			this.lblReportFilename.AutoSize = true;
			this.lblReportFilename.Location = new System.Drawing.Point(3, 42);
			this.lblReportFilename.Name = "lblReportFilename";
			this.lblReportFilename.Size = new System.Drawing.Size(61, 13);
			this.lblReportFilename.TabIndex = 0;
			this.lblReportFilename.Text = "Dateiname:";
			// 
			// chkReportSave
			// 
			this.chkReportSave.AutoSize = true;
			this.chkReportSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.chkReportSave.BorderColor = System.Drawing.Color.Empty;
			this.chkReportSave.BorderVisible = false;
			this.chkReportSave.BorderWidth = 1F;
			this.chkReportSave.CheckBoxBackColor = System.Drawing.Color.Transparent;
			this.chkReportSave.Checked = true;
			this.tableLayoutPanel17.SetColumnSpan(this.chkReportSave, 3);
			this.chkReportSave.Controls.Add(this.ReportDirectory);
			this.chkReportSave.DisableCheckBox = false;
			this.chkReportSave.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkReportSave.InsideColor = System.Drawing.Color.Empty;
			this.chkReportSave.InsideColorUnchecked = System.Drawing.Color.Empty;
			this.chkReportSave.Location = new System.Drawing.Point(3, 180);
			this.chkReportSave.Name = "chkReportSave";
			this.chkReportSave.OutsideColor = System.Drawing.Color.Empty;
			this.chkReportSave.Padding = new System.Windows.Forms.Padding(21, 3, 3, 3);
			this.chkReportSave.Size = new System.Drawing.Size(343, 63);
			this.chkReportSave.TabIndex = 5;
			this.chkReportSave.TabStop = false;
			this.chkReportSave.Text = "Als Datei speichern:";
			this.chkReportSave.UncheckedBorderColor = System.Drawing.Color.Empty;
			this.chkReportSave.CheckedChanged += new System.EventHandler(chkReportSave_CheckedChanged);
			// 
			// ReportDirectory
			// 
			this.ReportDirectory.AutoSize = true;
			this.ReportDirectory.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ReportDirectory.ComputerName = "workstation.example";
			this.ReportDirectory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ReportDirectory.DoExportProgram = false;
			this.ReportDirectory.ExportFileCount = 50;
			this.ReportDirectory.ExportFileCountVisible = false;
			this.ReportDirectory.ExportPath = "";
			this.ReportDirectory.ExportProgram = "";
			this.ReportDirectory.ExportUseFileCount = false;
			this.ReportDirectory.HintsEnabled = true;
			this.ReportDirectory.Location = new System.Drawing.Point(21, 16);
			this.ReportDirectory.Margin = new System.Windows.Forms.Padding(21, 0, 3, 3);
			this.ReportDirectory.Name = "ReportDirectory";
			this.ReportDirectory.Size = new System.Drawing.Size(319, 44);
			this.ReportDirectory.StartProgramVisible = false;
			this.ReportDirectory.TabIndex = 20;
			this.ReportDirectory.NextChanged += new System.EventHandler<System.EventArgs>(ReportDirectory_NextChanged);
			// 
			// chkReportSendMail
			// 
			this.chkReportSendMail.AutoSize = true;
			this.chkReportSendMail.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.chkReportSendMail.BorderColor = System.Drawing.Color.Empty;
			this.chkReportSendMail.BorderVisible = false;
			this.chkReportSendMail.BorderWidth = 1F;
			this.chkReportSendMail.CheckBoxBackColor = System.Drawing.Color.Transparent;
			this.chkReportSendMail.Checked = false;
			this.tableLayoutPanel17.SetColumnSpan(this.chkReportSendMail, 3);
			this.chkReportSendMail.Controls.Add(this.tableLayoutPanel19);
			this.chkReportSendMail.DisableCheckBox = false;
			this.chkReportSendMail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkReportSendMail.InsideColor = System.Drawing.Color.Empty;
			this.chkReportSendMail.InsideColorUnchecked = System.Drawing.Color.Empty;
			this.chkReportSendMail.Location = new System.Drawing.Point(3, 80);
			this.chkReportSendMail.Name = "chkReportSendMail";
			this.chkReportSendMail.OutsideColor = System.Drawing.Color.Empty;
			this.chkReportSendMail.Padding = new System.Windows.Forms.Padding(21, 3, 3, 3);
			this.chkReportSendMail.Size = new System.Drawing.Size(343, 94);
			this.chkReportSendMail.TabIndex = 4;
			this.chkReportSendMail.TabStop = false;
			this.chkReportSendMail.Text = "Per E-Mail versenden:";
			this.chkReportSendMail.UncheckedBorderColor = System.Drawing.Color.Empty;
			this.chkReportSendMail.CheckedChanged += new System.EventHandler(chkReportSendMail_CheckedChanged);
			// 
			// tableLayoutPanel19
			// 
			this.tableLayoutPanel19.AutoSize = true;
			this.tableLayoutPanel19.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel19.ColumnCount = 2;
			this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel19.Controls.Add(this.lblReportEmailAddresses, 0, 1);
			this.tableLayoutPanel19.Controls.Add(this.lblReportsMailSubject, 0, 2);
			this.tableLayoutPanel19.Controls.Add(this.txtReportsMailSubject, 1, 2);
			this.tableLayoutPanel19.Controls.Add(this.txtReportEmailAddresses, 1, 1);
			this.tableLayoutPanel19.Controls.Add(this.chkReportSendMailDoReturnReceipt, 0, 0);
			this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel19.Location = new System.Drawing.Point(21, 16);
			this.tableLayoutPanel19.Name = "tableLayoutPanel19";
			this.tableLayoutPanel19.RowCount = 3;
			this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel19.Size = new System.Drawing.Size(319, 75);
			this.tableLayoutPanel19.TabIndex = 2;
			// 
			// lblReportEmailAddresses
			// 
			this.lblReportEmailAddresses.Anchor = AnchorStyles.Left;
			this.lblReportEmailAddresses.AutoSize = true;
			this.lblReportEmailAddresses.Location = new System.Drawing.Point(3, 29);
			this.lblReportEmailAddresses.Name = "lblReportEmailAddresses";
			this.lblReportEmailAddresses.Size = new System.Drawing.Size(92, 13);
			this.lblReportEmailAddresses.TabIndex = 0;
			this.lblReportEmailAddresses.Text = "E-Mail Adresse(n):";
			// 
			// lblReportsMailSubject
			// 
			this.lblReportsMailSubject.Anchor = AnchorStyles.Left;
			this.lblReportsMailSubject.AutoSize = true;
			this.lblReportsMailSubject.Location = new System.Drawing.Point(3, 55);
			this.lblReportsMailSubject.Name = "lblReportsMailSubject";
			this.lblReportsMailSubject.Size = new System.Drawing.Size(41, 13);
			this.lblReportsMailSubject.TabIndex = 21;
			this.lblReportsMailSubject.Text = "Betreff:";
			// 
			// txtReportsMailSubject
			// 
			this.txtReportsMailSubject.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtReportsMailSubject.Location = new System.Drawing.Point(101, 52);
			this.txtReportsMailSubject.Name = "txtReportsMailSubject";
			this.txtReportsMailSubject.Size = new System.Drawing.Size(215, 20);
			this.txtReportsMailSubject.TabIndex = 22;
			// 
			// txtReportEmailAddresses
			// 
			this.txtReportEmailAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtReportEmailAddresses.Location = new System.Drawing.Point(101, 26);
			this.txtReportEmailAddresses.Name = "txtReportEmailAddresses";
			this.txtReportEmailAddresses.Size = new System.Drawing.Size(215, 20);
			this.txtReportEmailAddresses.TabIndex = 19;
			this.txtReportEmailAddresses.TextChanged += new System.EventHandler(txtReport_TextChanged);
			// 
			// chkReportSendMailDoReturnReceipt
			// 
			this.chkReportSendMailDoReturnReceipt.Anchor = AnchorStyles.Left;
			this.chkReportSendMailDoReturnReceipt.AutoSize = true;
			this.tableLayoutPanel19.SetColumnSpan(this.chkReportSendMailDoReturnReceipt, 2);
			this.chkReportSendMailDoReturnReceipt.Location = new System.Drawing.Point(3, 6);
			this.chkReportSendMailDoReturnReceipt.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.chkReportSendMailDoReturnReceipt.Name = "chkReportSendMailDoReturnReceipt";
			this.chkReportSendMailDoReturnReceipt.Size = new System.Drawing.Size(152, 17);
			this.chkReportSendMailDoReturnReceipt.TabIndex = 23;
			this.chkReportSendMailDoReturnReceipt.Text = "Lesebestätigung anfordern";
			this.chkReportSendMailDoReturnReceipt.UseVisualStyleBackColor = true;
			// 
			// txtReportFilename
			// 
			this.txtReportFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtReportFilename.Location = new System.Drawing.Point(70, 39);
			this.txtReportFilename.Name = "txtReportFilename";
			this.txtReportFilename.Size = new System.Drawing.Size(226, 20);
			this.txtReportFilename.TabIndex = 1;
			this.txtReportFilename.TextChanged += new System.EventHandler(txtReport_TextChanged);
			// 
			// lblReportFilenameAddDate
			// 
			this.lblReportFilenameAddDate.Anchor = AnchorStyles.Left;
			this.lblReportFilenameAddDate.AutoSize = true;
			this.lblReportFilenameAddDate.Location = new System.Drawing.Point(302, 42);
			this.lblReportFilenameAddDate.Name = "lblReportFilenameAddDate";
			this.lblReportFilenameAddDate.Size = new System.Drawing.Size(44, 13);
			this.lblReportFilenameAddDate.TabIndex = 17;
			this.lblReportFilenameAddDate.Text = "+Datum";
			// 
			// lblReportFilenameHint
			// 
			this.lblReportFilenameHint.AutoSize = true;
			this.lblReportFilenameHint.BackColor = System.Drawing.Color.FromArgb(250, 250, 212);
			this.tableLayoutPanel17.SetColumnSpan(this.lblReportFilenameHint, 3);
			this.lblReportFilenameHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblReportFilenameHint.Location = new System.Drawing.Point(3, 62);
			this.lblReportFilenameHint.Name = "lblReportFilenameHint";
			this.lblReportFilenameHint.Size = new System.Drawing.Size(343, 15);
			this.lblReportFilenameHint.TabIndex = 18;
			this.lblReportFilenameHint.Text = "Der Dateiname muss immer angegeben werden.";
			// 
			// Page2e_Tesma
			// 
			this.Page2e_Tesma.BackColor = System.Drawing.SystemColors.Control;
			this.Page2e_Tesma.Controls.Add(this.groupBoxTesma);
			this.Page2e_Tesma.Location = new System.Drawing.Point(0, 15);
			this.Page2e_Tesma.Margin = new System.Windows.Forms.Padding(0);
			this.Page2e_Tesma.Name = "Page2e_Tesma";
			this.Page2e_Tesma.Size = new System.Drawing.Size(727, 592);
			this.Page2e_Tesma.TabIndex = 23;
			this.Page2e_Tesma.Text = "2e-Tesma";
			// 
			// groupBoxTesma
			// 
			this.groupBoxTesma.Controls.Add(this.panelPage2e_Tesma);
			this.groupBoxTesma.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxTesma.Location = new System.Drawing.Point(0, 0);
			this.groupBoxTesma.Name = "groupBoxTesma";
			this.groupBoxTesma.Padding = new System.Windows.Forms.Padding(6);
			this.groupBoxTesma.Size = new System.Drawing.Size(727, 592);
			this.groupBoxTesma.TabIndex = 1;
			this.groupBoxTesma.TabStop = false;
			this.groupBoxTesma.Text = "TESMA®:";
			// 
			// panelPage2e_Tesma
			// 
			this.panelPage2e_Tesma.Controls.Add(this.tableLayoutPanelPage2e_Tesma);
			this.panelPage2e_Tesma.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPage2e_Tesma.Location = new System.Drawing.Point(6, 19);
			this.panelPage2e_Tesma.Name = "panelPage2e_Tesma";
			this.panelPage2e_Tesma.Size = new System.Drawing.Size(715, 567);
			this.panelPage2e_Tesma.TabIndex = 1;
			// 
			// tableLayoutPanelPage2e_Tesma
			// 
			this.tableLayoutPanelPage2e_Tesma.AutoSize = true;
			this.tableLayoutPanelPage2e_Tesma.ColumnCount = 2;
			this.tableLayoutPanelPage2e_Tesma.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelPage2e_Tesma.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelPage2e_Tesma.Controls.Add(this.groupBoxTesmaProtocol, 0, 4);
			this.tableLayoutPanelPage2e_Tesma.Controls.Add(this.lblTesmaUrl, 0, 0);
			this.tableLayoutPanelPage2e_Tesma.Controls.Add(this.lblTesmaCustomerID, 0, 1);
			this.tableLayoutPanelPage2e_Tesma.Controls.Add(this.lblTesmaUsername, 0, 2);
			this.tableLayoutPanelPage2e_Tesma.Controls.Add(this.lblTesmaPassword, 0, 3);
			this.tableLayoutPanelPage2e_Tesma.Controls.Add(this.txtTesmaUrl, 1, 0);
			this.tableLayoutPanelPage2e_Tesma.Controls.Add(this.txtTesmaCustomerID, 1, 1);
			this.tableLayoutPanelPage2e_Tesma.Controls.Add(this.txtTesmaUsername, 1, 2);
			this.tableLayoutPanelPage2e_Tesma.Controls.Add(this.txtTesmaPassword, 1, 3);
			this.tableLayoutPanelPage2e_Tesma.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelPage2e_Tesma.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelPage2e_Tesma.Name = "tableLayoutPanelPage2e_Tesma";
			this.tableLayoutPanelPage2e_Tesma.RowCount = 5;
			this.tableLayoutPanelPage2e_Tesma.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2e_Tesma.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2e_Tesma.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2e_Tesma.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2e_Tesma.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelPage2e_Tesma.Size = new System.Drawing.Size(715, 567);
			this.tableLayoutPanelPage2e_Tesma.TabIndex = 0;
			// 
			// groupBoxTesmaProtocol
			// 
			this.groupBoxTesmaProtocol.AutoSize = true;
			this.groupBoxTesmaProtocol.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.groupBoxTesmaProtocol.BorderColor = System.Drawing.Color.Empty;
			this.groupBoxTesmaProtocol.BorderVisible = false;
			this.groupBoxTesmaProtocol.BorderWidth = 1F;
			this.groupBoxTesmaProtocol.CheckBoxBackColor = System.Drawing.Color.Transparent;
			this.groupBoxTesmaProtocol.Checked = true;
			this.tableLayoutPanelPage2e_Tesma.SetColumnSpan(this.groupBoxTesmaProtocol, 3);
			this.groupBoxTesmaProtocol.Controls.Add(this.TesmaDirectory);
			this.groupBoxTesmaProtocol.DisableCheckBox = false;
			this.groupBoxTesmaProtocol.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxTesmaProtocol.InsideColor = System.Drawing.Color.Empty;
			this.groupBoxTesmaProtocol.InsideColorUnchecked = System.Drawing.Color.Empty;
			this.groupBoxTesmaProtocol.Location = new System.Drawing.Point(3, 107);
			this.groupBoxTesmaProtocol.Name = "groupBoxTesmaProtocol";
			this.groupBoxTesmaProtocol.OutsideColor = System.Drawing.Color.Empty;
			this.groupBoxTesmaProtocol.Padding = new System.Windows.Forms.Padding(21, 3, 3, 6);
			this.groupBoxTesmaProtocol.Size = new System.Drawing.Size(709, 66);
			this.groupBoxTesmaProtocol.TabIndex = 6;
			this.groupBoxTesmaProtocol.TabStop = false;
			this.groupBoxTesmaProtocol.Text = "Protokoll speichern (eine Datei pro Syncronisierungslauf):";
			this.groupBoxTesmaProtocol.UncheckedBorderColor = System.Drawing.Color.Empty;
			this.groupBoxTesmaProtocol.CheckedChanged += new System.EventHandler(chkTesma_CheckedChanged);
			// 
			// TesmaDirectory
			// 
			this.TesmaDirectory.AutoSize = true;
			this.TesmaDirectory.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.TesmaDirectory.ComputerName = "workstation.example";
			this.TesmaDirectory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TesmaDirectory.DoExportProgram = false;
			this.TesmaDirectory.ExportFileCount = 10;
			this.TesmaDirectory.ExportFileCountVisible = false;
			this.TesmaDirectory.ExportPath = "";
			this.TesmaDirectory.ExportProgram = "";
			this.TesmaDirectory.ExportUseFileCount = false;
			this.TesmaDirectory.HintsEnabled = true;
			this.TesmaDirectory.Location = new System.Drawing.Point(21, 16);
			this.TesmaDirectory.Margin = new System.Windows.Forms.Padding(21, 0, 3, 3);
			this.TesmaDirectory.Name = "TesmaDirectory";
			this.TesmaDirectory.Size = new System.Drawing.Size(685, 44);
			this.TesmaDirectory.StartProgramVisible = false;
			this.TesmaDirectory.TabIndex = 20;
			this.TesmaDirectory.NextChanged += new System.EventHandler<System.EventArgs>(TesmaDirectory_NextChanged);
			// 
			// lblTesmaUrl
			// 
			this.lblTesmaUrl.Anchor = AnchorStyles.Left;
			this.lblTesmaUrl.AutoSize = true;
			this.lblTesmaUrl.Location = new System.Drawing.Point(3, 6);
			this.lblTesmaUrl.Name = "lblTesmaUrl";
			this.lblTesmaUrl.Size = new System.Drawing.Size(32, 13);
			this.lblTesmaUrl.TabIndex = 0;
			this.lblTesmaUrl.Text = "URL:";
			// 
			// lblTesmaCustomerID
			// 
			this.lblTesmaCustomerID.Anchor = AnchorStyles.Left;
			this.lblTesmaCustomerID.AutoSize = true;
			this.lblTesmaCustomerID.Location = new System.Drawing.Point(3, 32);
			this.lblTesmaCustomerID.Name = "lblTesmaCustomerID";
			this.lblTesmaCustomerID.Size = new System.Drawing.Size(84, 13);
			this.lblTesmaCustomerID.TabIndex = 1;
			this.lblTesmaCustomerID.Text = "Kundennummer:";
			// 
			// lblTesmaUsername
			// 
			this.lblTesmaUsername.Anchor = AnchorStyles.Left;
			this.lblTesmaUsername.AutoSize = true;
			this.lblTesmaUsername.Location = new System.Drawing.Point(3, 58);
			this.lblTesmaUsername.Name = "lblTesmaUsername";
			this.lblTesmaUsername.Size = new System.Drawing.Size(78, 13);
			this.lblTesmaUsername.TabIndex = 2;
			this.lblTesmaUsername.Text = "Benutzername:";
			// 
			// lblTesmaPassword
			// 
			this.lblTesmaPassword.Anchor = AnchorStyles.Left;
			this.lblTesmaPassword.AutoSize = true;
			this.lblTesmaPassword.Location = new System.Drawing.Point(3, 84);
			this.lblTesmaPassword.Name = "lblTesmaPassword";
			this.lblTesmaPassword.Size = new System.Drawing.Size(53, 13);
			this.lblTesmaPassword.TabIndex = 3;
			this.lblTesmaPassword.Text = "Passwort:";
			// 
			// txtTesmaUrl
			// 
			this.txtTesmaUrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtTesmaUrl.Location = new System.Drawing.Point(93, 3);
			this.txtTesmaUrl.Name = "txtTesmaUrl";
			this.txtTesmaUrl.Size = new System.Drawing.Size(619, 20);
			this.txtTesmaUrl.TabIndex = 7;
			this.txtTesmaUrl.TextChanged += new System.EventHandler(txtTesma_TextChanged);
			// 
			// txtTesmaCustomerID
			// 
			this.txtTesmaCustomerID.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtTesmaCustomerID.Location = new System.Drawing.Point(93, 29);
			this.txtTesmaCustomerID.Name = "txtTesmaCustomerID";
			this.txtTesmaCustomerID.Size = new System.Drawing.Size(619, 20);
			this.txtTesmaCustomerID.TabIndex = 8;
			this.txtTesmaCustomerID.TextChanged += new System.EventHandler(txtTesma_TextChanged);
			// 
			// txtTesmaUsername
			// 
			this.txtTesmaUsername.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtTesmaUsername.Location = new System.Drawing.Point(93, 55);
			this.txtTesmaUsername.Name = "txtTesmaUsername";
			this.txtTesmaUsername.Size = new System.Drawing.Size(619, 20);
			this.txtTesmaUsername.TabIndex = 9;
			this.txtTesmaUsername.TextChanged += new System.EventHandler(txtTesma_TextChanged);
			// 
			// txtTesmaPassword
			// 
			this.txtTesmaPassword.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtTesmaPassword.Location = new System.Drawing.Point(93, 81);
			this.txtTesmaPassword.Name = "txtTesmaPassword";
			this.txtTesmaPassword.PasswordChar = '*';
			this.txtTesmaPassword.Size = new System.Drawing.Size(619, 20);
			this.txtTesmaPassword.TabIndex = 10;
			this.txtTesmaPassword.TextChanged += new System.EventHandler(txtTesma_TextChanged);
			// 
			// Page2f_Statistic
			// 
			this.Page2f_Statistic.BackColor = System.Drawing.SystemColors.Control;
			this.Page2f_Statistic.Controls.Add(this.groupStatisticSettings);
			this.Page2f_Statistic.Location = new System.Drawing.Point(0, 15);
			this.Page2f_Statistic.Margin = new System.Windows.Forms.Padding(0);
			this.Page2f_Statistic.Name = "Page2f_Statistic";
			this.Page2f_Statistic.Size = new System.Drawing.Size(727, 592);
			this.Page2f_Statistic.TabIndex = 24;
			this.Page2f_Statistic.Text = "2f-Statistic";
			// 
			// groupStatisticSettings
			// 
			this.groupStatisticSettings.Controls.Add(this.panelPage2f_Statistic);
			this.groupStatisticSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupStatisticSettings.Location = new System.Drawing.Point(0, 0);
			this.groupStatisticSettings.Name = "groupStatisticSettings";
			this.groupStatisticSettings.Padding = new System.Windows.Forms.Padding(6);
			this.groupStatisticSettings.Size = new System.Drawing.Size(727, 592);
			this.groupStatisticSettings.TabIndex = 13;
			this.groupStatisticSettings.TabStop = false;
			this.groupStatisticSettings.Text = "Einstellungen:";
			// 
			// panelPage2f_Statistic
			// 
			this.panelPage2f_Statistic.AutoScroll = true;
			this.panelPage2f_Statistic.Controls.Add(this.tableLayoutPanelPage2f_Statistic);
			this.panelPage2f_Statistic.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPage2f_Statistic.Location = new System.Drawing.Point(6, 19);
			this.panelPage2f_Statistic.Name = "panelPage2f_Statistic";
			this.panelPage2f_Statistic.Size = new System.Drawing.Size(715, 567);
			this.panelPage2f_Statistic.TabIndex = 0;
			// 
			// tableLayoutPanelPage2f_Statistic
			// 
			this.tableLayoutPanelPage2f_Statistic.AutoSize = true;
			this.tableLayoutPanelPage2f_Statistic.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanelPage2f_Statistic.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.tableLayoutPanelPage2f_Statistic.ColumnCount = 4;
			this.tableLayoutPanelPage2f_Statistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelPage2f_Statistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelPage2f_Statistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelPage2f_Statistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.cmbImageType, 1, 3);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.lblStatisticFilename, 0, 9);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.chkStatisticSave, 0, 12);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.chkStatisticSendMail, 0, 11);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.txtStatisticFilename, 1, 9);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.lblStatisticFilenameAddDate, 3, 9);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.lblStatisticFilenameHint, 0, 10);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.lblStatisticImage, 0, 3);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.flowLayoutPanel2, 1, 0);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.lblStatisticPeriod, 0, 0);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.lblStatisticPeriodHint, 0, 1);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.flowStatisticImageSize, 2, 3);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.lblDateFormat, 0, 5);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.cmbDateFormat, 1, 5);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.panel1, 0, 2);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.panel2, 0, 8);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.lblTimeFormat, 0, 6);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.cmbTimeFormat, 1, 6);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.cmbStatisticData, 1, 4);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.lblStatisticData, 0, 4);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.lblStatisticElementList, 0, 7);
			this.tableLayoutPanelPage2f_Statistic.Controls.Add(this.cmbStatisticElementList, 1, 7);
			this.tableLayoutPanelPage2f_Statistic.Location = new System.Drawing.Point(33, 39);
			this.tableLayoutPanelPage2f_Statistic.Name = "tableLayoutPanelPage2f_Statistic";
			this.tableLayoutPanelPage2f_Statistic.RowCount = 13;
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2f_Statistic.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPage2f_Statistic.Size = new System.Drawing.Size(349, 536);
			this.tableLayoutPanelPage2f_Statistic.TabIndex = 0;
			// 
			// cmbImageType
			// 
			this.cmbImageType.AutoSizeing = true;
			this.cmbImageType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbImageType.FormattingEnabled = true;
			this.cmbImageType.Location = new System.Drawing.Point(96, 61);
			this.cmbImageType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cmbImageType.Name = "cmbImageType";
			this.cmbImageType.Size = new System.Drawing.Size(22, 21);
			this.cmbImageType.TabIndex = 0;
			this.cmbImageType.SelectedIndexChanged += new System.EventHandler(cmbImageType_SelectedIndexChanged);
			// 
			// lblStatisticFilename
			// 
			this.lblStatisticFilename.Anchor = AnchorStyles.Left;
			this.lblStatisticFilename.AutoSize = true;
			this.lblStatisticFilename.Location = new System.Drawing.Point(3, 215);
			this.lblStatisticFilename.Name = "lblStatisticFilename";
			this.lblStatisticFilename.Size = new System.Drawing.Size(61, 13);
			this.lblStatisticFilename.TabIndex = 0;
			this.lblStatisticFilename.Text = "Dateiname:";
			// 
			// chkStatisticSave
			// 
			this.chkStatisticSave.AutoSize = true;
			this.chkStatisticSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.chkStatisticSave.BorderColor = System.Drawing.Color.Empty;
			this.chkStatisticSave.BorderVisible = false;
			this.chkStatisticSave.BorderWidth = 1F;
			this.chkStatisticSave.CheckBoxBackColor = System.Drawing.Color.Transparent;
			this.chkStatisticSave.Checked = true;
			this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.chkStatisticSave, 4);
			this.chkStatisticSave.Controls.Add(this.StatisticDirectory);
			this.chkStatisticSave.DisableCheckBox = false;
			this.chkStatisticSave.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkStatisticSave.InsideColor = System.Drawing.Color.Empty;
			this.chkStatisticSave.InsideColorUnchecked = System.Drawing.Color.Empty;
			this.chkStatisticSave.Location = new System.Drawing.Point(3, 362);
			this.chkStatisticSave.Name = "chkStatisticSave";
			this.chkStatisticSave.OutsideColor = System.Drawing.Color.Empty;
			this.chkStatisticSave.Padding = new System.Windows.Forms.Padding(21, 3, 3, 3);
			this.chkStatisticSave.Size = new System.Drawing.Size(343, 171);
			this.chkStatisticSave.TabIndex = 5;
			this.chkStatisticSave.TabStop = false;
			this.chkStatisticSave.Text = "Als Datei(en) speichern:";
			this.chkStatisticSave.UncheckedBorderColor = System.Drawing.Color.Empty;
			this.chkStatisticSave.CheckedChanged += new System.EventHandler(chkStatisticSave_CheckedChanged);
			// 
			// StatisticDirectory
			// 
			this.StatisticDirectory.AutoSize = true;
			this.StatisticDirectory.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.StatisticDirectory.ComputerName = "workstation.example";
			this.StatisticDirectory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StatisticDirectory.DoExportProgram = false;
			this.StatisticDirectory.ExportFileCount = 50;
			this.StatisticDirectory.ExportFileCountVisible = false;
			this.StatisticDirectory.ExportPath = "";
			this.StatisticDirectory.ExportProgram = "";
			this.StatisticDirectory.ExportUseFileCount = false;
			this.StatisticDirectory.HintsEnabled = true;
			this.StatisticDirectory.Location = new System.Drawing.Point(21, 16);
			this.StatisticDirectory.Margin = new System.Windows.Forms.Padding(21, 0, 3, 3);
			this.StatisticDirectory.Name = "StatisticDirectory";
			this.StatisticDirectory.Size = new System.Drawing.Size(319, 152);
			this.StatisticDirectory.StartProgramVisible = true;
			this.StatisticDirectory.TabIndex = 20;
			this.StatisticDirectory.NextChanged += new System.EventHandler<System.EventArgs>(StatisticDirectory_NextChanged);
			// 
			// chkStatisticSendMail
			// 
			this.chkStatisticSendMail.AutoSize = true;
			this.chkStatisticSendMail.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.chkStatisticSendMail.BorderColor = System.Drawing.Color.Empty;
			this.chkStatisticSendMail.BorderVisible = false;
			this.chkStatisticSendMail.BorderWidth = 1F;
			this.chkStatisticSendMail.CheckBoxBackColor = System.Drawing.Color.Transparent;
			this.chkStatisticSendMail.Checked = false;
			this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.chkStatisticSendMail, 4);
			this.chkStatisticSendMail.Controls.Add(this.tableLayoutPanel23);
			this.chkStatisticSendMail.DisableCheckBox = false;
			this.chkStatisticSendMail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkStatisticSendMail.InsideColor = System.Drawing.Color.Empty;
			this.chkStatisticSendMail.InsideColorUnchecked = System.Drawing.Color.Empty;
			this.chkStatisticSendMail.Location = new System.Drawing.Point(3, 262);
			this.chkStatisticSendMail.Name = "chkStatisticSendMail";
			this.chkStatisticSendMail.OutsideColor = System.Drawing.Color.Empty;
			this.chkStatisticSendMail.Padding = new System.Windows.Forms.Padding(21, 3, 3, 3);
			this.chkStatisticSendMail.Size = new System.Drawing.Size(343, 94);
			this.chkStatisticSendMail.TabIndex = 4;
			this.chkStatisticSendMail.TabStop = false;
			this.chkStatisticSendMail.Text = "Per E-Mail versenden:";
			this.chkStatisticSendMail.UncheckedBorderColor = System.Drawing.Color.Empty;
			this.chkStatisticSendMail.CheckedChanged += new System.EventHandler(chkStatisticSendMail_CheckedChanged);
			// 
			// tableLayoutPanel23
			// 
			this.tableLayoutPanel23.AutoSize = true;
			this.tableLayoutPanel23.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel23.ColumnCount = 3;
			this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel23.Controls.Add(this.lblStatisticEmailAddresses, 0, 1);
			this.tableLayoutPanel23.Controls.Add(this.lblStatisticMailSubject, 0, 2);
			this.tableLayoutPanel23.Controls.Add(this.txtStatisticMailSubject, 1, 2);
			this.tableLayoutPanel23.Controls.Add(this.txtStatisticEmailAddresses, 1, 1);
			this.tableLayoutPanel23.Controls.Add(this.chkStatisticSendMailDoReturnReceipt, 0, 0);
			this.tableLayoutPanel23.Controls.Add(this.lblStatisticSubjectWithDate, 2, 2);
			this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel23.Location = new System.Drawing.Point(21, 16);
			this.tableLayoutPanel23.Name = "tableLayoutPanel23";
			this.tableLayoutPanel23.RowCount = 3;
			this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel23.Size = new System.Drawing.Size(319, 75);
			this.tableLayoutPanel23.TabIndex = 2;
			// 
			// lblStatisticEmailAddresses
			// 
			this.lblStatisticEmailAddresses.Anchor = AnchorStyles.Left;
			this.lblStatisticEmailAddresses.AutoSize = true;
			this.lblStatisticEmailAddresses.Location = new System.Drawing.Point(3, 29);
			this.lblStatisticEmailAddresses.Name = "lblStatisticEmailAddresses";
			this.lblStatisticEmailAddresses.Size = new System.Drawing.Size(92, 13);
			this.lblStatisticEmailAddresses.TabIndex = 0;
			this.lblStatisticEmailAddresses.Text = "E-Mail Adresse(n):";
			// 
			// lblStatisticMailSubject
			// 
			this.lblStatisticMailSubject.Anchor = AnchorStyles.Left;
			this.lblStatisticMailSubject.AutoSize = true;
			this.lblStatisticMailSubject.Location = new System.Drawing.Point(3, 55);
			this.lblStatisticMailSubject.Name = "lblStatisticMailSubject";
			this.lblStatisticMailSubject.Size = new System.Drawing.Size(41, 13);
			this.lblStatisticMailSubject.TabIndex = 21;
			this.lblStatisticMailSubject.Text = "Betreff:";
			// 
			// txtStatisticMailSubject
			// 
			this.txtStatisticMailSubject.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtStatisticMailSubject.Location = new System.Drawing.Point(101, 52);
			this.txtStatisticMailSubject.Name = "txtStatisticMailSubject";
			this.txtStatisticMailSubject.Size = new System.Drawing.Size(143, 20);
			this.txtStatisticMailSubject.TabIndex = 22;
			// 
			// txtStatisticEmailAddresses
			// 
			this.tableLayoutPanel23.SetColumnSpan(this.txtStatisticEmailAddresses, 2);
			this.txtStatisticEmailAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtStatisticEmailAddresses.Location = new System.Drawing.Point(101, 26);
			this.txtStatisticEmailAddresses.Name = "txtStatisticEmailAddresses";
			this.txtStatisticEmailAddresses.Size = new System.Drawing.Size(215, 20);
			this.txtStatisticEmailAddresses.TabIndex = 19;
			this.txtStatisticEmailAddresses.TextChanged += new System.EventHandler(txtStatistic_TextChanged);
			// 
			// chkStatisticSendMailDoReturnReceipt
			// 
			this.chkStatisticSendMailDoReturnReceipt.Anchor = AnchorStyles.Left;
			this.chkStatisticSendMailDoReturnReceipt.AutoSize = true;
			this.tableLayoutPanel23.SetColumnSpan(this.chkStatisticSendMailDoReturnReceipt, 3);
			this.chkStatisticSendMailDoReturnReceipt.Location = new System.Drawing.Point(3, 6);
			this.chkStatisticSendMailDoReturnReceipt.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.chkStatisticSendMailDoReturnReceipt.Name = "chkStatisticSendMailDoReturnReceipt";
			this.chkStatisticSendMailDoReturnReceipt.Size = new System.Drawing.Size(152, 17);
			this.chkStatisticSendMailDoReturnReceipt.TabIndex = 23;
			this.chkStatisticSendMailDoReturnReceipt.Text = "Lesebestätigung anfordern";
			this.chkStatisticSendMailDoReturnReceipt.UseVisualStyleBackColor = true;
			// 
			// lblStatisticSubjectWithDate
			// 
			this.lblStatisticSubjectWithDate.Anchor = AnchorStyles.Left;
			this.lblStatisticSubjectWithDate.AutoSize = true;
			this.lblStatisticSubjectWithDate.Location = new System.Drawing.Point(250, 55);
			this.lblStatisticSubjectWithDate.Name = "lblStatisticSubjectWithDate";
			this.lblStatisticSubjectWithDate.Size = new System.Drawing.Size(66, 13);
			this.lblStatisticSubjectWithDate.TabIndex = 24;
			this.lblStatisticSubjectWithDate.Text = "+Zeitbereich";
			// 
			// txtStatisticFilename
			// 
			this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.txtStatisticFilename, 2);
			this.txtStatisticFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtStatisticFilename.Location = new System.Drawing.Point(96, 212);
			this.txtStatisticFilename.Name = "txtStatisticFilename";
			this.txtStatisticFilename.Size = new System.Drawing.Size(178, 20);
			this.txtStatisticFilename.TabIndex = 1;
			this.txtStatisticFilename.TextChanged += new System.EventHandler(txtStatistic_TextChanged);
			// 
			// lblStatisticFilenameAddDate
			// 
			this.lblStatisticFilenameAddDate.Anchor = AnchorStyles.Left;
			this.lblStatisticFilenameAddDate.AutoSize = true;
			this.lblStatisticFilenameAddDate.Location = new System.Drawing.Point(280, 215);
			this.lblStatisticFilenameAddDate.Name = "lblStatisticFilenameAddDate";
			this.lblStatisticFilenameAddDate.Size = new System.Drawing.Size(66, 13);
			this.lblStatisticFilenameAddDate.TabIndex = 17;
			this.lblStatisticFilenameAddDate.Text = "+Zeitbereich";
			// 
			// lblStatisticFilenameHint
			// 
			this.lblStatisticFilenameHint.AutoSize = true;
			this.lblStatisticFilenameHint.BackColor = System.Drawing.Color.FromArgb(250, 250, 212);
			this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.lblStatisticFilenameHint, 4);
			this.lblStatisticFilenameHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblStatisticFilenameHint.Location = new System.Drawing.Point(3, 235);
			this.lblStatisticFilenameHint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 9);
			this.lblStatisticFilenameHint.Name = "lblStatisticFilenameHint";
			this.lblStatisticFilenameHint.Size = new System.Drawing.Size(343, 15);
			this.lblStatisticFilenameHint.TabIndex = 18;
			this.lblStatisticFilenameHint.Text = "Der Dateiname muss immer angegeben werden.";
			// 
			// lblStatisticImage
			// 
			this.lblStatisticImage.Anchor = AnchorStyles.Left;
			this.lblStatisticImage.AutoSize = true;
			this.lblStatisticImage.Location = new System.Drawing.Point(3, 65);
			this.lblStatisticImage.Name = "lblStatisticImage";
			this.lblStatisticImage.Size = new System.Drawing.Size(38, 13);
			this.lblStatisticImage.TabIndex = 19;
			this.lblStatisticImage.Text = "Grafik:";
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.AutoSize = true;
			this.flowLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.flowLayoutPanel2, 3);
			this.flowLayoutPanel2.Controls.Add(this.lblStatisticPeriodSize);
			this.flowLayoutPanel2.Controls.Add(this.cmblStatisticPeriod);
			this.flowLayoutPanel2.Controls.Add(this.numStatisticInterval);
			this.flowLayoutPanel2.Controls.Add(this.lblStatisticPeriodSize2);
			this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(96, 3);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(250, 21);
			this.flowLayoutPanel2.TabIndex = 22;
		}
	}
}
