using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Runtime.Remoting;
using IxleRia.RwDataGridView;
using System.Drawing.Imaging;
using IxleRia.SolreLin;

namespace MEKM3
{
    public partial class ctrlModulLog : InitTransModul
    {

        #region Designer



        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlModulLog));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSearchForCrashes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewDepartureControlThis = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewDepartureControlAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIdentifyBattery = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrRefreshProfile = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshData = new System.Windows.Forms.Timer(this.components);
            this.tmrConfidentialData = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshDataAll = new System.Windows.Forms.Timer(this.components);
            this.tmrCalcCount = new System.Windows.Forms.Timer(this.components);
            this.tmrInvalidate = new System.Windows.Forms.Timer(this.components);
            this.tmrSortGlyph = new System.Windows.Forms.Timer(this.components);
            this.InvisibleTab = new IxleRia.SolreLin.RwInvisibleTabControl();
            this.tabNoData = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupNoData = new System.Windows.Forms.GroupBox();
            this.lblNoData = new System.Windows.Forms.Label();
            this.tabNoRights = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.groupNoRight = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoRight = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabMaxData = new System.Windows.Forms.TabPage();
            this.dgvMaxData = new IxleRia.RwDataGridView.RwDataGridView();
            this.tabLogData = new System.Windows.Forms.TabPage();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAbortFilter = new System.Windows.Forms.Button();
            this.btnUseFilterNow = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupFilter = new System.Windows.Forms.GroupBox();
            this.lblUseFilter = new System.Windows.Forms.Label();
            this.groupPleaseWait = new System.Windows.Forms.GroupBox();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.tbConfidentialData = new IxleRia.SolreLin.RwToolStrip();
            this.lblConfidentialData = new System.Windows.Forms.ToolStripLabel();
            this.lblViewOnlyOneMillion = new System.Windows.Forms.ToolStripLabel();
            this.tbFilter = new IxleRia.SolreLin.RwToolStrip();
            this.btnXFilterAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilterPowerOn = new System.Windows.Forms.ToolStripButton();
            this.btnFilterPowerOff = new System.Windows.Forms.ToolStripButton();
            this.btnFilterPowerFluctuation = new System.Windows.Forms.ToolStripButton();
            this.btnFilterPowerOnRestart = new System.Windows.Forms.ToolStripButton();
            this.btnFilterPowerOffFailure = new System.Windows.Forms.ToolStripButton();
            this.btnFilterDepartureControlStart = new System.Windows.Forms.ToolStripButton();
            this.btnFilterDepartureControlAbort = new System.Windows.Forms.ToolStripButton();
            this.btnFilterDepartureControlOK = new System.Windows.Forms.ToolStripButton();
            this.btnFilterDepartureControlWarning = new System.Windows.Forms.ToolStripButton();
            this.btnFilterDepartureControlAlarm = new System.Windows.Forms.ToolStripButton();
            this.btnFilterBatteryReaderError = new System.Windows.Forms.ToolStripButton();
            this.btnFilterBatELS_ElektrolytOK = new System.Windows.Forms.ToolStripButton();
            this.btnFilterBatELS_ElektrolytLow = new System.Windows.Forms.ToolStripButton();
            this.btnFilterElektrolytOK = new System.Windows.Forms.ToolStripButton();
            this.btnFilterElektrolytLow = new System.Windows.Forms.ToolStripButton();
            this.btnFilterLoadSensorError = new System.Windows.Forms.ToolStripButton();
            this.btnFilterLoadSensorOn = new System.Windows.Forms.ToolStripButton();
            this.btnFilterLoadSensorOff = new System.Windows.Forms.ToolStripButton();
            this.btnFilterUnknown = new System.Windows.Forms.ToolStripButton();
            this.btnFilterModultausch = new System.Windows.Forms.ToolStripButton();
            this.btnFilterMemsizeChanged = new System.Windows.Forms.ToolStripButton();
            this.btnFilterVDI = new System.Windows.Forms.ToolStripButton();
            this.btnFilterFlashErase = new System.Windows.Forms.ToolStripButton();
            this.btnFilterPosition = new System.Windows.Forms.ToolStripButton();
            this.btnFilterStatus = new System.Windows.Forms.ToolStripButton();
            this.btnFilterBtr = new System.Windows.Forms.ToolStripButton();
            this.btnFilterSetBtr = new System.Windows.Forms.ToolStripButton();
            this.btnFilterSetClockStart = new System.Windows.Forms.ToolStripButton();
            this.btnFilterSetClockEnd = new System.Windows.Forms.ToolStripButton();
            this.btnFilterLogIn = new System.Windows.Forms.ToolStripButton();
            this.btnFilterLogOff = new System.Windows.Forms.ToolStripButton();
            this.btnFilterLogOffSeat = new System.Windows.Forms.ToolStripButton();
            this.btnFilterEffectiveOn = new System.Windows.Forms.ToolStripButton();
            this.btnFilterEffectiveOff = new System.Windows.Forms.ToolStripButton();
            this.btnFilterCrashActive = new System.Windows.Forms.ToolStripButton();
            this.btnFilterCrashActiveI = new System.Windows.Forms.ToolStripButton();
            this.btnFilterCrashActiveII = new System.Windows.Forms.ToolStripButton();
            this.btnFilterCrashActiveIII = new System.Windows.Forms.ToolStripButton();
            this.btnFilterCrashPassive = new System.Windows.Forms.ToolStripButton();
            this.btnFilterCrashPassiveI = new System.Windows.Forms.ToolStripButton();
            this.btnFilterCrashPassiveII = new System.Windows.Forms.ToolStripButton();
            this.btnFilterCrashPassiveIII = new System.Windows.Forms.ToolStripButton();
            this.btnFilterCrashReset = new System.Windows.Forms.ToolStripButton();
            this.btnFilterCrashFlashLampOn = new System.Windows.Forms.ToolStripButton();
            this.btnFilterCrashRelaisOn = new System.Windows.Forms.ToolStripButton();
            this.btnFilterSetGarageOn = new System.Windows.Forms.ToolStripButton();
            this.btnFilterSetGarageOff = new System.Windows.Forms.ToolStripButton();
            this.btnFilterWarning = new System.Windows.Forms.ToolStripButton();
            this.btnFilterAlarm = new System.Windows.Forms.ToolStripButton();
            this.btnFilterOverdue = new System.Windows.Forms.ToolStripButton();
            this.btnFilterEvent1On = new System.Windows.Forms.ToolStripButton();
            this.btnFilterEvent1Off = new System.Windows.Forms.ToolStripButton();
            this.btnFilterEvent2On = new System.Windows.Forms.ToolStripButton();
            this.btnFilterEvent2Off = new System.Windows.Forms.ToolStripButton();
            this.btnFilterUnknownSpecialTransponders = new System.Windows.Forms.ToolStripButton();
            this.btnXFilterCorrectables = new System.Windows.Forms.ToolStripButton();
            this.btnXFilterUncorrectables = new System.Windows.Forms.ToolStripButton();
            this.btnXFilterInconsistent = new System.Windows.Forms.ToolStripButton();
            this.tablePartlyRights = new System.Windows.Forms.TableLayoutPanel();
            this.lblOnlyPartlyRights = new System.Windows.Forms.Label();
            this.picNoRights2 = new System.Windows.Forms.PictureBox();
            this.tbDataprotection = new System.Windows.Forms.ToolStrip();
            this.lblLogUser = new System.Windows.Forms.ToolStripLabel();
            this.lblLogUserName = new System.Windows.Forms.ToolStripLabel();
            this.btnLogout = new System.Windows.Forms.ToolStripButton();
            this.tbLogCheck = new IxleRia.SolreLin.RwToolStrip();
            this.btnCorrectEmptyBattery = new System.Windows.Forms.ToolStripButton();
            this.btnLogCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearchNextCorrectable = new System.Windows.Forms.ToolStripButton();
            this.btnSearchPrevCorrectable = new System.Windows.Forms.ToolStripButton();
            this.btnSearchNextUncorrectable = new System.Windows.Forms.ToolStripButton();
            this.btnSearchPrevUncorrectable = new System.Windows.Forms.ToolStripButton();
            this.btnSearchNextInconsistent = new System.Windows.Forms.ToolStripButton();
            this.btnSearchPrevInconsistent = new System.Windows.Forms.ToolStripButton();
            this.btnSearchNextInconsistentCorrectionMode = new System.Windows.Forms.ToolStripButton();
            this.btnSearchPrevInconsistentCorrectionMode = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteCrashRemoteFutureData = new System.Windows.Forms.ToolStripButton();
            this.tbMenue = new IxleRia.SolreLin.RwToolStrip();
            this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnLogin = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnLoginSingle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnAnonymizate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolCmbHistTime = new System.Windows.Forms.ToolStripComboBox();
            this.btnUserDefinedRange = new System.Windows.Forms.ToolStripButton();
            this.toolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.toolBtnPrev = new System.Windows.Forms.ToolStripButton();
            this.toolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.toolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolLabelFilterRange = new System.Windows.Forms.ToolStripLabel();
            this.barLoadState = new System.Windows.Forms.ToolStripProgressBar();
            this.contextMenuStrip1.SuspendLayout();
            this.InvisibleTab.SuspendLayout();
            this.tabNoData.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupNoData.SuspendLayout();
            this.tabNoRights.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupNoRight.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabMaxData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaxData)).BeginInit();
            this.tabLogData.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupFilter.SuspendLayout();
            this.groupPleaseWait.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.tbConfidentialData.SuspendLayout();
            this.tbFilter.SuspendLayout();
            this.tablePartlyRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).BeginInit();
            this.tbDataprotection.SuspendLayout();
            this.tbLogCheck.SuspendLayout();
            this.tbMenue.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSearchForCrashes,
            this.mnuViewDepartureControlThis,
            this.mnuViewDepartureControlAll,
            this.mnuIdentifyBattery});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(291, 92);
            // 
            // mnuSearchForCrashes
            // 
            this.mnuSearchForCrashes.Name = "mnuSearchForCrashes";
            this.mnuSearchForCrashes.Size = new System.Drawing.Size(290, 22);
            this.mnuSearchForCrashes.Tag = "SpecialContext";
            this.mnuSearchForCrashes.Text = "Suche nach Crashes (± 15 Sekunden)";
            this.mnuSearchForCrashes.Click += new System.EventHandler(this.searchForCrashes_Click);
            // 
            // mnuViewDepartureControlThis
            // 
            this.mnuViewDepartureControlThis.Name = "mnuViewDepartureControlThis";
            this.mnuViewDepartureControlThis.Size = new System.Drawing.Size(290, 22);
            this.mnuViewDepartureControlThis.Tag = "SpecialContext";
            this.mnuViewDepartureControlThis.Text = "~Nur die Fragen dieses Eintrags anzeigen";
            this.mnuViewDepartureControlThis.Click += new System.EventHandler(this.mnuViewDepartureControlThis_Click);
            // 
            // mnuViewDepartureControlAll
            // 
            this.mnuViewDepartureControlAll.Name = "mnuViewDepartureControlAll";
            this.mnuViewDepartureControlAll.Size = new System.Drawing.Size(290, 22);
            this.mnuViewDepartureControlAll.Tag = "SpecialContext";
            this.mnuViewDepartureControlAll.Text = "Komplette Abfahrtskontrolle anzeigen";
            this.mnuViewDepartureControlAll.Click += new System.EventHandler(this.mnuViewDepartureControlAll_Click);
            // 
            // mnuIdentifyBattery
            // 
            this.mnuIdentifyBattery.Name = "mnuIdentifyBattery";
            this.mnuIdentifyBattery.Size = new System.Drawing.Size(290, 22);
            this.mnuIdentifyBattery.Tag = "SpecialContext";
            this.mnuIdentifyBattery.Text = "Unbekannte Batterie festlegen";
            this.mnuIdentifyBattery.Click += new System.EventHandler(this.mnuIdentifyBattery_Click);
            // 
            // tmrRefreshProfile
            // 
            this.tmrRefreshProfile.Interval = 1;
            this.tmrRefreshProfile.Tick += new System.EventHandler(this.tmrRefreshProfile_Tick);
            // 
            // tmrRefreshData
            // 
            this.tmrRefreshData.Interval = 1;
            this.tmrRefreshData.Tick += new System.EventHandler(this.tmrRefreshData_Tick);
            // 
            // tmrConfidentialData
            // 
            this.tmrConfidentialData.Enabled = true;
            this.tmrConfidentialData.Interval = 1000;
            this.tmrConfidentialData.Tick += new System.EventHandler(this.tmrConfidentialData_Tick);
            // 
            // tmrRefreshDataAll
            // 
            this.tmrRefreshDataAll.Interval = 1;
            this.tmrRefreshDataAll.Tick += new System.EventHandler(this.tmrRefreshDataAll_Tick);
            // 
            // tmrCalcCount
            // 
            this.tmrCalcCount.Interval = 5;
            this.tmrCalcCount.Tick += new System.EventHandler(this.tmrCalcCount_Tick);
            // 
            // tmrInvalidate
            // 
            this.tmrInvalidate.Interval = 1000;
            this.tmrInvalidate.Tick += new System.EventHandler(this.tmrInvalidate_Tick);
            // 
            // tmrSortGlyph
            // 
            this.tmrSortGlyph.Tick += new System.EventHandler(this.tmrSortGlyph_Tick);
            // 
            // InvisibleTab
            // 
            this.InvisibleTab.Controls.Add(this.tabNoData);
            this.InvisibleTab.Controls.Add(this.tabNoRights);
            this.InvisibleTab.Controls.Add(this.tabMaxData);
            this.InvisibleTab.Controls.Add(this.tabLogData);
            this.InvisibleTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InvisibleTab.ItemSize = new System.Drawing.Size(75, 15);
            this.InvisibleTab.Location = new System.Drawing.Point(0, 85);
            this.InvisibleTab.Name = "InvisibleTab";
            this.InvisibleTab.SelectedIndex = 0;
            this.InvisibleTab.Size = new System.Drawing.Size(753, 438);
            this.InvisibleTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.InvisibleTab.SmartSwitch = false;
            this.InvisibleTab.TabIndex = 7;
            this.InvisibleTab.TabOutsideBackColor = System.Drawing.Color.Empty;
            this.InvisibleTab.SelectedIndexChanged += new System.EventHandler(this.InvisibleTab_SelectedIndexChanged);
            // 
            // tabNoData
            // 
            this.tabNoData.BackColor = System.Drawing.SystemColors.Control;
            this.tabNoData.Controls.Add(this.tableLayoutPanel3);
            this.tabNoData.Location = new System.Drawing.Point(0, 15);
            this.tabNoData.Margin = new System.Windows.Forms.Padding(0);
            this.tabNoData.Name = "tabNoData";
            this.tabNoData.Size = new System.Drawing.Size(753, 423);
            this.tabNoData.TabIndex = 0;
            this.tabNoData.Text = "no data";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.groupNoData, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(753, 423);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // groupNoData
            // 
            this.groupNoData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupNoData.AutoSize = true;
            this.groupNoData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupNoData.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupNoData.Controls.Add(this.lblNoData);
            this.groupNoData.Location = new System.Drawing.Point(252, 147);
            this.groupNoData.Name = "groupNoData";
            this.groupNoData.Size = new System.Drawing.Size(249, 128);
            this.groupNoData.TabIndex = 2;
            this.groupNoData.TabStop = false;
            // 
            // lblNoData
            // 
            this.lblNoData.AutoSize = true;
            this.lblNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.Location = new System.Drawing.Point(3, 16);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Padding = new System.Windows.Forms.Padding(40);
            this.lblNoData.Size = new System.Drawing.Size(243, 109);
            this.lblNoData.TabIndex = 0;
            this.lblNoData.Text = "Keine Daten!";
            // 
            // tabNoRights
            // 
            this.tabNoRights.BackColor = System.Drawing.SystemColors.Control;
            this.tabNoRights.Controls.Add(this.tableLayoutPanel4);
            this.tabNoRights.Location = new System.Drawing.Point(0, 15);
            this.tabNoRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabNoRights.Name = "tabNoRights";
            this.tabNoRights.Size = new System.Drawing.Size(753, 422);
            this.tabNoRights.TabIndex = 1;
            this.tabNoRights.Text = "no rights";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.groupNoRight, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(753, 422);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // groupNoRight
            // 
            this.groupNoRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupNoRight.AutoSize = true;
            this.groupNoRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupNoRight.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupNoRight.Controls.Add(this.tableLayoutPanel2);
            this.groupNoRight.Location = new System.Drawing.Point(143, 143);
            this.groupNoRight.Name = "groupNoRight";
            this.groupNoRight.Size = new System.Drawing.Size(466, 136);
            this.groupNoRight.TabIndex = 3;
            this.groupNoRight.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblNoRight, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(460, 117);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // lblNoRight
            // 
            this.lblNoRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNoRight.AutoSize = true;
            this.lblNoRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoRight.Location = new System.Drawing.Point(3, 79);
            this.lblNoRight.Name = "lblNoRight";
            this.lblNoRight.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lblNoRight.Size = new System.Drawing.Size(454, 13);
            this.lblNoRight.TabIndex = 0;
            this.lblNoRight.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
            this.lblNoRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBox1.Image = global::MEKM3.Properties.Resources.SwLogin48;
            this.pictureBox1.Location = new System.Drawing.Point(206, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tabMaxData
            // 
            this.tabMaxData.BackColor = System.Drawing.SystemColors.Control;
            this.tabMaxData.Controls.Add(this.dgvMaxData);
            this.tabMaxData.Location = new System.Drawing.Point(0, 15);
            this.tabMaxData.Margin = new System.Windows.Forms.Padding(0);
            this.tabMaxData.Name = "tabMaxData";
            this.tabMaxData.Size = new System.Drawing.Size(753, 422);
            this.tabMaxData.TabIndex = 2;
            this.tabMaxData.Text = "max";
            // 
            // dgvMaxData
            // 
            this.dgvMaxData.AllowSelectAll = true;
            this.dgvMaxData.AllowSelectNothing = true;
            this.dgvMaxData.AllowUserToAddRows = false;
            this.dgvMaxData.AllowUserToDeleteRows = false;
            this.dgvMaxData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
            this.dgvMaxData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMaxData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMaxData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMaxData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMaxData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvMaxData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMaxData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMaxData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaxData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvMaxData.Location = new System.Drawing.Point(0, 0);
            this.dgvMaxData.MainBackgroundColor = System.Drawing.Color.White;
            this.dgvMaxData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvMaxData.MultiSelect = false;
            this.dgvMaxData.Name = "dgvMaxData";
            this.dgvMaxData.NoDataText = "keine Daten verfügbar";
            this.dgvMaxData.NoDataVisible = false;
            this.dgvMaxData.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvMaxData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMaxData.RowTemplate.Height = 24;
            this.dgvMaxData.RwDisableDoubleBuffered = false;
            this.dgvMaxData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaxData.Size = new System.Drawing.Size(753, 422);
            this.dgvMaxData.TabIndex = 1;
            this.dgvMaxData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaxData_CellDoubleClick);
            this.dgvMaxData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMaxData_CellFormatting);
            this.dgvMaxData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMaxData_ColumnHeaderMouseClick);
            this.dgvMaxData.ColumnStateChanged += new System.Windows.Forms.DataGridViewColumnStateChangedEventHandler(this.dgvMaxData_ColumnStateChanged);
            // 
            // tabLogData
            // 
            this.tabLogData.BackColor = System.Drawing.SystemColors.Control;
            this.tabLogData.Controls.Add(this.panelFilter);
            this.tabLogData.Controls.Add(this.groupPleaseWait);
            this.tabLogData.Controls.Add(this.panel2);
            this.tabLogData.Controls.Add(this.tbConfidentialData);
            this.tabLogData.Controls.Add(this.tbFilter);
            this.tabLogData.Location = new System.Drawing.Point(0, 15);
            this.tabLogData.Margin = new System.Windows.Forms.Padding(0);
            this.tabLogData.Name = "tabLogData";
            this.tabLogData.Size = new System.Drawing.Size(753, 423);
            this.tabLogData.TabIndex = 3;
            this.tabLogData.Text = "log";
            // 
            // panelFilter
            // 
            this.panelFilter.AutoSize = true;
            this.panelFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFilter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelFilter.Controls.Add(this.tableLayoutPanel1);
            this.panelFilter.Location = new System.Drawing.Point(26, 234);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Padding = new System.Windows.Forms.Padding(6);
            this.panelFilter.Size = new System.Drawing.Size(342, 198);
            this.panelFilter.TabIndex = 6;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(326, 182);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.btnAbortFilter, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnUseFilterNow, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(165, 146);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(158, 33);
            this.tableLayoutPanel5.TabIndex = 11;
            // 
            // btnAbortFilter
            // 
            this.btnAbortFilter.AutoSize = true;
            this.btnAbortFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAbortFilter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbortFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAbortFilter.Location = new System.Drawing.Point(82, 3);
            this.btnAbortFilter.Name = "btnAbortFilter";
            this.btnAbortFilter.Padding = new System.Windows.Forms.Padding(2);
            this.btnAbortFilter.Size = new System.Drawing.Size(73, 27);
            this.btnAbortFilter.TabIndex = 10;
            this.btnAbortFilter.Text = "Abbrechen";
            this.btnAbortFilter.UseVisualStyleBackColor = true;
            this.btnAbortFilter.Click += new System.EventHandler(this.btnAbortFilter_Click);
            // 
            // btnUseFilterNow
            // 
            this.btnUseFilterNow.AutoSize = true;
            this.btnUseFilterNow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUseFilterNow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUseFilterNow.Location = new System.Drawing.Point(3, 3);
            this.btnUseFilterNow.Name = "btnUseFilterNow";
            this.btnUseFilterNow.Padding = new System.Windows.Forms.Padding(2);
            this.btnUseFilterNow.Size = new System.Drawing.Size(73, 27);
            this.btnUseFilterNow.TabIndex = 9;
            this.btnUseFilterNow.Text = "OK";
            this.btnUseFilterNow.UseVisualStyleBackColor = true;
            this.btnUseFilterNow.Click += new System.EventHandler(this.btnUseFilterNow_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.groupFilter);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.panel1.Size = new System.Drawing.Size(320, 134);
            this.panel1.TabIndex = 12;
            // 
            // groupFilter
            // 
            this.groupFilter.AutoSize = true;
            this.groupFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupFilter.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupFilter.Controls.Add(this.lblUseFilter);
            this.groupFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupFilter.Location = new System.Drawing.Point(6, 0);
            this.groupFilter.Name = "groupFilter";
            this.groupFilter.Size = new System.Drawing.Size(308, 128);
            this.groupFilter.TabIndex = 4;
            this.groupFilter.TabStop = false;
            // 
            // lblUseFilter
            // 
            this.lblUseFilter.AutoSize = true;
            this.lblUseFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUseFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseFilter.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblUseFilter.Location = new System.Drawing.Point(3, 16);
            this.lblUseFilter.Name = "lblUseFilter";
            this.lblUseFilter.Padding = new System.Windows.Forms.Padding(40);
            this.lblUseFilter.Size = new System.Drawing.Size(302, 109);
            this.lblUseFilter.TabIndex = 0;
            this.lblUseFilter.Text = "Filter anwenden...";
            // 
            // groupPleaseWait
            // 
            this.groupPleaseWait.AutoSize = true;
            this.groupPleaseWait.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupPleaseWait.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupPleaseWait.Controls.Add(this.lblPleaseWait);
            this.groupPleaseWait.Location = new System.Drawing.Point(132, 134);
            this.groupPleaseWait.Name = "groupPleaseWait";
            this.groupPleaseWait.Size = new System.Drawing.Size(384, 128);
            this.groupPleaseWait.TabIndex = 3;
            this.groupPleaseWait.TabStop = false;
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.AutoSize = true;
            this.lblPleaseWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPleaseWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPleaseWait.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblPleaseWait.Location = new System.Drawing.Point(3, 16);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Padding = new System.Windows.Forms.Padding(40);
            this.lblPleaseWait.Size = new System.Drawing.Size(378, 109);
            this.lblPleaseWait.TabIndex = 0;
            this.lblPleaseWait.Text = "Daten werden geladen...";
            // 
            // panel2
            // 
            this.panel2.ContextMenuStrip = this.contextMenuStrip1;
            this.panel2.Controls.Add(this.dgvData);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 71);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(753, 352);
            this.panel2.TabIndex = 7;
            // 
            // dgvData
            // 
            this.dgvData.AllowSelectAll = true;
            this.dgvData.AllowSelectNothing = true;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.MainBackgroundColor = System.Drawing.Color.White;
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvData.RowTemplate.Height = 24;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(753, 352);
            this.dgvData.TabIndex = 0;
            this.dgvData.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvData_CellBeginEdit);
            this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellEndEdit);
            this.dgvData.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDown);
            this.dgvData.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellMouseEnter);
            this.dgvData.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellMouseLeave);
            this.dgvData.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvData_CellPainting);
            this.dgvData.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvData_CellToolTipTextNeeded);
            this.dgvData.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvData_CellValuePushed);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            this.dgvData.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvData_Scroll);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.SizeChanged += new System.EventHandler(this.dgvData_SizeChanged);
            this.dgvData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvData_KeyDown);
            this.dgvData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseClick);
            // 
            // tbConfidentialData
            // 
            this.tbConfidentialData.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbConfidentialData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblConfidentialData,
            this.lblViewOnlyOneMillion});
            this.tbConfidentialData.Location = new System.Drawing.Point(0, 46);
            this.tbConfidentialData.Name = "tbConfidentialData";
            this.tbConfidentialData.Size = new System.Drawing.Size(753, 25);
            this.tbConfidentialData.Stretch = true;
            this.tbConfidentialData.TabIndex = 4;
            this.tbConfidentialData.Text = "~ConfidentialData";
            // 
            // lblConfidentialData
            // 
            this.lblConfidentialData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblConfidentialData.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblConfidentialData.Name = "lblConfidentialData";
            this.lblConfidentialData.Size = new System.Drawing.Size(187, 22);
            this.lblConfidentialData.Text = "Achtung! Vertrauliche Daten!";
            this.lblConfidentialData.Click += new System.EventHandler(this.lblConfidentialData_Click);
            // 
            // lblViewOnlyOneMillion
            // 
            this.lblViewOnlyOneMillion.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblViewOnlyOneMillion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblViewOnlyOneMillion.ForeColor = System.Drawing.Color.Red;
            this.lblViewOnlyOneMillion.Name = "lblViewOnlyOneMillion";
            this.lblViewOnlyOneMillion.Size = new System.Drawing.Size(294, 22);
            this.lblViewOnlyOneMillion.Text = "Die Anzeige wurde auf die ersten {0} Einträge begrenzt!";
            this.lblViewOnlyOneMillion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblViewOnlyOneMillion.Visible = false;
            // 
            // tbFilter
            // 
            this.tbFilter.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnXFilterAll,
            this.toolStripSeparator4,
            this.btnFilterPowerOn,
            this.btnFilterPowerOff,
            this.btnFilterPowerFluctuation,
            this.btnFilterPowerOnRestart,
            this.btnFilterPowerOffFailure,
            this.btnFilterDepartureControlStart,
            this.btnFilterDepartureControlAbort,
            this.btnFilterDepartureControlOK,
            this.btnFilterDepartureControlWarning,
            this.btnFilterDepartureControlAlarm,
            this.btnFilterBatteryReaderError,
            this.btnFilterBatELS_ElektrolytOK,
            this.btnFilterBatELS_ElektrolytLow,
            this.btnFilterElektrolytOK,
            this.btnFilterElektrolytLow,
            this.btnFilterLoadSensorError,
            this.btnFilterLoadSensorOn,
            this.btnFilterLoadSensorOff,
            this.btnFilterUnknown,
            this.btnFilterModultausch,
            this.btnFilterMemsizeChanged,
            this.btnFilterVDI,
            this.btnFilterFlashErase,
            this.btnFilterPosition,
            this.btnFilterStatus,
            this.btnFilterBtr,
            this.btnFilterSetBtr,
            this.btnFilterSetClockStart,
            this.btnFilterSetClockEnd,
            this.btnFilterLogIn,
            this.btnFilterLogOff,
            this.btnFilterLogOffSeat,
            this.btnFilterEffectiveOn,
            this.btnFilterEffectiveOff,
            this.btnFilterCrashActive,
            this.btnFilterCrashActiveI,
            this.btnFilterCrashActiveII,
            this.btnFilterCrashActiveIII,
            this.btnFilterCrashPassive,
            this.btnFilterCrashPassiveI,
            this.btnFilterCrashPassiveII,
            this.btnFilterCrashPassiveIII,
            this.btnFilterCrashReset,
            this.btnFilterCrashFlashLampOn,
            this.btnFilterCrashRelaisOn,
            this.btnFilterSetGarageOn,
            this.btnFilterSetGarageOff,
            this.btnFilterWarning,
            this.btnFilterAlarm,
            this.btnFilterOverdue,
            this.btnFilterEvent1On,
            this.btnFilterEvent1Off,
            this.btnFilterEvent2On,
            this.btnFilterEvent2Off,
            this.btnFilterUnknownSpecialTransponders,
            this.btnXFilterCorrectables,
            this.btnXFilterUncorrectables,
            this.btnXFilterInconsistent});
            this.tbFilter.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tbFilter.Location = new System.Drawing.Point(0, 0);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Padding = new System.Windows.Forms.Padding(0);
            this.tbFilter.Size = new System.Drawing.Size(753, 46);
            this.tbFilter.TabIndex = 3;
            this.tbFilter.Text = "~rwToolStrip1";
            // 
            // btnXFilterAll
            // 
            this.btnXFilterAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXFilterAll.Image = ((System.Drawing.Image)(resources.GetObject("btnXFilterAll.Image")));
            this.btnXFilterAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXFilterAll.Name = "btnXFilterAll";
            this.btnXFilterAll.Size = new System.Drawing.Size(23, 20);
            this.btnXFilterAll.Text = "Alles anzeigen / nicht anzeigen";
            this.btnXFilterAll.ToolTipText = "Alles anzeigen / nicht anzeigen";
            this.btnXFilterAll.Click += new System.EventHandler(this.btnFilterAll_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 16);
            // 
            // btnFilterPowerOn
            // 
            this.btnFilterPowerOn.CheckOnClick = true;
            this.btnFilterPowerOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterPowerOn.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterPowerOn.Image")));
            this.btnFilterPowerOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterPowerOn.Name = "btnFilterPowerOn";
            this.btnFilterPowerOn.Size = new System.Drawing.Size(23, 20);
            this.btnFilterPowerOn.Text = "~\'Bestromt\' anzeigen / nicht anzeigen";
            this.btnFilterPowerOn.ToolTipText = "~\'Bestromt\' anzeigen / nicht anzeigen";
            // 
            // btnFilterPowerOff
            // 
            this.btnFilterPowerOff.CheckOnClick = true;
            this.btnFilterPowerOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterPowerOff.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterPowerOff.Image")));
            this.btnFilterPowerOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterPowerOff.Name = "btnFilterPowerOff";
            this.btnFilterPowerOff.Size = new System.Drawing.Size(23, 20);
            this.btnFilterPowerOff.Text = "~\'Nicht bestromt\' anzeigen / nicht anzeigen";
            this.btnFilterPowerOff.ToolTipText = "~\'Nicht bestromt\' anzeigen / nicht anzeigen";
            // 
            // btnFilterPowerFluctuation
            // 
            this.btnFilterPowerFluctuation.CheckOnClick = true;
            this.btnFilterPowerFluctuation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterPowerFluctuation.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterPowerFluctuation.Image")));
            this.btnFilterPowerFluctuation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterPowerFluctuation.Name = "btnFilterPowerFluctuation";
            this.btnFilterPowerFluctuation.Size = new System.Drawing.Size(23, 20);
            this.btnFilterPowerFluctuation.Text = "~\'Stromschwankung\' anzeigen / nicht anzeigen";
            this.btnFilterPowerFluctuation.ToolTipText = "~\'Stromschwankung\' anzeigen / nicht anzeigen";
            // 
            // btnFilterPowerOnRestart
            // 
            this.btnFilterPowerOnRestart.CheckOnClick = true;
            this.btnFilterPowerOnRestart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterPowerOnRestart.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterPowerOnRestart.Image")));
            this.btnFilterPowerOnRestart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterPowerOnRestart.Name = "btnFilterPowerOnRestart";
            this.btnFilterPowerOnRestart.Size = new System.Drawing.Size(23, 20);
            this.btnFilterPowerOnRestart.Text = "~\'Neustart\' anzeigen / nicht anzeigen";
            this.btnFilterPowerOnRestart.ToolTipText = "~\'Neustart\' anzeigen / nicht anzeigen";
            // 
            // btnFilterPowerOffFailure
            // 
            this.btnFilterPowerOffFailure.CheckOnClick = true;
            this.btnFilterPowerOffFailure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterPowerOffFailure.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterPowerOffFailure.Image")));
            this.btnFilterPowerOffFailure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterPowerOffFailure.Name = "btnFilterPowerOffFailure";
            this.btnFilterPowerOffFailure.Size = new System.Drawing.Size(23, 20);
            this.btnFilterPowerOffFailure.Text = "~\'Nicht bestromt (!)\' anzeigen / nicht anzeigen";
            this.btnFilterPowerOffFailure.ToolTipText = "~\'Nicht bestromt (!)\' anzeigen / nicht anzeigen";
            // 
            // btnFilterDepartureControlStart
            // 
            this.btnFilterDepartureControlStart.CheckOnClick = true;
            this.btnFilterDepartureControlStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterDepartureControlStart.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterDepartureControlStart.Image")));
            this.btnFilterDepartureControlStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterDepartureControlStart.Name = "btnFilterDepartureControlStart";
            this.btnFilterDepartureControlStart.Size = new System.Drawing.Size(23, 20);
            this.btnFilterDepartureControlStart.Text = "~Abfahrtskontrolle anzeigen/nicht anzeigen";
            // 
            // btnFilterDepartureControlAbort
            // 
            this.btnFilterDepartureControlAbort.CheckOnClick = true;
            this.btnFilterDepartureControlAbort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterDepartureControlAbort.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterDepartureControlAbort.Image")));
            this.btnFilterDepartureControlAbort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterDepartureControlAbort.Name = "btnFilterDepartureControlAbort";
            this.btnFilterDepartureControlAbort.Size = new System.Drawing.Size(23, 20);
            this.btnFilterDepartureControlAbort.Text = "~Abfahrtskontrolle anzeigen/nicht anzeigen";
            // 
            // btnFilterDepartureControlOK
            // 
            this.btnFilterDepartureControlOK.CheckOnClick = true;
            this.btnFilterDepartureControlOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterDepartureControlOK.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterDepartureControlOK.Image")));
            this.btnFilterDepartureControlOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterDepartureControlOK.Name = "btnFilterDepartureControlOK";
            this.btnFilterDepartureControlOK.Size = new System.Drawing.Size(23, 20);
            this.btnFilterDepartureControlOK.Text = "~Abfahrtskontrolle anzeigen/nicht anzeigen";
            // 
            // btnFilterDepartureControlWarning
            // 
            this.btnFilterDepartureControlWarning.CheckOnClick = true;
            this.btnFilterDepartureControlWarning.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterDepartureControlWarning.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterDepartureControlWarning.Image")));
            this.btnFilterDepartureControlWarning.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterDepartureControlWarning.Name = "btnFilterDepartureControlWarning";
            this.btnFilterDepartureControlWarning.Size = new System.Drawing.Size(23, 20);
            this.btnFilterDepartureControlWarning.Text = "~toolStripButton2";
            // 
            // btnFilterDepartureControlAlarm
            // 
            this.btnFilterDepartureControlAlarm.CheckOnClick = true;
            this.btnFilterDepartureControlAlarm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterDepartureControlAlarm.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterDepartureControlAlarm.Image")));
            this.btnFilterDepartureControlAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterDepartureControlAlarm.Name = "btnFilterDepartureControlAlarm";
            this.btnFilterDepartureControlAlarm.Size = new System.Drawing.Size(23, 20);
            this.btnFilterDepartureControlAlarm.Text = "~toolStripButton1";
            // 
            // btnFilterBatteryReaderError
            // 
            this.btnFilterBatteryReaderError.CheckOnClick = true;
            this.btnFilterBatteryReaderError.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterBatteryReaderError.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterBatteryReaderError.Image")));
            this.btnFilterBatteryReaderError.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterBatteryReaderError.Name = "btnFilterBatteryReaderError";
            this.btnFilterBatteryReaderError.Size = new System.Drawing.Size(23, 20);
            this.btnFilterBatteryReaderError.Text = "~toolStripButton2";
            // 
            // btnFilterBatELS_ElektrolytOK
            // 
            this.btnFilterBatELS_ElektrolytOK.CheckOnClick = true;
            this.btnFilterBatELS_ElektrolytOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterBatELS_ElektrolytOK.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterBatELS_ElektrolytOK.Image")));
            this.btnFilterBatELS_ElektrolytOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterBatELS_ElektrolytOK.Name = "btnFilterBatELS_ElektrolytOK";
            this.btnFilterBatELS_ElektrolytOK.Size = new System.Drawing.Size(23, 20);
            this.btnFilterBatELS_ElektrolytOK.Text = "~toolStripButton4";
            // 
            // btnFilterBatELS_ElektrolytLow
            // 
            this.btnFilterBatELS_ElektrolytLow.CheckOnClick = true;
            this.btnFilterBatELS_ElektrolytLow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterBatELS_ElektrolytLow.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterBatELS_ElektrolytLow.Image")));
            this.btnFilterBatELS_ElektrolytLow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterBatELS_ElektrolytLow.Name = "btnFilterBatELS_ElektrolytLow";
            this.btnFilterBatELS_ElektrolytLow.Size = new System.Drawing.Size(23, 20);
            this.btnFilterBatELS_ElektrolytLow.Text = "~toolStripButton3";
            // 
            // btnFilterElektrolytOK
            // 
            this.btnFilterElektrolytOK.CheckOnClick = true;
            this.btnFilterElektrolytOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterElektrolytOK.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterElektrolytOK.Image")));
            this.btnFilterElektrolytOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterElektrolytOK.Name = "btnFilterElektrolytOK";
            this.btnFilterElektrolytOK.Size = new System.Drawing.Size(23, 20);
            this.btnFilterElektrolytOK.Text = "~toolStripButton2";
            // 
            // btnFilterElektrolytLow
            // 
            this.btnFilterElektrolytLow.CheckOnClick = true;
            this.btnFilterElektrolytLow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterElektrolytLow.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterElektrolytLow.Image")));
            this.btnFilterElektrolytLow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterElektrolytLow.Name = "btnFilterElektrolytLow";
            this.btnFilterElektrolytLow.Size = new System.Drawing.Size(23, 20);
            this.btnFilterElektrolytLow.Text = "~toolStripButton1";
            // 
            // btnFilterLoadSensorError
            // 
            this.btnFilterLoadSensorError.CheckOnClick = true;
            this.btnFilterLoadSensorError.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterLoadSensorError.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterLoadSensorError.Image")));
            this.btnFilterLoadSensorError.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterLoadSensorError.Name = "btnFilterLoadSensorError";
            this.btnFilterLoadSensorError.Size = new System.Drawing.Size(23, 20);
            this.btnFilterLoadSensorError.Text = "~toolStripButton3";
            // 
            // btnFilterLoadSensorOn
            // 
            this.btnFilterLoadSensorOn.CheckOnClick = true;
            this.btnFilterLoadSensorOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterLoadSensorOn.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterLoadSensorOn.Image")));
            this.btnFilterLoadSensorOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterLoadSensorOn.Name = "btnFilterLoadSensorOn";
            this.btnFilterLoadSensorOn.Size = new System.Drawing.Size(23, 20);
            this.btnFilterLoadSensorOn.Text = "~toolStripButton2";
            // 
            // btnFilterLoadSensorOff
            // 
            this.btnFilterLoadSensorOff.CheckOnClick = true;
            this.btnFilterLoadSensorOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterLoadSensorOff.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterLoadSensorOff.Image")));
            this.btnFilterLoadSensorOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterLoadSensorOff.Name = "btnFilterLoadSensorOff";
            this.btnFilterLoadSensorOff.Size = new System.Drawing.Size(23, 20);
            this.btnFilterLoadSensorOff.Text = "~toolStripButton1";
            // 
            // btnFilterUnknown
            // 
            this.btnFilterUnknown.CheckOnClick = true;
            this.btnFilterUnknown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterUnknown.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterUnknown.Image")));
            this.btnFilterUnknown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterUnknown.Name = "btnFilterUnknown";
            this.btnFilterUnknown.Size = new System.Drawing.Size(23, 20);
            this.btnFilterUnknown.Text = "~toolStripButton2";
            // 
            // btnFilterModultausch
            // 
            this.btnFilterModultausch.CheckOnClick = true;
            this.btnFilterModultausch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterModultausch.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterModultausch.Image")));
            this.btnFilterModultausch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterModultausch.Name = "btnFilterModultausch";
            this.btnFilterModultausch.Size = new System.Drawing.Size(23, 20);
            this.btnFilterModultausch.Text = "~toolStripButton1";
            // 
            // btnFilterMemsizeChanged
            // 
            this.btnFilterMemsizeChanged.CheckOnClick = true;
            this.btnFilterMemsizeChanged.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterMemsizeChanged.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterMemsizeChanged.Image")));
            this.btnFilterMemsizeChanged.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterMemsizeChanged.Name = "btnFilterMemsizeChanged";
            this.btnFilterMemsizeChanged.Size = new System.Drawing.Size(23, 20);
            this.btnFilterMemsizeChanged.Text = "~\'Speicher verändert\' anzeigen / nicht anzeigen";
            this.btnFilterMemsizeChanged.ToolTipText = "~\'Speicher verändert\' anzeigen / nicht anzeigen";
            // 
            // btnFilterVDI
            // 
            this.btnFilterVDI.CheckOnClick = true;
            this.btnFilterVDI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterVDI.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterVDI.Image")));
            this.btnFilterVDI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterVDI.Name = "btnFilterVDI";
            this.btnFilterVDI.Size = new System.Drawing.Size(23, 20);
            this.btnFilterVDI.Text = "~\'VDI-Einträge\' anzeigen / nicht anzeigen";
            // 
            // btnFilterFlashErase
            // 
            this.btnFilterFlashErase.CheckOnClick = true;
            this.btnFilterFlashErase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterFlashErase.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterFlashErase.Image")));
            this.btnFilterFlashErase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterFlashErase.Name = "btnFilterFlashErase";
            this.btnFilterFlashErase.Size = new System.Drawing.Size(23, 20);
            this.btnFilterFlashErase.Text = "~Speicher löschen anzeigen / nicht anzeigen";
            // 
            // btnFilterPosition
            // 
            this.btnFilterPosition.CheckOnClick = true;
            this.btnFilterPosition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterPosition.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterPosition.Image")));
            this.btnFilterPosition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterPosition.Name = "btnFilterPosition";
            this.btnFilterPosition.Size = new System.Drawing.Size(23, 20);
            this.btnFilterPosition.Text = "~Position";
            // 
            // btnFilterStatus
            // 
            this.btnFilterStatus.CheckOnClick = true;
            this.btnFilterStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterStatus.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterStatus.Image")));
            this.btnFilterStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterStatus.Name = "btnFilterStatus";
            this.btnFilterStatus.Size = new System.Drawing.Size(23, 20);
            this.btnFilterStatus.Text = "~toolStripButton1";
            // 
            // btnFilterBtr
            // 
            this.btnFilterBtr.CheckOnClick = true;
            this.btnFilterBtr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterBtr.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterBtr.Image")));
            this.btnFilterBtr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterBtr.Name = "btnFilterBtr";
            this.btnFilterBtr.Size = new System.Drawing.Size(23, 20);
            this.btnFilterBtr.Text = "~ toolStripButton2";
            // 
            // btnFilterSetBtr
            // 
            this.btnFilterSetBtr.CheckOnClick = true;
            this.btnFilterSetBtr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterSetBtr.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterSetBtr.Image")));
            this.btnFilterSetBtr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterSetBtr.Name = "btnFilterSetBtr";
            this.btnFilterSetBtr.Size = new System.Drawing.Size(23, 20);
            this.btnFilterSetBtr.Text = "~ toolStripButton1";
            // 
            // btnFilterSetClockStart
            // 
            this.btnFilterSetClockStart.CheckOnClick = true;
            this.btnFilterSetClockStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterSetClockStart.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterSetClockStart.Image")));
            this.btnFilterSetClockStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterSetClockStart.Name = "btnFilterSetClockStart";
            this.btnFilterSetClockStart.Size = new System.Drawing.Size(23, 20);
            this.btnFilterSetClockStart.Text = "~ SetClockStart";
            // 
            // btnFilterSetClockEnd
            // 
            this.btnFilterSetClockEnd.CheckOnClick = true;
            this.btnFilterSetClockEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterSetClockEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterSetClockEnd.Image")));
            this.btnFilterSetClockEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterSetClockEnd.Name = "btnFilterSetClockEnd";
            this.btnFilterSetClockEnd.Size = new System.Drawing.Size(23, 20);
            this.btnFilterSetClockEnd.Text = "~ SetClockEnd";
            // 
            // btnFilterLogIn
            // 
            this.btnFilterLogIn.CheckOnClick = true;
            this.btnFilterLogIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterLogIn.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterLogIn.Image")));
            this.btnFilterLogIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterLogIn.Name = "btnFilterLogIn";
            this.btnFilterLogIn.Size = new System.Drawing.Size(23, 20);
            this.btnFilterLogIn.Text = "~\'Einloggen\' anzeigen / nicht anzeigen";
            this.btnFilterLogIn.ToolTipText = "~\'Einloggen\' anzeigen / nicht anzeigen";
            // 
            // btnFilterLogOff
            // 
            this.btnFilterLogOff.CheckOnClick = true;
            this.btnFilterLogOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterLogOff.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterLogOff.Image")));
            this.btnFilterLogOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterLogOff.Name = "btnFilterLogOff";
            this.btnFilterLogOff.Size = new System.Drawing.Size(23, 20);
            this.btnFilterLogOff.Text = "~\'Ausloggen\' anzeigen / nicht anzeigen";
            this.btnFilterLogOff.ToolTipText = "~\'Ausloggen\' anzeigen / nicht anzeigen";
            // 
            // btnFilterLogOffSeat
            // 
            this.btnFilterLogOffSeat.CheckOnClick = true;
            this.btnFilterLogOffSeat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterLogOffSeat.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterLogOffSeat.Image")));
            this.btnFilterLogOffSeat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterLogOffSeat.Name = "btnFilterLogOffSeat";
            this.btnFilterLogOffSeat.Size = new System.Drawing.Size(23, 20);
            this.btnFilterLogOffSeat.Text = "~\'Ausloggen Anwesenheitserkennung\' anzeigen / nicht anzeigen";
            this.btnFilterLogOffSeat.ToolTipText = "~\'Ausloggen Anwesenheitserkennung\' anzeigen / nicht anzeigen";
            // 
            // btnFilterEffectiveOn
            // 
            this.btnFilterEffectiveOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterEffectiveOn.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterEffectiveOn.Image")));
            this.btnFilterEffectiveOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterEffectiveOn.Name = "btnFilterEffectiveOn";
            this.btnFilterEffectiveOn.Size = new System.Drawing.Size(23, 20);
            this.btnFilterEffectiveOn.Text = "~\'Nutzung EIN\' anzeigen / nicht anzeigen";
            // 
            // btnFilterEffectiveOff
            // 
            this.btnFilterEffectiveOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterEffectiveOff.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterEffectiveOff.Image")));
            this.btnFilterEffectiveOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterEffectiveOff.Name = "btnFilterEffectiveOff";
            this.btnFilterEffectiveOff.Size = new System.Drawing.Size(23, 20);
            this.btnFilterEffectiveOff.Text = "~\'Nutzung AUS\' anzeigen / nicht anzeigen";
            // 
            // btnFilterCrashActive
            // 
            this.btnFilterCrashActive.CheckOnClick = true;
            this.btnFilterCrashActive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterCrashActive.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterCrashActive.Image")));
            this.btnFilterCrashActive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterCrashActive.Name = "btnFilterCrashActive";
            this.btnFilterCrashActive.Size = new System.Drawing.Size(23, 20);
            this.btnFilterCrashActive.Text = "~\'Crash! (aktiv)\' anzeigen / nicht anzeigen";
            this.btnFilterCrashActive.ToolTipText = "~\'Crash! (aktiv)\' anzeigen / nicht anzeigen";
            // 
            // btnFilterCrashActiveI
            // 
            this.btnFilterCrashActiveI.CheckOnClick = true;
            this.btnFilterCrashActiveI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterCrashActiveI.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterCrashActiveI.Image")));
            this.btnFilterCrashActiveI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterCrashActiveI.Name = "btnFilterCrashActiveI";
            this.btnFilterCrashActiveI.Size = new System.Drawing.Size(23, 20);
            this.btnFilterCrashActiveI.Text = "~";
            // 
            // btnFilterCrashActiveII
            // 
            this.btnFilterCrashActiveII.CheckOnClick = true;
            this.btnFilterCrashActiveII.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterCrashActiveII.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterCrashActiveII.Image")));
            this.btnFilterCrashActiveII.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterCrashActiveII.Name = "btnFilterCrashActiveII";
            this.btnFilterCrashActiveII.Size = new System.Drawing.Size(23, 20);
            this.btnFilterCrashActiveII.Text = "~";
            // 
            // btnFilterCrashActiveIII
            // 
            this.btnFilterCrashActiveIII.CheckOnClick = true;
            this.btnFilterCrashActiveIII.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterCrashActiveIII.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterCrashActiveIII.Image")));
            this.btnFilterCrashActiveIII.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterCrashActiveIII.Name = "btnFilterCrashActiveIII";
            this.btnFilterCrashActiveIII.Size = new System.Drawing.Size(23, 20);
            this.btnFilterCrashActiveIII.Text = "~";
            // 
            // btnFilterCrashPassive
            // 
            this.btnFilterCrashPassive.CheckOnClick = true;
            this.btnFilterCrashPassive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterCrashPassive.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterCrashPassive.Image")));
            this.btnFilterCrashPassive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterCrashPassive.Name = "btnFilterCrashPassive";
            this.btnFilterCrashPassive.Size = new System.Drawing.Size(23, 20);
            this.btnFilterCrashPassive.Text = "~\'Crash! (passiv)\' anzeigen / nicht anzeigen";
            this.btnFilterCrashPassive.ToolTipText = "~\'Crash! (passiv)\' anzeigen / nicht anzeigen";
            // 
            // btnFilterCrashPassiveI
            // 
            this.btnFilterCrashPassiveI.CheckOnClick = true;
            this.btnFilterCrashPassiveI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterCrashPassiveI.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterCrashPassiveI.Image")));
            this.btnFilterCrashPassiveI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterCrashPassiveI.Name = "btnFilterCrashPassiveI";
            this.btnFilterCrashPassiveI.Size = new System.Drawing.Size(23, 20);
            this.btnFilterCrashPassiveI.Text = "~";
            // 
            // btnFilterCrashPassiveII
            // 
            this.btnFilterCrashPassiveII.CheckOnClick = true;
            this.btnFilterCrashPassiveII.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterCrashPassiveII.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterCrashPassiveII.Image")));
            this.btnFilterCrashPassiveII.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterCrashPassiveII.Name = "btnFilterCrashPassiveII";
            this.btnFilterCrashPassiveII.Size = new System.Drawing.Size(23, 20);
            this.btnFilterCrashPassiveII.Text = "~";
            // 
            // btnFilterCrashPassiveIII
            // 
            this.btnFilterCrashPassiveIII.CheckOnClick = true;
            this.btnFilterCrashPassiveIII.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterCrashPassiveIII.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterCrashPassiveIII.Image")));
            this.btnFilterCrashPassiveIII.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterCrashPassiveIII.Name = "btnFilterCrashPassiveIII";
            this.btnFilterCrashPassiveIII.Size = new System.Drawing.Size(23, 20);
            this.btnFilterCrashPassiveIII.Text = "~";
            // 
            // btnFilterCrashReset
            // 
            this.btnFilterCrashReset.CheckOnClick = true;
            this.btnFilterCrashReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterCrashReset.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterCrashReset.Image")));
            this.btnFilterCrashReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterCrashReset.Name = "btnFilterCrashReset";
            this.btnFilterCrashReset.Size = new System.Drawing.Size(23, 20);
            this.btnFilterCrashReset.Text = "~\'Freischalten\' anzeigen / nicht anzeigen";
            this.btnFilterCrashReset.ToolTipText = "~\'Freischalten\' anzeigen / nicht anzeigen";
            // 
            // btnFilterCrashFlashLampOn
            // 
            this.btnFilterCrashFlashLampOn.CheckOnClick = true;
            this.btnFilterCrashFlashLampOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterCrashFlashLampOn.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterCrashFlashLampOn.Image")));
            this.btnFilterCrashFlashLampOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterCrashFlashLampOn.Name = "btnFilterCrashFlashLampOn";
            this.btnFilterCrashFlashLampOn.Size = new System.Drawing.Size(23, 20);
            // 
            // btnFilterCrashRelaisOn
            // 
            this.btnFilterCrashRelaisOn.CheckOnClick = true;
            this.btnFilterCrashRelaisOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterCrashRelaisOn.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterCrashRelaisOn.Image")));
            this.btnFilterCrashRelaisOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterCrashRelaisOn.Name = "btnFilterCrashRelaisOn";
            this.btnFilterCrashRelaisOn.Size = new System.Drawing.Size(23, 20);
            // 
            // btnFilterSetGarageOn
            // 
            this.btnFilterSetGarageOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterSetGarageOn.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterSetGarageOn.Image")));
            this.btnFilterSetGarageOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterSetGarageOn.Name = "btnFilterSetGarageOn";
            this.btnFilterSetGarageOn.Size = new System.Drawing.Size(23, 20);
            this.btnFilterSetGarageOn.Text = "~toolStripButton2";
            // 
            // btnFilterSetGarageOff
            // 
            this.btnFilterSetGarageOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterSetGarageOff.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterSetGarageOff.Image")));
            this.btnFilterSetGarageOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterSetGarageOff.Name = "btnFilterSetGarageOff";
            this.btnFilterSetGarageOff.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnFilterSetGarageOff.Size = new System.Drawing.Size(23, 20);
            this.btnFilterSetGarageOff.Text = "~toolStripButton1";
            // 
            // btnFilterWarning
            // 
            this.btnFilterWarning.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterWarning.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterWarning.Image")));
            this.btnFilterWarning.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterWarning.Name = "btnFilterWarning";
            this.btnFilterWarning.Size = new System.Drawing.Size(23, 20);
            this.btnFilterWarning.Text = "~toolStripButton4";
            // 
            // btnFilterAlarm
            // 
            this.btnFilterAlarm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterAlarm.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterAlarm.Image")));
            this.btnFilterAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterAlarm.Name = "btnFilterAlarm";
            this.btnFilterAlarm.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnFilterAlarm.Size = new System.Drawing.Size(23, 20);
            this.btnFilterAlarm.Text = "~toolStripButton3";
            // 
            // btnFilterOverdue
            // 
            this.btnFilterOverdue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterOverdue.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterOverdue.Image")));
            this.btnFilterOverdue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterOverdue.Name = "btnFilterOverdue";
            this.btnFilterOverdue.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnFilterOverdue.Size = new System.Drawing.Size(23, 20);
            this.btnFilterOverdue.Text = "~toolStripButton2";
            // 
            // btnFilterEvent1On
            // 
            this.btnFilterEvent1On.CheckOnClick = true;
            this.btnFilterEvent1On.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterEvent1On.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterEvent1On.Image")));
            this.btnFilterEvent1On.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterEvent1On.Name = "btnFilterEvent1On";
            this.btnFilterEvent1On.Size = new System.Drawing.Size(23, 20);
            this.btnFilterEvent1On.Text = "~\'Ereignis 1 Ein\' anzeigen / nicht anzeigen";
            this.btnFilterEvent1On.ToolTipText = "~\'Ereignis 1 Ein\' anzeigen / nicht anzeigen";
            // 
            // btnFilterEvent1Off
            // 
            this.btnFilterEvent1Off.CheckOnClick = true;
            this.btnFilterEvent1Off.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterEvent1Off.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterEvent1Off.Image")));
            this.btnFilterEvent1Off.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterEvent1Off.Name = "btnFilterEvent1Off";
            this.btnFilterEvent1Off.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnFilterEvent1Off.Size = new System.Drawing.Size(23, 20);
            this.btnFilterEvent1Off.Text = "~\'Ereignis 1 Aus\' anzeigen / nicht anzeigen";
            this.btnFilterEvent1Off.ToolTipText = "~\'Ereignis 1 Aus\' anzeigen / nicht anzeigen";
            // 
            // btnFilterEvent2On
            // 
            this.btnFilterEvent2On.CheckOnClick = true;
            this.btnFilterEvent2On.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterEvent2On.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterEvent2On.Image")));
            this.btnFilterEvent2On.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterEvent2On.Name = "btnFilterEvent2On";
            this.btnFilterEvent2On.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnFilterEvent2On.Size = new System.Drawing.Size(23, 20);
            this.btnFilterEvent2On.Text = "~\'Ereignis 2 Ein\' anzeigen / nicht anzeigen";
            this.btnFilterEvent2On.ToolTipText = "~\'Ereignis 2 Ein\' anzeigen / nicht anzeigen";
            // 
            // btnFilterEvent2Off
            // 
            this.btnFilterEvent2Off.CheckOnClick = true;
            this.btnFilterEvent2Off.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterEvent2Off.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterEvent2Off.Image")));
            this.btnFilterEvent2Off.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterEvent2Off.Name = "btnFilterEvent2Off";
            this.btnFilterEvent2Off.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnFilterEvent2Off.Size = new System.Drawing.Size(23, 20);
            this.btnFilterEvent2Off.Text = "~\'Ereignis 2 Aus\' anzeigen / nicht anzeigen";
            this.btnFilterEvent2Off.ToolTipText = "~\'Ereignis 2 Aus\' anzeigen / nicht anzeigen";
            // 
            // btnFilterUnknownSpecialTransponders
            // 
            this.btnFilterUnknownSpecialTransponders.CheckOnClick = true;
            this.btnFilterUnknownSpecialTransponders.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterUnknownSpecialTransponders.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterUnknownSpecialTransponders.Image")));
            this.btnFilterUnknownSpecialTransponders.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterUnknownSpecialTransponders.Name = "btnFilterUnknownSpecialTransponders";
            this.btnFilterUnknownSpecialTransponders.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnFilterUnknownSpecialTransponders.Size = new System.Drawing.Size(23, 20);
            // 
            // btnXFilterCorrectables
            // 
            this.btnXFilterCorrectables.CheckOnClick = true;
            this.btnXFilterCorrectables.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXFilterCorrectables.Image = global::MEKM3.Properties.Resources.LogCorrectable16;
            this.btnXFilterCorrectables.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXFilterCorrectables.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXFilterCorrectables.Name = "btnXFilterCorrectables";
            this.btnXFilterCorrectables.Size = new System.Drawing.Size(68, 20);
            this.btnXFilterCorrectables.ToolTipText = "Korrigierbare Einträge anzeigen / nicht anzeigen";
            this.btnXFilterCorrectables.Visible = false;
            this.btnXFilterCorrectables.CheckedChanged += new System.EventHandler(this.btnFilterCorrectables_CheckedChanged);
            this.btnXFilterCorrectables.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFilterCorrectables_MouseUp);
            // 
            // btnXFilterUncorrectables
            // 
            this.btnXFilterUncorrectables.CheckOnClick = true;
            this.btnXFilterUncorrectables.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXFilterUncorrectables.Image = global::MEKM3.Properties.Resources.LogUncorrectable16;
            this.btnXFilterUncorrectables.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXFilterUncorrectables.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXFilterUncorrectables.Name = "btnXFilterUncorrectables";
            this.btnXFilterUncorrectables.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnXFilterUncorrectables.Size = new System.Drawing.Size(68, 20);
            this.btnXFilterUncorrectables.ToolTipText = "Nicht korrigierbare Einträge anzeigen / nicht anzeigen";
            this.btnXFilterUncorrectables.Visible = false;
            this.btnXFilterUncorrectables.CheckedChanged += new System.EventHandler(this.btnFilterUncorrectables_CheckedChanged);
            this.btnXFilterUncorrectables.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFilterUncorrectables_MouseUp);
            // 
            // btnXFilterInconsistent
            // 
            this.btnXFilterInconsistent.CheckOnClick = true;
            this.btnXFilterInconsistent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXFilterInconsistent.Image = global::MEKM3.Properties.Resources.LogInconsistent16;
            this.btnXFilterInconsistent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXFilterInconsistent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXFilterInconsistent.Name = "btnXFilterInconsistent";
            this.btnXFilterInconsistent.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnXFilterInconsistent.Size = new System.Drawing.Size(68, 20);
            this.btnXFilterInconsistent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnXFilterInconsistent.ToolTipText = "Inkonsistente Einträge anzeigen / nicht anzeigen";
            this.btnXFilterInconsistent.CheckedChanged += new System.EventHandler(this.btnFilterInconsistent_CheckedChanged);
            this.btnXFilterInconsistent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFilterInconsistent_MouseUp);
            // 
            // tablePartlyRights
            // 
            this.tablePartlyRights.AutoSize = true;
            this.tablePartlyRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tablePartlyRights.ColumnCount = 2;
            this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.Controls.Add(this.lblOnlyPartlyRights, 1, 0);
            this.tablePartlyRights.Controls.Add(this.picNoRights2, 0, 0);
            this.tablePartlyRights.Dock = System.Windows.Forms.DockStyle.Top;
            this.tablePartlyRights.Location = new System.Drawing.Point(0, 51);
            this.tablePartlyRights.Name = "tablePartlyRights";
            this.tablePartlyRights.RowCount = 1;
            this.tablePartlyRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.Size = new System.Drawing.Size(753, 34);
            this.tablePartlyRights.TabIndex = 9;
            // 
            // lblOnlyPartlyRights
            // 
            this.lblOnlyPartlyRights.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOnlyPartlyRights.Location = new System.Drawing.Point(37, 10);
            this.lblOnlyPartlyRights.Name = "lblOnlyPartlyRights";
            this.lblOnlyPartlyRights.Size = new System.Drawing.Size(308, 13);
            this.lblOnlyPartlyRights.TabIndex = 1;
            this.lblOnlyPartlyRights.Text = "Sie haben nicht das Recht alle ausgewählten Module zu sehen!";
            this.lblOnlyPartlyRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picNoRights2
            // 
            this.picNoRights2.Image = global::MEKM3.Properties.Resources.SwLogin;
            this.picNoRights2.Location = new System.Drawing.Point(1, 1);
            this.picNoRights2.Margin = new System.Windows.Forms.Padding(1);
            this.picNoRights2.Name = "picNoRights2";
            this.picNoRights2.Size = new System.Drawing.Size(32, 32);
            this.picNoRights2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNoRights2.TabIndex = 0;
            this.picNoRights2.TabStop = false;
            // 
            // tbDataprotection
            // 
            this.tbDataprotection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.tbDataprotection.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbDataprotection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLogUser,
            this.lblLogUserName,
            this.btnLogout});
            this.tbDataprotection.Location = new System.Drawing.Point(0, 52);
            this.tbDataprotection.Name = "tbDataprotection";
            this.tbDataprotection.Padding = new System.Windows.Forms.Padding(0);
            this.tbDataprotection.Size = new System.Drawing.Size(753, 28);
            this.tbDataprotection.TabIndex = 10;
            this.tbDataprotection.Text = "toolStrip1";
            this.tbDataprotection.Visible = false;
            // 
            // lblLogUser
            // 
            this.lblLogUser.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.lblLogUser.Name = "lblLogUser";
            this.lblLogUser.Size = new System.Drawing.Size(61, 25);
            this.lblLogUser.Text = "~LogUser:";
            // 
            // lblLogUserName
            // 
            this.lblLogUserName.Name = "lblLogUserName";
            this.lblLogUserName.Size = new System.Drawing.Size(47, 25);
            this.lblLogUserName.Text = "~Name";
            // 
            // btnLogout
            // 
            this.btnLogout.BackColor = System.Drawing.SystemColors.Control;
            this.btnLogout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLogout.Margin = new System.Windows.Forms.Padding(21, 4, 0, 5);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnLogout.Size = new System.Drawing.Size(72, 19);
            this.btnLogout.Text = "Ausloggen";
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // tbLogCheck
            // 
            this.tbLogCheck.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbLogCheck.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCorrectEmptyBattery,
            this.btnLogCheck,
            this.toolStripSeparator5,
            this.btnSearchNextCorrectable,
            this.btnSearchPrevCorrectable,
            this.btnSearchNextUncorrectable,
            this.btnSearchPrevUncorrectable,
            this.btnSearchNextInconsistent,
            this.btnSearchPrevInconsistent,
            this.btnSearchNextInconsistentCorrectionMode,
            this.btnSearchPrevInconsistentCorrectionMode,
            this.btnDeleteCrashRemoteFutureData});
            this.tbLogCheck.Location = new System.Drawing.Point(0, 26);
            this.tbLogCheck.Name = "tbLogCheck";
            this.tbLogCheck.Size = new System.Drawing.Size(753, 25);
            this.tbLogCheck.TabIndex = 5;
            this.tbLogCheck.Text = "rwToolStrip1";
            // 
            // btnCorrectEmptyBattery
            // 
            this.btnCorrectEmptyBattery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCorrectEmptyBattery.Image = ((System.Drawing.Image)(resources.GetObject("btnCorrectEmptyBattery.Image")));
            this.btnCorrectEmptyBattery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCorrectEmptyBattery.Name = "btnCorrectEmptyBattery";
            this.btnCorrectEmptyBattery.Size = new System.Drawing.Size(23, 23);
            this.btnCorrectEmptyBattery.Text = "01.01.2000 Einträge korrigieren";
            this.btnCorrectEmptyBattery.Visible = false;
            this.btnCorrectEmptyBattery.Click += new System.EventHandler(this.btnCorrectEmptyBattery_Click);
            // 
            // btnLogCheck
            // 
            this.btnLogCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLogCheck.Image = global::MEKM3.Properties.Resources.LogCheck;
            this.btnLogCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLogCheck.Name = "btnLogCheck";
            this.btnLogCheck.Size = new System.Drawing.Size(23, 22);
            this.btnLogCheck.Text = "toolStripButton1";
            this.btnLogCheck.ToolTipText = "Logbuch Plausibilitäts-Check starten";
            this.btnLogCheck.Click += new System.EventHandler(this.btnLogCheck_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 16);
            // 
            // btnSearchNextCorrectable
            // 
            this.btnSearchNextCorrectable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchNextCorrectable.Image = global::MEKM3.Properties.Resources.SearchNextCorrectable;
            this.btnSearchNextCorrectable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNextCorrectable.Name = "btnSearchNextCorrectable";
            this.btnSearchNextCorrectable.Size = new System.Drawing.Size(23, 22);
            this.btnSearchNextCorrectable.Text = "toolStripButton1";
            this.btnSearchNextCorrectable.ToolTipText = "Nächsten korrigierbaren Eintrag suchen";
            this.btnSearchNextCorrectable.Click += new System.EventHandler(this.btnSearchNextCorrectable_Click);
            // 
            // btnSearchPrevCorrectable
            // 
            this.btnSearchPrevCorrectable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchPrevCorrectable.Image = global::MEKM3.Properties.Resources.SearchNextCorrectableUp;
            this.btnSearchPrevCorrectable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPrevCorrectable.Name = "btnSearchPrevCorrectable";
            this.btnSearchPrevCorrectable.Size = new System.Drawing.Size(23, 22);
            this.btnSearchPrevCorrectable.Text = "toolStripButton1";
            this.btnSearchPrevCorrectable.ToolTipText = "Vorherigen korrigierbaren Eintrag suchen";
            this.btnSearchPrevCorrectable.Click += new System.EventHandler(this.btnSearchPrevCorrectable_Click);
            // 
            // btnSearchNextUncorrectable
            // 
            this.btnSearchNextUncorrectable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchNextUncorrectable.Image = global::MEKM3.Properties.Resources.SearchNextUncorrectable;
            this.btnSearchNextUncorrectable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNextUncorrectable.Name = "btnSearchNextUncorrectable";
            this.btnSearchNextUncorrectable.Size = new System.Drawing.Size(23, 22);
            this.btnSearchNextUncorrectable.Text = "toolStripButton1";
            this.btnSearchNextUncorrectable.ToolTipText = "Nächsten nicht korrigierbaren Eintrag suchen";
            this.btnSearchNextUncorrectable.Click += new System.EventHandler(this.btnSearchNextUncorrectable_Click);
            // 
            // btnSearchPrevUncorrectable
            // 
            this.btnSearchPrevUncorrectable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchPrevUncorrectable.Image = global::MEKM3.Properties.Resources.SearchNextUncorrectableUp;
            this.btnSearchPrevUncorrectable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPrevUncorrectable.Name = "btnSearchPrevUncorrectable";
            this.btnSearchPrevUncorrectable.Size = new System.Drawing.Size(23, 22);
            this.btnSearchPrevUncorrectable.Text = "toolStripButton1";
            this.btnSearchPrevUncorrectable.ToolTipText = "Vorherigen nicht korrigierbaren Eintrag suchen";
            this.btnSearchPrevUncorrectable.Click += new System.EventHandler(this.btnSearchPrevUncorrectable_Click);
            // 
            // btnSearchNextInconsistent
            // 
            this.btnSearchNextInconsistent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchNextInconsistent.Image = global::MEKM3.Properties.Resources.SearchNextInconsistent;
            this.btnSearchNextInconsistent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNextInconsistent.Name = "btnSearchNextInconsistent";
            this.btnSearchNextInconsistent.Size = new System.Drawing.Size(23, 22);
            this.btnSearchNextInconsistent.Text = "toolStripButton2";
            this.btnSearchNextInconsistent.ToolTipText = "Nächsten inkonsistenten Eintrag suchen";
            this.btnSearchNextInconsistent.Click += new System.EventHandler(this.btnSearchNextInconsistent_Click);
            // 
            // btnSearchPrevInconsistent
            // 
            this.btnSearchPrevInconsistent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchPrevInconsistent.Image = global::MEKM3.Properties.Resources.SearchNextInconsistentUp;
            this.btnSearchPrevInconsistent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPrevInconsistent.Name = "btnSearchPrevInconsistent";
            this.btnSearchPrevInconsistent.Size = new System.Drawing.Size(23, 22);
            this.btnSearchPrevInconsistent.Text = "toolStripButton1";
            this.btnSearchPrevInconsistent.ToolTipText = "Vorherigen inkonsistenten Eintrag suchen";
            this.btnSearchPrevInconsistent.Click += new System.EventHandler(this.btnSearchPrevInconsistent_Click);
            // 
            // btnSearchNextInconsistentCorrectionMode
            // 
            this.btnSearchNextInconsistentCorrectionMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchNextInconsistentCorrectionMode.Image = global::MEKM3.Properties.Resources.SearchNextX;
            this.btnSearchNextInconsistentCorrectionMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNextInconsistentCorrectionMode.Name = "btnSearchNextInconsistentCorrectionMode";
            this.btnSearchNextInconsistentCorrectionMode.Size = new System.Drawing.Size(23, 22);
            this.btnSearchNextInconsistentCorrectionMode.Text = "toolStripButton1";
            this.btnSearchNextInconsistentCorrectionMode.ToolTipText = "Nächsten korrigierbaren, nicht korrigierbaren oder inkonsistenten Eintrag suchen" +
    "";
            this.btnSearchNextInconsistentCorrectionMode.Click += new System.EventHandler(this.btnSearchNextInconsistentCorrectionMode_Click);
            // 
            // btnSearchPrevInconsistentCorrectionMode
            // 
            this.btnSearchPrevInconsistentCorrectionMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchPrevInconsistentCorrectionMode.Image = global::MEKM3.Properties.Resources.SearchNextXUp;
            this.btnSearchPrevInconsistentCorrectionMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPrevInconsistentCorrectionMode.Name = "btnSearchPrevInconsistentCorrectionMode";
            this.btnSearchPrevInconsistentCorrectionMode.Size = new System.Drawing.Size(23, 22);
            this.btnSearchPrevInconsistentCorrectionMode.Text = "toolStripButton1";
            this.btnSearchPrevInconsistentCorrectionMode.ToolTipText = "Vorherigen korrigierbaren, nicht korrigierbaren oder inkonsistenten Eintrag suche" +
    "n";
            this.btnSearchPrevInconsistentCorrectionMode.Click += new System.EventHandler(this.btnSearchPrevInconsistentCorrectionMode_Click);
            // 
            // btnDeleteCrashRemoteFutureData
            // 
            this.btnDeleteCrashRemoteFutureData.BackColor = System.Drawing.Color.Red;
            this.btnDeleteCrashRemoteFutureData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteCrashRemoteFutureData.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteCrashRemoteFutureData.Image")));
            this.btnDeleteCrashRemoteFutureData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteCrashRemoteFutureData.Margin = new System.Windows.Forms.Padding(18, 1, 0, 2);
            this.btnDeleteCrashRemoteFutureData.Name = "btnDeleteCrashRemoteFutureData";
            this.btnDeleteCrashRemoteFutureData.Padding = new System.Windows.Forms.Padding(2);
            this.btnDeleteCrashRemoteFutureData.Size = new System.Drawing.Size(173, 23);
            this.btnDeleteCrashRemoteFutureData.Text = "Lösche Crash-Zukunfts-Daten";
            this.btnDeleteCrashRemoteFutureData.Visible = false;
            this.btnDeleteCrashRemoteFutureData.Click += new System.EventHandler(this.btnDeleteCrashRemoteFutureData_Click);
            // 
            // tbMenue
            // 
            this.tbMenue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.btnRefresh,
            this.btnLogin,
            this.btnLoginSingle,
            this.toolStripSeparator1,
            this.btnExportExcel,
            this.btnDelete,
            this.btnAnonymizate,
            this.toolStripSeparator2,
            this.btnSetFilter,
            this.toolStripSeparator3,
            this.toolCmbHistTime,
            this.btnUserDefinedRange,
            this.toolBtnFirst,
            this.toolBtnPrev,
            this.toolBtnNext,
            this.toolBtnLast,
            this.toolLabelFilterRange,
            this.barLoadState});
            this.tbMenue.Location = new System.Drawing.Point(0, 0);
            this.tbMenue.Name = "tbMenue";
            this.tbMenue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tbMenue.Size = new System.Drawing.Size(753, 26);
            this.tbMenue.TabIndex = 1;
            this.tbMenue.Text = "toolStrip1";
            this.tbMenue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbMenue_MouseUp);
            // 
            // btnColumn
            // 
            this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnColumn.Image = global::MEKM3.Properties.Resources.ShowColumns;
            this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Size = new System.Drawing.Size(29, 23);
            this.btnColumn.Text = "toolStripButton1";
            this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
            this.btnColumn.DropDownOpening += new System.EventHandler(this.btnColumn_DropDownOpening);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = global::MEKM3.Properties.Resources.RefreshMan;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 23);
            this.btnRefresh.Text = "toolStripButton1";
            this.btnRefresh.ToolTipText = "Darstellung aktualisieren";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnLogin.Image")));
            this.btnLogin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(29, 23);
            this.btnLogin.Text = "Personenbezogene Daten freigeben";
            // 
            // btnLoginSingle
            // 
            this.btnLoginSingle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLoginSingle.Image = ((System.Drawing.Image)(resources.GetObject("btnLoginSingle.Image")));
            this.btnLoginSingle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoginSingle.Name = "btnLoginSingle";
            this.btnLoginSingle.Size = new System.Drawing.Size(23, 23);
            this.btnLoginSingle.Text = "Personenbezogene Daten freigeben";
            this.btnLoginSingle.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportExcel.Image = global::MEKM3.Properties.Resources.ExportExcel;
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(23, 23);
            this.btnExportExcel.Text = "Nach Excel exportieren";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = global::MEKM3.Properties.Resources.Delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 23);
            this.btnDelete.Text = "Logbucheinträge löschen...";
            this.btnDelete.ToolTipText = "Logbucheinträge löschen...";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAnonymizate
            // 
            this.btnAnonymizate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAnonymizate.Image = global::MEKM3.Properties.Resources.Anonymization;
            this.btnAnonymizate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAnonymizate.Name = "btnAnonymizate";
            this.btnAnonymizate.Size = new System.Drawing.Size(23, 23);
            this.btnAnonymizate.Text = "Logbucheinträge anonymisieren...";
            this.btnAnonymizate.Click += new System.EventHandler(this.btnAnonymizate_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnSetFilter
            // 
            this.btnSetFilter.CheckOnClick = true;
            this.btnSetFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSetFilter.Image = global::MEKM3.Properties.Resources.Filter;
            this.btnSetFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetFilter.Name = "btnSetFilter";
            this.btnSetFilter.Size = new System.Drawing.Size(23, 23);
            this.btnSetFilter.Text = "toolStripButton1";
            this.btnSetFilter.ToolTipText = "Anzeigefilter";
            this.btnSetFilter.CheckedChanged += new System.EventHandler(this.btnSetFilter_CheckedChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // toolCmbHistTime
            // 
            this.toolCmbHistTime.AutoSize = false;
            this.toolCmbHistTime.DropDownHeight = 300;
            this.toolCmbHistTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolCmbHistTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolCmbHistTime.IntegralHeight = false;
            this.toolCmbHistTime.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolCmbHistTime.MaxDropDownItems = 15;
            this.toolCmbHistTime.Name = "toolCmbHistTime";
            this.toolCmbHistTime.Size = new System.Drawing.Size(75, 23);
            this.toolCmbHistTime.ToolTipText = "~Bereichsgröße";
            this.toolCmbHistTime.SelectedIndexChanged += new System.EventHandler(this.toolCmbHistTime_SelectedIndexChanged);
            // 
            // btnUserDefinedRange
            // 
            this.btnUserDefinedRange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUserDefinedRange.Image = global::MEKM3.Properties.Resources.UserDefinedRange;
            this.btnUserDefinedRange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUserDefinedRange.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnUserDefinedRange.Name = "btnUserDefinedRange";
            this.btnUserDefinedRange.Size = new System.Drawing.Size(23, 23);
            this.btnUserDefinedRange.Text = "toolStripButton1";
            this.btnUserDefinedRange.ToolTipText = "Bereich eingeben";
            this.btnUserDefinedRange.Click += new System.EventHandler(this.btnUserDefinedRange_Click);
            // 
            // toolBtnFirst
            // 
            this.toolBtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnFirst.Image = global::MEKM3.Properties.Resources.ArchivFirst;
            this.toolBtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnFirst.Name = "toolBtnFirst";
            this.toolBtnFirst.Size = new System.Drawing.Size(23, 23);
            this.toolBtnFirst.Text = "toolStripButton1";
            this.toolBtnFirst.ToolTipText = "~erster Bereich mit Daten";
            this.toolBtnFirst.Click += new System.EventHandler(this.toolBtnFirst_Click);
            // 
            // toolBtnPrev
            // 
            this.toolBtnPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnPrev.Image = global::MEKM3.Properties.Resources.ArchivPrev;
            this.toolBtnPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnPrev.Name = "toolBtnPrev";
            this.toolBtnPrev.Size = new System.Drawing.Size(23, 23);
            this.toolBtnPrev.Text = "toolStripButton1";
            this.toolBtnPrev.ToolTipText = "~vorheriger Bereich";
            this.toolBtnPrev.Click += new System.EventHandler(this.toolBtnPrev_Click);
            // 
            // toolBtnNext
            // 
            this.toolBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnNext.Image = global::MEKM3.Properties.Resources.ArchivNext;
            this.toolBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnNext.Name = "toolBtnNext";
            this.toolBtnNext.Size = new System.Drawing.Size(23, 23);
            this.toolBtnNext.Text = "toolStripButton1";
            this.toolBtnNext.ToolTipText = "~nächster Bereich";
            this.toolBtnNext.Click += new System.EventHandler(this.toolBtnNext_Click);
            // 
            // toolBtnLast
            // 
            this.toolBtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnLast.Image = global::MEKM3.Properties.Resources.ArchivLast;
            this.toolBtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnLast.Name = "toolBtnLast";
            this.toolBtnLast.Size = new System.Drawing.Size(23, 23);
            this.toolBtnLast.Text = "toolStripButton1";
            this.toolBtnLast.ToolTipText = "~aktueller Bereich";
            this.toolBtnLast.Click += new System.EventHandler(this.toolBtnLast_Click);
            // 
            // toolLabelFilterRange
            // 
            this.toolLabelFilterRange.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.toolLabelFilterRange.Name = "toolLabelFilterRange";
            this.toolLabelFilterRange.Size = new System.Drawing.Size(74, 23);
            this.toolLabelFilterRange.Text = "~FilterRange";
            this.toolLabelFilterRange.ToolTipText = "~Angezeigter Bereich";
            // 
            // barLoadState
            // 
            this.barLoadState.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.barLoadState.AutoSize = false;
            this.barLoadState.Margin = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barLoadState.Name = "barLoadState";
            this.barLoadState.Size = new System.Drawing.Size(100, 16);
            // 
            // ctrlModulLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InvisibleTab);
            this.Controls.Add(this.tablePartlyRights);
            this.Controls.Add(this.tbDataprotection);
            this.Controls.Add(this.tbLogCheck);
            this.Controls.Add(this.tbMenue);
            this.Name = "ctrlModulLog";
            this.Size = new System.Drawing.Size(753, 523);
            this.contextMenuStrip1.ResumeLayout(false);
            this.InvisibleTab.ResumeLayout(false);
            this.tabNoData.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupNoData.ResumeLayout(false);
            this.groupNoData.PerformLayout();
            this.tabNoRights.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupNoRight.ResumeLayout(false);
            this.groupNoRight.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabMaxData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaxData)).EndInit();
            this.tabLogData.ResumeLayout(false);
            this.tabLogData.PerformLayout();
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupFilter.ResumeLayout(false);
            this.groupFilter.PerformLayout();
            this.groupPleaseWait.ResumeLayout(false);
            this.groupPleaseWait.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tbConfidentialData.ResumeLayout(false);
            this.tbConfidentialData.PerformLayout();
            this.tbFilter.ResumeLayout(false);
            this.tbFilter.PerformLayout();
            this.tablePartlyRights.ResumeLayout(false);
            this.tablePartlyRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).EndInit();
            this.tbDataprotection.ResumeLayout(false);
            this.tbDataprotection.PerformLayout();
            this.tbLogCheck.ResumeLayout(false);
            this.tbLogCheck.PerformLayout();
            this.tbMenue.ResumeLayout(false);
            this.tbMenue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion

    }
}
