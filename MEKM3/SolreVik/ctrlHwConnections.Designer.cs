namespace SolreVik
{
    partial class ctrlHwConnections
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.flowLayoutPanelConnections = new System.Windows.Forms.FlowLayoutPanel();
            this.chkAuto = new MEKM3.ctrlPictureCheckBox();
            this.chkDirect = new MEKM3.ctrlPictureCheckBox();
            this.chkSerialPoll = new MEKM3.ctrlPictureCheckBox();
            this.chkBluetooth = new MEKM3.ctrlPictureCheckBox();
            this.chkWlan = new MEKM3.ctrlPictureCheckBox();
            this.chkGSM = new MEKM3.ctrlPictureCheckBox();
            this.chkSMS = new MEKM3.ctrlPictureCheckBox();
            this.chkFile = new MEKM3.ctrlPictureCheckBox();
            this.chkMail = new MEKM3.ctrlPictureCheckBox();
            this.chkActiveSync = new MEKM3.ctrlPictureCheckBox();
            this.chkEvroLin = new MEKM3.ctrlPictureCheckBox();
            this.flowLayoutPanelConnections.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanelConnections
            // 
            this.flowLayoutPanelConnections.AutoScroll = true;
            this.flowLayoutPanelConnections.AutoSize = true;
            this.flowLayoutPanelConnections.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelConnections.Controls.Add(this.chkAuto);
            this.flowLayoutPanelConnections.Controls.Add(this.chkDirect);
            this.flowLayoutPanelConnections.Controls.Add(this.chkSerialPoll);
            this.flowLayoutPanelConnections.Controls.Add(this.chkBluetooth);
            this.flowLayoutPanelConnections.Controls.Add(this.chkWlan);
            this.flowLayoutPanelConnections.Controls.Add(this.chkEvroLin);
            this.flowLayoutPanelConnections.Controls.Add(this.chkGSM);
            this.flowLayoutPanelConnections.Controls.Add(this.chkSMS);
            this.flowLayoutPanelConnections.Controls.Add(this.chkFile);
            this.flowLayoutPanelConnections.Controls.Add(this.chkMail);
            this.flowLayoutPanelConnections.Controls.Add(this.chkActiveSync);
            this.flowLayoutPanelConnections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelConnections.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelConnections.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelConnections.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.flowLayoutPanelConnections.Name = "flowLayoutPanelConnections";
            this.flowLayoutPanelConnections.Padding = new System.Windows.Forms.Padding(5, 0, 30, 0);
            this.flowLayoutPanelConnections.Size = new System.Drawing.Size(157, 654);
            this.flowLayoutPanelConnections.TabIndex = 1;
            this.flowLayoutPanelConnections.WrapContents = false;
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkAuto.Checked = false;
            this.chkAuto.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAuto.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkAuto.Image = null;
            this.chkAuto.Location = new System.Drawing.Point(8, 3);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Padding = new System.Windows.Forms.Padding(3);
            this.chkAuto.Size = new System.Drawing.Size(116, 54);
            this.chkAuto.TabIndex = 0;
            this.chkAuto.Text = "label1";
            this.chkAuto.ToolTipText = "";
            this.chkAuto.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkDirect
            // 
            this.chkDirect.AutoSize = true;
            this.chkDirect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkDirect.Checked = false;
            this.chkDirect.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDirect.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkDirect.Image = null;
            this.chkDirect.Location = new System.Drawing.Point(8, 63);
            this.chkDirect.Name = "chkDirect";
            this.chkDirect.Padding = new System.Windows.Forms.Padding(3);
            this.chkDirect.Size = new System.Drawing.Size(116, 54);
            this.chkDirect.TabIndex = 1;
            this.chkDirect.Text = "label1";
            this.chkDirect.ToolTipText = "";
            this.chkDirect.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkSerialPoll
            // 
            this.chkSerialPoll.AutoSize = true;
            this.chkSerialPoll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkSerialPoll.Checked = false;
            this.chkSerialPoll.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSerialPoll.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkSerialPoll.Image = null;
            this.chkSerialPoll.Location = new System.Drawing.Point(8, 123);
            this.chkSerialPoll.Name = "chkSerialPoll";
            this.chkSerialPoll.Padding = new System.Windows.Forms.Padding(3);
            this.chkSerialPoll.Size = new System.Drawing.Size(116, 54);
            this.chkSerialPoll.TabIndex = 2;
            this.chkSerialPoll.Text = "label1";
            this.chkSerialPoll.ToolTipText = "";
            this.chkSerialPoll.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkBluetooth
            // 
            this.chkBluetooth.AutoSize = true;
            this.chkBluetooth.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkBluetooth.Checked = false;
            this.chkBluetooth.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkBluetooth.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkBluetooth.Image = null;
            this.chkBluetooth.Location = new System.Drawing.Point(8, 183);
            this.chkBluetooth.Name = "chkBluetooth";
            this.chkBluetooth.Padding = new System.Windows.Forms.Padding(3);
            this.chkBluetooth.Size = new System.Drawing.Size(116, 54);
            this.chkBluetooth.TabIndex = 3;
            this.chkBluetooth.Text = "label1";
            this.chkBluetooth.ToolTipText = "";
            this.chkBluetooth.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkWlan
            // 
            this.chkWlan.AutoSize = true;
            this.chkWlan.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkWlan.Checked = false;
            this.chkWlan.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkWlan.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkWlan.Image = null;
            this.chkWlan.Location = new System.Drawing.Point(8, 243);
            this.chkWlan.Name = "chkWlan";
            this.chkWlan.Padding = new System.Windows.Forms.Padding(3);
            this.chkWlan.Size = new System.Drawing.Size(116, 54);
            this.chkWlan.TabIndex = 4;
            this.chkWlan.Text = "label1";
            this.chkWlan.ToolTipText = "";
            this.chkWlan.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkGSM
            // 
            this.chkGSM.AutoSize = true;
            this.chkGSM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkGSM.Checked = false;
            this.chkGSM.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkGSM.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkGSM.Image = null;
            this.chkGSM.Location = new System.Drawing.Point(8, 357);
            this.chkGSM.Name = "chkGSM";
            this.chkGSM.Padding = new System.Windows.Forms.Padding(3);
            this.chkGSM.Size = new System.Drawing.Size(116, 54);
            this.chkGSM.TabIndex = 6;
            this.chkGSM.Text = "label1";
            this.chkGSM.ToolTipText = "";
            this.chkGSM.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkSMS
            // 
            this.chkSMS.AutoSize = true;
            this.chkSMS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkSMS.Checked = false;
            this.chkSMS.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSMS.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkSMS.Image = null;
            this.chkSMS.Location = new System.Drawing.Point(8, 417);
            this.chkSMS.Name = "chkSMS";
            this.chkSMS.Padding = new System.Windows.Forms.Padding(3);
            this.chkSMS.Size = new System.Drawing.Size(116, 54);
            this.chkSMS.TabIndex = 7;
            this.chkSMS.Text = "label1";
            this.chkSMS.ToolTipText = "";
            this.chkSMS.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkFile
            // 
            this.chkFile.AutoSize = true;
            this.chkFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkFile.Checked = false;
            this.chkFile.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkFile.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkFile.Image = null;
            this.chkFile.Location = new System.Drawing.Point(8, 477);
            this.chkFile.Name = "chkFile";
            this.chkFile.Padding = new System.Windows.Forms.Padding(3);
            this.chkFile.Size = new System.Drawing.Size(116, 54);
            this.chkFile.TabIndex = 8;
            this.chkFile.Text = "label1";
            this.chkFile.ToolTipText = "";
            this.chkFile.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkMail
            // 
            this.chkMail.AutoSize = true;
            this.chkMail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkMail.Checked = false;
            this.chkMail.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkMail.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkMail.Image = null;
            this.chkMail.Location = new System.Drawing.Point(8, 537);
            this.chkMail.Name = "chkMail";
            this.chkMail.Padding = new System.Windows.Forms.Padding(3);
            this.chkMail.Size = new System.Drawing.Size(116, 54);
            this.chkMail.TabIndex = 9;
            this.chkMail.Text = "label1";
            this.chkMail.ToolTipText = "";
            this.chkMail.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkActiveSync
            // 
            this.chkActiveSync.AutoSize = true;
            this.chkActiveSync.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkActiveSync.Checked = false;
            this.chkActiveSync.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkActiveSync.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkActiveSync.Image = null;
            this.chkActiveSync.Location = new System.Drawing.Point(8, 597);
            this.chkActiveSync.Name = "chkActiveSync";
            this.chkActiveSync.Padding = new System.Windows.Forms.Padding(3);
            this.chkActiveSync.Size = new System.Drawing.Size(116, 54);
            this.chkActiveSync.TabIndex = 10;
            this.chkActiveSync.Text = "label1";
            this.chkActiveSync.ToolTipText = "";
            this.chkActiveSync.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkEvroLin
            // 
            this.chkEvroLin.AutoSize = true;
            this.chkEvroLin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkEvroLin.Checked = false;
            this.chkEvroLin.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEvroLin.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkEvroLin.Image = null;
            this.chkEvroLin.Location = new System.Drawing.Point(8, 303);
            this.chkEvroLin.Name = "chkEvroLin";
            this.chkEvroLin.Size = new System.Drawing.Size(110, 48);
            this.chkEvroLin.TabIndex = 5;
            this.chkEvroLin.Text = "label1";
            this.chkEvroLin.ToolTipText = "";
            this.chkEvroLin.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // ctrlHwConnections
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.flowLayoutPanelConnections);
            this.Name = "ctrlHwConnections";
            this.Size = new System.Drawing.Size(157, 654);
            this.flowLayoutPanelConnections.ResumeLayout(false);
            this.flowLayoutPanelConnections.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelConnections;
        private MEKM3.ctrlPictureCheckBox chkDirect;
        private MEKM3.ctrlPictureCheckBox chkSerialPoll;
        private MEKM3.ctrlPictureCheckBox chkBluetooth;
        private MEKM3.ctrlPictureCheckBox chkWlan;
        private MEKM3.ctrlPictureCheckBox chkGSM;
        private MEKM3.ctrlPictureCheckBox chkSMS;
        private MEKM3.ctrlPictureCheckBox chkFile;
        private MEKM3.ctrlPictureCheckBox chkMail;
        private MEKM3.ctrlPictureCheckBox chkActiveSync;
        private MEKM3.ctrlPictureCheckBox chkAuto;
        private MEKM3.ctrlPictureCheckBox chkEvroLin;
    }
}
