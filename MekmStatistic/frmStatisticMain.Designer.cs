using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IxleRia.RwDataGridView;
using IxleRia.SolreLin;

using MWControlSuite;
using BriteRio;
using MekmModulTreeView;
using MekmTranslator;
using MEKM3;

namespace MEKMStatistic
{

    public partial class frmStatisticMain : TransForm
    {



        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            tableLayoutPanel1 = new TableLayoutPanel();
            tabControl1 = new TabControl();
            tabSelectStatistic = new TabPage();
            groupPageSelectStatistic = new GroupBox();
            dgvStatistics = new RwDataGridView();
            colReportImage = new DataGridViewImageColumn();
            colStatisticName = new DataGridViewTextBoxColumn();
            colReportDummy = new DataGridViewTextBoxColumn();
            colReportType = new DataGridViewTextBoxColumn();
            colFilterUser = new DataGridViewTextBoxColumn();
            colFilterBat = new DataGridViewTextBoxColumn();
            tabModulesTime = new TabPage();
            groupPageModulesTime = new GroupBox();
            splitContainer1 = new SplitContainer();
            tvModules = new ModulTreeView();
            groupDataAvailable = new GroupBox();
            dgvDataBlocks = new RwDataGridView();
            colFrom = new DataGridViewTextBoxColumn();
            colTo = new DataGridViewTextBoxColumn();
            colModulCount = new DataGridViewTextBoxColumn();
            colModulCountBar = new RwDataGridViewProgressColumn();
            groupDataRange = new GroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            lblUnit = new Label();
            btnShowConsistentModules = new Button();
            lblFrom = new Label();
            lblTo = new Label();
            flowLayoutPanelFrom = new FlowLayoutPanel();
            dtpFrom = new ctrlDateTimePickerAutoSize();
            cmbWeekFrom = new ctrlDropDownKWs();
            cmbMonthFrom = new ctrlDropDownJanToDez();
            numYearFrom = new NumericUpDown();
            lblFromTime = new Label();
            flowLayoutPanelTo = new FlowLayoutPanel();
            dtpTo = new ctrlDateTimePickerAutoSize();
            cmbWeekTo = new ctrlDropDownKWs();
            cmbMonthTo = new ctrlDropDownJanToDez();
            numYearTo = new NumericUpDown();
            lblToTime = new Label();
            lblModulCount = new Label();
            lblModulCountValue = new Label();
            chkFullData = new CheckBox();
            chkPartData = new CheckBox();
            chkNoData = new CheckBox();
            lblModulesCountFullData = new Label();
            lblModulesCountPartData = new Label();
            lblModulesCountNoData = new Label();
            lblModulesSelectedText = new Label();
            cmbUnit = new ctrlDropDownAutoSize();
            chkInterpolate = new CheckBox();
            flowLayoutPanelDiff = new FlowLayoutPanel();
            numDiff = new NumericUpDown();
            lblDiffUnit = new Label();
            tabUserFilter = new TabPage();
            groupPageUserFilter = new GroupBox();
            tableLayoutPanel8 = new TableLayoutPanel();
            panel1 = new Panel();
            tvUsers = new UserTreeView();
            panel2 = new Panel();
            tableLayoutPanel9 = new TableLayoutPanel();
            lblSelectedUserCount = new Label();
            lblHint = new Label();
            tabBatFilter = new TabPage();
            groupPageBatFilter = new GroupBox();
            tableLayoutPanel39 = new TableLayoutPanel();
            panel5 = new Panel();
            tvBatteries = new UserTreeView();
            panel6 = new Panel();
            tableLayoutPanel40 = new TableLayoutPanel();
            lblSelectedBatCount = new Label();
            lblBatHint = new Label();
            tabTimeSlices = new TabPage();
            groupPageTimeSlices = new GroupBox();
            tableLayoutPanel15 = new TableLayoutPanel();
            groupShift = new GroupBox();
            tableLayoutPanel16 = new TableLayoutPanel();
            btnEditShifts = new Button();
            cmbShift = new ComboBox();
            chkUseShifts = new CheckBox();
            groupTimeSliceResolution = new GroupBox();
            tableLayoutPanel19 = new TableLayoutPanel();
            TimeSliceResolutionHint = new Label();
            groupTimeSlice = new GroupBox();
            tableLayoutPanel17 = new TableLayoutPanel();
            optTimeSliceLow = new RadioButton();
            optTimeSliceMed = new RadioButton();
            optTimeSliceHigh = new RadioButton();
            optTimeSliceManual = new RadioButton();
            lblTimeSliceLow = new Label();
            lblTimeSliceMed = new Label();
            lblTimeSliceHigh = new Label();
            lblTimeSliceManual = new Label();
            btnTimeSliceLower = new Button();
            btnTimeSliceHigher = new Button();
            lblTimeSliceCountCaption = new Label();
            lblTimeSliceCount = new Label();
            groupTimeSliceAddon = new GroupBox();
            tableLayoutPanel18 = new TableLayoutPanel();
            lblTimeSliceAddonHint = new Label();
            lblAddon = new Label();
            numTimeSliceAddon = new NumericUpDown();
            lblMinutes = new Label();
            tableLayoutPanel24 = new TableLayoutPanel();
            groupFormatType = new GroupBox();
            tableLayoutPanel23 = new TableLayoutPanel();
            optFormatArea = new RadioButton();
            optFormatLine = new RadioButton();
            picAreas = new PictureBox();
            picLines = new PictureBox();
            groupEvents = new GroupBox();
            tableLayoutPanel22 = new TableLayoutPanel();
            chkUseEvent1 = new CheckBox();
            chkUseEvent2 = new CheckBox();
            chkUseGarage = new CheckBox();
            tabShiftCompare = new TabPage();
            groupPageShiftCompare = new GroupBox();
            tableLayoutPanel21 = new TableLayoutPanel();
            groupShifts = new GroupBox();
            tableLayoutPanel20 = new TableLayoutPanel();
            lblShiftCompareShifts = new Label();
            btnShiftCompareEditShifts = new Button();
            groupDiagramUnits = new GroupBox();
            tableLayoutPanel6 = new TableLayoutPanel();
            optShiftCompareNormal = new RadioButton();
            optShiftComparePercent = new RadioButton();
            groupShiftCompare = new RwGroupCheckBox();
            panel3 = new Panel();
            tableLayoutPanel12 = new TableLayoutPanel();
            groupSingleDiagrams = new GroupBox();
            tableLayoutPanel5 = new TableLayoutPanel();
            chkShiftComparePowerDuration = new CheckBox();
            chkShiftCompareLoginDuration = new CheckBox();
            chkShiftCompareEvent2Duration = new CheckBox();
            chkShiftCompareCrashDuration = new CheckBox();
            chkAllDurationsInSingleDiagram = new CheckBox();
            chkShiftCompareEvent1Duration = new CheckBox();
            chkShiftComparePowerCount = new CheckBox();
            chkShiftCompareLoginCount = new CheckBox();
            chkShiftCompareEvent1Count = new CheckBox();
            chkShiftCompareEvent2Count = new CheckBox();
            chkShiftCompareCrashCount = new CheckBox();
            chkSingleDiagramsNormalize = new CheckBox();
            chkShiftCompareDataAvailable = new CheckBox();
            chkAllDurationsInSingleDiagramIncludeCrash = new CheckBox();
            chkShiftCompareGarageDuration = new CheckBox();
            chkShiftCompareGarageCount = new CheckBox();
            groupShiftCompareSingleDiagramSize = new GroupBox();
            tableLayoutPanel11 = new TableLayoutPanel();
            lblShiftCompareWidth = new Label();
            lblShiftCompareHeight = new Label();
            numShiftCompareWidth = new NumericUpDown();
            numShiftCompareHeight = new NumericUpDown();
            groupShiftCompareSingleDiagramSumBar = new GroupBox();
            tableLayoutPanel7 = new TableLayoutPanel();
            optShiftCompareWithoutSum = new RadioButton();
            optShiftCompareWithSum = new RadioButton();
            groupSummaryDiagrams = new RwGroupCheckBox();
            panel4 = new Panel();
            tableLayoutPanel4 = new TableLayoutPanel();
            lblSummaryDiagramWidth = new Label();
            lblSummaryDiagramHeight = new Label();
            numSummaryDiagramWidth = new NumericUpDown();
            numSummaryDiagramHeight = new NumericUpDown();
            chkSummaryDiagramsNormalize = new CheckBox();
            tabRuntime = new TabPage();
            groupPageRuntime = new GroupBox();
            tableLayoutPanel13 = new TableLayoutPanel();
            groupBtrOrEffBtr = new GroupBox();
            tableLayoutPanel10 = new TableLayoutPanel();
            optRuntimeNormal = new RadioButton();
            optRuntimeEvent1 = new RadioButton();
            optRuntimeEvent2 = new RadioButton();
            groupRuntimeSplit = new GroupBox();
            tableLayoutPanel14 = new TableLayoutPanel();
            chkSplitintervall = new CheckBox();
            lblRuntimeIntervalSize = new Label();
            lblRuntimeIntervalSizeValue = new Label();
            tabRuntimeBat = new TabPage();
            groupPageRuntimeBat = new GroupBox();
            tableLayoutPanel41 = new TableLayoutPanel();
            groupBatUseEff = new GroupBox();
            tableLayoutPanel42 = new TableLayoutPanel();
            optRuntimeBatNormal = new RadioButton();
            optRuntimeBatEff = new RadioButton();
            groupRuntimeBatSplit = new GroupBox();
            tableLayoutPanel44 = new TableLayoutPanel();
            chkSplitintervallBat = new CheckBox();
            lblRuntimeBatIntervalSize = new Label();
            lblRuntimeBatIntervalSizeValue = new Label();
            tabModulCompare = new TabPage();
            groupPageModulCompare = new GroupBox();
            tableLayoutPanel35 = new TableLayoutPanel();
            tableLayoutPanel25 = new TableLayoutPanel();
            tableLayoutPanel32 = new TableLayoutPanel();
            chkModulCompareDurationRel2 = new RwGroupCheckBox();
            tableLayoutPanel31 = new TableLayoutPanel();
            chkModulCompareDurationRel2Ev1 = new CheckBox();
            chkModulCompareDurationRel2Ev2 = new CheckBox();
            chkModulCompareDurationRel2Crash = new CheckBox();
            chkModulCompareCountRel = new RwGroupCheckBox();
            tableLayoutPanel30 = new TableLayoutPanel();
            chkModulCompareCountRelLogin = new CheckBox();
            chkModulCompareCountRelEv1 = new CheckBox();
            chkModulCompareCountRelEv2 = new CheckBox();
            chkModulCompareCountRelCrash = new CheckBox();
            tableLayoutPanel33 = new TableLayoutPanel();
            chkModulCompareDurationRel1 = new RwGroupCheckBox();
            tableLayoutPanel29 = new TableLayoutPanel();
            chkModulCompareDurationRel1Login = new CheckBox();
            chkModulCompareDurationRel1Ev1 = new CheckBox();
            chkModulCompareDurationRel1Ev2 = new CheckBox();
            chkModulCompareDurationRel1Crash = new CheckBox();
            chkModulCompareCounts = new RwGroupCheckBox();
            tableLayoutPanel26 = new TableLayoutPanel();
            chkModulCompareCountPower = new CheckBox();
            chkModulCompareCountLogin = new CheckBox();
            chkModulCompareCountEv1 = new CheckBox();
            chkModulCompareCountEv2 = new CheckBox();
            chkModulCompareCountCrash = new CheckBox();
            chkModulCompareCountGarage = new CheckBox();
            tableLayoutPanel34 = new TableLayoutPanel();
            chkModulCompareDurations = new RwGroupCheckBox();
            tableLayoutPanel28 = new TableLayoutPanel();
            chkModulCompareDurationPower = new CheckBox();
            chkModulCompareDurationPowerNorm = new CheckBox();
            chkModulCompareDurationLogin = new CheckBox();
            chkModulCompareDurationLoginNorm = new CheckBox();
            chkModulCompareDurationEv1 = new CheckBox();
            chkModulCompareDurationEv1Norm = new CheckBox();
            chkModulCompareDurationEv2 = new CheckBox();
            chkModulCompareDurationEv2Norm = new CheckBox();
            chkModulCompareDurationCrash = new CheckBox();
            chkModulCompareDurationGarage = new CheckBox();
            chkModulCompareDurationGarageNorm = new CheckBox();
            chkModulCompareSum = new RwGroupCheckBox();
            tableLayoutPanel27 = new TableLayoutPanel();
            chkModulCompareSumEv1 = new CheckBox();
            chkModulCompareSumEv2 = new CheckBox();
            chkModulCompareSumGarage = new CheckBox();
            groupBox1 = new GroupBox();
            tableLayoutPanel36 = new TableLayoutPanel();
            lblSortBy = new Label();
            cmbSortBy = new ComboBox();
            tabBtrCompare = new TabPage();
            groupPageBtrCompare = new GroupBox();
            tableLayoutPanel37 = new TableLayoutPanel();
            tableLayoutPanel38 = new TableLayoutPanel();
            groupBox3 = new GroupBox();
            tableLayoutPanel48 = new TableLayoutPanel();
            lblSortBy2 = new Label();
            cmbBtrCompareSortBy = new ComboBox();
            groupBtrCompareSettings = new GroupBox();
            tableLayoutPanel43 = new TableLayoutPanel();
            chkBtrCompareSum = new CheckBox();
            chkBtrCompareBtr = new CheckBox();
            chkBtrCompareEffBtr = new CheckBox();
            chkBtrCompareBtrMinMax = new CheckBox();
            chkBtrCompareEffBtrMinMax = new CheckBox();
            chkBtrCompareSumNorm = new CheckBox();
            chkBtrCompareBtrNorm = new CheckBox();
            chkBtrCompareEffBtrNorm = new CheckBox();
            chkBtrCompareBtrMinMaxNorm = new CheckBox();
            chkBtrCompareEffBtrMinMaxNorm = new CheckBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            btnNext = new Button();
            btnCancel = new Button();
            btnBack = new Button();
            btnNoRights = new Button();
            lblConfidentialData = new Label();
            flowLayoutTimeout = new FlowLayoutPanel();
            lblSqlTimeout = new Label();
            numTimeout = new RwNumericUpDown();
            lblSQLTimeoutSeconds = new Label();
            fontDialog1 = new FontDialog();
            tmrBindingComplete = new System.Windows.Forms.Timer(components);
            tmrTimeSliceDelay = new System.Windows.Forms.Timer(components);
            tmrTimeSliceRepeat = new System.Windows.Forms.Timer(components);
            tmrActivate = new System.Windows.Forms.Timer(components);
            tableLayoutPanel1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabSelectStatistic.SuspendLayout();
            groupPageSelectStatistic.SuspendLayout();
            ((ISupportInitialize)dgvStatistics).BeginInit();
            tabModulesTime.SuspendLayout();
            groupPageModulesTime.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupDataAvailable.SuspendLayout();
            ((ISupportInitialize)dgvDataBlocks).BeginInit();
            groupDataRange.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            flowLayoutPanelFrom.SuspendLayout();
            ((ISupportInitialize)numYearFrom).BeginInit();
            flowLayoutPanelTo.SuspendLayout();
            ((ISupportInitialize)numYearTo).BeginInit();
            flowLayoutPanelDiff.SuspendLayout();
            ((ISupportInitialize)numDiff).BeginInit();
            tabUserFilter.SuspendLayout();
            groupPageUserFilter.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            tabBatFilter.SuspendLayout();
            groupPageBatFilter.SuspendLayout();
            tableLayoutPanel39.SuspendLayout();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            tableLayoutPanel40.SuspendLayout();
            tabTimeSlices.SuspendLayout();
            groupPageTimeSlices.SuspendLayout();
            tableLayoutPanel15.SuspendLayout();
            groupShift.SuspendLayout();
            tableLayoutPanel16.SuspendLayout();
            groupTimeSliceResolution.SuspendLayout();
            tableLayoutPanel19.SuspendLayout();
            groupTimeSlice.SuspendLayout();
            tableLayoutPanel17.SuspendLayout();
            groupTimeSliceAddon.SuspendLayout();
            tableLayoutPanel18.SuspendLayout();
            ((ISupportInitialize)numTimeSliceAddon).BeginInit();
            tableLayoutPanel24.SuspendLayout();
            groupFormatType.SuspendLayout();
            tableLayoutPanel23.SuspendLayout();
            ((ISupportInitialize)picAreas).BeginInit();
            ((ISupportInitialize)picLines).BeginInit();
            groupEvents.SuspendLayout();
            tableLayoutPanel22.SuspendLayout();
            tabShiftCompare.SuspendLayout();
            groupPageShiftCompare.SuspendLayout();
            tableLayoutPanel21.SuspendLayout();
            groupShifts.SuspendLayout();
            tableLayoutPanel20.SuspendLayout();
            groupDiagramUnits.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ((Control)groupShiftCompare).SuspendLayout();
            panel3.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            groupSingleDiagrams.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            groupShiftCompareSingleDiagramSize.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            ((ISupportInitialize)numShiftCompareWidth).BeginInit();
            ((ISupportInitialize)numShiftCompareHeight).BeginInit();
            groupShiftCompareSingleDiagramSumBar.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            ((Control)groupSummaryDiagrams).SuspendLayout();
            panel4.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((ISupportInitialize)numSummaryDiagramWidth).BeginInit();
            ((ISupportInitialize)numSummaryDiagramHeight).BeginInit();
            tabRuntime.SuspendLayout();
            groupPageRuntime.SuspendLayout();
            tableLayoutPanel13.SuspendLayout();
            groupBtrOrEffBtr.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            groupRuntimeSplit.SuspendLayout();
            tableLayoutPanel14.SuspendLayout();
            tabRuntimeBat.SuspendLayout();
            groupPageRuntimeBat.SuspendLayout();
            tableLayoutPanel41.SuspendLayout();
            groupBatUseEff.SuspendLayout();
            tableLayoutPanel42.SuspendLayout();
            groupRuntimeBatSplit.SuspendLayout();
            tableLayoutPanel44.SuspendLayout();
            tabModulCompare.SuspendLayout();
            groupPageModulCompare.SuspendLayout();
            tableLayoutPanel35.SuspendLayout();
            tableLayoutPanel25.SuspendLayout();
            tableLayoutPanel32.SuspendLayout();
            ((Control)chkModulCompareDurationRel2).SuspendLayout();
            tableLayoutPanel31.SuspendLayout();
            ((Control)chkModulCompareCountRel).SuspendLayout();
            tableLayoutPanel30.SuspendLayout();
            tableLayoutPanel33.SuspendLayout();
            ((Control)chkModulCompareDurationRel1).SuspendLayout();
            tableLayoutPanel29.SuspendLayout();
            ((Control)chkModulCompareCounts).SuspendLayout();
            tableLayoutPanel26.SuspendLayout();
            tableLayoutPanel34.SuspendLayout();
            ((Control)chkModulCompareDurations).SuspendLayout();
            tableLayoutPanel28.SuspendLayout();
            ((Control)chkModulCompareSum).SuspendLayout();
            tableLayoutPanel27.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel36.SuspendLayout();
            tabBtrCompare.SuspendLayout();
            groupPageBtrCompare.SuspendLayout();
            tableLayoutPanel37.SuspendLayout();
            tableLayoutPanel38.SuspendLayout();
            groupBox3.SuspendLayout();
            tableLayoutPanel48.SuspendLayout();
            groupBtrCompareSettings.SuspendLayout();
            tableLayoutPanel43.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            flowLayoutTimeout.SuspendLayout();
            ((ISupportInitialize)numTimeout).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tabControl1, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 3);
            tableLayoutPanel1.Controls.Add(lblConfidentialData, 0, 2);
            tableLayoutPanel1.Controls.Add(flowLayoutTimeout, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(784, 554);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            tabControl1.Appearance = TabAppearance.Buttons;
            tabControl1.Controls.Add(tabSelectStatistic);
            tabControl1.Controls.Add(tabModulesTime);
            tabControl1.Controls.Add(tabUserFilter);
            tabControl1.Controls.Add(tabBatFilter);
            tabControl1.Controls.Add(tabTimeSlices);
            tabControl1.Controls.Add(tabShiftCompare);
            tabControl1.Controls.Add(tabRuntime);
            tabControl1.Controls.Add(tabRuntimeBat);
            tabControl1.Controls.Add(tabModulCompare);
            tabControl1.Controls.Add(tabBtrCompare);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.ItemSize = new Size(75, 15);
            tabControl1.Location = new Point(3, 3);
            tabControl1.Name = "tabControl1";
            tabControl1.Padding = new Point(0, 0);
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(778, 439);
            tabControl1.SizeMode = TabSizeMode.Fixed;
            tabControl1.TabIndex = 11;
            // 
            // tabSelectStatistic
            // 
            tabSelectStatistic.Controls.Add(groupPageSelectStatistic);
            tabSelectStatistic.Location = new Point(4, 19);
            tabSelectStatistic.Name = "tabSelectStatistic";
            tabSelectStatistic.Size = new Size(770, 416);
            tabSelectStatistic.TabIndex = 0;
            tabSelectStatistic.Text = "SelectStatistic";
            tabSelectStatistic.UseVisualStyleBackColor = true;
            // 
            // groupPageSelectStatistic
            // 
            groupPageSelectStatistic.Controls.Add(dgvStatistics);
            groupPageSelectStatistic.Dock = DockStyle.Fill;
            groupPageSelectStatistic.Location = new Point(0, 0);
            groupPageSelectStatistic.Name = "groupPageSelectStatistic";
            groupPageSelectStatistic.Padding = new Padding(6);
            groupPageSelectStatistic.Size = new Size(770, 416);
            groupPageSelectStatistic.TabIndex = 0;
            groupPageSelectStatistic.TabStop = false;
            groupPageSelectStatistic.Text = "Statistik auswählen:";
            // 
            // dgvStatistics
            // 
            dgvStatistics.AllowUserToAddRows = false;
            dgvStatistics.AllowUserToDeleteRows = false;
            dgvStatistics.AllowUserToResizeColumns = false;
            dgvStatistics.AllowUserToResizeRows = false;
            dgvStatistics.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvStatistics.BackgroundColor = SystemColors.Window;
            dgvStatistics.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvStatistics.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvStatistics.ColumnHeadersVisible = false;
            dgvStatistics.Columns.AddRange(new DataGridViewColumn[] { colReportImage, colStatisticName, colReportDummy, colReportType, colFilterUser, colFilterBat });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.Padding = new Padding(2, 1, 1, 1);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvStatistics.DefaultCellStyle = dataGridViewCellStyle1;
            dgvStatistics.Dock = DockStyle.Fill;
            dgvStatistics.Location = new Point(6, 19);
            dgvStatistics.MultiSelect = false;
            dgvStatistics.Name = "dgvStatistics";
            dgvStatistics.NoDataText = "keine Daten verfügbar";
            dgvStatistics.NoDataVisible = false;
            dgvStatistics.ReadOnly = true;
            dgvStatistics.RowHeadersVisible = false;
            dgvStatistics.RwDisableDoubleBuffered = false;
            dgvStatistics.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvStatistics.Size = new Size(758, 391);
            dgvStatistics.TabIndex = 0;
            dgvStatistics.CellDoubleClick += dgvStatistics_CellDoubleClick;
            // 
            // colReportImage
            // 
            colReportImage.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colReportImage.HeaderText = "Image";
            colReportImage.Name = "colReportImage";
            colReportImage.ReadOnly = true;
            colReportImage.Resizable = DataGridViewTriState.False;
            colReportImage.Width = 5;
            // 
            // colStatisticName
            // 
            colStatisticName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colStatisticName.HeaderText = "Statistik";
            colStatisticName.Name = "colStatisticName";
            colStatisticName.ReadOnly = true;
            colStatisticName.Resizable = DataGridViewTriState.False;
            colStatisticName.SortMode = DataGridViewColumnSortMode.NotSortable;
            colStatisticName.Width = 5;
            // 
            // colReportDummy
            // 
            colReportDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colReportDummy.HeaderText = "";
            colReportDummy.Name = "colReportDummy";
            colReportDummy.ReadOnly = true;
            colReportDummy.Resizable = DataGridViewTriState.False;
            colReportDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colReportType
            // 
            colReportType.HeaderText = "Type";
            colReportType.Name = "colReportType";
            colReportType.ReadOnly = true;
            colReportType.Resizable = DataGridViewTriState.False;
            colReportType.SortMode = DataGridViewColumnSortMode.NotSortable;
            colReportType.Visible = false;
            // 
            // colFilterUser
            // 
            colFilterUser.HeaderText = "";
            colFilterUser.Name = "colFilterUser";
            colFilterUser.ReadOnly = true;
            colFilterUser.Visible = false;
            // 
            // colFilterBat
            // 
            colFilterBat.HeaderText = "";
            colFilterBat.Name = "colFilterBat";
            colFilterBat.ReadOnly = true;
            colFilterBat.Visible = false;
            // 
            // tabModulesTime
            // 
            tabModulesTime.Controls.Add(groupPageModulesTime);
            tabModulesTime.Location = new Point(4, 19);
            tabModulesTime.Name = "tabModulesTime";
            tabModulesTime.Size = new Size(770, 416);
            tabModulesTime.TabIndex = 1;
            tabModulesTime.Text = "ModulesTime";
            tabModulesTime.UseVisualStyleBackColor = true;
            // 
            // groupPageModulesTime
            // 
            groupPageModulesTime.Controls.Add(splitContainer1);
            groupPageModulesTime.Dock = DockStyle.Fill;
            groupPageModulesTime.Location = new Point(0, 0);
            groupPageModulesTime.Name = "groupPageModulesTime";
            groupPageModulesTime.Padding = new Padding(6);
            groupPageModulesTime.Size = new Size(770, 416);
            groupPageModulesTime.TabIndex = 6;
            groupPageModulesTime.TabStop = false;
            groupPageModulesTime.Text = "Module und Zeitbereich:";
            // 
            // splitContainer1
            // 
            splitContainer1.BorderStyle = BorderStyle.Fixed3D;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new Point(6, 19);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(tvModules);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.AutoScroll = true;
            splitContainer1.Panel2.Controls.Add(groupDataAvailable);
            splitContainer1.Panel2.Controls.Add(groupDataRange);
            splitContainer1.Panel2.Padding = new Padding(3);
            splitContainer1.Panel2MinSize = 50;
            splitContainer1.Size = new Size(758, 391);
            splitContainer1.SplitterDistance = 246;
            splitContainer1.SplitterWidth = 6;
            splitContainer1.TabIndex = 0;
            // 
            // tvModules
            // 
            tvModules.Dock = DockStyle.Fill;
            tvModules.HideModulType_NoEasyKey = true;
            tvModules.Location = new Point(0, 0);
            tvModules.MultiSelect = TreeViewMultiSelect.MultiPathToParents;
            tvModules.Name = "tvModules";
            tvModules.Padding = new Padding(1);
            tvModules.Size = new Size(242, 387);
            tvModules.TabIndex = 0;
            tvModules.SelectionChanged += tvModules_SelectionChanged;
            tvModules.VisibleChanged += tvModules_VisibleChanged;
            // 
            // groupDataAvailable
            // 
            groupDataAvailable.Controls.Add(dgvDataBlocks);
            groupDataAvailable.Dock = DockStyle.Fill;
            groupDataAvailable.Location = new Point(3, 3);
            groupDataAvailable.Name = "groupDataAvailable";
            groupDataAvailable.Padding = new Padding(6);
            groupDataAvailable.Size = new Size(496, 171);
            groupDataAvailable.TabIndex = 1;
            groupDataAvailable.TabStop = false;
            groupDataAvailable.Text = "Verfügbare Daten:";
            // 
            // dgvDataBlocks
            // 
            dgvDataBlocks.AllowUserToAddRows = false;
            dgvDataBlocks.AllowUserToDeleteRows = false;
            dgvDataBlocks.AllowUserToResizeRows = false;
            dgvDataBlocks.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvDataBlocks.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
            dgvDataBlocks.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDataBlocks.Columns.AddRange(new DataGridViewColumn[] { colFrom, colTo, colModulCount, colModulCountBar });
            dgvDataBlocks.Dock = DockStyle.Fill;
            dgvDataBlocks.Location = new Point(6, 19);
            dgvDataBlocks.Name = "dgvDataBlocks";
            dgvDataBlocks.NoDataText = "keine Daten verfügbar";
            dgvDataBlocks.NoDataVisible = false;
            dgvDataBlocks.RowHeadersVisible = false;
            dgvDataBlocks.RwDisableDoubleBuffered = false;
            dgvDataBlocks.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDataBlocks.Size = new Size(484, 146);
            dgvDataBlocks.TabIndex = 0;
            dgvDataBlocks.SelectionChanged += dgvDataBlocks_SelectionChanged;
            dgvDataBlocks.MouseDown += dgvDataBlocks_MouseDown;
            // 
            // colFrom
            // 
            colFrom.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colFrom.DataPropertyName = "StartTime";
            dataGridViewCellStyle2.Format = "dd.MM.yyyy HH.mm.ss";
            colFrom.DefaultCellStyle = dataGridViewCellStyle2;
            colFrom.HeaderText = "Bereich von";
            colFrom.Name = "colFrom";
            colFrom.ReadOnly = true;
            colFrom.SortMode = DataGridViewColumnSortMode.NotSortable;
            colFrom.Width = 63;
            // 
            // colTo
            // 
            colTo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colTo.DataPropertyName = "EndTime";
            dataGridViewCellStyle3.Format = "dd.MM.yyyy HH.mm.ss";
            colTo.DefaultCellStyle = dataGridViewCellStyle3;
            colTo.HeaderText = "Bereich bis";
            colTo.Name = "colTo";
            colTo.ReadOnly = true;
            colTo.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTo.Width = 59;
            // 
            // colModulCount
            // 
            colModulCount.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colModulCount.DataPropertyName = "ModulesAvailable";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            colModulCount.DefaultCellStyle = dataGridViewCellStyle4;
            colModulCount.HeaderText = "Module mit Daten";
            colModulCount.Name = "colModulCount";
            colModulCount.ReadOnly = true;
            colModulCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModulCount.Width = 60;
            // 
            // colModulCountBar
            // 
            colModulCountBar.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colModulCountBar.DataPropertyName = "ModulesAvailable";
            colModulCountBar.HeaderText = "% Module mit Daten im jeweiligen Bereich";
            colModulCountBar.Max = 100;
            colModulCountBar.Name = "colModulCountBar";
            colModulCountBar.ProgressBarMaxHeight = -1;
            colModulCountBar.ProgressBarMaxWidth = -1;
            colModulCountBar.ReadOnly = true;
            // 
            // groupDataRange
            // 
            groupDataRange.AutoSize = true;
            groupDataRange.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupDataRange.Controls.Add(tableLayoutPanel3);
            groupDataRange.Dock = DockStyle.Bottom;
            groupDataRange.Location = new Point(3, 174);
            groupDataRange.Name = "groupDataRange";
            groupDataRange.Padding = new Padding(6);
            groupDataRange.Size = new Size(496, 210);
            groupDataRange.TabIndex = 0;
            groupDataRange.TabStop = false;
            groupDataRange.Text = "Gewünschter Datenbereich der Statistik:";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(lblUnit, 0, 0);
            tableLayoutPanel3.Controls.Add(btnShowConsistentModules, 2, 9);
            tableLayoutPanel3.Controls.Add(lblFrom, 0, 1);
            tableLayoutPanel3.Controls.Add(lblTo, 0, 3);
            tableLayoutPanel3.Controls.Add(flowLayoutPanelFrom, 1, 1);
            tableLayoutPanel3.Controls.Add(flowLayoutPanelTo, 1, 3);
            tableLayoutPanel3.Controls.Add(lblModulCount, 0, 5);
            tableLayoutPanel3.Controls.Add(lblModulCountValue, 1, 5);
            tableLayoutPanel3.Controls.Add(chkFullData, 0, 7);
            tableLayoutPanel3.Controls.Add(chkPartData, 0, 8);
            tableLayoutPanel3.Controls.Add(chkNoData, 0, 9);
            tableLayoutPanel3.Controls.Add(lblModulesCountFullData, 1, 7);
            tableLayoutPanel3.Controls.Add(lblModulesCountPartData, 1, 8);
            tableLayoutPanel3.Controls.Add(lblModulesCountNoData, 1, 9);
            tableLayoutPanel3.Controls.Add(lblModulesSelectedText, 2, 5);
            tableLayoutPanel3.Controls.Add(cmbUnit, 1, 0);
            tableLayoutPanel3.Controls.Add(chkInterpolate, 2, 8);
            tableLayoutPanel3.Controls.Add(flowLayoutPanelDiff, 1, 2);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(6, 19);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 10;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.Size = new Size(484, 185);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // lblUnit
            // 
            lblUnit.Anchor = AnchorStyles.Left;
            lblUnit.AutoSize = true;
            lblUnit.Location = new Point(3, 7);
            lblUnit.Name = "lblUnit";
            lblUnit.Size = new Size(42, 13);
            lblUnit.TabIndex = 0;
            lblUnit.Text = "Einheit:";
            // 
            // btnShowConsistentModules
            // 
            btnShowConsistentModules.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnShowConsistentModules.AutoSize = true;
            btnShowConsistentModules.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnShowConsistentModules.Font = new Font("Microsoft Sans Serif", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnShowConsistentModules.Location = new Point(223, 166);
            btnShowConsistentModules.Margin = new Padding(8, 0, 0, 0);
            btnShowConsistentModules.MinimumSize = new Size(45, 0);
            btnShowConsistentModules.Name = "btnShowConsistentModules";
            btnShowConsistentModules.Size = new Size(45, 19);
            btnShowConsistentModules.TabIndex = 18;
            btnShowConsistentModules.Text = ". . .";
            btnShowConsistentModules.UseVisualStyleBackColor = true;
            btnShowConsistentModules.Click += btnShowConsistentModules_Click;
            // 
            // lblFrom
            // 
            lblFrom.Anchor = AnchorStyles.Left;
            lblFrom.AutoSize = true;
            lblFrom.Location = new Point(3, 32);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new Size(28, 13);
            lblFrom.TabIndex = 1;
            lblFrom.Text = "von:";
            // 
            // lblTo
            // 
            lblTo.Anchor = AnchorStyles.Left;
            lblTo.AutoSize = true;
            lblTo.Location = new Point(3, 81);
            lblTo.Name = "lblTo";
            lblTo.Size = new Size(68, 13);
            lblTo.TabIndex = 2;
            lblTo.Text = "bis (einschl.):";
            // 
            // flowLayoutPanelFrom
            // 
            flowLayoutPanelFrom.AutoSize = true;
            flowLayoutPanelFrom.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.SetColumnSpan(flowLayoutPanelFrom, 2);
            flowLayoutPanelFrom.Controls.Add(dtpFrom);
            flowLayoutPanelFrom.Controls.Add(cmbWeekFrom);
            flowLayoutPanelFrom.Controls.Add(cmbMonthFrom);
            flowLayoutPanelFrom.Controls.Add(numYearFrom);
            flowLayoutPanelFrom.Controls.Add(lblFromTime);
            flowLayoutPanelFrom.Location = new Point(161, 27);
            flowLayoutPanelFrom.Margin = new Padding(0);
            flowLayoutPanelFrom.Name = "flowLayoutPanelFrom";
            flowLayoutPanelFrom.Size = new Size(333, 23);
            flowLayoutPanelFrom.TabIndex = 15;
            flowLayoutPanelFrom.WrapContents = false;
            // 
            // dtpFrom
            // 
            dtpFrom.Anchor = AnchorStyles.Left;
            dtpFrom.AutoSize = true;
            dtpFrom.CustomFormat = "";
            dtpFrom.DefaultDate = new DateTime(2015, 12, 17, 0, 0, 0, 0);
            dtpFrom.DifferentBackColor = SystemColors.Window;
            dtpFrom.DifferentFont = new Font("Microsoft Sans Serif", 8.25F);
            dtpFrom.DifferentForeColor = SystemColors.GrayText;
            dtpFrom.DifferentText = "??.??.????";
            dtpFrom.DifferentTextAutoShrink = true;
            dtpFrom.DifferentTextCenter = false;
            dtpFrom.FixedAutosizeString = "";
            dtpFrom.Format = DateTimePickerFormat.Short;
            dtpFrom.InactiveBackColor = Color.WhiteSmoke;
            dtpFrom.InactiveFont = new Font("Microsoft Sans Serif", 8.25F);
            dtpFrom.InactiveForeColor = Color.Gray;
            dtpFrom.InactiveText = "----";
            dtpFrom.InactiveTextAutoShrink = true;
            dtpFrom.InactiveTextCenter = true;
            dtpFrom.Location = new Point(3, 1);
            dtpFrom.Margin = new Padding(3, 1, 3, 1);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.RealValue = new DateTime(2015, 12, 17, 11, 18, 29, 496);
            dtpFrom.Size = new Size(81, 20);
            dtpFrom.TabIndex = 5;
            dtpFrom.Value = new DateTime(2015, 12, 17, 11, 18, 29, 496);
            dtpFrom.ValueChanged += dtpFrom_ValueChanged;
            dtpFrom.DropDown += dtpFrom_DropDown;
            dtpFrom.KeyPress += Manuall_KeyPress;
            dtpFrom.MouseDown += Manuall_MouseDown;
            // 
            // cmbWeekFrom
            // 
            cmbWeekFrom.Anchor = AnchorStyles.Left;
            cmbWeekFrom.AutoSizeing = true;
            cmbWeekFrom.CalendarWeek = 0;
            cmbWeekFrom.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbWeekFrom.FormattingEnabled = true;
            cmbWeekFrom.Location = new Point(90, 1);
            cmbWeekFrom.Margin = new Padding(3, 1, 3, 1);
            cmbWeekFrom.Name = "cmbWeekFrom";
            cmbWeekFrom.Size = new Size(59, 21);
            cmbWeekFrom.TabIndex = 8;
            cmbWeekFrom.SelectedIndexChanged += cmbFrom_Changed;
            cmbWeekFrom.KeyPress += Manuall_KeyPress;
            cmbWeekFrom.MouseDown += Manuall_MouseDown;
            // 
            // cmbMonthFrom
            // 
            cmbMonthFrom.Anchor = AnchorStyles.Left;
            cmbMonthFrom.AutoSizeing = true;
            cmbMonthFrom.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMonthFrom.FormattingEnabled = true;
            cmbMonthFrom.Location = new Point(155, 1);
            cmbMonthFrom.Margin = new Padding(3, 1, 3, 1);
            cmbMonthFrom.Maximum = 12;
            cmbMonthFrom.Minimum = 1;
            cmbMonthFrom.Name = "cmbMonthFrom";
            cmbMonthFrom.SelectedMonthNum = 1;
            cmbMonthFrom.Size = new Size(81, 21);
            cmbMonthFrom.TabIndex = 10;
            cmbMonthFrom.SelectedIndexChanged += cmbFrom_Changed;
            cmbMonthFrom.KeyPress += Manuall_KeyPress;
            cmbMonthFrom.MouseDown += Manuall_MouseDown;
            // 
            // numYearFrom
            // 
            numYearFrom.Anchor = AnchorStyles.Left;
            numYearFrom.AutoSize = true;
            numYearFrom.Location = new Point(242, 1);
            numYearFrom.Margin = new Padding(3, 1, 3, 1);
            numYearFrom.Maximum = new decimal(new int[] { 2099, 0, 0, 0 });
            numYearFrom.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            numYearFrom.Name = "numYearFrom";
            numYearFrom.Size = new Size(47, 20);
            numYearFrom.TabIndex = 12;
            numYearFrom.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            numYearFrom.ValueChanged += cmbFrom_Changed;
            numYearFrom.KeyPress += Manuall_KeyPress;
            numYearFrom.MouseDown += Manuall_MouseDown;
            // 
            // lblFromTime
            // 
            lblFromTime.Anchor = AnchorStyles.Left;
            lblFromTime.AutoSize = true;
            lblFromTime.Location = new Point(295, 5);
            lblFromTime.Name = "lblFromTime";
            lblFromTime.Size = new Size(35, 13);
            lblFromTime.TabIndex = 30;
            lblFromTime.Text = "~0:00";
            lblFromTime.Visible = false;
            // 
            // flowLayoutPanelTo
            // 
            flowLayoutPanelTo.AutoSize = true;
            flowLayoutPanelTo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.SetColumnSpan(flowLayoutPanelTo, 2);
            flowLayoutPanelTo.Controls.Add(dtpTo);
            flowLayoutPanelTo.Controls.Add(cmbWeekTo);
            flowLayoutPanelTo.Controls.Add(cmbMonthTo);
            flowLayoutPanelTo.Controls.Add(numYearTo);
            flowLayoutPanelTo.Controls.Add(lblToTime);
            flowLayoutPanelTo.Location = new Point(161, 76);
            flowLayoutPanelTo.Margin = new Padding(0);
            flowLayoutPanelTo.Name = "flowLayoutPanelTo";
            flowLayoutPanelTo.Size = new Size(333, 23);
            flowLayoutPanelTo.TabIndex = 16;
            flowLayoutPanelTo.WrapContents = false;
            // 
            // dtpTo
            // 
            dtpTo.Anchor = AnchorStyles.Left;
            dtpTo.AutoSize = true;
            dtpTo.DefaultDate = new DateTime(2015, 12, 17, 0, 0, 0, 0);
            dtpTo.DifferentBackColor = SystemColors.Window;
            dtpTo.DifferentFont = new Font("Microsoft Sans Serif", 8.25F);
            dtpTo.DifferentForeColor = SystemColors.GrayText;
            dtpTo.DifferentText = "??.??.????";
            dtpTo.DifferentTextAutoShrink = true;
            dtpTo.DifferentTextCenter = false;
            dtpTo.FixedAutosizeString = "";
            dtpTo.Format = DateTimePickerFormat.Short;
            dtpTo.InactiveBackColor = Color.WhiteSmoke;
            dtpTo.InactiveFont = new Font("Microsoft Sans Serif", 8.25F);
            dtpTo.InactiveForeColor = Color.Gray;
            dtpTo.InactiveText = "----";
            dtpTo.InactiveTextAutoShrink = true;
            dtpTo.InactiveTextCenter = true;
            dtpTo.Location = new Point(3, 1);
            dtpTo.Margin = new Padding(3, 1, 3, 1);
            dtpTo.Name = "dtpTo";
            dtpTo.RealValue = new DateTime(2015, 12, 17, 11, 18, 29, 627);
            dtpTo.Size = new Size(81, 20);
            dtpTo.TabIndex = 6;
            dtpTo.Value = new DateTime(2015, 12, 17, 11, 18, 29, 627);
            dtpTo.ValueChanged += dtpTo_ValueChanged;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
