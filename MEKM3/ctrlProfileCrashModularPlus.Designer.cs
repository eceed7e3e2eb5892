using IxleRia.SolreLin;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MEKM3
{
	public partial class ctrlProfileCrashModularPlus : InitTransProfile
	{

		private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.grpProfile = new IxleRia.SolreLin.RwGroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.txtDescription = new IxleRia.SolreLin.RwTextBox();
			this.btnImportFrom = new System.Windows.Forms.Button();
			this.lblName = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.btnCancelCSIII = new System.Windows.Forms.Button();
			this.btnSaveCSIII = new System.Windows.Forms.Button();
			this.picChangesNotSaved = new System.Windows.Forms.PictureBox();
			this.lblChangesNotSaved = new System.Windows.Forms.Label();
			this.groupCrashBehaviourNew = new IxleRia.SolreLin.RwGroupBox();
			this.btnHelp = new System.Windows.Forms.Button();
			this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.panel14 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
			this.lblStufe3 = new System.Windows.Forms.Label();
			this.panel13 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
			this.lblStufe2 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
			this.lblStufe = new System.Windows.Forms.Label();
			this.lblStufe1 = new System.Windows.Forms.Label();
			this.panel12 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
			this.lblActiveCrash3 = new System.Windows.Forms.Label();
			this.chkActiveCrash3 = new System.Windows.Forms.CheckBox();
			this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.chkActiveRelais3 = new System.Windows.Forms.CheckBox();
			this.numLockAfterFlash3 = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblSeconds3 = new System.Windows.Forms.Label();
			this.chkActiveFlashPermanent3 = new System.Windows.Forms.CheckBox();
			this.lblPassiveCrash3 = new System.Windows.Forms.Label();
			this.chkPassiveCrash3 = new System.Windows.Forms.CheckBox();
			this.chkPassiveFlashPermanent3 = new System.Windows.Forms.CheckBox();
			this.chkPassiveRelais3 = new System.Windows.Forms.CheckBox();
			this.chkActiveFlashTemp3 = new System.Windows.Forms.CheckBox();
			this.chkPassiveFlashTemp3 = new System.Windows.Forms.CheckBox();
			this.numActiveFlashTime3 = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblSeconds6 = new System.Windows.Forms.Label();
			this.panel10 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
			this.lblActiveCrash2 = new System.Windows.Forms.Label();
			this.chkActiveCrash2 = new System.Windows.Forms.CheckBox();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.chkActiveRelais2 = new System.Windows.Forms.CheckBox();
			this.numLockAfterFlash2 = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblSeconds2 = new System.Windows.Forms.Label();
			this.chkActiveFlashPermanent2 = new System.Windows.Forms.CheckBox();
			this.lblPassiveCrash2 = new System.Windows.Forms.Label();
			this.chkPassiveCrash2 = new System.Windows.Forms.CheckBox();
			this.chkPassiveFlashPermanent2 = new System.Windows.Forms.CheckBox();
			this.chkPassiveRelais2 = new System.Windows.Forms.CheckBox();
			this.chkActiveFlashTemp2 = new System.Windows.Forms.CheckBox();
			this.chkPassiveFlashTemp2 = new System.Windows.Forms.CheckBox();
			this.numActiveFlashTime2 = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblSeconds5 = new System.Windows.Forms.Label();
			this.panel8 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.lblActiveCrash1 = new System.Windows.Forms.Label();
			this.lblFlash = new System.Windows.Forms.Label();
			this.lblCrashRelais = new System.Windows.Forms.Label();
			this.lblDoLog1 = new System.Windows.Forms.Label();
			this.chkActiveCrash1 = new System.Windows.Forms.CheckBox();
			this.flowActiveRelais = new System.Windows.Forms.FlowLayoutPanel();
			this.chkActiveRelais1 = new System.Windows.Forms.CheckBox();
			this.numLockAfterFlash1 = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblSeconds1 = new System.Windows.Forms.Label();
			this.chkActiveFlashPermanent1 = new System.Windows.Forms.CheckBox();
			this.lblPassiveCrash1 = new System.Windows.Forms.Label();
			this.chkPassiveCrash1 = new System.Windows.Forms.CheckBox();
			this.chkPassiveFlashPermanent1 = new System.Windows.Forms.CheckBox();
			this.chkPassiveRelais1 = new System.Windows.Forms.CheckBox();
			this.chkActiveFlashTemp1 = new System.Windows.Forms.CheckBox();
			this.chkPassiveFlashTemp1 = new System.Windows.Forms.CheckBox();
			this.numActiveFlashTime1 = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblSeconds4 = new System.Windows.Forms.Label();
			this.groupCrashBehaviourOld = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
			this.lblOldModulVersionHint1 = new IxleRia.SolreLin.RwLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
			this.label24 = new System.Windows.Forms.Label();
			this.lblActiveCrash = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.lblDoLog = new System.Windows.Forms.Label();
			this.chkActiveCrash = new System.Windows.Forms.CheckBox();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.chkActiveRelais = new System.Windows.Forms.CheckBox();
			this.numLockAfterFlash = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblSeconds = new System.Windows.Forms.Label();
			this.chkActiveFlash = new System.Windows.Forms.CheckBox();
			this.lblPassiveCrash = new System.Windows.Forms.Label();
			this.chkPassiveCrash = new System.Windows.Forms.CheckBox();
			this.chkPassiveFlash = new System.Windows.Forms.CheckBox();
			this.chkPassiveRelais = new System.Windows.Forms.CheckBox();
			this.cmbTh = new IxleRia.SolreLin.ctrlDropDownAutoSize();
			this.lblCrashLimit = new System.Windows.Forms.Label();
			this.groupHardware = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBoxEinbaulage = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
			this.optIndividually = new System.Windows.Forms.RadioButton();
			this.optEdgewise = new System.Windows.Forms.RadioButton();
			this.optStandard = new System.Windows.Forms.RadioButton();
			this.groupBoxAxis = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanelAxis = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelAxisInner = new System.Windows.Forms.TableLayoutPanel();
			this.lblAxisTeach = new System.Windows.Forms.Label();
			this.lblAxisThreshold = new System.Windows.Forms.Label();
			this.lblAxisTeachValue = new System.Windows.Forms.Label();
			this.btnCopyAxisTeachToProfile = new System.Windows.Forms.Button();
			this.numAxisThreshold = new IxleRia.SolreLin.RwNumericUpDown();
			this.chkSumZ = new System.Windows.Forms.CheckBox();
			this.chkSumY = new System.Windows.Forms.CheckBox();
			this.chkSumX = new System.Windows.Forms.CheckBox();
			this.panel22 = new System.Windows.Forms.Panel();
			this.groupBoxMic = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanelMic = new System.Windows.Forms.TableLayoutPanel();
			this.lblMicTeach = new System.Windows.Forms.Label();
			this.lblMicThreshold = new System.Windows.Forms.Label();
			this.numMicThreshold = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblMicTeachValue = new System.Windows.Forms.Label();
			this.btnCopyMicTeachToProfile = new System.Windows.Forms.Button();
			this.lblTeachFrom = new System.Windows.Forms.Label();
			this.numMicGain = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblMicGain = new System.Windows.Forms.Label();
			this.chkMic = new System.Windows.Forms.CheckBox();
			this.groupBoxVib = new IxleRia.SolreLin.RwGroupBox();
			this.chkVib = new System.Windows.Forms.CheckBox();
			this.panel15 = new System.Windows.Forms.Panel();
			this.panel16 = new System.Windows.Forms.Panel();
			this.panel17 = new System.Windows.Forms.Panel();
			this.lblAccept = new System.Windows.Forms.Label();
			this.panel18 = new System.Windows.Forms.Panel();
			this.groupConfig = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.lblMode = new System.Windows.Forms.Label();
			this.lblSensorPos = new System.Windows.Forms.Label();
			this.numMode = new IxleRia.SolreLin.RwNumericUpDown();
			this.numSensorPos = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblHex = new System.Windows.Forms.Label();
			this.lblEventTimeOutValue = new System.Windows.Forms.Label();
			this.lblEventTimeReadyDelay = new System.Windows.Forms.Label();
			this.numEventTimeOutValue = new IxleRia.SolreLin.RwNumericUpDown();
			this.numEventTimeReadyDelay = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblMs1 = new System.Windows.Forms.Label();
			this.lblMs2 = new System.Windows.Forms.Label();
			this.lblPowerSaveTime = new System.Windows.Forms.Label();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.numPowerSaveHours = new IxleRia.SolreLin.RwNumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.numPowerSaveMinutes = new IxleRia.SolreLin.RwNumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numPowerSaveSeconds = new IxleRia.SolreLin.RwNumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.groupDebug = new IxleRia.SolreLin.RwGroupBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lblPara1 = new System.Windows.Forms.Label();
			this.lblPara2 = new System.Windows.Forms.Label();
			this.panel19 = new System.Windows.Forms.Panel();
			this.panel20 = new System.Windows.Forms.Panel();
			this.panel21 = new System.Windows.Forms.Panel();
			this.panel23 = new System.Windows.Forms.Panel();
			this.groupBoxTriggerLevels = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
			this.panel11 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
			this.lblMicTh3Unit = new System.Windows.Forms.Label();
			this.lblSensor3 = new System.Windows.Forms.Label();
			this.numMicTh3 = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblMic3 = new System.Windows.Forms.Label();
			this.lblAxisTh3Unit = new System.Windows.Forms.Label();
			this.numAxisTh3 = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblAxisTh3Value = new System.Windows.Forms.Label();
			this.lblMicTh3Value = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
			this.lblSensor2 = new System.Windows.Forms.Label();
			this.lblMic2 = new System.Windows.Forms.Label();
			this.lblMicTh2Unit = new System.Windows.Forms.Label();
			this.numAxisTh2 = new IxleRia.SolreLin.RwNumericUpDown();
			this.numMicTh2 = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblAxisTh2Unit = new System.Windows.Forms.Label();
			this.lblAxisTh2Value = new System.Windows.Forms.Label();
			this.lblMicTh2Value = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.lblTriggerLevel1 = new System.Windows.Forms.Label();
			this.lblSensor1 = new System.Windows.Forms.Label();
			this.numAxisTh1 = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblAxisTh1Unit = new System.Windows.Forms.Label();
			this.lblAxisTh1Value = new System.Windows.Forms.Label();
			this.lblMic1 = new System.Windows.Forms.Label();
			this.numMicTh1 = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblMicTh1Unit = new System.Windows.Forms.Label();
			this.lblMicTh1Value = new System.Windows.Forms.Label();
			this.panel26 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
			this.label7 = new System.Windows.Forms.Label();
			this.panel25 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
			this.label6 = new System.Windows.Forms.Label();
			this.panel24 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.btnPasteCrashTool = new System.Windows.Forms.Button();
			this.tmrClipboard = new System.Windows.Forms.Timer(this.components);
			this.grpProfile.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel5.SuspendLayout();
			this.tableLayoutPanel7.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picChangesNotSaved)).BeginInit();
			this.groupCrashBehaviourNew.SuspendLayout();
			this.tableLayoutPanel9.SuspendLayout();
			this.panel14.SuspendLayout();
			this.tableLayoutPanel21.SuspendLayout();
			this.panel13.SuspendLayout();
			this.tableLayoutPanel14.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tableLayoutPanel11.SuspendLayout();
			this.panel12.SuspendLayout();
			this.tableLayoutPanel16.SuspendLayout();
			this.flowLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLockAfterFlash3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numActiveFlashTime3)).BeginInit();
			this.panel10.SuspendLayout();
			this.tableLayoutPanel13.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLockAfterFlash2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numActiveFlashTime2)).BeginInit();
			this.panel8.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.flowActiveRelais.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLockAfterFlash1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numActiveFlashTime1)).BeginInit();
			this.groupCrashBehaviourOld.SuspendLayout();
			this.tableLayoutPanel10.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel19.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLockAfterFlash)).BeginInit();
			this.groupHardware.SuspendLayout();
			this.tableLayoutPanel20.SuspendLayout();
			this.groupBoxEinbaulage.SuspendLayout();
			this.tableLayoutPanel17.SuspendLayout();
			this.groupBoxAxis.SuspendLayout();
			this.tableLayoutPanelAxis.SuspendLayout();
			this.tableLayoutPanelAxisInner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAxisThreshold)).BeginInit();
			this.groupBoxMic.SuspendLayout();
			this.tableLayoutPanelMic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMicThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMicGain)).BeginInit();
			this.groupBoxVib.SuspendLayout();
			this.groupConfig.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSensorPos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEventTimeOutValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEventTimeReadyDelay)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPowerSaveHours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPowerSaveMinutes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPowerSaveSeconds)).BeginInit();
			this.groupDebug.SuspendLayout();
			this.panel6.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.groupBoxTriggerLevels.SuspendLayout();
			this.tableLayoutPanel22.SuspendLayout();
			this.panel11.SuspendLayout();
			this.tableLayoutPanel15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMicTh3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAxisTh3)).BeginInit();
			this.panel9.SuspendLayout();
			this.tableLayoutPanel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAxisTh2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMicTh2)).BeginInit();
			this.panel7.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAxisTh1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMicTh1)).BeginInit();
			this.panel26.SuspendLayout();
			this.tableLayoutPanel25.SuspendLayout();
			this.panel25.SuspendLayout();
			this.tableLayoutPanel24.SuspendLayout();
			this.panel24.SuspendLayout();
			this.tableLayoutPanel23.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpProfile
			// 
			this.grpProfile.BorderColor = System.Drawing.Color.Empty;
			this.grpProfile.BorderVisible = false;
			this.grpProfile.BorderWidth = 1F;
			this.grpProfile.Controls.Add(this.panel2);
			this.grpProfile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpProfile.Location = new System.Drawing.Point(0, 0);
			this.grpProfile.Name = "grpProfile";
			this.grpProfile.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.grpProfile.Size = new System.Drawing.Size(1429, 1029);
			this.grpProfile.TabIndex = 1;
			this.grpProfile.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.tableLayoutPanel4);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 13);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1423, 1013);
			this.panel2.TabIndex = 0;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.AutoSize = true;
			this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel4.ColumnCount = 5;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.panel5, 1, 12);
			this.tableLayoutPanel4.Controls.Add(this.groupCrashBehaviourNew, 3, 7);
			this.tableLayoutPanel4.Controls.Add(this.groupCrashBehaviourOld, 3, 5);
			this.tableLayoutPanel4.Controls.Add(this.groupHardware, 1, 3);
			this.tableLayoutPanel4.Controls.Add(this.panel15, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.panel16, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.panel17, 4, 0);
			this.tableLayoutPanel4.Controls.Add(this.lblAccept, 1, 10);
			this.tableLayoutPanel4.Controls.Add(this.panel18, 1, 2);
			this.tableLayoutPanel4.Controls.Add(this.groupConfig, 1, 9);
			this.tableLayoutPanel4.Controls.Add(this.groupDebug, 0, 13);
			this.tableLayoutPanel4.Controls.Add(this.panel19, 1, 4);
			this.tableLayoutPanel4.Controls.Add(this.panel20, 3, 6);
			this.tableLayoutPanel4.Controls.Add(this.panel21, 1, 8);
			this.tableLayoutPanel4.Controls.Add(this.panel23, 2, 5);
			this.tableLayoutPanel4.Controls.Add(this.groupBoxTriggerLevels, 1, 5);
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 15;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.Size = new System.Drawing.Size(1118, 902);
			this.tableLayoutPanel4.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel4.SetColumnSpan(this.tableLayoutPanel1, 3);
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnImportFrom, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 12);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(305, 32);
			this.tableLayoutPanel1.TabIndex = 6;
			// 
			// panel3
			// 
			this.panel3.AutoSize = true;
			this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel3.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel3.Controls.Add(this.txtDescription);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(151, 1);
			this.panel3.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(5);
			this.panel3.Size = new System.Drawing.Size(10, 31);
			this.panel3.TabIndex = 5;
			// 
			// txtDescription
			// 
			this.txtDescription.BackColor = System.Drawing.SystemColors.Window;
			this.txtDescription.BackColorHighlite = System.Drawing.SystemColors.Window;
			this.txtDescription.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDescription.Location = new System.Drawing.Point(5, 5);
			this.txtDescription.MaxLength = 200;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(0, 20);
			this.txtDescription.TabIndex = 1;
			this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
			// 
			// btnImportFrom
			// 
			this.btnImportFrom.AutoSize = true;
			this.btnImportFrom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnImportFrom.Image = global::MEKM3.Properties.Resources.CopySettings24;
			this.btnImportFrom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImportFrom.Location = new System.Drawing.Point(162, 1);
			this.btnImportFrom.Margin = new System.Windows.Forms.Padding(1);
			this.btnImportFrom.Name = "btnImportFrom";
			this.btnImportFrom.Size = new System.Drawing.Size(142, 30);
			this.btnImportFrom.TabIndex = 3;
			this.btnImportFrom.Text = "Einstellungen laden...";
			this.btnImportFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImportFrom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnImportFrom.UseVisualStyleBackColor = true;
			this.btnImportFrom.Click += new System.EventHandler(this.btnImportFrom_Click);
			// 
			// lblName
			// 
			this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblName.AutoSize = true;
			this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblName.Location = new System.Drawing.Point(6, 4);
			this.lblName.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(142, 24);
			this.lblName.TabIndex = 47;
			this.lblName.Text = "Name/Testfahrt:";
			// 
			// panel5
			// 
			this.panel5.AutoSize = true;
			this.panel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel5.BackColor = System.Drawing.SystemColors.ControlDark;
			this.tableLayoutPanel4.SetColumnSpan(this.panel5, 3);
			this.panel5.Controls.Add(this.tableLayoutPanel7);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel5.Location = new System.Drawing.Point(6, 769);
			this.panel5.Margin = new System.Windows.Forms.Padding(0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(493, 33);
			this.panel5.TabIndex = 45;
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.AutoSize = true;
			this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel7.ColumnCount = 3;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel3, 2, 0);
			this.tableLayoutPanel7.Controls.Add(this.picChangesNotSaved, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.lblChangesNotSaved, 1, 0);
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 1;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel7.Size = new System.Drawing.Size(493, 33);
			this.tableLayoutPanel7.TabIndex = 1;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Controls.Add(this.btnCancelCSIII, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.btnSaveCSIII, 0, 0);
			this.tableLayoutPanel3.Location = new System.Drawing.Point(223, 0);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(270, 33);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// btnCancelCSIII
			// 
			this.btnCancelCSIII.AutoSize = true;
			this.btnCancelCSIII.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnCancelCSIII.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancelCSIII.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancelCSIII.Location = new System.Drawing.Point(138, 3);
			this.btnCancelCSIII.Name = "btnCancelCSIII";
			this.btnCancelCSIII.Padding = new System.Windows.Forms.Padding(2);
			this.btnCancelCSIII.Size = new System.Drawing.Size(129, 27);
			this.btnCancelCSIII.TabIndex = 0;
			this.btnCancelCSIII.Text = "Änderungen verwerfen";
			this.btnCancelCSIII.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancelCSIII.UseVisualStyleBackColor = true;
			this.btnCancelCSIII.Click += new System.EventHandler(this.btnCancelCSIII_Click);
			// 
			// btnSaveCSIII
			// 
			this.btnSaveCSIII.AutoSize = true;
			this.btnSaveCSIII.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnSaveCSIII.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSaveCSIII.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSaveCSIII.Location = new System.Drawing.Point(3, 3);
			this.btnSaveCSIII.Name = "btnSaveCSIII";
			this.btnSaveCSIII.Padding = new System.Windows.Forms.Padding(2);
			this.btnSaveCSIII.Size = new System.Drawing.Size(129, 27);
			this.btnSaveCSIII.TabIndex = 1;
			this.btnSaveCSIII.Text = "Änderungen speichern";
			this.btnSaveCSIII.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSaveCSIII.UseVisualStyleBackColor = true;
			this.btnSaveCSIII.Click += new System.EventHandler(this.btnSaveCSIII_Click);
			// 
			// picChangesNotSaved
			// 
			this.picChangesNotSaved.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.picChangesNotSaved.Image = global::MEKM3.Properties.Resources.Alert33;
			this.picChangesNotSaved.Location = new System.Drawing.Point(3, 8);
			this.picChangesNotSaved.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.picChangesNotSaved.Name = "picChangesNotSaved";
			this.picChangesNotSaved.Size = new System.Drawing.Size(16, 16);
			this.picChangesNotSaved.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picChangesNotSaved.TabIndex = 1;
			this.picChangesNotSaved.TabStop = false;
			// 
			// lblChangesNotSaved
			// 
			this.lblChangesNotSaved.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblChangesNotSaved.AutoEllipsis = true;
			this.lblChangesNotSaved.AutoSize = true;
			this.lblChangesNotSaved.Location = new System.Drawing.Point(22, 10);
			this.lblChangesNotSaved.Name = "lblChangesNotSaved";
			this.lblChangesNotSaved.Size = new System.Drawing.Size(198, 13);
			this.lblChangesNotSaved.TabIndex = 2;
			this.lblChangesNotSaved.Text = "Änderungen sind noch nicht gespeichert";
			this.lblChangesNotSaved.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupCrashBehaviourNew
			// 
			this.groupCrashBehaviourNew.AutoSize = true;
			this.groupCrashBehaviourNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupCrashBehaviourNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.groupCrashBehaviourNew.BorderColor = System.Drawing.Color.Empty;
			this.groupCrashBehaviourNew.BorderVisible = false;
			this.groupCrashBehaviourNew.BorderWidth = 1F;
			this.groupCrashBehaviourNew.Controls.Add(this.btnHelp);
			this.groupCrashBehaviourNew.Controls.Add(this.tableLayoutPanel9);
			this.groupCrashBehaviourNew.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupCrashBehaviourNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupCrashBehaviourNew.Location = new System.Drawing.Point(360, 413);
			this.groupCrashBehaviourNew.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.groupCrashBehaviourNew.Name = "groupCrashBehaviourNew";
			this.groupCrashBehaviourNew.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
			this.groupCrashBehaviourNew.Size = new System.Drawing.Size(749, 220);
			this.groupCrashBehaviourNew.TabIndex = 0;
			this.groupCrashBehaviourNew.TabStop = false;
			this.groupCrashBehaviourNew.Text = "Crashverhalten (ab Modulversion F-50, IP-1a35 und CS-III-1a24)";
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnHelp.AutoSize = true;
			this.btnHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHelp.Location = new System.Drawing.Point(686, 1);
			this.btnHelp.Margin = new System.Windows.Forms.Padding(0);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(51, 25);
			this.btnHelp.TabIndex = 3;
			this.btnHelp.Text = "Hilfe...";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// tableLayoutPanel9
			// 
			this.tableLayoutPanel9.AutoSize = true;
			this.tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel9.ColumnCount = 2;
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel9.Controls.Add(this.panel14, 0, 2);
			this.tableLayoutPanel9.Controls.Add(this.panel13, 0, 1);
			this.tableLayoutPanel9.Controls.Add(this.panel4, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.panel12, 1, 2);
			this.tableLayoutPanel9.Controls.Add(this.panel10, 1, 1);
			this.tableLayoutPanel9.Controls.Add(this.panel8, 1, 0);
			this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tableLayoutPanel9.Location = new System.Drawing.Point(9, 25);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			this.tableLayoutPanel9.RowCount = 3;
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.Size = new System.Drawing.Size(731, 186);
			this.tableLayoutPanel9.TabIndex = 2;
			// 
			// panel14
			// 
			this.panel14.AutoSize = true;
			this.panel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel14.Controls.Add(this.tableLayoutPanel21);
			this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel14.Location = new System.Drawing.Point(3, 134);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(81, 49);
			this.panel14.TabIndex = 6;
			// 
			// tableLayoutPanel21
			// 
			this.tableLayoutPanel21.AutoSize = true;
			this.tableLayoutPanel21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel21.ColumnCount = 1;
			this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel21.Controls.Add(this.lblStufe3, 0, 0);
			this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel21.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel21.Name = "tableLayoutPanel21";
			this.tableLayoutPanel21.RowCount = 1;
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
			this.tableLayoutPanel21.Size = new System.Drawing.Size(79, 47);
			this.tableLayoutPanel21.TabIndex = 1;
			// 
			// lblStufe3
			// 
			this.lblStufe3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblStufe3.AutoSize = true;
			this.lblStufe3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStufe3.Location = new System.Drawing.Point(3, 13);
			this.lblStufe3.Name = "lblStufe3";
			this.lblStufe3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.lblStufe3.Size = new System.Drawing.Size(73, 20);
			this.lblStufe3.TabIndex = 23;
			this.lblStufe3.Text = "Stufe III";
			// 
			// panel13
			// 
			this.panel13.AutoSize = true;
			this.panel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel13.Controls.Add(this.tableLayoutPanel14);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel13.Location = new System.Drawing.Point(3, 79);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(81, 49);
			this.panel13.TabIndex = 5;
			// 
			// tableLayoutPanel14
			// 
			this.tableLayoutPanel14.AutoSize = true;
			this.tableLayoutPanel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel14.ColumnCount = 1;
			this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel14.Controls.Add(this.lblStufe2, 0, 0);
			this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel14.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel14.Name = "tableLayoutPanel14";
			this.tableLayoutPanel14.RowCount = 1;
			this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
			this.tableLayoutPanel14.Size = new System.Drawing.Size(79, 47);
			this.tableLayoutPanel14.TabIndex = 1;
			// 
			// lblStufe2
			// 
			this.lblStufe2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblStufe2.AutoSize = true;
			this.lblStufe2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStufe2.Location = new System.Drawing.Point(3, 13);
			this.lblStufe2.Name = "lblStufe2";
			this.lblStufe2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.lblStufe2.Size = new System.Drawing.Size(68, 20);
			this.lblStufe2.TabIndex = 23;
			this.lblStufe2.Text = "Stufe II";
			// 
			// panel4
			// 
			this.panel4.AutoSize = true;
			this.panel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.tableLayoutPanel11);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(3, 3);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(81, 70);
			this.panel4.TabIndex = 4;
			// 
			// tableLayoutPanel11
			// 
			this.tableLayoutPanel11.AutoSize = true;
			this.tableLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel11.ColumnCount = 1;
			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel11.Controls.Add(this.lblStufe, 0, 0);
			this.tableLayoutPanel11.Controls.Add(this.lblStufe1, 0, 1);
			this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel11.Name = "tableLayoutPanel11";
			this.tableLayoutPanel11.RowCount = 2;
			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel11.Size = new System.Drawing.Size(79, 68);
			this.tableLayoutPanel11.TabIndex = 1;
			// 
			// lblStufe
			// 
			this.lblStufe.AutoSize = true;
			this.lblStufe.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblStufe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblStufe.Location = new System.Drawing.Point(0, 0);
			this.lblStufe.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.lblStufe.Name = "lblStufe";
			this.lblStufe.Padding = new System.Windows.Forms.Padding(2);
			this.lblStufe.Size = new System.Drawing.Size(79, 17);
			this.lblStufe.TabIndex = 21;
			this.lblStufe.Text = "Stufe";
			this.lblStufe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblStufe1
			// 
			this.lblStufe1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblStufe1.AutoSize = true;
			this.lblStufe1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStufe1.Location = new System.Drawing.Point(3, 34);
			this.lblStufe1.Name = "lblStufe1";
			this.lblStufe1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.lblStufe1.Size = new System.Drawing.Size(63, 20);
			this.lblStufe1.TabIndex = 23;
			this.lblStufe1.Text = "Stufe I";
			// 
			// panel12
			// 
			this.panel12.AutoSize = true;
			this.panel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel12.Controls.Add(this.tableLayoutPanel16);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel12.Location = new System.Drawing.Point(90, 134);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(638, 49);
			this.panel12.TabIndex = 3;
			// 
			// tableLayoutPanel16
			// 
			this.tableLayoutPanel16.AutoSize = true;
			this.tableLayoutPanel16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel16.ColumnCount = 8;
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel16.Controls.Add(this.lblActiveCrash3, 0, 1);
			this.tableLayoutPanel16.Controls.Add(this.chkActiveCrash3, 1, 1);
			this.tableLayoutPanel16.Controls.Add(this.flowLayoutPanel4, 6, 1);
			this.tableLayoutPanel16.Controls.Add(this.chkActiveFlashPermanent3, 2, 1);
			this.tableLayoutPanel16.Controls.Add(this.lblPassiveCrash3, 0, 2);
			this.tableLayoutPanel16.Controls.Add(this.chkPassiveCrash3, 1, 2);
			this.tableLayoutPanel16.Controls.Add(this.chkPassiveFlashPermanent3, 2, 2);
			this.tableLayoutPanel16.Controls.Add(this.chkPassiveRelais3, 6, 2);
			this.tableLayoutPanel16.Controls.Add(this.chkActiveFlashTemp3, 3, 1);
			this.tableLayoutPanel16.Controls.Add(this.chkPassiveFlashTemp3, 3, 2);
			this.tableLayoutPanel16.Controls.Add(this.numActiveFlashTime3, 4, 1);
			this.tableLayoutPanel16.Controls.Add(this.lblSeconds6, 5, 1);
			this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel16.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel16.Name = "tableLayoutPanel16";
			this.tableLayoutPanel16.RowCount = 3;
			this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel16.Size = new System.Drawing.Size(636, 47);
			this.tableLayoutPanel16.TabIndex = 0;
			// 
			// lblActiveCrash3
			// 
			this.lblActiveCrash3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblActiveCrash3.AutoSize = true;
			this.lblActiveCrash3.Location = new System.Drawing.Point(3, 5);
			this.lblActiveCrash3.Name = "lblActiveCrash3";
			this.lblActiveCrash3.Size = new System.Drawing.Size(80, 13);
			this.lblActiveCrash3.TabIndex = 10;
			this.lblActiveCrash3.Text = "~Aktiver Crash:";
			// 
			// chkActiveCrash3
			// 
			this.chkActiveCrash3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkActiveCrash3.AutoSize = true;
			this.chkActiveCrash3.Checked = true;
			this.chkActiveCrash3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkActiveCrash3.Location = new System.Drawing.Point(96, 3);
			this.chkActiveCrash3.Margin = new System.Windows.Forms.Padding(3, 3, 13, 3);
			this.chkActiveCrash3.Name = "chkActiveCrash3";
			this.chkActiveCrash3.Size = new System.Drawing.Size(72, 17);
			this.chkActiveCrash3.TabIndex = 16;
			this.chkActiveCrash3.Text = "~erstellen";
			this.chkActiveCrash3.UseVisualStyleBackColor = true;
			this.chkActiveCrash3.CheckedChanged += new System.EventHandler(this.chkActiveCrashNewLogic_CheckedChanged);
			// 
			// flowLayoutPanel4
			// 
			this.flowLayoutPanel4.AutoSize = true;
			this.flowLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel4.Controls.Add(this.chkActiveRelais3);
			this.flowLayoutPanel4.Controls.Add(this.numLockAfterFlash3);
			this.flowLayoutPanel4.Controls.Add(this.lblSeconds3);
			this.flowLayoutPanel4.Location = new System.Drawing.Point(454, 0);
			this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.flowLayoutPanel4.Size = new System.Drawing.Size(179, 24);
			this.flowLayoutPanel4.TabIndex = 19;
			this.flowLayoutPanel4.WrapContents = false;
			// 
			// chkActiveRelais3
			// 
			this.chkActiveRelais3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkActiveRelais3.AutoSize = true;
			this.chkActiveRelais3.Location = new System.Drawing.Point(3, 3);
			this.chkActiveRelais3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.chkActiveRelais3.Name = "chkActiveRelais3";
			this.chkActiveRelais3.Size = new System.Drawing.Size(57, 17);
			this.chkActiveRelais3.TabIndex = 6;
			this.chkActiveRelais3.Text = "~nach";
			this.chkActiveRelais3.UseVisualStyleBackColor = true;
			this.chkActiveRelais3.CheckedChanged += new System.EventHandler(this.chkActiveCrashNewLogic_CheckedChanged);
			// 
			// numLockAfterFlash3
			// 
			this.numLockAfterFlash3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numLockAfterFlash3.AutoSize = true;
			this.numLockAfterFlash3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numLockAfterFlash3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLockAfterFlash3.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLockAfterFlash3.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numLockAfterFlash3.IsEdit = true;
			this.numLockAfterFlash3.Location = new System.Drawing.Point(60, 2);
			this.numLockAfterFlash3.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.numLockAfterFlash3.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numLockAfterFlash3.Name = "numLockAfterFlash3";
			this.numLockAfterFlash3.RoundToIncrement = false;
			this.numLockAfterFlash3.Size = new System.Drawing.Size(53, 20);
			this.numLockAfterFlash3.SpinRound = false;
			this.numLockAfterFlash3.TabIndex = 4;
			this.numLockAfterFlash3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numLockAfterFlash3.Unit = "";
			this.numLockAfterFlash3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numLockAfterFlash3.ValueChanged += new System.EventHandler(this.numLockAfterFlash_ValueChanged);
			// 
			// lblSeconds3
			// 
			this.lblSeconds3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSeconds3.AutoSize = true;
			this.lblSeconds3.Location = new System.Drawing.Point(113, 5);
			this.lblSeconds3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblSeconds3.Name = "lblSeconds3";
			this.lblSeconds3.Size = new System.Drawing.Size(63, 13);
			this.lblSeconds3.TabIndex = 8;
			this.lblSeconds3.Text = "~Sekunden";
			// 
			// chkActiveFlashPermanent3
			// 
			this.chkActiveFlashPermanent3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkActiveFlashPermanent3.AutoSize = true;
			this.chkActiveFlashPermanent3.Location = new System.Drawing.Point(184, 3);
			this.chkActiveFlashPermanent3.Name = "chkActiveFlashPermanent3";
			this.chkActiveFlashPermanent3.Size = new System.Drawing.Size(78, 17);
			this.chkActiveFlashPermanent3.TabIndex = 0;
			this.chkActiveFlashPermanent3.Text = "~dauerhaft";
			this.chkActiveFlashPermanent3.UseVisualStyleBackColor = true;
			this.chkActiveFlashPermanent3.CheckedChanged += new System.EventHandler(this.chkActiveCrashNewLogic_CheckedChanged);
			// 
			// lblPassiveCrash3
			// 
			this.lblPassiveCrash3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPassiveCrash3.AutoSize = true;
			this.lblPassiveCrash3.Location = new System.Drawing.Point(3, 29);
			this.lblPassiveCrash3.Name = "lblPassiveCrash3";
			this.lblPassiveCrash3.Size = new System.Drawing.Size(87, 13);
			this.lblPassiveCrash3.TabIndex = 9;
			this.lblPassiveCrash3.Text = "~Passiver Crash:";
			// 
			// chkPassiveCrash3
			// 
			this.chkPassiveCrash3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkPassiveCrash3.AutoSize = true;
			this.chkPassiveCrash3.Location = new System.Drawing.Point(96, 27);
			this.chkPassiveCrash3.Margin = new System.Windows.Forms.Padding(3, 3, 13, 3);
			this.chkPassiveCrash3.Name = "chkPassiveCrash3";
			this.chkPassiveCrash3.Size = new System.Drawing.Size(72, 17);
			this.chkPassiveCrash3.TabIndex = 4;
			this.chkPassiveCrash3.Text = "~erstellen";
			this.chkPassiveCrash3.UseVisualStyleBackColor = true;
			this.chkPassiveCrash3.CheckedChanged += new System.EventHandler(this.chkPassiveCrashNewLogic_CheckedChanged);
			// 
			// chkPassiveFlashPermanent3
			// 
			this.chkPassiveFlashPermanent3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkPassiveFlashPermanent3.AutoSize = true;
			this.chkPassiveFlashPermanent3.Location = new System.Drawing.Point(184, 27);
			this.chkPassiveFlashPermanent3.Name = "chkPassiveFlashPermanent3";
			this.chkPassiveFlashPermanent3.Size = new System.Drawing.Size(78, 17);
			this.chkPassiveFlashPermanent3.TabIndex = 0;
			this.chkPassiveFlashPermanent3.Text = "~dauerhaft";
			this.chkPassiveFlashPermanent3.UseVisualStyleBackColor = true;
			this.chkPassiveFlashPermanent3.CheckedChanged += new System.EventHandler(this.chkPassiveCrashNewLogic_CheckedChanged);
			// 
			// chkPassiveRelais3
			// 
			this.chkPassiveRelais3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkPassiveRelais3.AutoSize = true;
			this.chkPassiveRelais3.Location = new System.Drawing.Point(457, 27);
			this.chkPassiveRelais3.Name = "chkPassiveRelais3";
			this.chkPassiveRelais3.Size = new System.Drawing.Size(87, 17);
			this.chkPassiveRelais3.TabIndex = 1;
			this.chkPassiveRelais3.Text = "~einschalten";
			this.chkPassiveRelais3.UseVisualStyleBackColor = true;
			this.chkPassiveRelais3.CheckedChanged += new System.EventHandler(this.chkPassiveCrashNewLogic_CheckedChanged);
			// 
			// chkActiveFlashTemp3
			// 
			this.chkActiveFlashTemp3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkActiveFlashTemp3.AutoSize = true;
			this.chkActiveFlashTemp3.Location = new System.Drawing.Point(268, 3);
			this.chkActiveFlashTemp3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.chkActiveFlashTemp3.Name = "chkActiveFlashTemp3";
			this.chkActiveFlashTemp3.Size = new System.Drawing.Size(63, 17);
			this.chkActiveFlashTemp3.TabIndex = 22;
			this.chkActiveFlashTemp3.Text = "~nur für";
			this.chkActiveFlashTemp3.UseVisualStyleBackColor = true;
			this.chkActiveFlashTemp3.CheckedChanged += new System.EventHandler(this.chkActiveCrashNewLogic_CheckedChanged);
			// 
			// chkPassiveFlashTemp3
			// 
			this.chkPassiveFlashTemp3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkPassiveFlashTemp3.AutoSize = true;
			this.chkPassiveFlashTemp3.Location = new System.Drawing.Point(268, 27);
			this.chkPassiveFlashTemp3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.chkPassiveFlashTemp3.Name = "chkPassiveFlashTemp3";
			this.chkPassiveFlashTemp3.Size = new System.Drawing.Size(63, 17);
			this.chkPassiveFlashTemp3.TabIndex = 23;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
