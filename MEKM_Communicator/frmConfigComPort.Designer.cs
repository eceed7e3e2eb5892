namespace MEKM_Communicator
{
    partial class frmConfigComPort
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigComPort));
            this.tableLayoutOkCancel = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupPortSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.optInfrared = new MEKM3.ctrlPictureRadioButton();
            this.optCable = new MEKM3.ctrlPictureRadioButton();
            this.lblhardwareAddress = new System.Windows.Forms.Label();
            this.lblDoOrder = new System.Windows.Forms.Label();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDebug = new System.Windows.Forms.Label();
            this.chkDebug = new System.Windows.Forms.CheckBox();
            this.lblFTDI = new System.Windows.Forms.Label();
            this.chkFTDI = new System.Windows.Forms.CheckBox();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.chkAskForCableOrders = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.rwportDirectPort = new MEKM3.MekmCommPort();
            this.tableLayoutOkCancel.SuspendLayout();
            this.groupPortSettings.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutOkCancel
            // 
            this.tableLayoutOkCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutOkCancel.AutoSize = true;
            this.tableLayoutOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutOkCancel.ColumnCount = 2;
            this.tableLayoutOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutOkCancel.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutOkCancel.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutOkCancel.Location = new System.Drawing.Point(410, 202);
            this.tableLayoutOkCancel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutOkCancel.Name = "tableLayoutOkCancel";
            this.tableLayoutOkCancel.RowCount = 1;
            this.tableLayoutOkCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutOkCancel.Size = new System.Drawing.Size(166, 33);
            this.tableLayoutOkCancel.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(86, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnCancel.Size = new System.Drawing.Size(77, 27);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnOK.Size = new System.Drawing.Size(77, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupPortSettings
            // 
            this.groupPortSettings.AutoSize = true;
            this.groupPortSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.groupPortSettings, 2);
            this.groupPortSettings.Controls.Add(this.tableLayoutPanel7);
            this.groupPortSettings.Location = new System.Drawing.Point(6, 0);
            this.groupPortSettings.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupPortSettings.Name = "groupPortSettings";
            this.groupPortSettings.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupPortSettings.Size = new System.Drawing.Size(420, 193);
            this.groupPortSettings.TabIndex = 3;
            this.groupPortSettings.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.optInfrared, 2, 2);
            this.tableLayoutPanel7.Controls.Add(this.optCable, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.lblSearch, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.lblhardwareAddress, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.lblDoOrder, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel8, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.lblDebug, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.chkDebug, 1, 4);
            this.tableLayoutPanel7.Controls.Add(this.lblFTDI, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.chkFTDI, 1, 5);
            this.tableLayoutPanel7.Controls.Add(this.lblDeviceType, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.chkAskForCableOrders, 1, 3);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(6, 13);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 6;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(408, 174);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // optInfrared
            // 
            this.optInfrared.AutoSize = true;
            this.optInfrared.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optInfrared.Checked = false;
            this.optInfrared.HelpText = null;
            this.optInfrared.Image = null;
            this.optInfrared.Location = new System.Drawing.Point(277, 52);
            this.optInfrared.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.optInfrared.Name = "optInfrared";
            this.optInfrared.Size = new System.Drawing.Size(128, 32);
            this.optInfrared.TabIndex = 1;
            this.optInfrared.Text = "Infrarot-Kabel";
            this.optInfrared.UseVisualStyleBackColor = true;
            // 
            // optCable
            // 
            this.optCable.AutoSize = true;
            this.optCable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optCable.Checked = false;
            this.optCable.HelpText = null;
            this.optCable.Image = null;
            this.optCable.Location = new System.Drawing.Point(106, 52);
            this.optCable.Name = "optCable";
            this.optCable.Size = new System.Drawing.Size(138, 32);
            this.optCable.TabIndex = 0;
            this.optCable.Text = "Standard-Kabel";
            this.optCable.UseVisualStyleBackColor = true;
            // 
            // lblhardwareAddress
            // 
            this.lblhardwareAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblhardwareAddress.AutoSize = true;
            this.lblhardwareAddress.Location = new System.Drawing.Point(3, 11);
            this.lblhardwareAddress.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblhardwareAddress.Name = "lblhardwareAddress";
            this.lblhardwareAddress.Size = new System.Drawing.Size(97, 13);
            this.lblhardwareAddress.TabIndex = 1;
            this.lblhardwareAddress.Text = "Hardware Adresse:";
            // 
            // lblDoOrder
            // 
            this.lblDoOrder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDoOrder.AutoSize = true;
            this.lblDoOrder.Location = new System.Drawing.Point(3, 95);
            this.lblDoOrder.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblDoOrder.Name = "lblDoOrder";
            this.lblDoOrder.Size = new System.Drawing.Size(94, 13);
            this.lblDoOrder.TabIndex = 5;
            this.lblDoOrder.Text = "Auftrag ausführen:";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel8.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel7.SetColumnSpan(this.tableLayoutPanel8, 2);
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.rwportDirectPort, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(106, 1);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(299, 34);
            this.tableLayoutPanel8.TabIndex = 10;
            // 
            // lblDebug
            // 
            this.lblDebug.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDebug.AutoSize = true;
            this.lblDebug.Location = new System.Drawing.Point(3, 124);
            this.lblDebug.Name = "lblDebug";
            this.lblDebug.Size = new System.Drawing.Size(42, 13);
            this.lblDebug.TabIndex = 11;
            this.lblDebug.Text = "Debug:";
            // 
            // chkDebug
            // 
            this.chkDebug.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkDebug.AutoSize = true;
            this.tableLayoutPanel7.SetColumnSpan(this.chkDebug, 2);
            this.chkDebug.Location = new System.Drawing.Point(109, 123);
            this.chkDebug.Margin = new System.Windows.Forms.Padding(6, 7, 3, 5);
            this.chkDebug.Name = "chkDebug";
            this.chkDebug.Size = new System.Drawing.Size(137, 17);
            this.chkDebug.TabIndex = 12;
            this.chkDebug.Text = "Debug-Mode aktivieren";
            this.chkDebug.UseVisualStyleBackColor = true;
            // 
            // lblFTDI
            // 
            this.lblFTDI.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFTDI.AutoSize = true;
            this.lblFTDI.Location = new System.Drawing.Point(3, 153);
            this.lblFTDI.Name = "lblFTDI";
            this.lblFTDI.Size = new System.Drawing.Size(38, 13);
            this.lblFTDI.TabIndex = 13;
            this.lblFTDI.Text = "~FTDI";
            // 
            // chkFTDI
            // 
            this.chkFTDI.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFTDI.AutoSize = true;
            this.tableLayoutPanel7.SetColumnSpan(this.chkFTDI, 2);
            this.chkFTDI.Location = new System.Drawing.Point(109, 152);
            this.chkFTDI.Margin = new System.Windows.Forms.Padding(6, 7, 3, 5);
            this.chkFTDI.Name = "chkFTDI";
            this.chkFTDI.Size = new System.Drawing.Size(57, 17);
            this.chkFTDI.TabIndex = 14;
            this.chkFTDI.Text = "~FTDI";
            this.chkFTDI.UseVisualStyleBackColor = true;
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Location = new System.Drawing.Point(3, 61);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(51, 13);
            this.lblDeviceType.TabIndex = 15;
            this.lblDeviceType.Text = "Kabeltyp:";
            // 
            // chkAskForCableOrders
            // 
            this.chkAskForCableOrders.AutoSize = true;
            this.tableLayoutPanel7.SetColumnSpan(this.chkAskForCableOrders, 2);
            this.chkAskForCableOrders.Location = new System.Drawing.Point(109, 94);
            this.chkAskForCableOrders.Margin = new System.Windows.Forms.Padding(6, 7, 3, 5);
            this.chkAskForCableOrders.Name = "chkAskForCableOrders";
            this.chkAskForCableOrders.Size = new System.Drawing.Size(259, 17);
            this.chkAskForCableOrders.TabIndex = 16;
            this.chkAskForCableOrders.Text = "Vor jedem Auftrag über Kabel/Infrarot nachfragen";
            this.chkAskForCableOrders.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutOkCancel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupPortSettings, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(579, 270);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.tableLayoutPanel7.SetColumnSpan(this.lblSearch, 2);
            this.lblSearch.Location = new System.Drawing.Point(109, 36);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(62, 13);
            this.lblSearch.TabIndex = 6;
            this.lblSearch.Text = "~COM11 ...";
            // 
            // rwportDirectPort
            // 
            this.rwportDirectPort.AutoFitImages = false;
            this.rwportDirectPort.AutoSelectNewPorts = true;
            this.rwportDirectPort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.rwportDirectPort.DropDownHeight = 200;
            this.rwportDirectPort.FormattingEnabled = true;
            this.rwportDirectPort.ImageIndexMember = "";
            this.rwportDirectPort.ImagePadding = 1;
            this.rwportDirectPort.IndexMode = false;
            this.rwportDirectPort.IntegralHeight = false;
            this.rwportDirectPort.ItemHeight = 26;
            this.rwportDirectPort.KeyPrefix = "";
            this.rwportDirectPort.KeyPrefixMember = "";
            this.rwportDirectPort.KeyPrefixNot = "";
            this.rwportDirectPort.KeySuffix = "";
            this.rwportDirectPort.KeySuffixMember = "";
            this.rwportDirectPort.KeySuffixNot = "";
            this.rwportDirectPort.Location = new System.Drawing.Point(1, 1);
            this.rwportDirectPort.Margin = new System.Windows.Forms.Padding(0);
            this.rwportDirectPort.MaxDropDownItems = 14;
            this.rwportDirectPort.Name = "rwportDirectPort";
            this.rwportDirectPort.RowMargin = 1;
            this.rwportDirectPort.Size = new System.Drawing.Size(152, 32);
            this.rwportDirectPort.SuspendPlugAndPlay = false;
            this.rwportDirectPort.TabIndex = 12;
            this.rwportDirectPort.PortSearch += new System.EventHandler<MEKM3.PortsFTDI.PortsSearchEventArgs>(this.rwportDirectPort_PortSearch);
            this.rwportDirectPort.SelectedIndexChanged += new System.EventHandler(this.rwportDirectPort_SelectedIndexChanged);
            // 
            // frmConfigComPort
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(579, 270);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigComPort";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kabel-Verbindung";
            this.tableLayoutOkCancel.ResumeLayout(false);
            this.tableLayoutOkCancel.PerformLayout();
            this.groupPortSettings.ResumeLayout(false);
            this.groupPortSettings.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CommanderGlobalSettings settings;
        private bool AdminMode = false;
        private System.Windows.Forms.TableLayoutPanel tableLayoutOkCancel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupPortSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label lblhardwareAddress;
        private System.Windows.Forms.Label lblDoOrder;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label lblDebug;
        private System.Windows.Forms.CheckBox chkDebug;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblFTDI;
        private System.Windows.Forms.CheckBox chkFTDI;
        private MEKM3.MekmCommPort rwportDirectPort;
        private MEKM3.ctrlPictureRadioButton optInfrared;
        private MEKM3.ctrlPictureRadioButton optCable;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.CheckBox chkAskForCableOrders;
        private System.Windows.Forms.Label lblSearch;
    }
}
