using System;
using System.Windows.Forms;

namespace SolreVik
{
    partial class frmUserInterface
    {
        #region " Windows-Formular-Designer generierter Code "

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserInterface));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.progressBarModul = new System.Windows.Forms.ProgressBar();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.picOrdersRunning = new System.Windows.Forms.PictureBox();
            this.picOrdersDone = new System.Windows.Forms.PictureBox();
            this.picNoOrders = new System.Windows.Forms.PictureBox();
            this.picError = new System.Windows.Forms.PictureBox();
            this.lblOrderState = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.groupBoxMain = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableInteractive = new System.Windows.Forms.TableLayoutPanel();
            this.picFirmwareLocked = new System.Windows.Forms.PictureBox();
            this.picGarage = new System.Windows.Forms.PictureBox();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.btnFirmwareUpdate = new System.Windows.Forms.Button();
            this.picBtrSetLocked = new System.Windows.Forms.PictureBox();
            this.btnGarageOnOff = new System.Windows.Forms.Button();
            this.btnBtrSet = new System.Windows.Forms.Button();
            this.lblActual = new System.Windows.Forms.Label();
            this.lblLast = new System.Windows.Forms.Label();
            this.btnLogReadNew = new System.Windows.Forms.Button();
            this.btnLogReadAll = new System.Windows.Forms.Button();
            this.lblLogCountNew = new System.Windows.Forms.Label();
            this.lblLocActualSize = new System.Windows.Forms.Label();
            this.lblLogMaxSize = new System.Windows.Forms.Label();
            this.lblModulState = new System.Windows.Forms.Label();
            this.lblClockDiff = new System.Windows.Forms.Label();
            this.lblProgramState = new System.Windows.Forms.Label();
            this.btnSetClock = new System.Windows.Forms.Button();
            this.lblState = new System.Windows.Forms.Label();
            this.lblLog = new System.Windows.Forms.Label();
            this.lblCounters = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelModulStates = new System.Windows.Forms.TableLayoutPanel();
            this.picModulStateCrashSensorFailure = new System.Windows.Forms.PictureBox();
            this.picModulStateEffOverdue = new System.Windows.Forms.PictureBox();
            this.picModulStateEffAlarm = new System.Windows.Forms.PictureBox();
            this.picModulStateBatteryValid = new System.Windows.Forms.PictureBox();
            this.picModulStateEffWarning = new System.Windows.Forms.PictureBox();
            this.picModulStateRelais = new System.Windows.Forms.PictureBox();
            this.picModulStateBtrOverdue = new System.Windows.Forms.PictureBox();
            this.picModulStateRelaisOff = new System.Windows.Forms.PictureBox();
            this.picModulStateBattReader = new System.Windows.Forms.PictureBox();
            this.picModulStateBtrAlarm = new System.Windows.Forms.PictureBox();
            this.picModulStateTeach = new System.Windows.Forms.PictureBox();
            this.picModulStateBtrWarning = new System.Windows.Forms.PictureBox();
            this.picModulStateUvvOverdue = new System.Windows.Forms.PictureBox();
            this.picModulStateUvvAlarm = new System.Windows.Forms.PictureBox();
            this.picModulStateUvvWarning = new System.Windows.Forms.PictureBox();
            this.picModulStateCrashPassive = new System.Windows.Forms.PictureBox();
            this.picModulStateSeat = new System.Windows.Forms.PictureBox();
            this.picModulStateCrashActive = new System.Windows.Forms.PictureBox();
            this.picModulStateBattery = new System.Windows.Forms.PictureBox();
            this.picModulStateSeatOff = new System.Windows.Forms.PictureBox();
            this.picModulStateCrash = new System.Windows.Forms.PictureBox();
            this.picModulStateGarage = new System.Windows.Forms.PictureBox();
            this.picModulStateNoLoadBat = new System.Windows.Forms.PictureBox();
            this.picModulStateLoadBat = new System.Windows.Forms.PictureBox();
            this.picModulStateNoLoad = new System.Windows.Forms.PictureBox();
            this.picModulStateLoad = new System.Windows.Forms.PictureBox();
            this.picModulStateLoadError = new System.Windows.Forms.PictureBox();
            this.panelTimeSync = new System.Windows.Forms.Panel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.lblClockDiffValue = new System.Windows.Forms.Label();
            this.picClockDiffPlus = new System.Windows.Forms.PictureBox();
            this.picClockDiffMinus = new System.Windows.Forms.PictureBox();
            this.picClockDiffPlusMinus = new System.Windows.Forms.PictureBox();
            this.panelProgramStateValue = new System.Windows.Forms.Panel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.picProgramStateOK = new System.Windows.Forms.PictureBox();
            this.lblProgramStateValue = new System.Windows.Forms.Label();
            this.picProgramStateQuick = new System.Windows.Forms.PictureBox();
            this.picProgramStateFull = new System.Windows.Forms.PictureBox();
            this.picProgramStateMem = new System.Windows.Forms.PictureBox();
            this.picProgramStateOKButLocked = new System.Windows.Forms.PictureBox();
            this.picProgramStateConfig = new System.Windows.Forms.PictureBox();
            this.picProgramStateImpossible = new System.Windows.Forms.PictureBox();
            this.picProgramStateRunning = new System.Windows.Forms.PictureBox();
            this.picProgramStateConfigAlarm = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLogMaxSizeValue = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLocActualSizeValue = new System.Windows.Forms.Label();
            this.panelLogCountrNewValue = new System.Windows.Forms.Panel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLogCountNewValue = new System.Windows.Forms.Label();
            this.picLogRunning = new System.Windows.Forms.PictureBox();
            this.btnProgram = new System.Windows.Forms.Button();
            this.flowReadLogNum = new System.Windows.Forms.FlowLayoutPanel();
            this.chkLogReadNum = new System.Windows.Forms.CheckBox();
            this.numLogReadNum = new System.Windows.Forms.NumericUpDown();
            this.lblLogReadNum = new System.Windows.Forms.Label();
            this.btnBtrRead = new System.Windows.Forms.Button();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBtr = new System.Windows.Forms.Label();
            this.lblEff = new System.Windows.Forms.Label();
            this.panelLastBtrEffValue = new System.Windows.Forms.Panel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLastEffValue = new System.Windows.Forms.Label();
            this.lblLastBtrValue = new System.Windows.Forms.Label();
            this.panelBtrEffValue = new System.Windows.Forms.Panel();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.lblActualEffValue = new System.Windows.Forms.Label();
            this.lblActualBtrValue = new System.Windows.Forms.Label();
            this.picBtrRunning = new System.Windows.Forms.PictureBox();
            this.tableProgramForce = new System.Windows.Forms.TableLayoutPanel();
            this.chkProgramFull = new System.Windows.Forms.CheckBox();
            this.chkProgramMem = new System.Windows.Forms.CheckBox();
            this.picSetClockLocked = new System.Windows.Forms.PictureBox();
            this.picProgramLocked = new System.Windows.Forms.PictureBox();
            this.piclogReadAllLocked = new System.Windows.Forms.PictureBox();
            this.picLogReadNewLocked = new System.Windows.Forms.PictureBox();
            this.picBtrReadLocked = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnUserBtrSet = new System.Windows.Forms.Button();
            this.picUserBtrSetLocked = new System.Windows.Forms.PictureBox();
            this.panelFirmware = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFirmwareVersionValue = new System.Windows.Forms.Label();
            this.tableLayoutPanelFirmwareSelectDF = new System.Windows.Forms.TableLayoutPanel();
            this.optFirmwareD = new System.Windows.Forms.RadioButton();
            this.optFirmwareF = new System.Windows.Forms.RadioButton();
            this.tableGarageAndTeach = new System.Windows.Forms.TableLayoutPanel();
            this.picTeach = new System.Windows.Forms.PictureBox();
            this.btnTeachStart = new System.Windows.Forms.Button();
            this.btnTeachStop = new System.Windows.Forms.Button();
            this.btnClearCrash = new System.Windows.Forms.Button();
            this.picClearCrashLocked = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblModulName = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.picConnection = new System.Windows.Forms.PictureBox();
            this.lblConnection = new System.Windows.Forms.Label();
            this.lblHardwareAddress = new System.Windows.Forms.Label();
            this.picModul = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblNoOrders = new System.Windows.Forms.Label();
            this.dgvOrders = new IxleRia.RwDataGridView.RwDataGridView();
            this.tmrOrdersSaveDone = new System.Windows.Forms.Timer(this.components);
            this.tmrOrdersAdded = new System.Windows.Forms.Timer(this.components);
            this.panelFormatRunning = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.progressBarFormatMem = new System.Windows.Forms.ProgressBar();
            this.lblFormatRunning = new System.Windows.Forms.Label();
            this.tmrFormatMem = new System.Windows.Forms.Timer(this.components);
            this.toolTipModulState = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOrdersRunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOrdersDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNoOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).BeginInit();
            this.groupBoxMain.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableInteractive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFirmwareLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGarage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtrSetLocked)).BeginInit();
            this.panel2.SuspendLayout();
            this.tableLayoutPanelModulStates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateCrashSensorFailure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateEffOverdue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateEffAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateBatteryValid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateEffWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateRelais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateBtrOverdue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateRelaisOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateBattReader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateBtrAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateTeach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateBtrWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateUvvOverdue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateUvvAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateUvvWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateCrashPassive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateSeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateCrashActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateSeatOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateCrash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateGarage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateNoLoadBat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateLoadBat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateNoLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateLoadError)).BeginInit();
            this.panelTimeSync.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClockDiffPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClockDiffMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClockDiffPlusMinus)).BeginInit();
            this.panelProgramStateValue.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateQuick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateMem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateOKButLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateImpossible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateRunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateConfigAlarm)).BeginInit();
            this.panel6.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.panelLogCountrNewValue.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogRunning)).BeginInit();
            this.flowReadLogNum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogReadNum)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            this.panelLastBtrEffValue.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.panelBtrEffValue.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBtrRunning)).BeginInit();
            this.tableProgramForce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSetClockLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclogReadAllLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogReadNewLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtrReadLocked)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUserBtrSetLocked)).BeginInit();
            this.panelFirmware.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanelFirmwareSelectDF.SuspendLayout();
            this.tableGarageAndTeach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTeach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClearCrashLocked)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).BeginInit();
            this.panelFormatRunning.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxMain, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(832, 651);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.progressBarModul, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnRefresh, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 600);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(826, 48);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Image = global::SolreVik.Properties.Resources.Exit;
            this.btnCancel.Location = new System.Drawing.Point(723, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.SetRowSpan(this.btnCancel, 2);
            this.btnCancel.Size = new System.Drawing.Size(100, 42);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Anzeige\r\nSchließen";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressBarModul
            // 
            this.progressBarModul.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarModul.Location = new System.Drawing.Point(49, 19);
            this.progressBarModul.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.progressBarModul.Name = "progressBarModul";
            this.progressBarModul.Size = new System.Drawing.Size(668, 10);
            this.progressBarModul.Step = 1;
            this.progressBarModul.TabIndex = 6;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.picOrdersRunning);
            this.flowLayoutPanel1.Controls.Add(this.picOrdersDone);
            this.flowLayoutPanel1.Controls.Add(this.picNoOrders);
            this.flowLayoutPanel1.Controls.Add(this.picError);
            this.flowLayoutPanel1.Controls.Add(this.lblOrderState);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(48, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(143, 16);
            this.flowLayoutPanel1.TabIndex = 7;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // picOrdersRunning
            // 
            this.picOrdersRunning.Image = global::SolreVik.Properties.Resources.Running16;
            this.picOrdersRunning.Location = new System.Drawing.Point(0, 0);
            this.picOrdersRunning.Margin = new System.Windows.Forms.Padding(0);
            this.picOrdersRunning.Name = "picOrdersRunning";
            this.picOrdersRunning.Size = new System.Drawing.Size(16, 16);
            this.picOrdersRunning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picOrdersRunning.TabIndex = 1;
            this.picOrdersRunning.TabStop = false;
            this.picOrdersRunning.Visible = false;
            // 
            // picOrdersDone
            // 
            this.picOrdersDone.Image = global::SolreVik.Properties.Resources.OK_green_16;
            this.picOrdersDone.Location = new System.Drawing.Point(16, 0);
            this.picOrdersDone.Margin = new System.Windows.Forms.Padding(0);
            this.picOrdersDone.Name = "picOrdersDone";
            this.picOrdersDone.Size = new System.Drawing.Size(16, 16);
            this.picOrdersDone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picOrdersDone.TabIndex = 2;
            this.picOrdersDone.TabStop = false;
            this.picOrdersDone.Visible = false;
            // 
            // picNoOrders
            // 
            this.picNoOrders.Image = global::SolreVik.Properties.Resources.OK_yellow_16;
            this.picNoOrders.Location = new System.Drawing.Point(32, 0);
            this.picNoOrders.Margin = new System.Windows.Forms.Padding(0);
            this.picNoOrders.Name = "picNoOrders";
            this.picNoOrders.Size = new System.Drawing.Size(16, 16);
            this.picNoOrders.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNoOrders.TabIndex = 3;
            this.picNoOrders.TabStop = false;
            this.picNoOrders.Visible = false;
            // 
            // picError
            // 
            this.picError.Image = global::SolreVik.Properties.Resources.Error_red_16;
            this.picError.Location = new System.Drawing.Point(48, 0);
            this.picError.Margin = new System.Windows.Forms.Padding(0);
            this.picError.Name = "picError";
            this.picError.Size = new System.Drawing.Size(16, 16);
            this.picError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picError.TabIndex = 5;
            this.picError.TabStop = false;
            this.picError.Visible = false;
            // 
            // lblOrderState
            // 
            this.lblOrderState.AutoSize = true;
            this.lblOrderState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderState.Location = new System.Drawing.Point(64, 2);
            this.lblOrderState.Margin = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.lblOrderState.Name = "lblOrderState";
            this.lblOrderState.Size = new System.Drawing.Size(76, 13);
            this.lblOrderState.TabIndex = 4;
            this.lblOrderState.Text = "~OrderState";
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoSize = true;
            this.btnRefresh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRefresh.Image = global::SolreVik.Properties.Resources.RefreshMan;
            this.btnRefresh.Location = new System.Drawing.Point(3, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.SetRowSpan(this.btnRefresh, 2);
            this.btnRefresh.Size = new System.Drawing.Size(42, 42);
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // groupBoxMain
            // 
            this.groupBoxMain.Controls.Add(this.tableLayoutPanel3);
            this.groupBoxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMain.Location = new System.Drawing.Point(6, 0);
            this.groupBoxMain.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupBoxMain.Name = "groupBoxMain";
            this.groupBoxMain.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupBoxMain.Size = new System.Drawing.Size(820, 591);
            this.groupBoxMain.TabIndex = 2;
            this.groupBoxMain.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tableInteractive, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 13);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(808, 572);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tableInteractive
            // 
            this.tableInteractive.AutoSize = true;
            this.tableInteractive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableInteractive.ColumnCount = 6;
            this.tableInteractive.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableInteractive.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableInteractive.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableInteractive.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableInteractive.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableInteractive.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableInteractive.Controls.Add(this.picFirmwareLocked, 3, 4);
            this.tableInteractive.Controls.Add(this.picGarage, 3, 1);
            this.tableInteractive.Controls.Add(this.lblFirmware, 0, 4);
            this.tableInteractive.Controls.Add(this.btnFirmwareUpdate, 2, 4);
            this.tableInteractive.Controls.Add(this.picBtrSetLocked, 3, 13);
            this.tableInteractive.Controls.Add(this.btnGarageOnOff, 2, 1);
            this.tableInteractive.Controls.Add(this.btnBtrSet, 2, 13);
            this.tableInteractive.Controls.Add(this.lblActual, 0, 14);
            this.tableInteractive.Controls.Add(this.lblLast, 0, 13);
            this.tableInteractive.Controls.Add(this.btnLogReadNew, 2, 9);
            this.tableInteractive.Controls.Add(this.btnLogReadAll, 2, 8);
            this.tableInteractive.Controls.Add(this.lblLogCountNew, 0, 9);
            this.tableInteractive.Controls.Add(this.lblLocActualSize, 0, 8);
            this.tableInteractive.Controls.Add(this.lblLogMaxSize, 0, 7);
            this.tableInteractive.Controls.Add(this.lblModulState, 0, 1);
            this.tableInteractive.Controls.Add(this.lblClockDiff, 0, 2);
            this.tableInteractive.Controls.Add(this.lblProgramState, 0, 3);
            this.tableInteractive.Controls.Add(this.btnSetClock, 2, 2);
            this.tableInteractive.Controls.Add(this.lblState, 0, 0);
            this.tableInteractive.Controls.Add(this.lblLog, 0, 6);
            this.tableInteractive.Controls.Add(this.lblCounters, 0, 11);
            this.tableInteractive.Controls.Add(this.panel2, 1, 1);
            this.tableInteractive.Controls.Add(this.panelTimeSync, 1, 2);
            this.tableInteractive.Controls.Add(this.panelProgramStateValue, 1, 3);
            this.tableInteractive.Controls.Add(this.panel6, 1, 7);
            this.tableInteractive.Controls.Add(this.panel7, 1, 8);
            this.tableInteractive.Controls.Add(this.panelLogCountrNewValue, 1, 9);
            this.tableInteractive.Controls.Add(this.btnProgram, 2, 3);
            this.tableInteractive.Controls.Add(this.flowReadLogNum, 2, 7);
            this.tableInteractive.Controls.Add(this.btnBtrRead, 2, 14);
            this.tableInteractive.Controls.Add(this.tableLayoutPanel7, 1, 12);
            this.tableInteractive.Controls.Add(this.panelLastBtrEffValue, 1, 13);
            this.tableInteractive.Controls.Add(this.panelBtrEffValue, 1, 14);
            this.tableInteractive.Controls.Add(this.tableProgramForce, 4, 3);
            this.tableInteractive.Controls.Add(this.picSetClockLocked, 3, 2);
            this.tableInteractive.Controls.Add(this.picProgramLocked, 3, 3);
            this.tableInteractive.Controls.Add(this.piclogReadAllLocked, 3, 8);
            this.tableInteractive.Controls.Add(this.picLogReadNewLocked, 3, 9);
            this.tableInteractive.Controls.Add(this.picBtrReadLocked, 3, 14);
            this.tableInteractive.Controls.Add(this.flowLayoutPanel2, 4, 13);
            this.tableInteractive.Controls.Add(this.panelFirmware, 1, 4);
            this.tableInteractive.Controls.Add(this.tableLayoutPanelFirmwareSelectDF, 4, 4);
            this.tableInteractive.Controls.Add(this.tableGarageAndTeach, 4, 1);
            this.tableInteractive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableInteractive.Location = new System.Drawing.Point(0, 172);
            this.tableInteractive.Margin = new System.Windows.Forms.Padding(0, 9, 0, 2);
            this.tableInteractive.Name = "tableInteractive";
            this.tableInteractive.RowCount = 15;
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11125F));
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11001F));
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11125F));
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11125F));
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11125F));
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11125F));
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11125F));
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11125F));
            this.tableInteractive.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11125F));
            this.tableInteractive.Size = new System.Drawing.Size(808, 398);
            this.tableInteractive.TabIndex = 0;
            // 
            // picFirmwareLocked
            // 
            this.picFirmwareLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picFirmwareLocked.Image = ((System.Drawing.Image)(resources.GetObject("picFirmwareLocked.Image")));
            this.picFirmwareLocked.Location = new System.Drawing.Point(722, 130);
            this.picFirmwareLocked.Margin = new System.Windows.Forms.Padding(0);
            this.picFirmwareLocked.Name = "picFirmwareLocked";
            this.picFirmwareLocked.Size = new System.Drawing.Size(16, 16);
            this.picFirmwareLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picFirmwareLocked.TabIndex = 51;
            this.picFirmwareLocked.TabStop = false;
            this.picFirmwareLocked.Visible = false;
            // 
            // picGarage
            // 
            this.picGarage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picGarage.Image = ((System.Drawing.Image)(resources.GetObject("picGarage.Image")));
            this.picGarage.Location = new System.Drawing.Point(722, 26);
            this.picGarage.Margin = new System.Windows.Forms.Padding(0);
            this.picGarage.Name = "picGarage";
            this.picGarage.Size = new System.Drawing.Size(16, 16);
            this.picGarage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picGarage.TabIndex = 40;
            this.picGarage.TabStop = false;
            this.picGarage.Visible = false;
            // 
            // lblFirmware
            // 
            this.lblFirmware.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFirmware.AutoSize = true;
            this.lblFirmware.Location = new System.Drawing.Point(9, 132);
            this.lblFirmware.Margin = new System.Windows.Forms.Padding(9, 11, 3, 11);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(73, 13);
            this.lblFirmware.TabIndex = 50;
            this.lblFirmware.Text = "Modulversion:";
            // 
            // btnFirmwareUpdate
            // 
            this.btnFirmwareUpdate.AutoSize = true;
            this.btnFirmwareUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnFirmwareUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFirmwareUpdate.Image = global::SolreVik.Properties.Resources.Firmware16;
            this.btnFirmwareUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFirmwareUpdate.Location = new System.Drawing.Point(579, 122);
            this.btnFirmwareUpdate.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.btnFirmwareUpdate.Name = "btnFirmwareUpdate";
            this.btnFirmwareUpdate.Padding = new System.Windows.Forms.Padding(1);
            this.btnFirmwareUpdate.Size = new System.Drawing.Size(143, 33);
            this.btnFirmwareUpdate.TabIndex = 48;
            this.btnFirmwareUpdate.Text = "~Firmwareupdate F-XX";
            this.btnFirmwareUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFirmwareUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFirmwareUpdate.UseVisualStyleBackColor = true;
            this.btnFirmwareUpdate.Click += new System.EventHandler(this.btnFirmwareUpdate_Click);
            // 
            // picBtrSetLocked
            // 
            this.picBtrSetLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picBtrSetLocked.Image = global::SolreVik.Properties.Resources.SwLoginLocked16;
            this.picBtrSetLocked.Location = new System.Drawing.Point(722, 336);
            this.picBtrSetLocked.Margin = new System.Windows.Forms.Padding(0);
            this.picBtrSetLocked.Name = "picBtrSetLocked";
            this.picBtrSetLocked.Size = new System.Drawing.Size(16, 16);
            this.picBtrSetLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBtrSetLocked.TabIndex = 10;
            this.picBtrSetLocked.TabStop = false;
            this.picBtrSetLocked.Visible = false;
            // 
            // btnGarageOnOff
            // 
            this.btnGarageOnOff.AutoSize = true;
            this.btnGarageOnOff.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGarageOnOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGarageOnOff.Image = global::SolreVik.Properties.Resources.OrderGarageOn16;
            this.btnGarageOnOff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGarageOnOff.Location = new System.Drawing.Point(579, 18);
            this.btnGarageOnOff.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.btnGarageOnOff.Name = "btnGarageOnOff";
            this.btnGarageOnOff.Padding = new System.Windows.Forms.Padding(1);
            this.btnGarageOnOff.Size = new System.Drawing.Size(143, 33);
            this.btnGarageOnOff.TabIndex = 0;
            this.btnGarageOnOff.Text = "Werkstatt-Modus EIN";
            this.btnGarageOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGarageOnOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGarageOnOff.UseVisualStyleBackColor = true;
            this.btnGarageOnOff.Visible = false;
            this.btnGarageOnOff.Click += new System.EventHandler(this.btnGarageOnOff_Click);
            // 
            // btnBtrSet
            // 
            this.btnBtrSet.AutoSize = true;
            this.btnBtrSet.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnBtrSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBtrSet.Image = global::SolreVik.Properties.Resources.OrderSetBtr16;
            this.btnBtrSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBtrSet.Location = new System.Drawing.Point(579, 328);
            this.btnBtrSet.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.btnBtrSet.Name = "btnBtrSet";
            this.btnBtrSet.Padding = new System.Windows.Forms.Padding(1);
            this.btnBtrSet.Size = new System.Drawing.Size(143, 33);
            this.btnBtrSet.TabIndex = 9;
            this.btnBtrSet.Text = "Setzen...";
            this.btnBtrSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBtrSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBtrSet.UseVisualStyleBackColor = true;
            this.btnBtrSet.Click += new System.EventHandler(this.btnBtrSet_Click);
            // 
            // lblActual
            // 
            this.lblActual.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActual.AutoSize = true;
            this.lblActual.Location = new System.Drawing.Point(9, 373);
            this.lblActual.Margin = new System.Windows.Forms.Padding(9, 11, 3, 11);
            this.lblActual.Name = "lblActual";
            this.lblActual.Size = new System.Drawing.Size(82, 13);
            this.lblActual.TabIndex = 3;
            this.lblActual.Text = "Aktueller Stand:";
            // 
            // lblLast
            // 
            this.lblLast.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLast.AutoSize = true;
            this.lblLast.Location = new System.Drawing.Point(9, 338);
            this.lblLast.Margin = new System.Windows.Forms.Padding(9, 11, 3, 11);
            this.lblLast.Name = "lblLast";
            this.lblLast.Size = new System.Drawing.Size(73, 13);
            this.lblLast.TabIndex = 2;
            this.lblLast.Text = "Letzter Stand:";
            // 
            // btnLogReadNew
            // 
            this.btnLogReadNew.AutoSize = true;
            this.btnLogReadNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLogReadNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLogReadNew.Image = global::SolreVik.Properties.Resources.OrderReadLogNew16;
            this.btnLogReadNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogReadNew.Location = new System.Drawing.Point(579, 252);
            this.btnLogReadNew.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.btnLogReadNew.Name = "btnLogReadNew";
            this.btnLogReadNew.Padding = new System.Windows.Forms.Padding(1);
            this.btnLogReadNew.Size = new System.Drawing.Size(143, 33);
            this.btnLogReadNew.TabIndex = 7;
            this.btnLogReadNew.Text = "nur neue auslesen";
            this.btnLogReadNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogReadNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogReadNew.UseVisualStyleBackColor = true;
            this.btnLogReadNew.Click += new System.EventHandler(this.btnLogReadNew_Click);
            // 
            // btnLogReadAll
            // 
            this.btnLogReadAll.AutoSize = true;
            this.btnLogReadAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLogReadAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLogReadAll.Image = global::SolreVik.Properties.Resources.OrderReadLog16;
            this.btnLogReadAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogReadAll.Location = new System.Drawing.Point(579, 217);
            this.btnLogReadAll.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.btnLogReadAll.Name = "btnLogReadAll";
            this.btnLogReadAll.Padding = new System.Windows.Forms.Padding(1);
            this.btnLogReadAll.Size = new System.Drawing.Size(143, 33);
            this.btnLogReadAll.TabIndex = 6;
            this.btnLogReadAll.Text = "alle auslesen";
            this.btnLogReadAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogReadAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogReadAll.UseVisualStyleBackColor = true;
            this.btnLogReadAll.Click += new System.EventHandler(this.btnLogReadAll_Click);
            // 
            // lblLogCountNew
            // 
            this.lblLogCountNew.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogCountNew.AutoSize = true;
            this.lblLogCountNew.Location = new System.Drawing.Point(9, 262);
            this.lblLogCountNew.Margin = new System.Windows.Forms.Padding(9, 11, 3, 11);
            this.lblLogCountNew.Name = "lblLogCountNew";
            this.lblLogCountNew.Size = new System.Drawing.Size(78, 13);
            this.lblLogCountNew.TabIndex = 2;
            this.lblLogCountNew.Text = "Neue Einträge:";
            // 
            // lblLocActualSize
            // 
            this.lblLocActualSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLocActualSize.AutoSize = true;
            this.lblLocActualSize.Location = new System.Drawing.Point(9, 227);
            this.lblLocActualSize.Margin = new System.Windows.Forms.Padding(9, 11, 3, 11);
            this.lblLocActualSize.Name = "lblLocActualSize";
            this.lblLocActualSize.Size = new System.Drawing.Size(84, 13);
            this.lblLocActualSize.TabIndex = 1;
            this.lblLocActualSize.Text = "Anzahl Einträge:";
            // 
            // lblLogMaxSize
            // 
            this.lblLogMaxSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogMaxSize.AutoSize = true;
            this.lblLogMaxSize.Location = new System.Drawing.Point(9, 192);
            this.lblLogMaxSize.Margin = new System.Windows.Forms.Padding(9, 11, 3, 11);
            this.lblLogMaxSize.Name = "lblLogMaxSize";
            this.lblLogMaxSize.Size = new System.Drawing.Size(84, 13);
            this.lblLogMaxSize.TabIndex = 0;
            this.lblLogMaxSize.Text = "Logbuch Größe:";
            // 
            // lblModulState
            // 
            this.lblModulState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModulState.AutoSize = true;
            this.lblModulState.Location = new System.Drawing.Point(9, 28);
            this.lblModulState.Margin = new System.Windows.Forms.Padding(9, 11, 3, 11);
            this.lblModulState.Name = "lblModulState";
            this.lblModulState.Size = new System.Drawing.Size(67, 13);
            this.lblModulState.TabIndex = 0;
            this.lblModulState.Text = "Modulstatus:";
            // 
            // lblClockDiff
            // 
            this.lblClockDiff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblClockDiff.AutoSize = true;
            this.lblClockDiff.Location = new System.Drawing.Point(9, 63);
            this.lblClockDiff.Margin = new System.Windows.Forms.Padding(9, 11, 3, 11);
            this.lblClockDiff.Name = "lblClockDiff";
            this.lblClockDiff.Size = new System.Drawing.Size(89, 12);
            this.lblClockDiff.TabIndex = 1;
            this.lblClockDiff.Text = "Uhr-Abweichung:";
            // 
            // lblProgramState
            // 
            this.lblProgramState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProgramState.AutoSize = true;
            this.lblProgramState.Location = new System.Drawing.Point(9, 97);
            this.lblProgramState.Margin = new System.Windows.Forms.Padding(9, 11, 3, 11);
            this.lblProgramState.Name = "lblProgramState";
            this.lblProgramState.Size = new System.Drawing.Size(96, 13);
            this.lblProgramState.TabIndex = 2;
            this.lblProgramState.Text = "Programmierstatus:";
            this.lblProgramState.Click += new System.EventHandler(this.lblProgramState_Click);
            // 
            // btnSetClock
            // 
            this.btnSetClock.AutoSize = true;
            this.btnSetClock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSetClock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSetClock.Image = global::SolreVik.Properties.Resources.OrderTimeSync16;
            this.btnSetClock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetClock.Location = new System.Drawing.Point(579, 53);
            this.btnSetClock.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.btnSetClock.Name = "btnSetClock";
            this.btnSetClock.Padding = new System.Windows.Forms.Padding(1);
            this.btnSetClock.Size = new System.Drawing.Size(143, 32);
            this.btnSetClock.TabIndex = 9;
            this.btnSetClock.Text = "Uhr stellen";
            this.btnSetClock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetClock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSetClock.UseVisualStyleBackColor = true;
            this.btnSetClock.Click += new System.EventHandler(this.btnSetClock_Click);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableInteractive.SetColumnSpan(this.lblState, 6);
            this.lblState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblState.Location = new System.Drawing.Point(0, 0);
            this.lblState.Margin = new System.Windows.Forms.Padding(0);
            this.lblState.Name = "lblState";
            this.lblState.Padding = new System.Windows.Forms.Padding(1);
            this.lblState.Size = new System.Drawing.Size(808, 17);
            this.lblState.TabIndex = 13;
            this.lblState.Text = "Status:";
            // 
            // lblLog
            // 
            this.lblLog.AutoSize = true;
            this.lblLog.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableInteractive.SetColumnSpan(this.lblLog, 6);
            this.lblLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLog.Location = new System.Drawing.Point(0, 164);
            this.lblLog.Margin = new System.Windows.Forms.Padding(0);
            this.lblLog.Name = "lblLog";
            this.lblLog.Padding = new System.Windows.Forms.Padding(1);
            this.lblLog.Size = new System.Drawing.Size(808, 17);
            this.lblLog.TabIndex = 15;
            this.lblLog.Text = "Logbuch:";
            // 
            // lblCounters
            // 
            this.lblCounters.AutoSize = true;
            this.lblCounters.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblCounters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableInteractive.SetColumnSpan(this.lblCounters, 6);
            this.lblCounters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCounters.Location = new System.Drawing.Point(0, 294);
            this.lblCounters.Margin = new System.Windows.Forms.Padding(0);
            this.lblCounters.Name = "lblCounters";
            this.lblCounters.Padding = new System.Windows.Forms.Padding(1);
            this.lblCounters.Size = new System.Drawing.Size(808, 17);
            this.lblCounters.TabIndex = 17;
            this.lblCounters.Text = "Betriebsstunden:";
            this.lblCounters.DoubleClick += new System.EventHandler(this.lblCounters_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.tableLayoutPanelModulStates);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(109, 18);
            this.panel2.Margin = new System.Windows.Forms.Padding(1);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(2, 1, 1, 1);
            this.panel2.Size = new System.Drawing.Size(466, 33);
            this.panel2.TabIndex = 24;
            // 
            // tableLayoutPanelModulStates
            // 
            this.tableLayoutPanelModulStates.AutoSize = true;
            this.tableLayoutPanelModulStates.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelModulStates.ColumnCount = 27;
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateCrashSensorFailure, 8, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateEffOverdue, 26, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateEffAlarm, 25, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateBatteryValid, 12, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateEffWarning, 24, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateRelais, 0, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateBtrOverdue, 23, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateRelaisOff, 1, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateBattReader, 10, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateBtrAlarm, 22, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateTeach, 4, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateBtrWarning, 21, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateUvvOverdue, 20, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateUvvAlarm, 19, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateUvvWarning, 18, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateCrashPassive, 7, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateSeat, 2, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateCrashActive, 6, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateBattery, 11, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateSeatOff, 3, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateCrash, 5, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateGarage, 9, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateNoLoadBat, 17, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateLoadBat, 16, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateNoLoad, 15, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateLoad, 14, 0);
            this.tableLayoutPanelModulStates.Controls.Add(this.picModulStateLoadError, 13, 0);
            this.tableLayoutPanelModulStates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelModulStates.Location = new System.Drawing.Point(2, 1);
            this.tableLayoutPanelModulStates.Name = "tableLayoutPanelModulStates";
            this.tableLayoutPanelModulStates.RowCount = 1;
            this.tableLayoutPanelModulStates.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelModulStates.Size = new System.Drawing.Size(459, 27);
            this.tableLayoutPanelModulStates.TabIndex = 0;
            // 
            // picModulStateCrashSensorFailure
            // 
            this.picModulStateCrashSensorFailure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateCrashSensorFailure.Image = global::SolreVik.Properties.Resources.ModulHwStateCrashSensorFailure16;
            this.picModulStateCrashSensorFailure.Location = new System.Drawing.Point(137, 5);
            this.picModulStateCrashSensorFailure.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateCrashSensorFailure.Name = "picModulStateCrashSensorFailure";
            this.picModulStateCrashSensorFailure.Size = new System.Drawing.Size(16, 16);
            this.picModulStateCrashSensorFailure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateCrashSensorFailure.TabIndex = 36;
            this.picModulStateCrashSensorFailure.TabStop = false;
            this.picModulStateCrashSensorFailure.Visible = false;
            // 
            // picModulStateEffOverdue
            // 
            this.picModulStateEffOverdue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateEffOverdue.Image = global::SolreVik.Properties.Resources.ModulHwStateEffOverdue16;
            this.picModulStateEffOverdue.Location = new System.Drawing.Point(443, 5);
            this.picModulStateEffOverdue.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateEffOverdue.Name = "picModulStateEffOverdue";
            this.picModulStateEffOverdue.Size = new System.Drawing.Size(16, 16);
            this.picModulStateEffOverdue.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateEffOverdue.TabIndex = 20;
            this.picModulStateEffOverdue.TabStop = false;
            this.picModulStateEffOverdue.Visible = false;
            // 
            // picModulStateEffAlarm
            // 
            this.picModulStateEffAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateEffAlarm.Image = global::SolreVik.Properties.Resources.ModulHwStateEffAlarm16;
            this.picModulStateEffAlarm.Location = new System.Drawing.Point(426, 5);
            this.picModulStateEffAlarm.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateEffAlarm.Name = "picModulStateEffAlarm";
            this.picModulStateEffAlarm.Size = new System.Drawing.Size(16, 16);
            this.picModulStateEffAlarm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateEffAlarm.TabIndex = 23;
            this.picModulStateEffAlarm.TabStop = false;
            this.picModulStateEffAlarm.Visible = false;
            // 
            // picModulStateBatteryValid
            // 
            this.picModulStateBatteryValid.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateBatteryValid.Image = global::SolreVik.Properties.Resources.ModulHwStateBatteryValid16;
            this.picModulStateBatteryValid.Location = new System.Drawing.Point(205, 5);
            this.picModulStateBatteryValid.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateBatteryValid.Name = "picModulStateBatteryValid";
            this.picModulStateBatteryValid.Size = new System.Drawing.Size(16, 16);
            this.picModulStateBatteryValid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateBatteryValid.TabIndex = 30;
            this.picModulStateBatteryValid.TabStop = false;
            this.picModulStateBatteryValid.Visible = false;
            // 
            // picModulStateEffWarning
            // 
            this.picModulStateEffWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateEffWarning.Image = global::SolreVik.Properties.Resources.ModulHwStateEffWarning16;
            this.picModulStateEffWarning.Location = new System.Drawing.Point(409, 5);
            this.picModulStateEffWarning.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateEffWarning.Name = "picModulStateEffWarning";
            this.picModulStateEffWarning.Size = new System.Drawing.Size(16, 16);
            this.picModulStateEffWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateEffWarning.TabIndex = 22;
            this.picModulStateEffWarning.TabStop = false;
            this.picModulStateEffWarning.Visible = false;
            // 
            // picModulStateRelais
            // 
            this.picModulStateRelais.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateRelais.Image = global::SolreVik.Properties.Resources.ModulHwStateRelais16;
            this.picModulStateRelais.Location = new System.Drawing.Point(1, 5);
            this.picModulStateRelais.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateRelais.Name = "picModulStateRelais";
            this.picModulStateRelais.Size = new System.Drawing.Size(16, 16);
            this.picModulStateRelais.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateRelais.TabIndex = 19;
            this.picModulStateRelais.TabStop = false;
            this.picModulStateRelais.Visible = false;
            // 
            // picModulStateBtrOverdue
            // 
            this.picModulStateBtrOverdue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateBtrOverdue.Image = global::SolreVik.Properties.Resources.ModulHwStateBtrOverdue16;
            this.picModulStateBtrOverdue.Location = new System.Drawing.Point(392, 5);
            this.picModulStateBtrOverdue.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateBtrOverdue.Name = "picModulStateBtrOverdue";
            this.picModulStateBtrOverdue.Size = new System.Drawing.Size(16, 16);
            this.picModulStateBtrOverdue.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateBtrOverdue.TabIndex = 21;
            this.picModulStateBtrOverdue.TabStop = false;
            this.picModulStateBtrOverdue.Visible = false;
            // 
            // picModulStateRelaisOff
            // 
            this.picModulStateRelaisOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateRelaisOff.Image = global::SolreVik.Properties.Resources.ModulHwStateRelaisOff;
            this.picModulStateRelaisOff.Location = new System.Drawing.Point(18, 5);
            this.picModulStateRelaisOff.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateRelaisOff.Name = "picModulStateRelaisOff";
            this.picModulStateRelaisOff.Size = new System.Drawing.Size(16, 16);
            this.picModulStateRelaisOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateRelaisOff.TabIndex = 24;
            this.picModulStateRelaisOff.TabStop = false;
            this.picModulStateRelaisOff.Visible = false;
            // 
            // picModulStateBattReader
            // 
            this.picModulStateBattReader.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateBattReader.Image = global::SolreVik.Properties.Resources.ModulHwStateBatteryFailure16;
            this.picModulStateBattReader.Location = new System.Drawing.Point(171, 5);
            this.picModulStateBattReader.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateBattReader.Name = "picModulStateBattReader";
            this.picModulStateBattReader.Size = new System.Drawing.Size(16, 16);
            this.picModulStateBattReader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateBattReader.TabIndex = 28;
            this.picModulStateBattReader.TabStop = false;
            this.picModulStateBattReader.Visible = false;
            // 
            // picModulStateBtrAlarm
            // 
            this.picModulStateBtrAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateBtrAlarm.Image = global::SolreVik.Properties.Resources.ModulHwStateBtrAlarm16;
            this.picModulStateBtrAlarm.Location = new System.Drawing.Point(375, 5);
            this.picModulStateBtrAlarm.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateBtrAlarm.Name = "picModulStateBtrAlarm";
            this.picModulStateBtrAlarm.Size = new System.Drawing.Size(16, 16);
            this.picModulStateBtrAlarm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateBtrAlarm.TabIndex = 18;
            this.picModulStateBtrAlarm.TabStop = false;
            this.picModulStateBtrAlarm.Visible = false;
            // 
            // picModulStateTeach
            // 
            this.picModulStateTeach.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateTeach.Image = global::SolreVik.Properties.Resources.ModulHwStateTeachRunning16;
            this.picModulStateTeach.Location = new System.Drawing.Point(69, 5);
            this.picModulStateTeach.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateTeach.Name = "picModulStateTeach";
            this.picModulStateTeach.Size = new System.Drawing.Size(16, 16);
            this.picModulStateTeach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateTeach.TabIndex = 29;
            this.picModulStateTeach.TabStop = false;
            this.picModulStateTeach.Visible = false;
            // 
            // picModulStateBtrWarning
            // 
            this.picModulStateBtrWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateBtrWarning.Image = global::SolreVik.Properties.Resources.ModulHwStateBtrWarning16;
            this.picModulStateBtrWarning.Location = new System.Drawing.Point(358, 5);
            this.picModulStateBtrWarning.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateBtrWarning.Name = "picModulStateBtrWarning";
            this.picModulStateBtrWarning.Size = new System.Drawing.Size(16, 16);
            this.picModulStateBtrWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateBtrWarning.TabIndex = 11;
            this.picModulStateBtrWarning.TabStop = false;
            this.picModulStateBtrWarning.Visible = false;
            // 
            // picModulStateUvvOverdue
            // 
            this.picModulStateUvvOverdue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateUvvOverdue.Image = global::SolreVik.Properties.Resources.ModulHwStateUvvOverdue16;
            this.picModulStateUvvOverdue.Location = new System.Drawing.Point(341, 5);
            this.picModulStateUvvOverdue.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateUvvOverdue.Name = "picModulStateUvvOverdue";
            this.picModulStateUvvOverdue.Size = new System.Drawing.Size(16, 16);
            this.picModulStateUvvOverdue.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateUvvOverdue.TabIndex = 12;
            this.picModulStateUvvOverdue.TabStop = false;
            this.picModulStateUvvOverdue.Visible = false;
            // 
            // picModulStateUvvAlarm
            // 
            this.picModulStateUvvAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateUvvAlarm.Image = global::SolreVik.Properties.Resources.ModulHwStateUvvAlarm16;
            this.picModulStateUvvAlarm.Location = new System.Drawing.Point(324, 5);
            this.picModulStateUvvAlarm.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateUvvAlarm.Name = "picModulStateUvvAlarm";
            this.picModulStateUvvAlarm.Size = new System.Drawing.Size(16, 16);
            this.picModulStateUvvAlarm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateUvvAlarm.TabIndex = 13;
            this.picModulStateUvvAlarm.TabStop = false;
            this.picModulStateUvvAlarm.Visible = false;
            // 
            // picModulStateUvvWarning
            // 
            this.picModulStateUvvWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateUvvWarning.Image = global::SolreVik.Properties.Resources.ModulHwStateUvvWarning16;
            this.picModulStateUvvWarning.Location = new System.Drawing.Point(307, 5);
            this.picModulStateUvvWarning.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateUvvWarning.Name = "picModulStateUvvWarning";
            this.picModulStateUvvWarning.Size = new System.Drawing.Size(16, 16);
            this.picModulStateUvvWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateUvvWarning.TabIndex = 14;
            this.picModulStateUvvWarning.TabStop = false;
            this.picModulStateUvvWarning.Visible = false;
            // 
            // picModulStateCrashPassive
            // 
            this.picModulStateCrashPassive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateCrashPassive.Image = global::SolreVik.Properties.Resources.ModulHwStateCrashPassive16;
            this.picModulStateCrashPassive.Location = new System.Drawing.Point(120, 5);
            this.picModulStateCrashPassive.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateCrashPassive.Name = "picModulStateCrashPassive";
            this.picModulStateCrashPassive.Size = new System.Drawing.Size(16, 16);
            this.picModulStateCrashPassive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateCrashPassive.TabIndex = 27;
            this.picModulStateCrashPassive.TabStop = false;
            this.picModulStateCrashPassive.Visible = false;
            // 
            // picModulStateSeat
            // 
            this.picModulStateSeat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateSeat.Image = global::SolreVik.Properties.Resources.ModulHwStateSeat16;
            this.picModulStateSeat.Location = new System.Drawing.Point(35, 5);
            this.picModulStateSeat.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateSeat.Name = "picModulStateSeat";
            this.picModulStateSeat.Size = new System.Drawing.Size(16, 16);
            this.picModulStateSeat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateSeat.TabIndex = 15;
            this.picModulStateSeat.TabStop = false;
            this.picModulStateSeat.Visible = false;
            // 
            // picModulStateCrashActive
            // 
            this.picModulStateCrashActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateCrashActive.Image = global::SolreVik.Properties.Resources.ModulHwStateCrashActive16;
            this.picModulStateCrashActive.Location = new System.Drawing.Point(103, 5);
            this.picModulStateCrashActive.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateCrashActive.Name = "picModulStateCrashActive";
            this.picModulStateCrashActive.Size = new System.Drawing.Size(16, 16);
            this.picModulStateCrashActive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateCrashActive.TabIndex = 26;
            this.picModulStateCrashActive.TabStop = false;
            this.picModulStateCrashActive.Visible = false;
            // 
            // picModulStateBattery
            // 
            this.picModulStateBattery.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateBattery.Image = global::SolreVik.Properties.Resources.ModulHwStateBatteryInvalid16;
            this.picModulStateBattery.Location = new System.Drawing.Point(188, 5);
            this.picModulStateBattery.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateBattery.Name = "picModulStateBattery";
            this.picModulStateBattery.Size = new System.Drawing.Size(16, 16);
            this.picModulStateBattery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateBattery.TabIndex = 17;
            this.picModulStateBattery.TabStop = false;
            this.picModulStateBattery.Visible = false;
            // 
            // picModulStateSeatOff
            // 
            this.picModulStateSeatOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateSeatOff.Image = global::SolreVik.Properties.Resources.ModulHwStateSeatOff;
            this.picModulStateSeatOff.Location = new System.Drawing.Point(52, 5);
            this.picModulStateSeatOff.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateSeatOff.Name = "picModulStateSeatOff";
            this.picModulStateSeatOff.Size = new System.Drawing.Size(16, 16);
            this.picModulStateSeatOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateSeatOff.TabIndex = 25;
            this.picModulStateSeatOff.TabStop = false;
            this.picModulStateSeatOff.Visible = false;
            // 
            // picModulStateCrash
            // 
            this.picModulStateCrash.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateCrash.Image = global::SolreVik.Properties.Resources.StateCrash16;
            this.picModulStateCrash.Location = new System.Drawing.Point(86, 5);
            this.picModulStateCrash.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateCrash.Name = "picModulStateCrash";
            this.picModulStateCrash.Size = new System.Drawing.Size(16, 16);
            this.picModulStateCrash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateCrash.TabIndex = 10;
            this.picModulStateCrash.TabStop = false;
            this.picModulStateCrash.Visible = false;
            // 
            // picModulStateGarage
            // 
            this.picModulStateGarage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateGarage.Image = global::SolreVik.Properties.Resources.ModulHwStateGarage16;
            this.picModulStateGarage.Location = new System.Drawing.Point(154, 5);
            this.picModulStateGarage.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateGarage.Name = "picModulStateGarage";
            this.picModulStateGarage.Size = new System.Drawing.Size(16, 16);
            this.picModulStateGarage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateGarage.TabIndex = 16;
            this.picModulStateGarage.TabStop = false;
            this.picModulStateGarage.Visible = false;
            // 
            // picModulStateNoLoadBat
            // 
            this.picModulStateNoLoadBat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateNoLoadBat.Image = global::SolreVik.Properties.Resources.ModulHwStateLoadSensorOffBat16;
            this.picModulStateNoLoadBat.Location = new System.Drawing.Point(290, 5);
            this.picModulStateNoLoadBat.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateNoLoadBat.Name = "picModulStateNoLoadBat";
            this.picModulStateNoLoadBat.Size = new System.Drawing.Size(16, 16);
            this.picModulStateNoLoadBat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateNoLoadBat.TabIndex = 35;
            this.picModulStateNoLoadBat.TabStop = false;
            this.picModulStateNoLoadBat.Visible = false;
            // 
            // picModulStateLoadBat
            // 
            this.picModulStateLoadBat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateLoadBat.Image = global::SolreVik.Properties.Resources.ModulHwStateLoadSensorOnBat16;
            this.picModulStateLoadBat.Location = new System.Drawing.Point(273, 5);
            this.picModulStateLoadBat.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateLoadBat.Name = "picModulStateLoadBat";
            this.picModulStateLoadBat.Size = new System.Drawing.Size(16, 16);
            this.picModulStateLoadBat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateLoadBat.TabIndex = 34;
            this.picModulStateLoadBat.TabStop = false;
            this.picModulStateLoadBat.Visible = false;
            // 
            // picModulStateNoLoad
            // 
            this.picModulStateNoLoad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateNoLoad.Image = global::SolreVik.Properties.Resources.ModulHwStateLoadSensorOff16;
            this.picModulStateNoLoad.Location = new System.Drawing.Point(256, 5);
            this.picModulStateNoLoad.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateNoLoad.Name = "picModulStateNoLoad";
            this.picModulStateNoLoad.Size = new System.Drawing.Size(16, 16);
            this.picModulStateNoLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateNoLoad.TabIndex = 33;
            this.picModulStateNoLoad.TabStop = false;
            this.picModulStateNoLoad.Visible = false;
            // 
            // picModulStateLoad
            // 
            this.picModulStateLoad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateLoad.Image = global::SolreVik.Properties.Resources.ModulHwStateLoadSensorOn16;
            this.picModulStateLoad.Location = new System.Drawing.Point(239, 5);
            this.picModulStateLoad.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateLoad.Name = "picModulStateLoad";
            this.picModulStateLoad.Size = new System.Drawing.Size(16, 16);
            this.picModulStateLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateLoad.TabIndex = 32;
            this.picModulStateLoad.TabStop = false;
            this.picModulStateLoad.Visible = false;
            // 
            // picModulStateLoadError
            // 
            this.picModulStateLoadError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModulStateLoadError.Image = global::SolreVik.Properties.Resources.ModulHwStateLoadSensorError16;
            this.picModulStateLoadError.Location = new System.Drawing.Point(222, 5);
            this.picModulStateLoadError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.picModulStateLoadError.Name = "picModulStateLoadError";
            this.picModulStateLoadError.Size = new System.Drawing.Size(16, 16);
            this.picModulStateLoadError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulStateLoadError.TabIndex = 31;
            this.picModulStateLoadError.TabStop = false;
            this.picModulStateLoadError.Visible = false;
            // 
            // panelTimeSync
            // 
            this.panelTimeSync.AutoSize = true;
            this.panelTimeSync.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelTimeSync.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTimeSync.Controls.Add(this.tableLayoutPanel11);
            this.panelTimeSync.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTimeSync.Location = new System.Drawing.Point(109, 53);
            this.panelTimeSync.Margin = new System.Windows.Forms.Padding(1);
            this.panelTimeSync.Name = "panelTimeSync";
            this.panelTimeSync.Padding = new System.Windows.Forms.Padding(2, 1, 1, 1);
            this.panelTimeSync.Size = new System.Drawing.Size(466, 32);
            this.panelTimeSync.TabIndex = 25;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.AutoSize = true;
            this.tableLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel11.ColumnCount = 4;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.lblClockDiffValue, 3, 0);
            this.tableLayoutPanel11.Controls.Add(this.picClockDiffPlus, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.picClockDiffMinus, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.picClockDiffPlusMinus, 2, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(2, 1);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(459, 26);
            this.tableLayoutPanel11.TabIndex = 29;
            // 
            // lblClockDiffValue
            // 
            this.lblClockDiffValue.AutoSize = true;
            this.lblClockDiffValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClockDiffValue.Location = new System.Drawing.Point(36, 0);
            this.lblClockDiffValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblClockDiffValue.Name = "lblClockDiffValue";
            this.lblClockDiffValue.Size = new System.Drawing.Size(423, 26);
            this.lblClockDiffValue.TabIndex = 6;
            this.lblClockDiffValue.Text = "~ClockDiff";
            this.lblClockDiffValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picClockDiffPlus
            // 
            this.picClockDiffPlus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picClockDiffPlus.Image = global::SolreVik.Properties.Resources.Plus16;
            this.picClockDiffPlus.Location = new System.Drawing.Point(0, 5);
            this.picClockDiffPlus.Margin = new System.Windows.Forms.Padding(0);
            this.picClockDiffPlus.Name = "picClockDiffPlus";
            this.picClockDiffPlus.Size = new System.Drawing.Size(12, 16);
            this.picClockDiffPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClockDiffPlus.TabIndex = 7;
            this.picClockDiffPlus.TabStop = false;
            this.picClockDiffPlus.Visible = false;
            // 
            // picClockDiffMinus
            // 
            this.picClockDiffMinus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picClockDiffMinus.Image = global::SolreVik.Properties.Resources.minus16;
            this.picClockDiffMinus.Location = new System.Drawing.Point(12, 5);
            this.picClockDiffMinus.Margin = new System.Windows.Forms.Padding(0);
            this.picClockDiffMinus.Name = "picClockDiffMinus";
            this.picClockDiffMinus.Size = new System.Drawing.Size(12, 16);
            this.picClockDiffMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClockDiffMinus.TabIndex = 8;
            this.picClockDiffMinus.TabStop = false;
            this.picClockDiffMinus.Visible = false;
            // 
            // picClockDiffPlusMinus
            // 
            this.picClockDiffPlusMinus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picClockDiffPlusMinus.Image = global::SolreVik.Properties.Resources.PlusMinus16;
            this.picClockDiffPlusMinus.Location = new System.Drawing.Point(24, 5);
            this.picClockDiffPlusMinus.Margin = new System.Windows.Forms.Padding(0);
            this.picClockDiffPlusMinus.Name = "picClockDiffPlusMinus";
            this.picClockDiffPlusMinus.Size = new System.Drawing.Size(12, 16);
            this.picClockDiffPlusMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClockDiffPlusMinus.TabIndex = 9;
            this.picClockDiffPlusMinus.TabStop = false;
            this.picClockDiffPlusMinus.Visible = false;
            // 
            // panelProgramStateValue
            // 
            this.panelProgramStateValue.AutoSize = true;
            this.panelProgramStateValue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelProgramStateValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelProgramStateValue.Controls.Add(this.tableLayoutPanel8);
            this.panelProgramStateValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProgramStateValue.Location = new System.Drawing.Point(109, 87);
            this.panelProgramStateValue.Margin = new System.Windows.Forms.Padding(1);
            this.panelProgramStateValue.Name = "panelProgramStateValue";
            this.panelProgramStateValue.Padding = new System.Windows.Forms.Padding(2, 1, 1, 1);
            this.panelProgramStateValue.Size = new System.Drawing.Size(466, 33);
            this.panelProgramStateValue.TabIndex = 26;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel8.ColumnCount = 10;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.picProgramStateOK, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblProgramStateValue, 9, 0);
            this.tableLayoutPanel8.Controls.Add(this.picProgramStateQuick, 3, 0);
            this.tableLayoutPanel8.Controls.Add(this.picProgramStateFull, 4, 0);
            this.tableLayoutPanel8.Controls.Add(this.picProgramStateMem, 7, 0);
            this.tableLayoutPanel8.Controls.Add(this.picProgramStateOKButLocked, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.picProgramStateConfig, 6, 0);
            this.tableLayoutPanel8.Controls.Add(this.picProgramStateImpossible, 8, 0);
            this.tableLayoutPanel8.Controls.Add(this.picProgramStateRunning, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.picProgramStateConfigAlarm, 5, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(2, 1);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(459, 27);
            this.tableLayoutPanel8.TabIndex = 20;
            // 
            // picProgramStateOK
            // 
            this.picProgramStateOK.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picProgramStateOK.Image = global::SolreVik.Properties.Resources.UpdateOK16;
            this.picProgramStateOK.Location = new System.Drawing.Point(0, 5);
            this.picProgramStateOK.Margin = new System.Windows.Forms.Padding(0);
            this.picProgramStateOK.Name = "picProgramStateOK";
            this.picProgramStateOK.Size = new System.Drawing.Size(16, 16);
            this.picProgramStateOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgramStateOK.TabIndex = 4;
            this.picProgramStateOK.TabStop = false;
            // 
            // lblProgramStateValue
            // 
            this.lblProgramStateValue.AutoSize = true;
            this.lblProgramStateValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProgramStateValue.Location = new System.Drawing.Point(144, 0);
            this.lblProgramStateValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblProgramStateValue.Name = "lblProgramStateValue";
            this.lblProgramStateValue.Size = new System.Drawing.Size(315, 27);
            this.lblProgramStateValue.TabIndex = 7;
            this.lblProgramStateValue.Text = "~ProgState";
            this.lblProgramStateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picProgramStateQuick
            // 
            this.picProgramStateQuick.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picProgramStateQuick.Image = global::SolreVik.Properties.Resources.OrderUpdateQuick16;
            this.picProgramStateQuick.Location = new System.Drawing.Point(48, 5);
            this.picProgramStateQuick.Margin = new System.Windows.Forms.Padding(0);
            this.picProgramStateQuick.Name = "picProgramStateQuick";
            this.picProgramStateQuick.Size = new System.Drawing.Size(16, 16);
            this.picProgramStateQuick.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgramStateQuick.TabIndex = 8;
            this.picProgramStateQuick.TabStop = false;
            this.picProgramStateQuick.Visible = false;
            // 
            // picProgramStateFull
            // 
            this.picProgramStateFull.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picProgramStateFull.Image = global::SolreVik.Properties.Resources.OrderUpdateFull16;
            this.picProgramStateFull.Location = new System.Drawing.Point(64, 5);
            this.picProgramStateFull.Margin = new System.Windows.Forms.Padding(0);
            this.picProgramStateFull.Name = "picProgramStateFull";
            this.picProgramStateFull.Size = new System.Drawing.Size(16, 16);
            this.picProgramStateFull.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgramStateFull.TabIndex = 9;
            this.picProgramStateFull.TabStop = false;
            this.picProgramStateFull.Visible = false;
            // 
            // picProgramStateMem
            // 
            this.picProgramStateMem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picProgramStateMem.Image = global::SolreVik.Properties.Resources.OrderConfigMem16;
            this.picProgramStateMem.Location = new System.Drawing.Point(112, 5);
            this.picProgramStateMem.Margin = new System.Windows.Forms.Padding(0);
            this.picProgramStateMem.Name = "picProgramStateMem";
            this.picProgramStateMem.Size = new System.Drawing.Size(16, 16);
            this.picProgramStateMem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgramStateMem.TabIndex = 10;
            this.picProgramStateMem.TabStop = false;
            this.picProgramStateMem.Visible = false;
            // 
            // picProgramStateOKButLocked
            // 
            this.picProgramStateOKButLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picProgramStateOKButLocked.Image = global::SolreVik.Properties.Resources.UpdateOK_ButLocked16;
            this.picProgramStateOKButLocked.Location = new System.Drawing.Point(16, 5);
            this.picProgramStateOKButLocked.Margin = new System.Windows.Forms.Padding(0);
            this.picProgramStateOKButLocked.Name = "picProgramStateOKButLocked";
            this.picProgramStateOKButLocked.Size = new System.Drawing.Size(16, 16);
            this.picProgramStateOKButLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgramStateOKButLocked.TabIndex = 11;
            this.picProgramStateOKButLocked.TabStop = false;
            // 
            // picProgramStateConfig
            // 
            this.picProgramStateConfig.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picProgramStateConfig.Image = global::SolreVik.Properties.Resources.OrderConfig16;
            this.picProgramStateConfig.Location = new System.Drawing.Point(96, 5);
            this.picProgramStateConfig.Margin = new System.Windows.Forms.Padding(0);
            this.picProgramStateConfig.Name = "picProgramStateConfig";
            this.picProgramStateConfig.Size = new System.Drawing.Size(16, 16);
            this.picProgramStateConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgramStateConfig.TabIndex = 12;
            this.picProgramStateConfig.TabStop = false;
            // 
            // picProgramStateImpossible
            // 
            this.picProgramStateImpossible.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picProgramStateImpossible.Image = global::SolreVik.Properties.Resources.StateModulUnknown16;
            this.picProgramStateImpossible.Location = new System.Drawing.Point(128, 5);
            this.picProgramStateImpossible.Margin = new System.Windows.Forms.Padding(0);
            this.picProgramStateImpossible.Name = "picProgramStateImpossible";
            this.picProgramStateImpossible.Size = new System.Drawing.Size(16, 16);
            this.picProgramStateImpossible.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgramStateImpossible.TabIndex = 13;
            this.picProgramStateImpossible.TabStop = false;
            // 
            // picProgramStateRunning
            // 
            this.picProgramStateRunning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picProgramStateRunning.Image = global::SolreVik.Properties.Resources.OrderStateExecuting16;
            this.picProgramStateRunning.Location = new System.Drawing.Point(32, 5);
            this.picProgramStateRunning.Margin = new System.Windows.Forms.Padding(0);
            this.picProgramStateRunning.Name = "picProgramStateRunning";
            this.picProgramStateRunning.Size = new System.Drawing.Size(16, 16);
            this.picProgramStateRunning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgramStateRunning.TabIndex = 14;
            this.picProgramStateRunning.TabStop = false;
            // 
            // picProgramStateConfigAlarm
            // 
            this.picProgramStateConfigAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picProgramStateConfigAlarm.Image = global::SolreVik.Properties.Resources.OrderConfigAlarm16;
            this.picProgramStateConfigAlarm.Location = new System.Drawing.Point(80, 5);
            this.picProgramStateConfigAlarm.Margin = new System.Windows.Forms.Padding(0);
            this.picProgramStateConfigAlarm.Name = "picProgramStateConfigAlarm";
            this.picProgramStateConfigAlarm.Size = new System.Drawing.Size(16, 16);
            this.picProgramStateConfigAlarm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgramStateConfigAlarm.TabIndex = 15;
            this.picProgramStateConfigAlarm.TabStop = false;
            this.picProgramStateConfigAlarm.Visible = false;
            // 
            // panel6
            // 
            this.panel6.AutoSize = true;
            this.panel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.tableLayoutPanel12);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(109, 182);
            this.panel6.Margin = new System.Windows.Forms.Padding(1);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(1);
            this.panel6.Size = new System.Drawing.Size(466, 33);
            this.panel6.TabIndex = 27;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.lblLogMaxSizeValue, 1, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(460, 27);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // lblLogMaxSizeValue
            // 
            this.lblLogMaxSizeValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogMaxSizeValue.AutoSize = true;
            this.lblLogMaxSizeValue.Location = new System.Drawing.Point(17, 7);
            this.lblLogMaxSizeValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblLogMaxSizeValue.Name = "lblLogMaxSizeValue";
            this.lblLogMaxSizeValue.Size = new System.Drawing.Size(38, 13);
            this.lblLogMaxSizeValue.TabIndex = 3;
            this.lblLogMaxSizeValue.Text = "~0000";
            this.lblLogMaxSizeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel7
            // 
            this.panel7.AutoSize = true;
            this.panel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.tableLayoutPanel13);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(109, 217);
            this.panel7.Margin = new System.Windows.Forms.Padding(1);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(1);
            this.panel7.Size = new System.Drawing.Size(466, 33);
            this.panel7.TabIndex = 28;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.lblLocActualSizeValue, 1, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(460, 27);
            this.tableLayoutPanel13.TabIndex = 0;
            // 
            // lblLocActualSizeValue
            // 
            this.lblLocActualSizeValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLocActualSizeValue.Location = new System.Drawing.Point(17, 6);
            this.lblLocActualSizeValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblLocActualSizeValue.Name = "lblLocActualSizeValue";
            this.lblLocActualSizeValue.Size = new System.Drawing.Size(100, 15);
            this.lblLocActualSizeValue.TabIndex = 4;
            this.lblLocActualSizeValue.Text = "~0000";
            this.lblLocActualSizeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelLogCountrNewValue
            // 
            this.panelLogCountrNewValue.AutoSize = true;
            this.panelLogCountrNewValue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLogCountrNewValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelLogCountrNewValue.Controls.Add(this.tableLayoutPanel14);
            this.panelLogCountrNewValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLogCountrNewValue.Location = new System.Drawing.Point(109, 252);
            this.panelLogCountrNewValue.Margin = new System.Windows.Forms.Padding(1);
            this.panelLogCountrNewValue.Name = "panelLogCountrNewValue";
            this.panelLogCountrNewValue.Padding = new System.Windows.Forms.Padding(1);
            this.panelLogCountrNewValue.Size = new System.Drawing.Size(466, 33);
            this.panelLogCountrNewValue.TabIndex = 29;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.AutoSize = true;
            this.tableLayoutPanel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Controls.Add(this.lblLogCountNewValue, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.picLogRunning, 0, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(460, 27);
            this.tableLayoutPanel14.TabIndex = 0;
            // 
            // lblLogCountNewValue
            // 
            this.lblLogCountNewValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogCountNewValue.Location = new System.Drawing.Point(17, 6);
            this.lblLogCountNewValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblLogCountNewValue.Name = "lblLogCountNewValue";
            this.lblLogCountNewValue.Size = new System.Drawing.Size(100, 15);
            this.lblLogCountNewValue.TabIndex = 5;
            this.lblLogCountNewValue.Text = "~0000";
            this.lblLogCountNewValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picLogRunning
            // 
            this.picLogRunning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picLogRunning.Image = global::SolreVik.Properties.Resources.OrderStateExecuting16;
            this.picLogRunning.Location = new System.Drawing.Point(0, 5);
            this.picLogRunning.Margin = new System.Windows.Forms.Padding(0);
            this.picLogRunning.Name = "picLogRunning";
            this.picLogRunning.Size = new System.Drawing.Size(16, 16);
            this.picLogRunning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLogRunning.TabIndex = 6;
            this.picLogRunning.TabStop = false;
            this.picLogRunning.Visible = false;
            // 
            // btnProgram
            // 
            this.btnProgram.AutoSize = true;
            this.btnProgram.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProgram.Image = global::SolreVik.Properties.Resources.ProgramCenter16;
            this.btnProgram.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProgram.Location = new System.Drawing.Point(579, 87);
            this.btnProgram.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.btnProgram.Name = "btnProgram";
            this.btnProgram.Padding = new System.Windows.Forms.Padding(1);
            this.btnProgram.Size = new System.Drawing.Size(143, 33);
            this.btnProgram.TabIndex = 10;
            this.btnProgram.Text = "Programmieren";
            this.btnProgram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProgram.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnProgram.UseVisualStyleBackColor = true;
            this.btnProgram.Click += new System.EventHandler(this.btnProgram_Click);
            // 
            // flowReadLogNum
            // 
            this.flowReadLogNum.AutoSize = true;
            this.flowReadLogNum.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableInteractive.SetColumnSpan(this.flowReadLogNum, 3);
            this.flowReadLogNum.Controls.Add(this.chkLogReadNum);
            this.flowReadLogNum.Controls.Add(this.numLogReadNum);
            this.flowReadLogNum.Controls.Add(this.lblLogReadNum);
            this.flowReadLogNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowReadLogNum.Location = new System.Drawing.Point(579, 184);
            this.flowReadLogNum.Name = "flowReadLogNum";
            this.flowReadLogNum.Size = new System.Drawing.Size(319, 29);
            this.flowReadLogNum.TabIndex = 30;
            this.flowReadLogNum.WrapContents = false;
            // 
            // chkLogReadNum
            // 
            this.chkLogReadNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkLogReadNum.AutoSize = true;
            this.chkLogReadNum.Location = new System.Drawing.Point(3, 2);
            this.chkLogReadNum.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.chkLogReadNum.Name = "chkLogReadNum";
            this.chkLogReadNum.Size = new System.Drawing.Size(63, 17);
            this.chkLogReadNum.TabIndex = 0;
            this.chkLogReadNum.Text = "maximal";
            this.chkLogReadNum.UseVisualStyleBackColor = true;
            this.chkLogReadNum.CheckedChanged += new System.EventHandler(this.chkLogReadNum_CheckedChanged);
            // 
            // numLogReadNum
            // 
            this.numLogReadNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numLogReadNum.AutoSize = true;
            this.numLogReadNum.Enabled = false;
            this.numLogReadNum.Location = new System.Drawing.Point(66, 0);
            this.numLogReadNum.Margin = new System.Windows.Forms.Padding(0);
            this.numLogReadNum.Name = "numLogReadNum";
            this.numLogReadNum.Size = new System.Drawing.Size(41, 20);
            this.numLogReadNum.TabIndex = 12;
            this.numLogReadNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLogReadNum.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // lblLogReadNum
            // 
            this.lblLogReadNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogReadNum.AutoSize = true;
            this.lblLogReadNum.Enabled = false;
            this.lblLogReadNum.Location = new System.Drawing.Point(107, 3);
            this.lblLogReadNum.Margin = new System.Windows.Forms.Padding(0);
            this.lblLogReadNum.Name = "lblLogReadNum";
            this.lblLogReadNum.Size = new System.Drawing.Size(46, 13);
            this.lblLogReadNum.TabIndex = 10;
            this.lblLogReadNum.Text = "Einträge";
            // 
            // btnBtrRead
            // 
            this.btnBtrRead.AutoSize = true;
            this.btnBtrRead.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnBtrRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBtrRead.Image = global::SolreVik.Properties.Resources.OrderReadBtr16;
            this.btnBtrRead.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBtrRead.Location = new System.Drawing.Point(579, 363);
            this.btnBtrRead.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.btnBtrRead.Name = "btnBtrRead";
            this.btnBtrRead.Padding = new System.Windows.Forms.Padding(1);
            this.btnBtrRead.Size = new System.Drawing.Size(143, 34);
            this.btnBtrRead.TabIndex = 8;
            this.btnBtrRead.Text = "Auslesen";
            this.btnBtrRead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBtrRead.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBtrRead.UseVisualStyleBackColor = true;
            this.btnBtrRead.Click += new System.EventHandler(this.btnBtrRead_Click);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.lblBtr, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.lblEff, 2, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(109, 312);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(466, 15);
            this.tableLayoutPanel7.TabIndex = 32;
            // 
            // lblBtr
            // 
            this.lblBtr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBtr.AutoSize = true;
            this.lblBtr.Location = new System.Drawing.Point(186, 2);
            this.lblBtr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.lblBtr.Name = "lblBtr";
            this.lblBtr.Size = new System.Drawing.Size(52, 13);
            this.lblBtr.TabIndex = 0;
            this.lblBtr.Text = "einschalt-";
            // 
            // lblEff
            // 
            this.lblEff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEff.AutoSize = true;
            this.lblEff.Location = new System.Drawing.Point(410, 2);
            this.lblEff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.lblEff.Name = "lblEff";
            this.lblEff.Size = new System.Drawing.Size(53, 13);
            this.lblEff.TabIndex = 1;
            this.lblEff.Text = "nutzungs-";
            // 
            // panelLastBtrEffValue
            // 
            this.panelLastBtrEffValue.AutoSize = true;
            this.panelLastBtrEffValue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLastBtrEffValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelLastBtrEffValue.Controls.Add(this.tableLayoutPanel10);
            this.panelLastBtrEffValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLastBtrEffValue.Location = new System.Drawing.Point(109, 328);
            this.panelLastBtrEffValue.Margin = new System.Windows.Forms.Padding(1);
            this.panelLastBtrEffValue.Name = "panelLastBtrEffValue";
            this.panelLastBtrEffValue.Padding = new System.Windows.Forms.Padding(1);
            this.panelLastBtrEffValue.Size = new System.Drawing.Size(466, 33);
            this.panelLastBtrEffValue.TabIndex = 35;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.AutoSize = true;
            this.tableLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel10.ColumnCount = 3;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.Controls.Add(this.lblLastEffValue, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblLastBtrValue, 1, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(460, 27);
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // lblLastEffValue
            // 
            this.lblLastEffValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLastEffValue.AutoSize = true;
            this.lblLastEffValue.Location = new System.Drawing.Point(409, 7);
            this.lblLastEffValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblLastEffValue.Name = "lblLastEffValue";
            this.lblLastEffValue.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.lblLastEffValue.Size = new System.Drawing.Size(51, 13);
            this.lblLastEffValue.TabIndex = 5;
            this.lblLastEffValue.Text = "~0:00:00";
            this.lblLastEffValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLastBtrValue
            // 
            this.lblLastBtrValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLastBtrValue.AutoSize = true;
            this.lblLastBtrValue.Location = new System.Drawing.Point(187, 7);
            this.lblLastBtrValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblLastBtrValue.Name = "lblLastBtrValue";
            this.lblLastBtrValue.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.lblLastBtrValue.Size = new System.Drawing.Size(51, 13);
            this.lblLastBtrValue.TabIndex = 4;
            this.lblLastBtrValue.Text = "~0:00:00";
            this.lblLastBtrValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelBtrEffValue
            // 
            this.panelBtrEffValue.AutoSize = true;
            this.panelBtrEffValue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBtrEffValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBtrEffValue.Controls.Add(this.tableLayoutPanel17);
            this.panelBtrEffValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBtrEffValue.Location = new System.Drawing.Point(109, 363);
            this.panelBtrEffValue.Margin = new System.Windows.Forms.Padding(1);
            this.panelBtrEffValue.Name = "panelBtrEffValue";
            this.panelBtrEffValue.Padding = new System.Windows.Forms.Padding(1);
            this.panelBtrEffValue.Size = new System.Drawing.Size(466, 34);
            this.panelBtrEffValue.TabIndex = 36;
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.AutoSize = true;
            this.tableLayoutPanel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel17.ColumnCount = 3;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel17.Controls.Add(this.lblActualEffValue, 2, 0);
            this.tableLayoutPanel17.Controls.Add(this.lblActualBtrValue, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.picBtrRunning, 0, 0);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(460, 28);
            this.tableLayoutPanel17.TabIndex = 0;
            // 
            // lblActualEffValue
            // 
            this.lblActualEffValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblActualEffValue.AutoSize = true;
            this.lblActualEffValue.Location = new System.Drawing.Point(409, 7);
            this.lblActualEffValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblActualEffValue.Name = "lblActualEffValue";
            this.lblActualEffValue.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.lblActualEffValue.Size = new System.Drawing.Size(51, 13);
            this.lblActualEffValue.TabIndex = 7;
            this.lblActualEffValue.Text = "~0:00:00";
            this.lblActualEffValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblActualBtrValue
            // 
            this.lblActualBtrValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblActualBtrValue.AutoSize = true;
            this.lblActualBtrValue.Location = new System.Drawing.Point(187, 7);
            this.lblActualBtrValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblActualBtrValue.Name = "lblActualBtrValue";
            this.lblActualBtrValue.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.lblActualBtrValue.Size = new System.Drawing.Size(51, 13);
            this.lblActualBtrValue.TabIndex = 6;
            this.lblActualBtrValue.Text = "~0:00:00";
            this.lblActualBtrValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picBtrRunning
            // 
            this.picBtrRunning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picBtrRunning.Image = ((System.Drawing.Image)(resources.GetObject("picBtrRunning.Image")));
            this.picBtrRunning.Location = new System.Drawing.Point(0, 6);
            this.picBtrRunning.Margin = new System.Windows.Forms.Padding(0);
            this.picBtrRunning.Name = "picBtrRunning";
            this.picBtrRunning.Size = new System.Drawing.Size(16, 16);
            this.picBtrRunning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBtrRunning.TabIndex = 7;
            this.picBtrRunning.TabStop = false;
            this.picBtrRunning.Visible = false;
            // 
            // tableProgramForce
            // 
            this.tableProgramForce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableProgramForce.AutoSize = true;
            this.tableProgramForce.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableProgramForce.ColumnCount = 1;
            this.tableProgramForce.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableProgramForce.Controls.Add(this.chkProgramFull, 0, 0);
            this.tableProgramForce.Controls.Add(this.chkProgramMem, 0, 1);
            this.tableProgramForce.Location = new System.Drawing.Point(738, 87);
            this.tableProgramForce.Margin = new System.Windows.Forms.Padding(0);
            this.tableProgramForce.Name = "tableProgramForce";
            this.tableProgramForce.RowCount = 2;
            this.tableProgramForce.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableProgramForce.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableProgramForce.Size = new System.Drawing.Size(155, 34);
            this.tableProgramForce.TabIndex = 37;
            // 
            // chkProgramFull
            // 
            this.chkProgramFull.AutoSize = true;
            this.chkProgramFull.Location = new System.Drawing.Point(3, 0);
            this.chkProgramFull.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chkProgramFull.Name = "chkProgramFull";
            this.chkProgramFull.Size = new System.Drawing.Size(127, 17);
            this.chkProgramFull.TabIndex = 11;
            this.chkProgramFull.Text = "Vollupdate erzwingen";
            this.chkProgramFull.UseVisualStyleBackColor = true;
            this.chkProgramFull.CheckedChanged += new System.EventHandler(this.chkProgramFull_CheckedChanged);
            // 
            // chkProgramMem
            // 
            this.chkProgramMem.AutoSize = true;
            this.chkProgramMem.Location = new System.Drawing.Point(3, 17);
            this.chkProgramMem.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chkProgramMem.Name = "chkProgramMem";
            this.chkProgramMem.Size = new System.Drawing.Size(152, 17);
            this.chkProgramMem.TabIndex = 12;
            this.chkProgramMem.Text = "Speicherupdate erzwingen";
            this.chkProgramMem.UseVisualStyleBackColor = true;
            this.chkProgramMem.CheckedChanged += new System.EventHandler(this.chkProgramMem_CheckedChanged);
            // 
            // picSetClockLocked
            // 
            this.picSetClockLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picSetClockLocked.Image = ((System.Drawing.Image)(resources.GetObject("picSetClockLocked.Image")));
            this.picSetClockLocked.Location = new System.Drawing.Point(722, 61);
            this.picSetClockLocked.Margin = new System.Windows.Forms.Padding(0);
            this.picSetClockLocked.Name = "picSetClockLocked";
            this.picSetClockLocked.Size = new System.Drawing.Size(16, 16);
            this.picSetClockLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSetClockLocked.TabIndex = 39;
            this.picSetClockLocked.TabStop = false;
            this.picSetClockLocked.Visible = false;
            // 
            // picProgramLocked
            // 
            this.picProgramLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picProgramLocked.Image = ((System.Drawing.Image)(resources.GetObject("picProgramLocked.Image")));
            this.picProgramLocked.Location = new System.Drawing.Point(722, 95);
            this.picProgramLocked.Margin = new System.Windows.Forms.Padding(0);
            this.picProgramLocked.Name = "picProgramLocked";
            this.picProgramLocked.Size = new System.Drawing.Size(16, 16);
            this.picProgramLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgramLocked.TabIndex = 40;
            this.picProgramLocked.TabStop = false;
            this.picProgramLocked.Visible = false;
            // 
            // piclogReadAllLocked
            // 
            this.piclogReadAllLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.piclogReadAllLocked.Image = ((System.Drawing.Image)(resources.GetObject("piclogReadAllLocked.Image")));
            this.piclogReadAllLocked.Location = new System.Drawing.Point(722, 225);
            this.piclogReadAllLocked.Margin = new System.Windows.Forms.Padding(0);
            this.piclogReadAllLocked.Name = "piclogReadAllLocked";
            this.piclogReadAllLocked.Size = new System.Drawing.Size(16, 16);
            this.piclogReadAllLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.piclogReadAllLocked.TabIndex = 41;
            this.piclogReadAllLocked.TabStop = false;
            this.piclogReadAllLocked.Visible = false;
            // 
            // picLogReadNewLocked
            // 
            this.picLogReadNewLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picLogReadNewLocked.Image = ((System.Drawing.Image)(resources.GetObject("picLogReadNewLocked.Image")));
            this.picLogReadNewLocked.Location = new System.Drawing.Point(722, 260);
            this.picLogReadNewLocked.Margin = new System.Windows.Forms.Padding(0);
            this.picLogReadNewLocked.Name = "picLogReadNewLocked";
            this.picLogReadNewLocked.Size = new System.Drawing.Size(16, 16);
            this.picLogReadNewLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLogReadNewLocked.TabIndex = 42;
            this.picLogReadNewLocked.TabStop = false;
            this.picLogReadNewLocked.Visible = false;
            // 
            // picBtrReadLocked
            // 
            this.picBtrReadLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picBtrReadLocked.Image = ((System.Drawing.Image)(resources.GetObject("picBtrReadLocked.Image")));
            this.picBtrReadLocked.Location = new System.Drawing.Point(722, 372);
            this.picBtrReadLocked.Margin = new System.Windows.Forms.Padding(0);
            this.picBtrReadLocked.Name = "picBtrReadLocked";
            this.picBtrReadLocked.Size = new System.Drawing.Size(16, 16);
            this.picBtrReadLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBtrReadLocked.TabIndex = 43;
            this.picBtrReadLocked.TabStop = false;
            this.picBtrReadLocked.Visible = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.btnUserBtrSet);
            this.flowLayoutPanel2.Controls.Add(this.picUserBtrSetLocked);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(738, 327);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.tableInteractive.SetRowSpan(this.flowLayoutPanel2, 2);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(139, 40);
            this.flowLayoutPanel2.TabIndex = 45;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // btnUserBtrSet
            // 
            this.btnUserBtrSet.AutoSize = true;
            this.btnUserBtrSet.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUserBtrSet.Image = global::SolreVik.Properties.Resources.OrderSetUserBtr16;
            this.btnUserBtrSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUserBtrSet.Location = new System.Drawing.Point(3, 1);
            this.btnUserBtrSet.Margin = new System.Windows.Forms.Padding(3, 1, 0, 3);
            this.btnUserBtrSet.Name = "btnUserBtrSet";
            this.btnUserBtrSet.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnUserBtrSet.Size = new System.Drawing.Size(120, 36);
            this.btnUserBtrSet.TabIndex = 9;
            this.btnUserBtrSet.Text = "Benutzerdefinierte\r\nBtr. setzen...";
            this.btnUserBtrSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUserBtrSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUserBtrSet.UseVisualStyleBackColor = true;
            this.btnUserBtrSet.Click += new System.EventHandler(this.btnUserBtrSet_Click);
            // 
            // picUserBtrSetLocked
            // 
            this.picUserBtrSetLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUserBtrSetLocked.Image = ((System.Drawing.Image)(resources.GetObject("picUserBtrSetLocked.Image")));
            this.picUserBtrSetLocked.Location = new System.Drawing.Point(123, 12);
            this.picUserBtrSetLocked.Margin = new System.Windows.Forms.Padding(0);
            this.picUserBtrSetLocked.Name = "picUserBtrSetLocked";
            this.picUserBtrSetLocked.Size = new System.Drawing.Size(16, 16);
            this.picUserBtrSetLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUserBtrSetLocked.TabIndex = 44;
            this.picUserBtrSetLocked.TabStop = false;
            this.picUserBtrSetLocked.Visible = false;
            // 
            // panelFirmware
            // 
            this.panelFirmware.AutoSize = true;
            this.panelFirmware.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFirmware.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelFirmware.Controls.Add(this.tableLayoutPanel6);
            this.panelFirmware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFirmware.Location = new System.Drawing.Point(108, 121);
            this.panelFirmware.Margin = new System.Windows.Forms.Padding(0);
            this.panelFirmware.Name = "panelFirmware";
            this.panelFirmware.Size = new System.Drawing.Size(468, 35);
            this.panelFirmware.TabIndex = 49;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.lblFirmwareVersionValue, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(464, 31);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // lblFirmwareVersionValue
            // 
            this.lblFirmwareVersionValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFirmwareVersionValue.AutoSize = true;
            this.lblFirmwareVersionValue.Location = new System.Drawing.Point(3, 9);
            this.lblFirmwareVersionValue.Name = "lblFirmwareVersionValue";
            this.lblFirmwareVersionValue.Size = new System.Drawing.Size(32, 13);
            this.lblFirmwareVersionValue.TabIndex = 0;
            this.lblFirmwareVersionValue.Text = "~Dxx";
            this.lblFirmwareVersionValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanelFirmwareSelectDF
            // 
            this.tableLayoutPanelFirmwareSelectDF.AutoSize = true;
            this.tableLayoutPanelFirmwareSelectDF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelFirmwareSelectDF.ColumnCount = 1;
            this.tableLayoutPanelFirmwareSelectDF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFirmwareSelectDF.Controls.Add(this.optFirmwareD, 0, 0);
            this.tableLayoutPanelFirmwareSelectDF.Controls.Add(this.optFirmwareF, 0, 1);
            this.tableLayoutPanelFirmwareSelectDF.Location = new System.Drawing.Point(738, 121);
            this.tableLayoutPanelFirmwareSelectDF.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFirmwareSelectDF.Name = "tableLayoutPanelFirmwareSelectDF";
            this.tableLayoutPanelFirmwareSelectDF.RowCount = 2;
            this.tableInteractive.SetRowSpan(this.tableLayoutPanelFirmwareSelectDF, 2);
            this.tableLayoutPanelFirmwareSelectDF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFirmwareSelectDF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFirmwareSelectDF.Size = new System.Drawing.Size(53, 34);
            this.tableLayoutPanelFirmwareSelectDF.TabIndex = 52;
            // 
            // optFirmwareD
            // 
            this.optFirmwareD.AutoSize = true;
            this.optFirmwareD.Location = new System.Drawing.Point(3, 0);
            this.optFirmwareD.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.optFirmwareD.Name = "optFirmwareD";
            this.optFirmwareD.Size = new System.Drawing.Size(50, 17);
            this.optFirmwareD.TabIndex = 0;
            this.optFirmwareD.TabStop = true;
            this.optFirmwareD.Text = "~Dxx";
            this.optFirmwareD.UseVisualStyleBackColor = true;
            // 
            // optFirmwareF
            // 
            this.optFirmwareF.AutoSize = true;
            this.optFirmwareF.Location = new System.Drawing.Point(3, 17);
            this.optFirmwareF.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.optFirmwareF.Name = "optFirmwareF";
            this.optFirmwareF.Size = new System.Drawing.Size(48, 17);
            this.optFirmwareF.TabIndex = 1;
            this.optFirmwareF.TabStop = true;
            this.optFirmwareF.Text = "~Fxx";
            this.optFirmwareF.UseVisualStyleBackColor = true;
            this.optFirmwareF.CheckedChanged += new System.EventHandler(this.optFirmwareF_CheckedChanged);
            // 
            // tableGarageAndTeach
            // 
            this.tableGarageAndTeach.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableGarageAndTeach.ColumnCount = 2;
            this.tableGarageAndTeach.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableGarageAndTeach.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableGarageAndTeach.Controls.Add(this.picTeach, 1, 1);
            this.tableGarageAndTeach.Controls.Add(this.btnTeachStart, 0, 2);
            this.tableGarageAndTeach.Controls.Add(this.btnTeachStop, 0, 1);
            this.tableGarageAndTeach.Controls.Add(this.btnClearCrash, 0, 0);
            this.tableGarageAndTeach.Controls.Add(this.picClearCrashLocked, 1, 0);
            this.tableGarageAndTeach.Location = new System.Drawing.Point(741, 20);
            this.tableGarageAndTeach.Name = "tableGarageAndTeach";
            this.tableGarageAndTeach.RowCount = 3;
            this.tableInteractive.SetRowSpan(this.tableGarageAndTeach, 2);
            this.tableGarageAndTeach.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableGarageAndTeach.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableGarageAndTeach.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableGarageAndTeach.Size = new System.Drawing.Size(157, 57);
            this.tableGarageAndTeach.TabIndex = 54;
            // 
            // picTeach
            // 
            this.picTeach.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picTeach.Image = ((System.Drawing.Image)(resources.GetObject("picTeach.Image")));
            this.picTeach.Location = new System.Drawing.Point(135, 46);
            this.picTeach.Margin = new System.Windows.Forms.Padding(0);
            this.picTeach.Name = "picTeach";
            this.tableGarageAndTeach.SetRowSpan(this.picTeach, 2);
            this.picTeach.Size = new System.Drawing.Size(16, 16);
            this.picTeach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTeach.TabIndex = 41;
            this.picTeach.TabStop = false;
            this.picTeach.Visible = false;
            // 
            // btnTeachStart
            // 
            this.btnTeachStart.AutoSize = true;
            this.btnTeachStart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTeachStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTeachStart.Image = global::SolreVik.Properties.Resources.ModulHwStateTeachRunning161;
            this.btnTeachStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTeachStart.Location = new System.Drawing.Point(3, 55);
            this.btnTeachStart.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.btnTeachStart.Name = "btnTeachStart";
            this.btnTeachStart.Padding = new System.Windows.Forms.Padding(1);
            this.btnTeachStart.Size = new System.Drawing.Size(132, 25);
            this.btnTeachStart.TabIndex = 11;
            this.btnTeachStart.Text = "Teachfahrt starten";
            this.btnTeachStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTeachStart.UseVisualStyleBackColor = true;
            this.btnTeachStart.Visible = false;
            this.btnTeachStart.Click += new System.EventHandler(this.btnTeachStart_Click);
            // 
            // btnTeachStop
            // 
            this.btnTeachStop.AutoSize = true;
            this.btnTeachStop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTeachStop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTeachStop.Image = global::SolreVik.Properties.Resources.OrderTeachStop16;
            this.btnTeachStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTeachStop.Location = new System.Drawing.Point(3, 28);
            this.btnTeachStop.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.btnTeachStop.Name = "btnTeachStop";
            this.btnTeachStop.Padding = new System.Windows.Forms.Padding(1);
            this.btnTeachStop.Size = new System.Drawing.Size(132, 25);
            this.btnTeachStop.TabIndex = 10;
            this.btnTeachStop.Text = "Teachfahrt beenden";
            this.btnTeachStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTeachStop.UseVisualStyleBackColor = true;
            this.btnTeachStop.Visible = false;
            this.btnTeachStop.Click += new System.EventHandler(this.btnTeachStop_Click);
            // 
            // btnClearCrash
            // 
            this.btnClearCrash.AutoSize = true;
            this.btnClearCrash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClearCrash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearCrash.Image = global::SolreVik.Properties.Resources.OrderCrashReset16;
            this.btnClearCrash.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearCrash.Location = new System.Drawing.Point(3, 1);
            this.btnClearCrash.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.btnClearCrash.Name = "btnClearCrash";
            this.btnClearCrash.Padding = new System.Windows.Forms.Padding(1);
            this.btnClearCrash.Size = new System.Drawing.Size(132, 25);
            this.btnClearCrash.TabIndex = 8;
            this.btnClearCrash.Text = "Crash löschen";
            this.btnClearCrash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearCrash.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClearCrash.UseVisualStyleBackColor = true;
            this.btnClearCrash.Click += new System.EventHandler(this.btnClearCrash_Click);
            // 
            // picClearCrashLocked
            // 
            this.picClearCrashLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picClearCrashLocked.Image = global::SolreVik.Properties.Resources.SwLoginLocked16;
            this.picClearCrashLocked.Location = new System.Drawing.Point(135, 5);
            this.picClearCrashLocked.Margin = new System.Windows.Forms.Padding(0);
            this.picClearCrashLocked.Name = "picClearCrashLocked";
            this.picClearCrashLocked.Size = new System.Drawing.Size(16, 16);
            this.picClearCrashLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClearCrashLocked.TabIndex = 38;
            this.picClearCrashLocked.TabStop = false;
            this.picClearCrashLocked.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.tableLayoutPanel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(808, 34);
            this.panel1.TabIndex = 5;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.lblModulName, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.flowLayoutPanel3, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.picModul, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(804, 30);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // lblModulName
            // 
            this.lblModulName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModulName.AutoSize = true;
            this.lblModulName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModulName.Location = new System.Drawing.Point(33, 5);
            this.lblModulName.Name = "lblModulName";
            this.lblModulName.Size = new System.Drawing.Size(67, 20);
            this.lblModulName.TabIndex = 1;
            this.lblModulName.Text = "~Modul";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Controls.Add(this.picConnection);
            this.flowLayoutPanel3.Controls.Add(this.lblConnection);
            this.flowLayoutPanel3.Controls.Add(this.lblHardwareAddress);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(541, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(263, 30);
            this.flowLayoutPanel3.TabIndex = 2;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // picConnection
            // 
            this.picConnection.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picConnection.Location = new System.Drawing.Point(18, 3);
            this.picConnection.Name = "picConnection";
            this.picConnection.Size = new System.Drawing.Size(24, 24);
            this.picConnection.TabIndex = 0;
            this.picConnection.TabStop = false;
            // 
            // lblConnection
            // 
            this.lblConnection.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblConnection.AutoSize = true;
            this.lblConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnection.Location = new System.Drawing.Point(48, 8);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.Size = new System.Drawing.Size(102, 13);
            this.lblConnection.TabIndex = 1;
            this.lblConnection.Text = "~Verbindungstyp";
            // 
            // lblHardwareAddress
            // 
            this.lblHardwareAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHardwareAddress.AutoSize = true;
            this.lblHardwareAddress.Location = new System.Drawing.Point(156, 8);
            this.lblHardwareAddress.Name = "lblHardwareAddress";
            this.lblHardwareAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHardwareAddress.Size = new System.Drawing.Size(104, 13);
            this.lblHardwareAddress.TabIndex = 2;
            this.lblHardwareAddress.Text = "~(HardwareAddress)";
            // 
            // picModul
            // 
            this.picModul.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul.Location = new System.Drawing.Point(3, 3);
            this.picModul.Name = "picModul";
            this.picModul.Size = new System.Drawing.Size(24, 24);
            this.picModul.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul.TabIndex = 0;
            this.picModul.TabStop = false;
            this.picModul.Click += new System.EventHandler(this.picModul_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.lblNoOrders);
            this.panel5.Controls.Add(this.dgvOrders);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 34);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(808, 129);
            this.panel5.TabIndex = 8;
            // 
            // lblNoOrders
            // 
            this.lblNoOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOrders.Location = new System.Drawing.Point(0, 0);
            this.lblNoOrders.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNoOrders.Name = "lblNoOrders";
            this.lblNoOrders.Size = new System.Drawing.Size(806, 127);
            this.lblNoOrders.TabIndex = 5;
            this.lblNoOrders.Text = "~Für dieses Modul stehen derzeit keine Aufträge an.\r\n\r\nErstellen Sie jetzt Aufträge " +
    "oder tennen Sie die Verbindung.";
            this.lblNoOrders.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNoOrders.Visible = false;
            // 
            // dgvOrders
            // 
            this.dgvOrders.AllowUserToAddRows = false;
            this.dgvOrders.AllowUserToDeleteRows = false;
            this.dgvOrders.AllowUserToResizeRows = false;
            this.dgvOrders.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvOrders.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvOrders.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvOrders.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrders.Location = new System.Drawing.Point(0, 0);
            this.dgvOrders.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOrders.Name = "dgvOrders";
            this.dgvOrders.NoDataText = "keine Daten verfügbar";
            this.dgvOrders.NoDataVisible = false;
            this.dgvOrders.ReadOnly = true;
            this.dgvOrders.RowHeadersVisible = false;
            this.dgvOrders.RwDisableDoubleBuffered = false;
            this.dgvOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrders.Size = new System.Drawing.Size(806, 127);
            this.dgvOrders.TabIndex = 4;
            this.dgvOrders.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvOrders_DataBindingComplete);
            // 
            // tmrOrdersSaveDone
            // 
            this.tmrOrdersSaveDone.Interval = 1;
            this.tmrOrdersSaveDone.Tick += new System.EventHandler(this.tmrOrdersSaveDone_Tick);
            // 
            // tmrOrdersAdded
            // 
            this.tmrOrdersAdded.Interval = 1;
            this.tmrOrdersAdded.Tick += new System.EventHandler(this.tmrOrdersAdded_Tick);
            // 
            // panelFormatRunning
            // 
            this.panelFormatRunning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelFormatRunning.AutoSize = true;
            this.panelFormatRunning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFormatRunning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.panelFormatRunning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFormatRunning.Controls.Add(this.panel3);
            this.panelFormatRunning.Location = new System.Drawing.Point(304, 267);
            this.panelFormatRunning.Name = "panelFormatRunning";
            this.panelFormatRunning.Padding = new System.Windows.Forms.Padding(3);
            this.panelFormatRunning.Size = new System.Drawing.Size(207, 93);
            this.panelFormatRunning.TabIndex = 2;
            this.panelFormatRunning.Visible = false;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.tableLayoutPanel5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(199, 85);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.progressBarFormatMem, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblFormatRunning, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(195, 81);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // progressBarFormatMem
            // 
            this.progressBarFormatMem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarFormatMem.Location = new System.Drawing.Point(3, 64);
            this.progressBarFormatMem.Maximum = 150;
            this.progressBarFormatMem.Name = "progressBarFormatMem";
            this.progressBarFormatMem.Size = new System.Drawing.Size(189, 14);
            this.progressBarFormatMem.Step = 1;
            this.progressBarFormatMem.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarFormatMem.TabIndex = 1;
            // 
            // lblFormatRunning
            // 
            this.lblFormatRunning.AutoSize = true;
            this.lblFormatRunning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFormatRunning.Location = new System.Drawing.Point(0, 0);
            this.lblFormatRunning.Margin = new System.Windows.Forms.Padding(0);
            this.lblFormatRunning.Name = "lblFormatRunning";
            this.lblFormatRunning.Padding = new System.Windows.Forms.Padding(24);
            this.lblFormatRunning.Size = new System.Drawing.Size(195, 61);
            this.lblFormatRunning.TabIndex = 0;
            this.lblFormatRunning.Text = "Speicher wird formatiert!";
            this.lblFormatRunning.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tmrFormatMem
            // 
            this.tmrFormatMem.Tick += new System.EventHandler(this.tmrFormatMem_Tick);
            // 
            // frmUserInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(834, 651);
            this.Controls.Add(this.panelFormatRunning);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmUserInterface";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ShowInTaskbar = false;
            this.Text = "Mit Modul verbinden";
            this.ResizeEnd += new System.EventHandler(this.frmUserInterface_ResizeEnd);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOrdersRunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOrdersDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNoOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).EndInit();
            this.groupBoxMain.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableInteractive.ResumeLayout(false);
            this.tableInteractive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFirmwareLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGarage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtrSetLocked)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanelModulStates.ResumeLayout(false);
            this.tableLayoutPanelModulStates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateCrashSensorFailure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateEffOverdue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateEffAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateBatteryValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateEffWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateRelais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateBtrOverdue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateRelaisOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateBattReader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateBtrAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateTeach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateBtrWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateUvvOverdue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateUvvAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateUvvWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateCrashPassive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateSeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateCrashActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateBattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateSeatOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateCrash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateGarage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateNoLoadBat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateLoadBat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateNoLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulStateLoadError)).EndInit();
            this.panelTimeSync.ResumeLayout(false);
            this.panelTimeSync.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClockDiffPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClockDiffMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClockDiffPlusMinus)).EndInit();
            this.panelProgramStateValue.ResumeLayout(false);
            this.panelProgramStateValue.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateQuick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateMem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateOKButLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateImpossible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateRunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramStateConfigAlarm)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.panelLogCountrNewValue.ResumeLayout(false);
            this.panelLogCountrNewValue.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogRunning)).EndInit();
            this.flowReadLogNum.ResumeLayout(false);
            this.flowReadLogNum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogReadNum)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.panelLastBtrEffValue.ResumeLayout(false);
            this.panelLastBtrEffValue.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.panelBtrEffValue.ResumeLayout(false);
            this.panelBtrEffValue.PerformLayout();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBtrRunning)).EndInit();
            this.tableProgramForce.ResumeLayout(false);
            this.tableProgramForce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSetClockLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgramLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclogReadAllLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogReadNewLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtrReadLocked)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUserBtrSetLocked)).EndInit();
            this.panelFirmware.ResumeLayout(false);
            this.panelFirmware.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanelFirmwareSelectDF.ResumeLayout(false);
            this.tableLayoutPanelFirmwareSelectDF.PerformLayout();
            this.tableGarageAndTeach.ResumeLayout(false);
            this.tableGarageAndTeach.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTeach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClearCrashLocked)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).EndInit();
            this.panelFormatRunning.ResumeLayout(false);
            this.panelFormatRunning.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
} // MekmDrivers
