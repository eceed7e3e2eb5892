using MEKM3;

namespace RENVATIX
{
    partial class ctrlHwConnectionSelect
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

        private void InitializeComponent()
        {
            this.tableConnection = new System.Windows.Forms.TableLayoutPanel();
            this.panelInfrared = new System.Windows.Forms.Panel();
            this.optInfrared = new MEKM3.ctrlPictureRadioButton();
            this.optActiveSync = new MEKM3.ctrlPictureRadioButton();
            this.optDirect = new MEKM3.ctrlPictureRadioButton();
            this.optGSM = new MEKM3.ctrlPictureRadioButton();
            this.optSMS = new MEKM3.ctrlPictureRadioButton();
            this.optFile = new MEKM3.ctrlPictureRadioButton();
            this.optMail = new MEKM3.ctrlPictureRadioButton();
            this.panelGSM = new System.Windows.Forms.Panel();
            this.panelSMS = new System.Windows.Forms.Panel();
            this.panelFile = new System.Windows.Forms.Panel();
            this.panelMail = new System.Windows.Forms.Panel();
            this.panelActiveSync = new System.Windows.Forms.Panel();
            this.panelAuto = new System.Windows.Forms.Panel();
            this.panelDirect = new System.Windows.Forms.Panel();
            this.optAuto = new MEKM3.ctrlPictureRadioButton();
            this.panelHelp = new System.Windows.Forms.Panel();
            this.panelHelpInner = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDummy = new System.Windows.Forms.Label();
            this.lblHelpText = new System.Windows.Forms.Label();
            this.lblHelpHeadline = new System.Windows.Forms.Label();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableConnection.SuspendLayout();
            this.panelHelp.SuspendLayout();
            this.panelHelpInner.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableConnection
            // 
            this.tableConnection.AutoSize = true;
            this.tableConnection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableConnection.ColumnCount = 2;
            this.tableConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableConnection.Controls.Add(this.panelInfrared, 1, 2);
            this.tableConnection.Controls.Add(this.optInfrared, 0, 2);
            this.tableConnection.Controls.Add(this.optActiveSync, 0, 11);
            this.tableConnection.Controls.Add(this.optDirect, 0, 1);
            this.tableConnection.Controls.Add(this.optGSM, 0, 7);
            this.tableConnection.Controls.Add(this.optSMS, 0, 8);
            this.tableConnection.Controls.Add(this.optFile, 0, 9);
            this.tableConnection.Controls.Add(this.optMail, 0, 10);
            this.tableConnection.Controls.Add(this.panelGSM, 1, 7);
            this.tableConnection.Controls.Add(this.panelSMS, 1, 8);
            this.tableConnection.Controls.Add(this.panelFile, 1, 9);
            this.tableConnection.Controls.Add(this.panelMail, 1, 10);
            this.tableConnection.Controls.Add(this.panelActiveSync, 1, 11);
            this.tableConnection.Controls.Add(this.panelAuto, 1, 0);
            this.tableConnection.Controls.Add(this.panelDirect, 1, 1);
            this.tableConnection.Controls.Add(this.optAuto, 0, 0);
            this.tableConnection.Location = new System.Drawing.Point(0, 0);
            this.tableConnection.Margin = new System.Windows.Forms.Padding(0);
            this.tableConnection.Name = "tableConnection";
            this.tableConnection.RowCount = 13;
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableConnection.Size = new System.Drawing.Size(177, 324);
            this.tableConnection.TabIndex = 1;
            // 
            // panelInfrared
            // 
            this.panelInfrared.AutoSize = true;
            this.panelInfrared.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInfrared.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfrared.Location = new System.Drawing.Point(157, 76);
            this.panelInfrared.Margin = new System.Windows.Forms.Padding(0);
            this.panelInfrared.Name = "panelInfrared";
            this.panelInfrared.Size = new System.Drawing.Size(20, 38);
            this.panelInfrared.TabIndex = 38;
            // 
            // optInfrared
            // 
            this.optInfrared.AutoSize = true;
            this.optInfrared.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optInfrared.BackColor = System.Drawing.Color.Pink;
            this.optInfrared.Checked = true;
            this.optInfrared.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optInfrared.HelpText = null;
            this.optInfrared.Image = null;
            this.optInfrared.Location = new System.Drawing.Point(0, 76);
            this.optInfrared.Margin = new System.Windows.Forms.Padding(0);
            this.optInfrared.Name = "optInfrared";
            this.optInfrared.Padding = new System.Windows.Forms.Padding(3);
            this.optInfrared.Size = new System.Drawing.Size(157, 38);
            this.optInfrared.TabIndex = 37;
            this.optInfrared.Text = "~Manuell (Infrarot)";
            this.optInfrared.UseVisualStyleBackColor = true;
            // 
            // optActiveSync
            // 
            this.optActiveSync.AutoSize = true;
            this.optActiveSync.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optActiveSync.Checked = false;
            this.optActiveSync.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optActiveSync.HelpText = null;
            this.optActiveSync.Image = null;
            this.optActiveSync.Location = new System.Drawing.Point(0, 286);
            this.optActiveSync.Margin = new System.Windows.Forms.Padding(0);
            this.optActiveSync.Name = "optActiveSync";
            this.optActiveSync.Padding = new System.Windows.Forms.Padding(3);
            this.optActiveSync.Size = new System.Drawing.Size(157, 38);
            this.optActiveSync.TabIndex = 19;
            this.optActiveSync.Text = "~ActiveSync";
            this.optActiveSync.UseVisualStyleBackColor = true;
            this.optActiveSync.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // optDirect
            // 
            this.optDirect.AutoSize = true;
            this.optDirect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optDirect.BackColor = System.Drawing.Color.Pink;
            this.optDirect.Checked = true;
            this.optDirect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optDirect.HelpText = null;
            this.optDirect.Image = null;
            this.optDirect.Location = new System.Drawing.Point(0, 38);
            this.optDirect.Margin = new System.Windows.Forms.Padding(0);
            this.optDirect.Name = "optDirect";
            this.optDirect.Padding = new System.Windows.Forms.Padding(3);
            this.optDirect.Size = new System.Drawing.Size(157, 38);
            this.optDirect.TabIndex = 0;
            this.optDirect.Text = "~Manuell (Kabel)";
            this.optDirect.UseVisualStyleBackColor = true;
            this.optDirect.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // optGSM
            // 
            this.optGSM.AutoSize = true;
            this.optGSM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optGSM.Checked = false;
            this.optGSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optGSM.HelpText = null;
            this.optGSM.Image = null;
            this.optGSM.Location = new System.Drawing.Point(0, 134);
            this.optGSM.Margin = new System.Windows.Forms.Padding(0);
            this.optGSM.Name = "optGSM";
            this.optGSM.Padding = new System.Windows.Forms.Padding(3);
            this.optGSM.Size = new System.Drawing.Size(157, 38);
            this.optGSM.TabIndex = 2;
            this.optGSM.Text = "~GSM";
            this.optGSM.UseVisualStyleBackColor = true;
            this.optGSM.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // optSMS
            // 
            this.optSMS.AutoSize = true;
            this.optSMS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optSMS.Checked = false;
            this.optSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optSMS.HelpText = null;
            this.optSMS.Image = null;
            this.optSMS.Location = new System.Drawing.Point(0, 172);
            this.optSMS.Margin = new System.Windows.Forms.Padding(0);
            this.optSMS.Name = "optSMS";
            this.optSMS.Padding = new System.Windows.Forms.Padding(3);
            this.optSMS.Size = new System.Drawing.Size(157, 38);
            this.optSMS.TabIndex = 3;
            this.optSMS.Text = "~SMS";
            this.optSMS.UseVisualStyleBackColor = true;
            this.optSMS.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // optFile
            // 
            this.optFile.AutoSize = true;
            this.optFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optFile.Checked = false;
            this.optFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optFile.HelpText = null;
            this.optFile.Image = null;
            this.optFile.Location = new System.Drawing.Point(0, 210);
            this.optFile.Margin = new System.Windows.Forms.Padding(0);
            this.optFile.Name = "optFile";
            this.optFile.Padding = new System.Windows.Forms.Padding(3);
            this.optFile.Size = new System.Drawing.Size(157, 38);
            this.optFile.TabIndex = 4;
            this.optFile.Text = "~Datei";
            this.optFile.UseVisualStyleBackColor = true;
            this.optFile.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // optMail
            // 
            this.optMail.AutoSize = true;
            this.optMail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optMail.Checked = false;
            this.optMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optMail.HelpText = null;
            this.optMail.Image = null;
            this.optMail.Location = new System.Drawing.Point(0, 248);
            this.optMail.Margin = new System.Windows.Forms.Padding(0);
            this.optMail.Name = "optMail";
            this.optMail.Padding = new System.Windows.Forms.Padding(3);
            this.optMail.Size = new System.Drawing.Size(157, 38);
            this.optMail.TabIndex = 5;
            this.optMail.Text = "~E-Mail";
            this.optMail.UseVisualStyleBackColor = true;
            this.optMail.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // panelGSM
            // 
            this.panelGSM.AutoSize = true;
            this.panelGSM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelGSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGSM.Location = new System.Drawing.Point(157, 134);
            this.panelGSM.Margin = new System.Windows.Forms.Padding(0);
            this.panelGSM.Name = "panelGSM";
            this.panelGSM.Size = new System.Drawing.Size(20, 38);
            this.panelGSM.TabIndex = 28;
            // 
            // panelSMS
            // 
            this.panelSMS.AutoSize = true;
            this.panelSMS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSMS.Location = new System.Drawing.Point(157, 172);
            this.panelSMS.Margin = new System.Windows.Forms.Padding(0);
            this.panelSMS.Name = "panelSMS";
            this.panelSMS.Size = new System.Drawing.Size(20, 38);
            this.panelSMS.TabIndex = 29;
            // 
            // panelFile
            // 
            this.panelFile.AutoSize = true;
            this.panelFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFile.Location = new System.Drawing.Point(157, 210);
            this.panelFile.Margin = new System.Windows.Forms.Padding(0);
            this.panelFile.Name = "panelFile";
            this.panelFile.Size = new System.Drawing.Size(20, 38);
            this.panelFile.TabIndex = 30;
            // 
            // panelMail
            // 
            this.panelMail.AutoSize = true;
            this.panelMail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMail.Location = new System.Drawing.Point(157, 248);
            this.panelMail.Margin = new System.Windows.Forms.Padding(0);
            this.panelMail.Name = "panelMail";
            this.panelMail.Size = new System.Drawing.Size(20, 38);
            this.panelMail.TabIndex = 31;
            // 
            // panelActiveSync
            // 
            this.panelActiveSync.AutoSize = true;
            this.panelActiveSync.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelActiveSync.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelActiveSync.Location = new System.Drawing.Point(157, 286);
            this.panelActiveSync.Margin = new System.Windows.Forms.Padding(0);
            this.panelActiveSync.Name = "panelActiveSync";
            this.panelActiveSync.Size = new System.Drawing.Size(20, 38);
            this.panelActiveSync.TabIndex = 32;
            // 
            // panelAuto
            // 
            this.panelAuto.AutoSize = true;
            this.panelAuto.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelAuto.BackColor = System.Drawing.SystemColors.Info;
            this.panelAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAuto.Location = new System.Drawing.Point(157, 0);
            this.panelAuto.Margin = new System.Windows.Forms.Padding(0);
            this.panelAuto.Name = "panelAuto";
            this.panelAuto.Size = new System.Drawing.Size(20, 38);
            this.panelAuto.TabIndex = 25;
            // 
            // panelDirect
            // 
            this.panelDirect.AutoSize = true;
            this.panelDirect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDirect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDirect.Location = new System.Drawing.Point(157, 38);
            this.panelDirect.Margin = new System.Windows.Forms.Padding(0);
            this.panelDirect.Name = "panelDirect";
            this.panelDirect.Size = new System.Drawing.Size(20, 38);
            this.panelDirect.TabIndex = 33;
            // 
            // optAuto
            // 
            this.optAuto.AutoSize = true;
            this.optAuto.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optAuto.BackColor = System.Drawing.Color.LightGreen;
            this.optAuto.Checked = true;
            this.optAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optAuto.HelpText = null;
            this.optAuto.Image = null;
            this.optAuto.Location = new System.Drawing.Point(0, 0);
            this.optAuto.Margin = new System.Windows.Forms.Padding(0);
            this.optAuto.Name = "optAuto";
            this.optAuto.Padding = new System.Windows.Forms.Padding(3);
            this.optAuto.Size = new System.Drawing.Size(157, 38);
            this.optAuto.TabIndex = 35;
            this.optAuto.Text = "~Auto";
            this.optAuto.UseVisualStyleBackColor = true;
            this.optAuto.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // panelHelp
            // 
            this.panelHelp.AutoSize = true;
            this.panelHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelHelp.BackColor = System.Drawing.SystemColors.Info;
            this.panelHelp.Controls.Add(this.panelHelpInner);
            this.panelHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHelp.Location = new System.Drawing.Point(177, 0);
            this.panelHelp.Margin = new System.Windows.Forms.Padding(0);
            this.panelHelp.Name = "panelHelp";
            this.panelHelp.Size = new System.Drawing.Size(231, 324);
            this.panelHelp.TabIndex = 24;
            // 
            // panelHelpInner
            // 
            this.panelHelpInner.AutoScroll = true;
            this.panelHelpInner.BackColor = System.Drawing.Color.LightYellow;
            this.panelHelpInner.Controls.Add(this.tableLayoutPanel2);
            this.panelHelpInner.Location = new System.Drawing.Point(2, 2);
            this.panelHelpInner.Name = "panelHelpInner";
            this.panelHelpInner.Size = new System.Drawing.Size(59, 74);
            this.panelHelpInner.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblDummy, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblHelpText, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblHelpHeadline, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(59, 55);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // lblDummy
            // 
            this.lblDummy.AutoSize = true;
            this.lblDummy.Location = new System.Drawing.Point(3, 42);
            this.lblDummy.Name = "lblDummy";
            this.lblDummy.Size = new System.Drawing.Size(16, 13);
            this.lblDummy.TabIndex = 2;
            this.lblDummy.Text = "   ";
            // 
            // lblHelpText
            // 
            this.lblHelpText.AutoSize = true;
            this.lblHelpText.Location = new System.Drawing.Point(4, 25);
            this.lblHelpText.Margin = new System.Windows.Forms.Padding(4);
            this.lblHelpText.Name = "lblHelpText";
            this.lblHelpText.Size = new System.Drawing.Size(36, 13);
            this.lblHelpText.TabIndex = 1;
            this.lblHelpText.Text = "~Help";
            // 
            // lblHelpHeadline
            // 
            this.lblHelpHeadline.AutoSize = true;
            this.lblHelpHeadline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpHeadline.Location = new System.Drawing.Point(4, 4);
            this.lblHelpHeadline.Margin = new System.Windows.Forms.Padding(4);
            this.lblHelpHeadline.Name = "lblHelpHeadline";
            this.lblHelpHeadline.Size = new System.Drawing.Size(41, 13);
            this.lblHelpHeadline.TabIndex = 0;
            this.lblHelpHeadline.Text = "~Help";
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.AutoSize = true;
            this.tableLayoutMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutMain.ColumnCount = 2;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 231F));
            this.tableLayoutMain.Controls.Add(this.panelHelp, 1, 0);
            this.tableLayoutMain.Controls.Add(this.tableConnection, 0, 0);
            this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutMain.Name = "tableLayoutMain";
            this.tableLayoutMain.RowCount = 1;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.Size = new System.Drawing.Size(408, 324);
            this.tableLayoutMain.TabIndex = 2;
            // 
            // ctrlHwConnectionSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutMain);
            this.Name = "ctrlHwConnectionSelect";
            this.Size = new System.Drawing.Size(408, 324);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.ctrlHwConnectionSelect_Layout);
            this.tableConnection.ResumeLayout(false);
            this.tableConnection.PerformLayout();
            this.panelHelp.ResumeLayout(false);
            this.panelHelpInner.ResumeLayout(false);
            this.panelHelpInner.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableConnection;
        public ctrlPictureRadioButton optActiveSync;
        public ctrlPictureRadioButton optDirect;
        public ctrlPictureRadioButton optGSM;
        public ctrlPictureRadioButton optSMS;
        public ctrlPictureRadioButton optFile;
        public ctrlPictureRadioButton optMail;
        private System.Windows.Forms.Panel panelHelp;
        private System.Windows.Forms.Panel panelHelpInner;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblDummy;
        private System.Windows.Forms.Label lblHelpText;
        private System.Windows.Forms.Label lblHelpHeadline;
        private System.Windows.Forms.Panel panelAuto;
        private System.Windows.Forms.Panel panelGSM;
        private System.Windows.Forms.Panel panelSMS;
        private System.Windows.Forms.Panel panelFile;
        private System.Windows.Forms.Panel panelMail;
        private System.Windows.Forms.Panel panelActiveSync;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
        private System.Windows.Forms.Panel panelDirect;
        public ctrlPictureRadioButton optAuto;
        private System.Windows.Forms.Panel panelInfrared;
        public ctrlPictureRadioButton optInfrared;
    }
}
