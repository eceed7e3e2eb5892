namespace SolreVik
{
	partial class ctrlHwConnectorWlanProperties
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			this.groupBoxAll = new System.Windows.Forms.GroupBox();
			this.panelAutoScroll = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.groupWlanType = new System.Windows.Forms.GroupBox();
			this.tableDoOrder = new System.Windows.Forms.TableLayoutPanel();
			this.optWlanPassiveIP = new MEKM3.ctrlPictureRadioButton();
			this.optWlanPassiveHost = new MEKM3.ctrlPictureRadioButton();
			this.optWlanActive = new MEKM3.ctrlPictureRadioButton();
			this.flowActiveWLAN = new System.Windows.Forms.FlowLayoutPanel();
			this.lblActiveResponsePort = new System.Windows.Forms.Label();
			this.numActiveResponsePort = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblActiveResponsePortHint = new System.Windows.Forms.Label();
			this.btnConnectNow = new System.Windows.Forms.Button();
			this.groupConnectWLAN = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.flowLogTreshold = new System.Windows.Forms.FlowLayoutPanel();
			this.lblLogEntryTreshold1 = new System.Windows.Forms.Label();
			this.numLogEntryTreshold = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblLogEntryTreshold2 = new System.Windows.Forms.Label();
			this.flowWlanConnectTime = new System.Windows.Forms.FlowLayoutPanel();
			this.lblActiveWlanAutoConnectTime = new System.Windows.Forms.Label();
			this.lblPassiveWlanConnectTime = new System.Windows.Forms.Label();
			this.numWlanConnectTime = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblWlanConnectTimeUnit = new System.Windows.Forms.Label();
			this.flowPassiveWlanConnectTimeIfUnknownModule = new System.Windows.Forms.FlowLayoutPanel();
			this.lblPassiveWlanForeignModulesConnectTime = new System.Windows.Forms.Label();
			this.numForeignModulConnectTime = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblPassiveWlanForeignModulesConnectTimeUnit = new System.Windows.Forms.Label();
			this.flowWlanConnectTimeIfOrders = new System.Windows.Forms.FlowLayoutPanel();
			this.lblActiveWlanConnectTimeIfOrders = new System.Windows.Forms.Label();
			this.lblPassiveWlanConnectTimeIfOrders = new System.Windows.Forms.Label();
			this.numWlanConnectTimeIfOrders = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblPassiveWlanConnectTimeIfOrdersUnit = new System.Windows.Forms.Label();
			this.tableSocketPassword = new System.Windows.Forms.TableLayoutPanel();
			this.lblSocketPassword = new System.Windows.Forms.Label();
			this.txtSocketPassword = new IxleRia.SolreLin.RwTextBox();
			this.chkActiveWlanPollUnavailableModules = new MEKM3.ctrlPictureCheckBox();
			this.chkPassiveConnectWithDriverStart = new System.Windows.Forms.CheckBox();
			this.groupPassiveWLAN = new System.Windows.Forms.GroupBox();
			this.tableAddressLists = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutDummy = new System.Windows.Forms.TableLayoutPanel();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.tableLayoutPanelButtonsHost = new System.Windows.Forms.TableLayoutPanel();
			this.btnAddHost = new System.Windows.Forms.Button();
			this.btnRemoveHost = new System.Windows.Forms.Button();
			this.btnImport = new System.Windows.Forms.Button();
			this.tableLayoutPanelButtonsIP = new System.Windows.Forms.TableLayoutPanel();
			this.btnAddAddress = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.dgvIpAdresses = new IxleRia.RwDataGridView.RwDataGridView();
			this.colIPAdresses = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDummy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvHostnames = new IxleRia.RwDataGridView.RwDataGridView();
			this.colHostnames = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvDummy = new IxleRia.RwDataGridView.RwDataGridView();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupWlanEvents = new System.Windows.Forms.GroupBox();
			this.wlanEvents = new SolreVik.ctrlEventConnectConfig();
			this.lblWlanEventsFirmware = new System.Windows.Forms.Label();
			this.lblActiveWlanHint = new IxleRia.SolreLin.RwLabel();
			this.chkRzDriver = new System.Windows.Forms.CheckBox();
			this.groupBoxAll.SuspendLayout();
			this.panelAutoScroll.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.groupWlanType.SuspendLayout();
			this.tableDoOrder.SuspendLayout();
			this.flowActiveWLAN.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numActiveResponsePort)).BeginInit();
			this.groupConnectWLAN.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.flowLogTreshold.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLogEntryTreshold)).BeginInit();
			this.flowWlanConnectTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numWlanConnectTime)).BeginInit();
			this.flowPassiveWlanConnectTimeIfUnknownModule.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numForeignModulConnectTime)).BeginInit();
			this.flowWlanConnectTimeIfOrders.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numWlanConnectTimeIfOrders)).BeginInit();
			this.tableSocketPassword.SuspendLayout();
			this.groupPassiveWLAN.SuspendLayout();
			this.tableAddressLists.SuspendLayout();
			this.tableLayoutDummy.SuspendLayout();
			this.tableLayoutPanelButtonsHost.SuspendLayout();
			this.tableLayoutPanelButtonsIP.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvIpAdresses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvHostnames)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDummy)).BeginInit();
			this.groupWlanEvents.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxAll
			// 
			this.groupBoxAll.Controls.Add(this.panelAutoScroll);
			this.groupBoxAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxAll.Location = new System.Drawing.Point(0, 0);
			this.groupBoxAll.Name = "groupBoxAll";
			this.groupBoxAll.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBoxAll.Size = new System.Drawing.Size(687, 606);
			this.groupBoxAll.TabIndex = 0;
			this.groupBoxAll.TabStop = false;
			// 
			// panelAutoScroll
			// 
			this.panelAutoScroll.AutoScroll = true;
			this.panelAutoScroll.Controls.Add(this.tableLayoutPanel3);
			this.panelAutoScroll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAutoScroll.Location = new System.Drawing.Point(3, 13);
			this.panelAutoScroll.Name = "panelAutoScroll";
			this.panelAutoScroll.Size = new System.Drawing.Size(681, 590);
			this.panelAutoScroll.TabIndex = 5;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Controls.Add(this.groupWlanType, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.groupConnectWLAN, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.groupPassiveWLAN, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.groupWlanEvents, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.lblActiveWlanHint, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.chkRzDriver, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 5;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(681, 590);
			this.tableLayoutPanel3.TabIndex = 4;
			// 
			// groupWlanType
			// 
			this.groupWlanType.AutoSize = true;
			this.groupWlanType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupWlanType.Controls.Add(this.tableDoOrder);
			this.groupWlanType.Location = new System.Drawing.Point(3, 26);
			this.groupWlanType.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.groupWlanType.Name = "groupWlanType";
			this.groupWlanType.Size = new System.Drawing.Size(415, 112);
			this.groupWlanType.TabIndex = 1;
			this.groupWlanType.TabStop = false;
			this.groupWlanType.Text = "WLAN-Typ:";
			// 
			// tableDoOrder
			// 
			this.tableDoOrder.AutoSize = true;
			this.tableDoOrder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableDoOrder.ColumnCount = 1;
			this.tableDoOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableDoOrder.Controls.Add(this.optWlanPassiveIP, 0, 0);
			this.tableDoOrder.Controls.Add(this.optWlanPassiveHost, 0, 1);
			this.tableDoOrder.Controls.Add(this.optWlanActive, 0, 2);
			this.tableDoOrder.Controls.Add(this.flowActiveWLAN, 0, 3);
			this.tableDoOrder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableDoOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tableDoOrder.Location = new System.Drawing.Point(3, 16);
			this.tableDoOrder.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tableDoOrder.Name = "tableDoOrder";
			this.tableDoOrder.RowCount = 4;
			this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableDoOrder.Size = new System.Drawing.Size(409, 93);
			this.tableDoOrder.TabIndex = 0;
			// 
			// optWlanPassiveIP
			// 
			this.optWlanPassiveIP.AutoSize = true;
			this.optWlanPassiveIP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.optWlanPassiveIP.Checked = false;
			this.optWlanPassiveIP.HelpText = null;
			this.optWlanPassiveIP.Image = global::SolreVik.Properties.Resources.passive_ip;
			this.optWlanPassiveIP.Location = new System.Drawing.Point(3, 1);
			this.optWlanPassiveIP.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.optWlanPassiveIP.Name = "optWlanPassiveIP";
			this.optWlanPassiveIP.Size = new System.Drawing.Size(291, 20);
			this.optWlanPassiveIP.TabIndex = 2;
			this.optWlanPassiveIP.Text = "Passive WLAN-Module mit IP-Adressen (polling)";
			this.optWlanPassiveIP.ToolTipText = "";
			this.optWlanPassiveIP.UseVisualStyleBackColor = true;
			this.optWlanPassiveIP.CheckedChanged += new System.EventHandler(this.optWlan_CheckedChanged);
			// 
			// optWlanPassiveHost
			// 
			this.optWlanPassiveHost.AutoSize = true;
			this.optWlanPassiveHost.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.optWlanPassiveHost.Checked = false;
			this.optWlanPassiveHost.HelpText = null;
			this.optWlanPassiveHost.Image = global::SolreVik.Properties.Resources.passive_host;
			this.optWlanPassiveHost.Location = new System.Drawing.Point(3, 23);
			this.optWlanPassiveHost.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.optWlanPassiveHost.Name = "optWlanPassiveHost";
			this.optWlanPassiveHost.Size = new System.Drawing.Size(288, 20);
			this.optWlanPassiveHost.TabIndex = 3;
			this.optWlanPassiveHost.Text = "Passive WLAN-Module mit Hostnamen (polling)";
			this.optWlanPassiveHost.ToolTipText = "";
			this.optWlanPassiveHost.UseVisualStyleBackColor = true;
			this.optWlanPassiveHost.CheckedChanged += new System.EventHandler(this.optWlan_CheckedChanged);
			// 
			// optWlanActive
			// 
			this.optWlanActive.AutoSize = true;
			this.optWlanActive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.optWlanActive.Checked = false;
			this.optWlanActive.HelpText = null;
			this.optWlanActive.Image = global::SolreVik.Properties.Resources.active;
			this.optWlanActive.Location = new System.Drawing.Point(3, 45);
			this.optWlanActive.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.optWlanActive.Name = "optWlanActive";
			this.optWlanActive.Size = new System.Drawing.Size(182, 20);
			this.optWlanActive.TabIndex = 1;
			this.optWlanActive.Text = "Aktive WLAN-Module (*)";
			this.optWlanActive.ToolTipText = "";
			this.optWlanActive.UseVisualStyleBackColor = true;
			this.optWlanActive.CheckedChanged += new System.EventHandler(this.optWlan_CheckedChanged);
			// 
			// flowActiveWLAN
			// 
			this.flowActiveWLAN.AutoSize = true;
			this.flowActiveWLAN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowActiveWLAN.Controls.Add(this.lblActiveResponsePort);
			this.flowActiveWLAN.Controls.Add(this.numActiveResponsePort);
			this.flowActiveWLAN.Controls.Add(this.lblActiveResponsePortHint);
			this.flowActiveWLAN.Controls.Add(this.btnConnectNow);
			this.flowActiveWLAN.Location = new System.Drawing.Point(21, 66);
			this.flowActiveWLAN.Margin = new System.Windows.Forms.Padding(21, 0, 3, 3);
			this.flowActiveWLAN.Name = "flowActiveWLAN";
			this.flowActiveWLAN.Size = new System.Drawing.Size(385, 24);
			this.flowActiveWLAN.TabIndex = 4;
			this.flowActiveWLAN.WrapContents = false;
			// 
			// lblActiveResponsePort
			// 
			this.lblActiveResponsePort.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblActiveResponsePort.AutoSize = true;
			this.lblActiveResponsePort.Location = new System.Drawing.Point(3, 4);
			this.lblActiveResponsePort.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
			this.lblActiveResponsePort.Name = "lblActiveResponsePort";
			this.lblActiveResponsePort.Size = new System.Drawing.Size(91, 13);
			this.lblActiveResponsePort.TabIndex = 0;
			this.lblActiveResponsePort.Text = "Antwort Port (PC):";
			// 
			// numActiveResponsePort
			// 
			this.numActiveResponsePort.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numActiveResponsePort.AutoSize = true;
			this.numActiveResponsePort.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numActiveResponsePort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numActiveResponsePort.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numActiveResponsePort.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numActiveResponsePort.IsEdit = true;
			this.numActiveResponsePort.Location = new System.Drawing.Point(97, 2);
			this.numActiveResponsePort.Margin = new System.Windows.Forms.Padding(0);
			this.numActiveResponsePort.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.numActiveResponsePort.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numActiveResponsePort.Name = "numActiveResponsePort";
			this.numActiveResponsePort.RoundToIncrement = false;
			this.numActiveResponsePort.Size = new System.Drawing.Size(53, 20);
			this.numActiveResponsePort.SpinRound = false;
			this.numActiveResponsePort.TabIndex = 1;
			this.numActiveResponsePort.Unit = "";
			this.numActiveResponsePort.Value = new decimal(new int[] {
			5000,
			0,
			0,
			0});
			this.numActiveResponsePort.EditEnd += new System.ComponentModel.CancelEventHandler(this.numActiveResponsePort_EditEnd);
			// 
			// lblActiveResponsePortHint
			// 
			this.lblActiveResponsePortHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblActiveResponsePortHint.AutoSize = true;
			this.lblActiveResponsePortHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblActiveResponsePortHint.Location = new System.Drawing.Point(153, 0);
			this.lblActiveResponsePortHint.Name = "lblActiveResponsePortHint";
			this.lblActiveResponsePortHint.Size = new System.Drawing.Size(115, 24);
			this.lblActiveResponsePortHint.TabIndex = 4;
			this.lblActiveResponsePortHint.Text = "(entsprechend der Konfigu-\r\nration der aktiven Module)";
			// 
			// btnConnectNow
			// 
			this.btnConnectNow.AutoSize = true;
			this.btnConnectNow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnConnectNow.Location = new System.Drawing.Point(271, 0);
			this.btnConnectNow.Margin = new System.Windows.Forms.Padding(0);
			this.btnConnectNow.Name = "btnConnectNow";
			this.btnConnectNow.Size = new System.Drawing.Size(114, 23);
			this.btnConnectNow.TabIndex = 5;
			this.btnConnectNow.Text = "Jetzt verbinden mit...";
			this.btnConnectNow.UseVisualStyleBackColor = true;
			this.btnConnectNow.Visible = false;
			this.btnConnectNow.Click += new System.EventHandler(this.btnConnectNow_Click);
			// 
			// groupConnectWLAN
			// 
			this.groupConnectWLAN.AutoSize = true;
			this.groupConnectWLAN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupConnectWLAN.Controls.Add(this.tableLayoutPanel2);
			this.groupConnectWLAN.Location = new System.Drawing.Point(3, 141);
			this.groupConnectWLAN.Name = "groupConnectWLAN";
			this.groupConnectWLAN.Size = new System.Drawing.Size(428, 188);
			this.groupConnectWLAN.TabIndex = 2;
			this.groupConnectWLAN.TabStop = false;
			this.groupConnectWLAN.Text = "WLAN-Verbindung:";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Controls.Add(this.flowLogTreshold, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.flowWlanConnectTime, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.flowPassiveWlanConnectTimeIfUnknownModule, 0, 8);
			this.tableLayoutPanel2.Controls.Add(this.flowWlanConnectTimeIfOrders, 0, 5);
			this.tableLayoutPanel2.Controls.Add(this.tableSocketPassword, 0, 10);
			this.tableLayoutPanel2.Controls.Add(this.chkActiveWlanPollUnavailableModules, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.chkPassiveConnectWithDriverStart, 0, 7);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 11;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.Size = new System.Drawing.Size(422, 169);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// flowLogTreshold
			// 
			this.flowLogTreshold.AutoSize = true;
			this.flowLogTreshold.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLogTreshold.Controls.Add(this.lblLogEntryTreshold1);
			this.flowLogTreshold.Controls.Add(this.numLogEntryTreshold);
			this.flowLogTreshold.Controls.Add(this.lblLogEntryTreshold2);
			this.flowLogTreshold.Location = new System.Drawing.Point(3, 26);
			this.flowLogTreshold.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.flowLogTreshold.Name = "flowLogTreshold";
			this.flowLogTreshold.Size = new System.Drawing.Size(268, 20);
			this.flowLogTreshold.TabIndex = 1;
			this.flowLogTreshold.WrapContents = false;
			// 
			// lblLogEntryTreshold1
			// 
			this.lblLogEntryTreshold1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLogEntryTreshold1.AutoSize = true;
			this.lblLogEntryTreshold1.Location = new System.Drawing.Point(3, 3);
			this.lblLogEntryTreshold1.Name = "lblLogEntryTreshold1";
			this.lblLogEntryTreshold1.Size = new System.Drawing.Size(101, 13);
			this.lblLogEntryTreshold1.TabIndex = 0;
			this.lblLogEntryTreshold1.Text = "Oder wenn mehr als";
			// 
			// numLogEntryTreshold
			// 
			this.numLogEntryTreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numLogEntryTreshold.AutoSize = true;
			this.numLogEntryTreshold.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numLogEntryTreshold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLogEntryTreshold.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLogEntryTreshold.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numLogEntryTreshold.IsEdit = true;
			this.numLogEntryTreshold.Location = new System.Drawing.Point(107, 0);
			this.numLogEntryTreshold.Margin = new System.Windows.Forms.Padding(0);
			this.numLogEntryTreshold.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.numLogEntryTreshold.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numLogEntryTreshold.Name = "numLogEntryTreshold";
			this.numLogEntryTreshold.RoundToIncrement = false;
			this.numLogEntryTreshold.Size = new System.Drawing.Size(41, 20);
			this.numLogEntryTreshold.SpinRound = false;
			this.numLogEntryTreshold.TabIndex = 1;
			this.numLogEntryTreshold.Unit = "";
			this.numLogEntryTreshold.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numLogEntryTreshold.EditEnd += new System.ComponentModel.CancelEventHandler(this.numLogEntryTreshold_EditEnd);
			// 
			// lblLogEntryTreshold2
			// 
			this.lblLogEntryTreshold2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLogEntryTreshold2.AutoSize = true;
			this.lblLogEntryTreshold2.Location = new System.Drawing.Point(151, 3);
			this.lblLogEntryTreshold2.Name = "lblLogEntryTreshold2";
			this.lblLogEntryTreshold2.Size = new System.Drawing.Size(114, 13);
			this.lblLogEntryTreshold2.TabIndex = 2;
			this.lblLogEntryTreshold2.Text = "neue Logbucheinträge";
			// 
			// flowWlanConnectTime
			// 
			this.flowWlanConnectTime.AutoSize = true;
			this.flowWlanConnectTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowWlanConnectTime.Controls.Add(this.lblActiveWlanAutoConnectTime);
			this.flowWlanConnectTime.Controls.Add(this.lblPassiveWlanConnectTime);
			this.flowWlanConnectTime.Controls.Add(this.numWlanConnectTime);
			this.flowWlanConnectTime.Controls.Add(this.lblWlanConnectTimeUnit);
			this.flowWlanConnectTime.Location = new System.Drawing.Point(3, 2);
			this.flowWlanConnectTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.flowWlanConnectTime.Name = "flowWlanConnectTime";
			this.flowWlanConnectTime.Size = new System.Drawing.Size(416, 20);
			this.flowWlanConnectTime.TabIndex = 2;
			this.flowWlanConnectTime.WrapContents = false;
			// 
			// lblActiveWlanAutoConnectTime
			// 
			this.lblActiveWlanAutoConnectTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblActiveWlanAutoConnectTime.AutoSize = true;
			this.lblActiveWlanAutoConnectTime.Location = new System.Drawing.Point(3, 3);
			this.lblActiveWlanAutoConnectTime.Name = "lblActiveWlanAutoConnectTime";
			this.lblActiveWlanAutoConnectTime.Size = new System.Drawing.Size(176, 13);
			this.lblActiveWlanAutoConnectTime.TabIndex = 0;
			this.lblActiveWlanAutoConnectTime.Text = "Module melden sich selbständig alle";
			// 
			// lblPassiveWlanConnectTime
			// 
			this.lblPassiveWlanConnectTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPassiveWlanConnectTime.AutoSize = true;
			this.lblPassiveWlanConnectTime.Location = new System.Drawing.Point(185, 3);
			this.lblPassiveWlanConnectTime.Name = "lblPassiveWlanConnectTime";
			this.lblPassiveWlanConnectTime.Size = new System.Drawing.Size(123, 13);
			this.lblPassiveWlanConnectTime.TabIndex = 1;
			this.lblPassiveWlanConnectTime.Text = "Verbindungsversuch alle";
			this.lblPassiveWlanConnectTime.Visible = false;
			// 
			// numWlanConnectTime
			// 
			this.numWlanConnectTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numWlanConnectTime.AutoSize = true;
			this.numWlanConnectTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numWlanConnectTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numWlanConnectTime.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numWlanConnectTime.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numWlanConnectTime.IsEdit = true;
			this.numWlanConnectTime.Location = new System.Drawing.Point(311, 0);
			this.numWlanConnectTime.Margin = new System.Windows.Forms.Padding(0);
			this.numWlanConnectTime.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.numWlanConnectTime.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numWlanConnectTime.Name = "numWlanConnectTime";
			this.numWlanConnectTime.RoundToIncrement = false;
			this.numWlanConnectTime.Size = new System.Drawing.Size(47, 20);
			this.numWlanConnectTime.SpinRound = false;
			this.numWlanConnectTime.TabIndex = 2;
			this.numWlanConnectTime.Unit = "";
			this.numWlanConnectTime.Value = new decimal(new int[] {
			15,
			0,
			0,
			0});
			this.numWlanConnectTime.EditEnd += new System.ComponentModel.CancelEventHandler(this.numWlanConnectTime_EditEnd);
			this.numWlanConnectTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numWlanConnectTime_MouseDown);
			// 
			// lblWlanConnectTimeUnit
			// 
			this.lblWlanConnectTimeUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblWlanConnectTimeUnit.AutoSize = true;
			this.lblWlanConnectTimeUnit.Location = new System.Drawing.Point(361, 3);
			this.lblWlanConnectTimeUnit.Name = "lblWlanConnectTimeUnit";
			this.lblWlanConnectTimeUnit.Size = new System.Drawing.Size(52, 13);
			this.lblWlanConnectTimeUnit.TabIndex = 3;
			this.lblWlanConnectTimeUnit.Text = "~Minuten";
			// 
			// flowPassiveWlanConnectTimeIfUnknownModule
			// 
			this.flowPassiveWlanConnectTimeIfUnknownModule.AutoSize = true;
			this.flowPassiveWlanConnectTimeIfUnknownModule.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowPassiveWlanConnectTimeIfUnknownModule.Controls.Add(this.lblPassiveWlanForeignModulesConnectTime);
			this.flowPassiveWlanConnectTimeIfUnknownModule.Controls.Add(this.numForeignModulConnectTime);
			this.flowPassiveWlanConnectTimeIfUnknownModule.Controls.Add(this.lblPassiveWlanForeignModulesConnectTimeUnit);
			this.flowPassiveWlanConnectTimeIfUnknownModule.Location = new System.Drawing.Point(3, 123);
			this.flowPassiveWlanConnectTimeIfUnknownModule.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.flowPassiveWlanConnectTimeIfUnknownModule.Name = "flowPassiveWlanConnectTimeIfUnknownModule";
			this.flowPassiveWlanConnectTimeIfUnknownModule.Size = new System.Drawing.Size(315, 20);
			this.flowPassiveWlanConnectTimeIfUnknownModule.TabIndex = 3;
			this.flowPassiveWlanConnectTimeIfUnknownModule.WrapContents = false;
			// 
			// lblPassiveWlanForeignModulesConnectTime
			// 
			this.lblPassiveWlanForeignModulesConnectTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPassiveWlanForeignModulesConnectTime.AutoSize = true;
			this.lblPassiveWlanForeignModulesConnectTime.Location = new System.Drawing.Point(3, 3);
			this.lblPassiveWlanForeignModulesConnectTime.Name = "lblPassiveWlanForeignModulesConnectTime";
			this.lblPassiveWlanForeignModulesConnectTime.Size = new System.Drawing.Size(204, 13);
			this.lblPassiveWlanForeignModulesConnectTime.TabIndex = 0;
			this.lblPassiveWlanForeignModulesConnectTime.Text = "Bei fremnden (unbekannten) Modulen alle";
			// 
			// numForeignModulConnectTime
			// 
			this.numForeignModulConnectTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numForeignModulConnectTime.AutoSize = true;
			this.numForeignModulConnectTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numForeignModulConnectTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numForeignModulConnectTime.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numForeignModulConnectTime.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numForeignModulConnectTime.IsEdit = true;
			this.numForeignModulConnectTime.Location = new System.Drawing.Point(210, 0);
			this.numForeignModulConnectTime.Margin = new System.Windows.Forms.Padding(0);
			this.numForeignModulConnectTime.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.numForeignModulConnectTime.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numForeignModulConnectTime.Name = "numForeignModulConnectTime";
			this.numForeignModulConnectTime.RoundToIncrement = false;
			this.numForeignModulConnectTime.Size = new System.Drawing.Size(47, 20);
			this.numForeignModulConnectTime.SpinRound = false;
			this.numForeignModulConnectTime.TabIndex = 3;
			this.numForeignModulConnectTime.Unit = "";
			this.numForeignModulConnectTime.Value = new decimal(new int[] {
			15,
			0,
			0,
			0});
			this.numForeignModulConnectTime.EditEnd += new System.ComponentModel.CancelEventHandler(this.numForeignModulConnectTime_EditEnd);
			this.numForeignModulConnectTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numForeignModulConnectTime_MouseDown);
			// 
			// lblPassiveWlanForeignModulesConnectTimeUnit
			// 
			this.lblPassiveWlanForeignModulesConnectTimeUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPassiveWlanForeignModulesConnectTimeUnit.AutoSize = true;
			this.lblPassiveWlanForeignModulesConnectTimeUnit.Location = new System.Drawing.Point(260, 3);
			this.lblPassiveWlanForeignModulesConnectTimeUnit.Name = "lblPassiveWlanForeignModulesConnectTimeUnit";
			this.lblPassiveWlanForeignModulesConnectTimeUnit.Size = new System.Drawing.Size(52, 13);
			this.lblPassiveWlanForeignModulesConnectTimeUnit.TabIndex = 2;
			this.lblPassiveWlanForeignModulesConnectTimeUnit.Text = "~Minuten";
			// 
			// flowWlanConnectTimeIfOrders
			// 
			this.flowWlanConnectTimeIfOrders.AutoSize = true;
			this.flowWlanConnectTimeIfOrders.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowWlanConnectTimeIfOrders.Controls.Add(this.lblActiveWlanConnectTimeIfOrders);
			this.flowWlanConnectTimeIfOrders.Controls.Add(this.lblPassiveWlanConnectTimeIfOrders);
			this.flowWlanConnectTimeIfOrders.Controls.Add(this.numWlanConnectTimeIfOrders);
			this.flowWlanConnectTimeIfOrders.Controls.Add(this.lblPassiveWlanConnectTimeIfOrdersUnit);
			this.flowWlanConnectTimeIfOrders.Location = new System.Drawing.Point(3, 76);
			this.flowWlanConnectTimeIfOrders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.flowWlanConnectTimeIfOrders.Name = "flowWlanConnectTimeIfOrders";
			this.flowWlanConnectTimeIfOrders.Size = new System.Drawing.Size(404, 20);
			this.flowWlanConnectTimeIfOrders.TabIndex = 4;
			this.flowWlanConnectTimeIfOrders.WrapContents = false;
			// 
			// lblActiveWlanConnectTimeIfOrders
			// 
			this.lblActiveWlanConnectTimeIfOrders.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblActiveWlanConnectTimeIfOrders.AutoSize = true;
			this.lblActiveWlanConnectTimeIfOrders.Location = new System.Drawing.Point(24, 3);
			this.lblActiveWlanConnectTimeIfOrders.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
			this.lblActiveWlanConnectTimeIfOrders.Name = "lblActiveWlanConnectTimeIfOrders";
			this.lblActiveWlanConnectTimeIfOrders.Size = new System.Drawing.Size(133, 13);
			this.lblActiveWlanConnectTimeIfOrders.TabIndex = 3;
			this.lblActiveWlanConnectTimeIfOrders.Text = "Wenn Aufträge warten alle";
			// 
			// lblPassiveWlanConnectTimeIfOrders
			// 
			this.lblPassiveWlanConnectTimeIfOrders.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPassiveWlanConnectTimeIfOrders.AutoSize = true;
			this.lblPassiveWlanConnectTimeIfOrders.Location = new System.Drawing.Point(163, 3);
			this.lblPassiveWlanConnectTimeIfOrders.Name = "lblPassiveWlanConnectTimeIfOrders";
			this.lblPassiveWlanConnectTimeIfOrders.Size = new System.Drawing.Size(133, 13);
			this.lblPassiveWlanConnectTimeIfOrders.TabIndex = 0;
			this.lblPassiveWlanConnectTimeIfOrders.Text = "Wenn Aufträge warten alle";
			this.lblPassiveWlanConnectTimeIfOrders.Visible = false;
			// 
			// numWlanConnectTimeIfOrders
			// 
			this.numWlanConnectTimeIfOrders.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numWlanConnectTimeIfOrders.AutoSize = true;
			this.numWlanConnectTimeIfOrders.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numWlanConnectTimeIfOrders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numWlanConnectTimeIfOrders.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numWlanConnectTimeIfOrders.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numWlanConnectTimeIfOrders.IsEdit = true;
			this.numWlanConnectTimeIfOrders.Location = new System.Drawing.Point(299, 0);
			this.numWlanConnectTimeIfOrders.Margin = new System.Windows.Forms.Padding(0);
			this.numWlanConnectTimeIfOrders.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.numWlanConnectTimeIfOrders.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numWlanConnectTimeIfOrders.Name = "numWlanConnectTimeIfOrders";
			this.numWlanConnectTimeIfOrders.RoundToIncrement = false;
			this.numWlanConnectTimeIfOrders.Size = new System.Drawing.Size(47, 20);
			this.numWlanConnectTimeIfOrders.SpinRound = false;
			this.numWlanConnectTimeIfOrders.TabIndex = 1;
			this.numWlanConnectTimeIfOrders.Unit = "";
			this.numWlanConnectTimeIfOrders.Value = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.numWlanConnectTimeIfOrders.EditEnd += new System.ComponentModel.CancelEventHandler(this.numPassiveWlanConnectTimeIfOrders_EditEnd);
			// 
			// lblPassiveWlanConnectTimeIfOrdersUnit
			// 
			this.lblPassiveWlanConnectTimeIfOrdersUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPassiveWlanConnectTimeIfOrdersUnit.AutoSize = true;
			this.lblPassiveWlanConnectTimeIfOrdersUnit.Location = new System.Drawing.Point(349, 3);
			this.lblPassiveWlanConnectTimeIfOrdersUnit.Name = "lblPassiveWlanConnectTimeIfOrdersUnit";
			this.lblPassiveWlanConnectTimeIfOrdersUnit.Size = new System.Drawing.Size(52, 13);
			this.lblPassiveWlanConnectTimeIfOrdersUnit.TabIndex = 2;
			this.lblPassiveWlanConnectTimeIfOrdersUnit.Text = "~Minuten";
			// 
			// tableSocketPassword
			// 
			this.tableSocketPassword.AutoSize = true;
			this.tableSocketPassword.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableSocketPassword.ColumnCount = 2;
			this.tableSocketPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableSocketPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableSocketPassword.Controls.Add(this.lblSocketPassword, 0, 0);
			this.tableSocketPassword.Controls.Add(this.txtSocketPassword, 1, 0);
			this.tableSocketPassword.Location = new System.Drawing.Point(3, 147);
			this.tableSocketPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tableSocketPassword.Name = "tableSocketPassword";
			this.tableSocketPassword.RowCount = 1;
			this.tableSocketPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableSocketPassword.Size = new System.Drawing.Size(185, 20);
			this.tableSocketPassword.TabIndex = 5;
			// 
			// lblSocketPassword
			// 
			this.lblSocketPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSocketPassword.AutoSize = true;
			this.lblSocketPassword.Location = new System.Drawing.Point(3, 3);
			this.lblSocketPassword.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblSocketPassword.Name = "lblSocketPassword";
			this.lblSocketPassword.Size = new System.Drawing.Size(90, 13);
			this.lblSocketPassword.TabIndex = 2;
			this.lblSocketPassword.Text = "Socket Passwort:";
			// 
			// txtSocketPassword
			// 
			this.txtSocketPassword.BackColor = System.Drawing.SystemColors.Window;
			this.txtSocketPassword.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.txtSocketPassword.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtSocketPassword.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSocketPassword.Location = new System.Drawing.Point(93, 0);
			this.txtSocketPassword.Margin = new System.Windows.Forms.Padding(0);
			this.txtSocketPassword.Name = "txtSocketPassword";
			this.txtSocketPassword.PasswordChar = '*';
			this.txtSocketPassword.Size = new System.Drawing.Size(92, 20);
			this.txtSocketPassword.TabIndex = 3;
			this.txtSocketPassword.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtSocketPassword_EditEnd);
			// 
			// chkActiveWlanPollUnavailableModules
			// 
			this.chkActiveWlanPollUnavailableModules.AutoDisablePicture = true;
			this.chkActiveWlanPollUnavailableModules.AutoSize = true;
			this.chkActiveWlanPollUnavailableModules.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkActiveWlanPollUnavailableModules.Checked = true;
			this.chkActiveWlanPollUnavailableModules.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkActiveWlanPollUnavailableModules.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
			this.chkActiveWlanPollUnavailableModules.Image = global::SolreVik.Properties.Resources.active_passive;
			this.chkActiveWlanPollUnavailableModules.Location = new System.Drawing.Point(6, 54);
			this.chkActiveWlanPollUnavailableModules.Margin = new System.Windows.Forms.Padding(6, 6, 3, 0);
			this.chkActiveWlanPollUnavailableModules.Name = "chkActiveWlanPollUnavailableModules";
			this.chkActiveWlanPollUnavailableModules.Size = new System.Drawing.Size(216, 20);
			this.chkActiveWlanPollUnavailableModules.TabIndex = 6;
			this.chkActiveWlanPollUnavailableModules.Text = "Passive Verbindung zulassen";
			this.chkActiveWlanPollUnavailableModules.ToolTipText = "";
			this.chkActiveWlanPollUnavailableModules.CheckedChanged += new System.EventHandler(this.chkActiveWlanPollUnavailableModules_CheckedChanged);
			// 
			// chkPassiveConnectWithDriverStart
			// 
			this.chkPassiveConnectWithDriverStart.AutoSize = true;
			this.chkPassiveConnectWithDriverStart.Location = new System.Drawing.Point(30, 101);
			this.chkPassiveConnectWithDriverStart.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
			this.chkPassiveConnectWithDriverStart.Name = "chkPassiveConnectWithDriverStart";
			this.chkPassiveConnectWithDriverStart.Size = new System.Drawing.Size(320, 17);
			this.chkPassiveConnectWithDriverStart.TabIndex = 7;
			this.chkPassiveConnectWithDriverStart.Text = "Beim Starten des Treibers alle Module einmal passiv verbinden";
			this.chkPassiveConnectWithDriverStart.UseVisualStyleBackColor = true;
			this.chkPassiveConnectWithDriverStart.CheckedChanged += new System.EventHandler(this.chkPassiveConnectWithDriverStart_CheckedChanged);
			// 
			// groupPassiveWLAN
			// 
			this.groupPassiveWLAN.AutoSize = true;
			this.groupPassiveWLAN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.SetColumnSpan(this.groupPassiveWLAN, 2);
			this.groupPassiveWLAN.Controls.Add(this.tableAddressLists);
			this.groupPassiveWLAN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPassiveWLAN.Location = new System.Drawing.Point(3, 369);
			this.groupPassiveWLAN.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			this.groupPassiveWLAN.Name = "groupPassiveWLAN";
			this.groupPassiveWLAN.Size = new System.Drawing.Size(675, 218);
			this.groupPassiveWLAN.TabIndex = 3;
			this.groupPassiveWLAN.TabStop = false;
			this.groupPassiveWLAN.Text = "Passive WLAN-Module:";
			// 
			// tableAddressLists
			// 
			this.tableAddressLists.AutoSize = true;
			this.tableAddressLists.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableAddressLists.ColumnCount = 3;
			this.tableAddressLists.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.82099F));
			this.tableAddressLists.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.17901F));
			this.tableAddressLists.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 323F));
			this.tableAddressLists.Controls.Add(this.tableLayoutDummy, 2, 1);
			this.tableAddressLists.Controls.Add(this.tableLayoutPanelButtonsHost, 1, 1);
			this.tableAddressLists.Controls.Add(this.tableLayoutPanelButtonsIP, 0, 1);
			this.tableAddressLists.Controls.Add(this.dgvIpAdresses, 0, 0);
			this.tableAddressLists.Controls.Add(this.dgvHostnames, 1, 0);
			this.tableAddressLists.Controls.Add(this.dgvDummy, 2, 0);
			this.tableAddressLists.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableAddressLists.Location = new System.Drawing.Point(3, 16);
			this.tableAddressLists.Name = "tableAddressLists";
			this.tableAddressLists.RowCount = 2;
			this.tableAddressLists.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableAddressLists.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableAddressLists.Size = new System.Drawing.Size(669, 199);
			this.tableAddressLists.TabIndex = 0;
			// 
			// tableLayoutDummy
			// 
			this.tableLayoutDummy.AutoSize = true;
			this.tableLayoutDummy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutDummy.ColumnCount = 2;
			this.tableLayoutDummy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutDummy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutDummy.Controls.Add(this.button1, 0, 0);
			this.tableLayoutDummy.Controls.Add(this.button2, 1, 0);
			this.tableLayoutDummy.Location = new System.Drawing.Point(348, 163);
			this.tableLayoutDummy.Name = "tableLayoutDummy";
			this.tableLayoutDummy.RowCount = 1;
			this.tableLayoutDummy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutDummy.Size = new System.Drawing.Size(268, 33);
			this.tableLayoutDummy.TabIndex = 11;
			// 
			// button1
			// 
			this.button1.AutoSize = true;
			this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.button1.Location = new System.Drawing.Point(3, 3);
			this.button1.Name = "button1";
			this.button1.Padding = new System.Windows.Forms.Padding(2);
			this.button1.Size = new System.Drawing.Size(128, 27);
			this.button1.TabIndex = 0;
			this.button1.Text = "Adresse(n) Hinzufügen";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.AutoSize = true;
			this.button2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.button2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.button2.Location = new System.Drawing.Point(137, 3);
			this.button2.Name = "button2";
			this.button2.Padding = new System.Windows.Forms.Padding(2);
			this.button2.Size = new System.Drawing.Size(128, 27);
			this.button2.TabIndex = 2;
			this.button2.Text = "Löschen";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelButtonsHost
			// 
			this.tableLayoutPanelButtonsHost.AutoSize = true;
			this.tableLayoutPanelButtonsHost.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanelButtonsHost.ColumnCount = 3;
			this.tableLayoutPanelButtonsHost.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelButtonsHost.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelButtonsHost.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelButtonsHost.Controls.Add(this.btnAddHost, 0, 0);
			this.tableLayoutPanelButtonsHost.Controls.Add(this.btnRemoveHost, 2, 0);
			this.tableLayoutPanelButtonsHost.Controls.Add(this.btnImport, 1, 0);
			this.tableLayoutPanelButtonsHost.Location = new System.Drawing.Point(147, 163);
			this.tableLayoutPanelButtonsHost.Name = "tableLayoutPanelButtonsHost";
			this.tableLayoutPanelButtonsHost.RowCount = 1;
			this.tableLayoutPanelButtonsHost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelButtonsHost.Size = new System.Drawing.Size(195, 33);
			this.tableLayoutPanelButtonsHost.TabIndex = 9;
			// 
			// btnAddHost
			// 
			this.btnAddHost.AutoSize = true;
			this.btnAddHost.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnAddHost.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAddHost.Location = new System.Drawing.Point(3, 3);
			this.btnAddHost.Name = "btnAddHost";
			this.btnAddHost.Padding = new System.Windows.Forms.Padding(2);
			this.btnAddHost.Size = new System.Drawing.Size(59, 27);
			this.btnAddHost.TabIndex = 0;
			this.btnAddHost.Text = "Adresse(n) Hinzufügen";
			this.btnAddHost.UseVisualStyleBackColor = true;
			this.btnAddHost.Click += new System.EventHandler(this.btnAddHost_Click);
			// 
			// btnRemoveHost
			// 
			this.btnRemoveHost.AutoSize = true;
			this.btnRemoveHost.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRemoveHost.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRemoveHost.Location = new System.Drawing.Point(133, 3);
			this.btnRemoveHost.Name = "btnRemoveHost";
			this.btnRemoveHost.Padding = new System.Windows.Forms.Padding(2);
			this.btnRemoveHost.Size = new System.Drawing.Size(59, 27);
			this.btnRemoveHost.TabIndex = 2;
			this.btnRemoveHost.Text = "Löschen";
			this.btnRemoveHost.UseVisualStyleBackColor = true;
			this.btnRemoveHost.Click += new System.EventHandler(this.btnRemoveHost_Click);
			// 
			// btnImport
			// 
			this.btnImport.AutoSize = true;
			this.btnImport.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnImport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnImport.Location = new System.Drawing.Point(68, 3);
			this.btnImport.Name = "btnImport";
			this.btnImport.Padding = new System.Windows.Forms.Padding(2);
			this.btnImport.Size = new System.Drawing.Size(59, 27);
			this.btnImport.TabIndex = 3;
			this.btnImport.Text = "Aus Datei...";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// tableLayoutPanelButtonsIP
			// 
			this.tableLayoutPanelButtonsIP.AutoSize = true;
			this.tableLayoutPanelButtonsIP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanelButtonsIP.ColumnCount = 2;
			this.tableLayoutPanelButtonsIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelButtonsIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelButtonsIP.Controls.Add(this.btnAddAddress, 0, 0);
			this.tableLayoutPanelButtonsIP.Controls.Add(this.btnRemove, 1, 0);
			this.tableLayoutPanelButtonsIP.Location = new System.Drawing.Point(3, 163);
			this.tableLayoutPanelButtonsIP.Name = "tableLayoutPanelButtonsIP";
			this.tableLayoutPanelButtonsIP.RowCount = 1;
			this.tableLayoutPanelButtonsIP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelButtonsIP.Size = new System.Drawing.Size(138, 33);
			this.tableLayoutPanelButtonsIP.TabIndex = 6;
			// 
			// btnAddAddress
			// 
			this.btnAddAddress.AutoSize = true;
			this.btnAddAddress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnAddAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAddAddress.Location = new System.Drawing.Point(3, 3);
			this.btnAddAddress.Name = "btnAddAddress";
			this.btnAddAddress.Padding = new System.Windows.Forms.Padding(2);
			this.btnAddAddress.Size = new System.Drawing.Size(63, 27);
			this.btnAddAddress.TabIndex = 0;
			this.btnAddAddress.Text = "Adresse(n) Hinzufügen";
			this.btnAddAddress.UseVisualStyleBackColor = true;
			this.btnAddAddress.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.AutoSize = true;
			this.btnRemove.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRemove.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRemove.Location = new System.Drawing.Point(72, 3);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Padding = new System.Windows.Forms.Padding(2);
			this.btnRemove.Size = new System.Drawing.Size(63, 27);
			this.btnRemove.TabIndex = 2;
			this.btnRemove.Text = "Löschen";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// dgvIpAdresses
			// 
			this.dgvIpAdresses.AllowUserToAddRows = false;
			this.dgvIpAdresses.AllowUserToDeleteRows = false;
			this.dgvIpAdresses.AllowUserToResizeRows = false;
			this.dgvIpAdresses.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvIpAdresses.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.GrayText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvIpAdresses.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvIpAdresses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvIpAdresses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colIPAdresses,
			this.colDummy});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvIpAdresses.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvIpAdresses.Location = new System.Drawing.Point(3, 3);
			this.dgvIpAdresses.MinimumSize = new System.Drawing.Size(130, 60);
			this.dgvIpAdresses.Name = "dgvIpAdresses";
			this.dgvIpAdresses.NoDataText = "keine Daten verfügbar";
			this.dgvIpAdresses.NoDataVisible = false;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvIpAdresses.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvIpAdresses.RowHeadersVisible = false;
			this.dgvIpAdresses.RwDisableDoubleBuffered = false;
			this.dgvIpAdresses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvIpAdresses.Size = new System.Drawing.Size(138, 60);
			this.dgvIpAdresses.TabIndex = 7;
			this.dgvIpAdresses.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIpAdresses_CellDoubleClick);
			this.dgvIpAdresses.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			// 
			// colIPAdresses
			// 
			this.colIPAdresses.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colIPAdresses.HeaderText = "IP-Adressen";
			this.colIPAdresses.Name = "colIPAdresses";
			this.colIPAdresses.ReadOnly = true;
			this.colIPAdresses.Width = 87;
			// 
			// colDummy
			// 
			this.colDummy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colDummy.HeaderText = "";
			this.colDummy.Name = "colDummy";
			this.colDummy.ReadOnly = true;
			this.colDummy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvHostnames
			// 
			this.dgvHostnames.AllowUserToAddRows = false;
			this.dgvHostnames.AllowUserToDeleteRows = false;
			this.dgvHostnames.AllowUserToResizeRows = false;
			this.dgvHostnames.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvHostnames.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.GrayText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvHostnames.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvHostnames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvHostnames.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colHostnames,
			this.dataGridViewTextBoxColumn2});
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvHostnames.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvHostnames.Location = new System.Drawing.Point(147, 3);
			this.dgvHostnames.MinimumSize = new System.Drawing.Size(130, 60);
			this.dgvHostnames.Name = "dgvHostnames";
			this.dgvHostnames.NoDataText = "keine Daten verfügbar";
			this.dgvHostnames.NoDataVisible = false;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvHostnames.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.dgvHostnames.RowHeadersVisible = false;
			this.dgvHostnames.RwDisableDoubleBuffered = false;
			this.dgvHostnames.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvHostnames.Size = new System.Drawing.Size(195, 60);
			this.dgvHostnames.TabIndex = 8;
			this.dgvHostnames.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHostnames_CellDoubleClick);
			this.dgvHostnames.SelectionChanged += new System.EventHandler(this.dgvHostnames_SelectionChanged);
			// 
			// colHostnames
			// 
			this.colHostnames.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colHostnames.HeaderText = "Hostnames";
			this.colHostnames.Name = "colHostnames";
			this.colHostnames.ReadOnly = true;
			this.colHostnames.Width = 83;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn2.HeaderText = "";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvDummy
			// 
			this.dgvDummy.AllowUserToAddRows = false;
			this.dgvDummy.AllowUserToDeleteRows = false;
			this.dgvDummy.AllowUserToResizeRows = false;
			this.dgvDummy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvDummy.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvDummy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvDummy.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dgvDummy.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.GrayText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvDummy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dgvDummy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDummy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn3});
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDummy.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvDummy.Location = new System.Drawing.Point(348, 3);
			this.dgvDummy.MinimumSize = new System.Drawing.Size(130, 60);
			this.dgvDummy.Name = "dgvDummy";
			this.dgvDummy.NoDataText = "keine Daten verfügbar";
			this.dgvDummy.NoDataVisible = false;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvDummy.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.dgvDummy.RowHeadersVisible = false;
			this.dgvDummy.RwDisableDoubleBuffered = false;
			this.dgvDummy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvDummy.Size = new System.Drawing.Size(155, 60);
			this.dgvDummy.TabIndex = 10;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn3.HeaderText = " ";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// groupWlanEvents
			// 
			this.groupWlanEvents.AutoSize = true;
			this.groupWlanEvents.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupWlanEvents.Controls.Add(this.wlanEvents);
			this.groupWlanEvents.Controls.Add(this.lblWlanEventsFirmware);
			this.groupWlanEvents.Location = new System.Drawing.Point(437, 26);
			this.groupWlanEvents.Name = "groupWlanEvents";
			this.tableLayoutPanel3.SetRowSpan(this.groupWlanEvents, 2);
			this.groupWlanEvents.Size = new System.Drawing.Size(123, 263);
			this.groupWlanEvents.TabIndex = 5;
			this.groupWlanEvents.TabStop = false;
			this.groupWlanEvents.Text = "Verbinden nach: (*)";
			// 
			// wlanEvents
			// 
			this.wlanEvents.AutoSize = true;
			this.wlanEvents.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.wlanEvents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wlanEvents.Location = new System.Drawing.Point(3, 16);
			this.wlanEvents.Margin = new System.Windows.Forms.Padding(4);
			this.wlanEvents.Name = "wlanEvents";
			this.wlanEvents.Size = new System.Drawing.Size(117, 228);
			this.wlanEvents.TabIndex = 0;
			this.wlanEvents.ValueChanged += new System.EventHandler(this.wlanEvents_ValueChanged);
			// 
			// lblWlanEventsFirmware
			// 
			this.lblWlanEventsFirmware.AutoSize = true;
			this.lblWlanEventsFirmware.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblWlanEventsFirmware.Enabled = false;
			this.lblWlanEventsFirmware.Location = new System.Drawing.Point(3, 244);
			this.lblWlanEventsFirmware.Name = "lblWlanEventsFirmware";
			this.lblWlanEventsFirmware.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.lblWlanEventsFirmware.Size = new System.Drawing.Size(101, 16);
			this.lblWlanEventsFirmware.TabIndex = 1;
			this.lblWlanEventsFirmware.Text = "*) ab Firmware 1a06";
			// 
			// lblActiveWlanHint
			// 
			this.lblActiveWlanHint.AutoSize = true;
			this.tableLayoutPanel3.SetColumnSpan(this.lblActiveWlanHint, 2);
			this.lblActiveWlanHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblActiveWlanHint.Location = new System.Drawing.Point(3, 332);
			this.lblActiveWlanHint.Name = "lblActiveWlanHint";
			this.lblActiveWlanHint.Size = new System.Drawing.Size(675, 28);
			this.lblActiveWlanHint.TabIndex = 6;
			this.lblActiveWlanHint.Text = "*) ACHTUNG! Die Einstellungen, wann sich aktive Module selbständig melden, kann erst beim nächsten Kontakt mit dem jeweiligen Modul übertragen werden!";
			// 
			// chkRzDriver
			// 
			this.chkRzDriver.AutoSize = true;
			this.chkRzDriver.Location = new System.Drawing.Point(3, 3);
			this.chkRzDriver.Name = "chkRzDriver";
			this.chkRzDriver.Size = new System.Drawing.Size(72, 17);
			this.chkRzDriver.TabIndex = 7;
			this.chkRzDriver.Text = "RZ Driver";
			this.chkRzDriver.UseVisualStyleBackColor = true;
			this.chkRzDriver.CheckedChanged += new System.EventHandler(this.chkRzDriver_CheckedChanged);
			// 
			// ctrlHwConnectorWlanProperties
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxAll);
			this.DoubleBuffered = true;
			this.Name = "ctrlHwConnectorWlanProperties";
			this.Size = new System.Drawing.Size(687, 606);
			this.groupBoxAll.ResumeLayout(false);
			this.panelAutoScroll.ResumeLayout(false);
			this.panelAutoScroll.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.groupWlanType.ResumeLayout(false);
			this.groupWlanType.PerformLayout();
			this.tableDoOrder.ResumeLayout(false);
			this.tableDoOrder.PerformLayout();
			this.flowActiveWLAN.ResumeLayout(false);
			this.flowActiveWLAN.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numActiveResponsePort)).EndInit();
			this.groupConnectWLAN.ResumeLayout(false);
			this.groupConnectWLAN.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.flowLogTreshold.ResumeLayout(false);
			this.flowLogTreshold.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLogEntryTreshold)).EndInit();
			this.flowWlanConnectTime.ResumeLayout(false);
			this.flowWlanConnectTime.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numWlanConnectTime)).EndInit();
			this.flowPassiveWlanConnectTimeIfUnknownModule.ResumeLayout(false);
			this.flowPassiveWlanConnectTimeIfUnknownModule.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numForeignModulConnectTime)).EndInit();
			this.flowWlanConnectTimeIfOrders.ResumeLayout(false);
			this.flowWlanConnectTimeIfOrders.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numWlanConnectTimeIfOrders)).EndInit();
			this.tableSocketPassword.ResumeLayout(false);
			this.tableSocketPassword.PerformLayout();
			this.groupPassiveWLAN.ResumeLayout(false);
			this.groupPassiveWLAN.PerformLayout();
			this.tableAddressLists.ResumeLayout(false);
			this.tableAddressLists.PerformLayout();
			this.tableLayoutDummy.ResumeLayout(false);
			this.tableLayoutDummy.PerformLayout();
			this.tableLayoutPanelButtonsHost.ResumeLayout(false);
			this.tableLayoutPanelButtonsHost.PerformLayout();
			this.tableLayoutPanelButtonsIP.ResumeLayout(false);
			this.tableLayoutPanelButtonsIP.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvIpAdresses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvHostnames)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDummy)).EndInit();
			this.groupWlanEvents.ResumeLayout(false);
			this.groupWlanEvents.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBoxAll;
		private System.Windows.Forms.GroupBox groupWlanType;
		private System.Windows.Forms.TableLayoutPanel tableDoOrder;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private MEKM3.ctrlPictureRadioButton optWlanActive;
		private MEKM3.ctrlPictureRadioButton optWlanPassiveIP;
		private System.Windows.Forms.Panel panelAutoScroll;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtonsIP;
		private System.Windows.Forms.Button btnAddAddress;
		private System.Windows.Forms.Button btnRemove;
		private IxleRia.RwDataGridView.RwDataGridView dgvIpAdresses;
		private System.Windows.Forms.GroupBox groupConnectWLAN;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label lblLogEntryTreshold1;
		private System.Windows.Forms.GroupBox groupPassiveWLAN;
		private System.Windows.Forms.TableLayoutPanel tableAddressLists;
		private System.Windows.Forms.FlowLayoutPanel flowLogTreshold;
		private IxleRia.SolreLin.RwNumericUpDown numLogEntryTreshold;
		private System.Windows.Forms.Label lblLogEntryTreshold2;
		private System.Windows.Forms.FlowLayoutPanel flowWlanConnectTime;
		private System.Windows.Forms.Label lblActiveWlanAutoConnectTime;
		private System.Windows.Forms.Label lblPassiveWlanConnectTime;
		private IxleRia.SolreLin.RwNumericUpDown numWlanConnectTime;
		private System.Windows.Forms.Label lblWlanConnectTimeUnit;
		private System.Windows.Forms.Label lblActiveResponsePort;
		private IxleRia.SolreLin.RwNumericUpDown numActiveResponsePort;
		private System.Windows.Forms.Label lblSocketPassword;
		private IxleRia.SolreLin.RwTextBox txtSocketPassword;
		private System.Windows.Forms.Label lblActiveResponsePortHint;
		private System.Windows.Forms.FlowLayoutPanel flowPassiveWlanConnectTimeIfUnknownModule;
		private System.Windows.Forms.Label lblPassiveWlanForeignModulesConnectTime;
		private IxleRia.SolreLin.RwNumericUpDown numForeignModulConnectTime;
		private System.Windows.Forms.Label lblPassiveWlanForeignModulesConnectTimeUnit;
		private System.Windows.Forms.FlowLayoutPanel flowWlanConnectTimeIfOrders;
		private System.Windows.Forms.Label lblPassiveWlanConnectTimeIfOrders;
		private IxleRia.SolreLin.RwNumericUpDown numWlanConnectTimeIfOrders;
		private System.Windows.Forms.Label lblPassiveWlanConnectTimeIfOrdersUnit;
		private System.Windows.Forms.TableLayoutPanel tableSocketPassword;
		private System.Windows.Forms.Button btnConnectNow;
		private System.Windows.Forms.GroupBox groupWlanEvents;
		private ctrlEventConnectConfig wlanEvents;
		private System.Windows.Forms.Label lblActiveWlanConnectTimeIfOrders;
		private MEKM3.ctrlPictureCheckBox chkActiveWlanPollUnavailableModules;
		private IxleRia.SolreLin.RwLabel lblActiveWlanHint;
		private System.Windows.Forms.Label lblWlanEventsFirmware;
		private MEKM3.ctrlPictureRadioButton optWlanPassiveHost;
		private IxleRia.RwDataGridView.RwDataGridView dgvHostnames;
		private System.Windows.Forms.DataGridViewTextBoxColumn colHostnames;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtonsHost;
		private System.Windows.Forms.Button btnAddHost;
		private System.Windows.Forms.Button btnRemoveHost;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIPAdresses;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDummy;
		private System.Windows.Forms.FlowLayoutPanel flowActiveWLAN;
		private System.Windows.Forms.TableLayoutPanel tableLayoutDummy;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private IxleRia.RwDataGridView.RwDataGridView dgvDummy;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.CheckBox chkPassiveConnectWithDriverStart;
		private System.Windows.Forms.CheckBox chkRzDriver;
	}
}
