namespace MEKM3
{
    partial class frmShedulerTask
    {
        private void InitializeComponentPart3()
        {
            // 
            // pchkSetBtr4
            // 
            this.pchkSetBtr4.Name = "pchkSetBtr4";
            this.pchkSetBtr4.Size = new System.Drawing.Size(191, 48);
            this.pchkSetBtr4.TabIndex = 9;
            this.pchkSetBtr4.Text = "~ctrlPictureCheckBox6";
            this.pchkSetBtr4.ToolTipText = "";
            this.pchkSetBtr4.CheckedChanged += new System.EventHandler(this.pchkSetBtr4_CheckedChanged);
            // 
            // pchkSetBtr5
            // 
            this.pchkSetBtr5.AutoDisablePicture = true;
            this.pchkSetBtr5.AutoSize = true;
            this.pchkSetBtr5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pchkSetBtr5.Checked = false;
            this.pchkSetBtr5.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.pchkSetBtr5.EnabledState = ctrlPictureCheckBox.EnabledStates.Picture;
            this.pchkSetBtr5.Image = null;
            this.pchkSetBtr5.Location = new System.Drawing.Point(3, 245);
            this.pchkSetBtr5.Name = "pchkSetBtr5";
            this.pchkSetBtr5.Size = new System.Drawing.Size(191, 48);
            this.pchkSetBtr5.TabIndex = 12;
            this.pchkSetBtr5.Text = "~ctrlPictureCheckBox7";
            this.pchkSetBtr5.ToolTipText = "";
            this.pchkSetBtr5.CheckedChanged += new System.EventHandler(this.pchkSetBtr5_CheckedChanged);
            // 
            // lblUserBtr
            // 
            this.lblUserBtr.AutoSize = true;
            this.lblUserBtr.Location = new System.Drawing.Point(3, 0);
            this.lblUserBtr.Name = "lblUserBtr";
            this.lblUserBtr.Size = new System.Drawing.Size(142, 26);
            this.lblUserBtr.TabIndex = 13;
            this.lblUserBtr.Text = "Betriebsstundenzähler:\nAngaben in ganzen Stunden";
            // 
            // numBtr1
            // 
            this.numBtr1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtr1.AutoSize = true;
            this.numBtr1.Enabled = false;
            this.numBtr1.Location = new System.Drawing.Point(204, 43);
            this.numBtr1.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.numBtr1.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numBtr1.Name = "numBtr1";
            this.numBtr1.Size = new System.Drawing.Size(59, 20);
            this.numBtr1.TabIndex = 1;
            this.numBtr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numEff1
            // 
            this.numEff1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numEff1.AutoSize = true;
            this.numEff1.Enabled = false;
            this.numEff1.Location = new System.Drawing.Point(298, 43);
            this.numEff1.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.numEff1.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numEff1.Name = "numEff1";
            this.numEff1.Size = new System.Drawing.Size(59, 20);
            this.numEff1.TabIndex = 2;
            this.numEff1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numBtr2
            // 
            this.numBtr2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtr2.AutoSize = true;
            this.numBtr2.Enabled = false;
            this.numBtr2.Location = new System.Drawing.Point(204, 97);
            this.numBtr2.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.numBtr2.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numBtr2.Name = "numBtr2";
            this.numBtr2.Size = new System.Drawing.Size(59, 20);
            this.numBtr2.TabIndex = 4;
            this.numBtr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numEff2
            // 
            this.numEff2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numEff2.AutoSize = true;
            this.numEff2.Enabled = false;
            this.numEff2.Location = new System.Drawing.Point(298, 97);
            this.numEff2.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.numEff2.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numEff2.Name = "numEff2";
            this.numEff2.Size = new System.Drawing.Size(59, 20);
            this.numEff2.TabIndex = 5;
            this.numEff2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numBtr3
            // 
            this.numBtr3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtr3.AutoSize = true;
            this.numBtr3.Enabled = false;
            this.numBtr3.Location = new System.Drawing.Point(204, 151);
            this.numBtr3.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.numBtr3.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numBtr3.Name = "numBtr3";
            this.numBtr3.Size = new System.Drawing.Size(59, 20);
            this.numBtr3.TabIndex = 7;
            this.numBtr3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numEff3
            // 
            this.numEff3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numEff3.AutoSize = true;
            this.numEff3.Enabled = false;
            this.numEff3.Location = new System.Drawing.Point(298, 151);
            this.numEff3.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.numEff3.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numEff3.Name = "numEff3";
            this.numEff3.Size = new System.Drawing.Size(59, 20);
            this.numEff3.TabIndex = 8;
            this.numEff3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numBtr4
            // 
            this.numBtr4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtr4.AutoSize = true;
            this.numBtr4.Enabled = false;
            this.numBtr4.Location = new System.Drawing.Point(204, 205);
            this.numBtr4.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.numBtr4.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numBtr4.Name = "numBtr4";
            this.numBtr4.Size = new System.Drawing.Size(59, 20);
            this.numBtr4.TabIndex = 10;
            this.numBtr4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numEff4
            // 
            this.numEff4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numEff4.AutoSize = true;
            this.numEff4.Enabled = false;
            this.numEff4.Location = new System.Drawing.Point(298, 205);
            this.numEff4.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.numEff4.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numEff4.Name = "numEff4";
            this.numEff4.Size = new System.Drawing.Size(59, 20);
            this.numEff4.TabIndex = 11;
            this.numEff4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numBtr5
            // 
            this.numBtr5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtr5.AutoSize = true;
            this.numBtr5.Enabled = false;
            this.numBtr5.Location = new System.Drawing.Point(204, 259);
            this.numBtr5.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.numBtr5.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numBtr5.Name = "numBtr5";
            this.numBtr5.Size = new System.Drawing.Size(59, 20);
            this.numBtr5.TabIndex = 13;
            this.numBtr5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numEff5
            // 
            this.numEff5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numEff5.AutoSize = true;
            this.numEff5.Enabled = false;
            this.numEff5.Location = new System.Drawing.Point(298, 259);
            this.numEff5.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.numEff5.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numEff5.Name = "numEff5";
            this.numEff5.Size = new System.Drawing.Size(59, 20);
            this.numEff5.TabIndex = 14;
            this.numEff5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Page2c_Export
            // 
            this.Page2c_Export.BackColor = System.Drawing.SystemColors.Control;
            this.Page2c_Export.Controls.Add(this.groupPage2C_Export);
            this.Page2c_Export.Location = new System.Drawing.Point(0, 15);
            this.Page2c_Export.Margin = new System.Windows.Forms.Padding(0);
            this.Page2c_Export.Name = "Page2c_Export";
            this.Page2c_Export.Size = new System.Drawing.Size(727, 592);
            this.Page2c_Export.TabIndex = 6;
            this.Page2c_Export.Text = "2c-Export";
            // 
            // groupPage2C_Export
            // 
            this.groupPage2C_Export.Controls.Add(this.panelPage2AutoScroll);
            this.groupPage2C_Export.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPage2C_Export.Location = new System.Drawing.Point(0, 0);
            this.groupPage2C_Export.Name = "groupPage2C_Export";
            this.groupPage2C_Export.Padding = new System.Windows.Forms.Padding(6);
            this.groupPage2C_Export.Size = new System.Drawing.Size(727, 592);
            this.groupPage2C_Export.TabIndex = 5;
            this.groupPage2C_Export.TabStop = false;
            this.groupPage2C_Export.Text = "Parameter:";
            // 
            // panelPage2AutoScroll
            // 
            this.panelPage2AutoScroll.AutoScroll = true;
            this.panelPage2AutoScroll.Controls.Add(this.panelPage2C);
            this.panelPage2AutoScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPage2AutoScroll.Location = new System.Drawing.Point(6, 19);
            this.panelPage2AutoScroll.Name = "panelPage2AutoScroll";
            this.panelPage2AutoScroll.Size = new System.Drawing.Size(715, 567);
            this.panelPage2AutoScroll.TabIndex = 7;
            // 
            // panelPage2C
            // 
            this.panelPage2C.AutoSize = true;
            this.panelPage2C.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPage2C.ColumnCount = 1;
            this.panelPage2C.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPage2C.Controls.Add(this.grpExportPath, 0, 6);
            this.panelPage2C.Controls.Add(this.lblLogDelBackupHint, 0, 4);
            this.panelPage2C.Controls.Add(this.lblBinaryHint, 0, 2);
            this.panelPage2C.Controls.Add(this.chkBoxCrypt, 0, 8);
            this.panelPage2C.Controls.Add(this.grpExportRange, 0, 0);
            this.panelPage2C.Controls.Add(this.grpFormat, 0, 1);
            this.panelPage2C.Controls.Add(this.groupLogDel, 0, 3);
            this.panelPage2C.Controls.Add(this.tableNoBackupPossible, 0, 5);
            this.panelPage2C.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPage2C.Location = new System.Drawing.Point(0, 0);
            this.panelPage2C.Name = "panelPage2C";
            this.panelPage2C.RowCount = 9;
            this.panelPage2C.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPage2C.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPage2C.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPage2C.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPage2C.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPage2C.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPage2C.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPage2C.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPage2C.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPage2C.Size = new System.Drawing.Size(698, 911);
            this.panelPage2C.TabIndex = 6;
            // 
            // grpExportPath
            // 
            this.grpExportPath.AutoSize = true;
            this.grpExportPath.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpExportPath.Controls.Add(this.tableLayoutPanel13);
            this.grpExportPath.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpExportPath.Location = new System.Drawing.Point(3, 429);
            this.grpExportPath.Name = "grpExportPath";
            this.grpExportPath.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.grpExportPath.Size = new System.Drawing.Size(692, 394);
            this.grpExportPath.TabIndex = 2;
            this.grpExportPath.TabStop = false;
            this.grpExportPath.Text = "Sicherung erstellen:";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.tableUserFtp, 0, 6);
            this.tableLayoutPanel13.Controls.Add(this.tableCloud, 0, 4);
            this.tableLayoutPanel13.Controls.Add(this.optBackupFile, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.optBackupCloud, 0, 3);
            this.tableLayoutPanel13.Controls.Add(this.optBackupFtp, 0, 5);
            this.tableLayoutPanel13.Controls.Add(this.optNoBackup, 0, 7);
            this.tableLayoutPanel13.Controls.Add(this.linkEasyCloud, 1, 3);
            this.tableLayoutPanel13.Controls.Add(this.ExportDirectory, 0, 1);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(4, 13);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 8;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.Size = new System.Drawing.Size(684, 377);
            this.tableLayoutPanel13.TabIndex = 0;
            // 
            // tableUserFtp
            // 
            this.tableUserFtp.AutoSize = true;
            this.tableUserFtp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableUserFtp.ColumnCount = 3;
            this.tableLayoutPanel13.SetColumnSpan(this.tableUserFtp, 2);
            this.tableUserFtp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableUserFtp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableUserFtp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableUserFtp.Controls.Add(this.lblUserFtpUrl, 0, 0);
            this.tableUserFtp.Controls.Add(this.lblUserFtpUsername, 0, 1);
            this.tableUserFtp.Controls.Add(this.lblUserFtpPassword, 0, 2);
            this.tableUserFtp.Controls.Add(this.flowLayoutPanel3, 0, 4);
            this.tableUserFtp.Controls.Add(this.txtUserFtpUrl, 1, 0);
            this.tableUserFtp.Controls.Add(this.txtUserFtpUsername, 1, 1);
            this.tableUserFtp.Controls.Add(this.txtUserFtpPassword, 1, 2);
            this.tableUserFtp.Controls.Add(this.chkUserFtpSplit, 0, 3);
            this.tableUserFtp.Controls.Add(this.numUserFtpSplit, 1, 3);
            this.tableUserFtp.Controls.Add(this.lblUserFtpSplitUnit, 2, 3);
            this.tableUserFtp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableUserFtp.Location = new System.Drawing.Point(21, 236);
            this.tableUserFtp.Margin = new System.Windows.Forms.Padding(21, 0, 3, 3);
            this.tableUserFtp.Name = "tableUserFtp";
            this.tableUserFtp.RowCount = 5;
            this.tableUserFtp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUserFtp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUserFtp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUserFtp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUserFtp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUserFtp.Size = new System.Drawing.Size(660, 115);
            this.tableUserFtp.TabIndex = 0;
            this.tableUserFtp.Visible = false;
            // 
            // lblUserFtpUrl
            // 
            this.lblUserFtpUrl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserFtpUrl.AutoSize = true;
            this.lblUserFtpUrl.Location = new System.Drawing.Point(3, 4);
            this.lblUserFtpUrl.Name = "lblUserFtpUrl";
            this.lblUserFtpUrl.Size = new System.Drawing.Size(46, 13);
            this.lblUserFtpUrl.TabIndex = 0;
            this.lblUserFtpUrl.Text = "FTP Url:";
            // 
            // lblUserFtpUsername
            // 
            this.lblUserFtpUsername.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserFtpUsername.AutoSize = true;
            this.lblUserFtpUsername.Location = new System.Drawing.Point(3, 26);
            this.lblUserFtpUsername.Name = "lblUserFtpUsername";
            this.lblUserFtpUsername.Size = new System.Drawing.Size(78, 13);
            this.lblUserFtpUsername.TabIndex = 1;
            this.lblUserFtpUsername.Text = "Benutzername:";
            // 
            // lblUserFtpPassword
            // 
            this.lblUserFtpPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserFtpPassword.AutoSize = true;
            this.lblUserFtpPassword.Location = new System.Drawing.Point(3, 48);
            this.lblUserFtpPassword.Name = "lblUserFtpPassword";
            this.lblUserFtpPassword.Size = new System.Drawing.Size(53, 13);
            this.lblUserFtpPassword.TabIndex = 2;
            this.lblUserFtpPassword.Text = "Passwort:";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableUserFtp.SetColumnSpan(this.flowLayoutPanel3, 3);
            this.flowLayoutPanel3.Controls.Add(this.chkUserFtpLimit);
            this.flowLayoutPanel3.Controls.Add(this.numUserFtpLimit);
            this.flowLayoutPanel3.Controls.Add(this.lblUserFtpLimitUnit);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 92);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(327, 23);
            this.flowLayoutPanel3.TabIndex = 3;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // chkUserFtpLimit
            // 
            this.chkUserFtpLimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkUserFtpLimit.AutoSize = true;
            this.chkUserFtpLimit.Location = new System.Drawing.Point(3, 3);
            this.chkUserFtpLimit.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkUserFtpLimit.Name = "chkUserFtpLimit";
            this.chkUserFtpLimit.Size = new System.Drawing.Size(242, 17);
            this.chkUserFtpLimit.TabIndex = 29;
            this.chkUserFtpLimit.Text = "Verwendeten Speicherplatz beschränken auf:";
            this.chkUserFtpLimit.UseVisualStyleBackColor = true;
            this.chkUserFtpLimit.CheckedChanged += new System.EventHandler(this.chkUserFtpLimit_CheckedChanged);
            // 
            // numUserFtpLimit
            // 
            this.numUserFtpLimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numUserFtpLimit.AutoSize = true;
            this.numUserFtpLimit.Enabled = false;
            this.numUserFtpLimit.Location = new System.Drawing.Point(246, 1);
            this.numUserFtpLimit.Margin = new System.Windows.Forms.Padding(1);
            this.numUserFtpLimit.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numUserFtpLimit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUserFtpLimit.Name = "numUserFtpLimit";
            this.numUserFtpLimit.Size = new System.Drawing.Size(47, 20);
            this.numUserFtpLimit.TabIndex = 30;
            this.numUserFtpLimit.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblUserFtpLimitUnit
            // 
            this.lblUserFtpLimitUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserFtpLimitUnit.AutoSize = true;
            this.lblUserFtpLimitUnit.Enabled = false;
            this.lblUserFtpLimitUnit.Location = new System.Drawing.Point(295, 5);
            this.lblUserFtpLimitUnit.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblUserFtpLimitUnit.Name = "lblUserFtpLimitUnit";
            this.lblUserFtpLimitUnit.Size = new System.Drawing.Size(29, 13);
            this.lblUserFtpLimitUnit.TabIndex = 2;
            this.lblUserFtpLimitUnit.Text = "~GB";
            // 
            // txtUserFtpUrl
            // 
            this.txtUserFtpUrl.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserFtpUrl.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtUserFtpUrl.BackColorNormal = System.Drawing.SystemColors.Window;
            this.tableUserFtp.SetColumnSpan(this.txtUserFtpUrl, 2);
            this.txtUserFtpUrl.Location = new System.Drawing.Point(111, 1);
            this.txtUserFtpUrl.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtUserFtpUrl.Name = "txtUserFtpUrl";
            this.txtUserFtpUrl.Size = new System.Drawing.Size(20, 20);
            this.txtUserFtpUrl.TabIndex = 24;
            this.txtUserFtpUrl.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtFtpCloud_EditEnd);
            // 
            // txtUserFtpUsername
            // 
            this.txtUserFtpUsername.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserFtpUsername.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtUserFtpUsername.BackColorNormal = System.Drawing.SystemColors.Window;
            this.tableUserFtp.SetColumnSpan(this.txtUserFtpUsername, 2);
            this.txtUserFtpUsername.Location = new System.Drawing.Point(111, 23);
            this.txtUserFtpUsername.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtUserFtpUsername.Name = "txtUserFtpUsername";
            this.txtUserFtpUsername.Size = new System.Drawing.Size(20, 20);
            this.txtUserFtpUsername.TabIndex = 25;
            this.txtUserFtpUsername.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtFtpCloud_EditEnd);
            // 
            // txtUserFtpPassword
            // 
            this.txtUserFtpPassword.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserFtpPassword.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtUserFtpPassword.BackColorNormal = System.Drawing.SystemColors.Window;
            this.tableUserFtp.SetColumnSpan(this.txtUserFtpPassword, 2);
            this.txtUserFtpPassword.Location = new System.Drawing.Point(111, 45);
            this.txtUserFtpPassword.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtUserFtpPassword.Name = "txtUserFtpPassword";
            this.txtUserFtpPassword.PasswordChar = '*';
            this.txtUserFtpPassword.Size = new System.Drawing.Size(20, 20);
            this.txtUserFtpPassword.TabIndex = 26;
            this.txtUserFtpPassword.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtFtpCloud_EditEnd);
            // 
            // chkUserFtpSplit
            // 
            this.chkUserFtpSplit.AutoSize = true;
            this.chkUserFtpSplit.Location = new System.Drawing.Point(6, 69);
            this.chkUserFtpSplit.Margin = new System.Windows.Forms.Padding(6, 3, 0, 3);
            this.chkUserFtpSplit.Name = "chkUserFtpSplit";
            this.chkUserFtpSplit.Size = new System.Drawing.Size(102, 17);
            this.chkUserFtpSplit.TabIndex = 27;
            this.chkUserFtpSplit.Text = "Backup splitten:";
            this.chkUserFtpSplit.UseVisualStyleBackColor = true;
            // 
            // numUserFtpSplit
            // 
            this.numUserFtpSplit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numUserFtpSplit.AutoSize = true;
            this.numUserFtpSplit.Location = new System.Drawing.Point(109, 67);
            this.numUserFtpSplit.Margin = new System.Windows.Forms.Padding(1);
            this.numUserFtpSplit.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numUserFtpSplit.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numUserFtpSplit.Name = "numUserFtpSplit";
            this.numUserFtpSplit.Size = new System.Drawing.Size(53, 20);
            this.numUserFtpSplit.TabIndex = 28;
            this.numUserFtpSplit.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblUserFtpSplitUnit
            // 
            this.lblUserFtpSplitUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserFtpSplitUnit.AutoSize = true;
            this.lblUserFtpSplitUnit.Location = new System.Drawing.Point(164, 71);
            this.lblUserFtpSplitUnit.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblUserFtpSplitUnit.Name = "lblUserFtpSplitUnit";
            this.lblUserFtpSplitUnit.Size = new System.Drawing.Size(30, 13);
            this.lblUserFtpSplitUnit.TabIndex = 9;
            this.lblUserFtpSplitUnit.Text = "~MB";
            // 
            // tableCloud
            // 
            this.tableCloud.AutoSize = true;
            this.tableCloud.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableCloud.ColumnCount = 3;
            this.tableLayoutPanel13.SetColumnSpan(this.tableCloud, 2);
            this.tableCloud.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableCloud.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableCloud.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableCloud.Controls.Add(this.lblCloudUsername, 0, 0);
            this.tableCloud.Controls.Add(this.lblCloudPassword, 0, 1);
            this.tableCloud.Controls.Add(this.txtCloudUsername, 1, 0);
            this.tableCloud.Controls.Add(this.txtCloudPassword, 1, 1);
            this.tableCloud.Controls.Add(this.chkCloudSplit, 0, 2);
            this.tableCloud.Controls.Add(this.numCloudSplit, 1, 2);
            this.tableCloud.Controls.Add(this.lblCloudSplitUnit, 2, 2);
            this.tableCloud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableCloud.Location = new System.Drawing.Point(21, 143);
            this.tableCloud.Margin = new System.Windows.Forms.Padding(21, 0, 3, 3);
            this.tableCloud.Name = "tableCloud";
            this.tableCloud.RowCount = 3;
            this.tableCloud.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCloud.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCloud.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableCloud.Size = new System.Drawing.Size(660, 67);
            this.tableCloud.TabIndex = 0;
            this.tableCloud.Visible = false;
            // 
            // lblCloudUsername
            // 
            this.lblCloudUsername.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCloudUsername.AutoSize = true;
            this.lblCloudUsername.Location = new System.Drawing.Point(3, 4);
            this.lblCloudUsername.Name = "lblCloudUsername";
            this.lblCloudUsername.Size = new System.Drawing.Size(78, 13);
            this.lblCloudUsername.TabIndex = 0;
            this.lblCloudUsername.Text = "Benutzername:";
            // 
            // lblCloudPassword
            // 
            this.lblCloudPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCloudPassword.AutoSize = true;
            this.lblCloudPassword.Location = new System.Drawing.Point(3, 26);
            this.lblCloudPassword.Name = "lblCloudPassword";
            this.lblCloudPassword.Size = new System.Drawing.Size(53, 13);
            this.lblCloudPassword.TabIndex = 1;
            this.lblCloudPassword.Text = "Passwort:";
            // 
            // txtCloudUsername
            // 
            this.txtCloudUsername.BackColor = System.Drawing.SystemColors.Window;
            this.txtCloudUsername.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtCloudUsername.BackColorNormal = System.Drawing.SystemColors.Window;
            this.tableCloud.SetColumnSpan(this.txtCloudUsername, 2);
            this.txtCloudUsername.Location = new System.Drawing.Point(111, 1);
            this.txtCloudUsername.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtCloudUsername.Name = "txtCloudUsername";
            this.txtCloudUsername.Size = new System.Drawing.Size(20, 20);
            this.txtCloudUsername.TabIndex = 20;
            this.txtCloudUsername.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtFtpCloud_EditEnd);
            // 
            // txtCloudPassword
            // 
            this.txtCloudPassword.BackColor = System.Drawing.SystemColors.Window;
            this.txtCloudPassword.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtCloudPassword.BackColorNormal = System.Drawing.SystemColors.Window;
            this.tableCloud.SetColumnSpan(this.txtCloudPassword, 2);
            this.txtCloudPassword.Location = new System.Drawing.Point(111, 23);
            this.txtCloudPassword.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtCloudPassword.Name = "txtCloudPassword";
            this.txtCloudPassword.PasswordChar = '*';
            this.txtCloudPassword.Size = new System.Drawing.Size(20, 20);
            this.txtCloudPassword.TabIndex = 21;
            this.txtCloudPassword.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtFtpCloud_EditEnd);
            // 
            // chkCloudSplit
            // 
            this.chkCloudSplit.AutoSize = true;
            this.chkCloudSplit.Location = new System.Drawing.Point(6, 47);
            this.chkCloudSplit.Margin = new System.Windows.Forms.Padding(6, 3, 0, 3);
            this.chkCloudSplit.Name = "chkCloudSplit";
            this.chkCloudSplit.Size = new System.Drawing.Size(102, 17);
            this.chkCloudSplit.TabIndex = 22;
            this.chkCloudSplit.Text = "Backup splitten:";
            this.chkCloudSplit.UseVisualStyleBackColor = true;
            // 
            // numCloudSplit
            // 
            this.numCloudSplit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numCloudSplit.AutoSize = true;
            this.numCloudSplit.Location = new System.Drawing.Point(109, 45);
            this.numCloudSplit.Margin = new System.Windows.Forms.Padding(1);
            this.numCloudSplit.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numCloudSplit.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numCloudSplit.Name = "numCloudSplit";
            this.numCloudSplit.Size = new System.Drawing.Size(53, 20);
            this.numCloudSplit.TabIndex = 23;
            this.numCloudSplit.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblCloudSplitUnit
            // 
            this.lblCloudSplitUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCloudSplitUnit.AutoSize = true;
            this.lblCloudSplitUnit.Location = new System.Drawing.Point(164, 49);
            this.lblCloudSplitUnit.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblCloudSplitUnit.Name = "lblCloudSplitUnit";
            this.lblCloudSplitUnit.Size = new System.Drawing.Size(30, 13);
            this.lblCloudSplitUnit.TabIndex = 6;
            this.lblCloudSplitUnit.Text = "~MB";
            // 
            // optBackupFile
            // 
            this.optBackupFile.AutoSize = true;
            this.optBackupFile.Checked = true;
            this.tableLayoutPanel13.SetColumnSpan(this.optBackupFile, 2);
            this.optBackupFile.Location = new System.Drawing.Point(6, 6);
            this.optBackupFile.Margin = new System.Windows.Forms.Padding(6, 6, 3, 0);
            this.optBackupFile.Name = "optBackupFile";
            this.optBackupFile.Size = new System.Drawing.Size(112, 17);
            this.optBackupFile.TabIndex = 9;
            this.optBackupFile.TabStop = true;
            this.optBackupFile.Text = "Sicherung in Datei";
            this.optBackupFile.UseVisualStyleBackColor = true;
            this.optBackupFile.CheckedChanged += new System.EventHandler(this.optBackup_CheckedChanged);
            // 
            // optBackupCloud
            // 
            this.optBackupCloud.AutoSize = true;
            this.optBackupCloud.Location = new System.Drawing.Point(6, 126);
            this.optBackupCloud.Margin = new System.Windows.Forms.Padding(6, 6, 3, 0);
            this.optBackupCloud.Name = "optBackupCloud";
            this.optBackupCloud.Size = new System.Drawing.Size(154, 17);
            this.optBackupCloud.TabIndex = 10;
            this.optBackupCloud.Text = "Sicherung in die EasyCloud";
            this.optBackupCloud.UseVisualStyleBackColor = true;
            this.optBackupCloud.CheckedChanged += new System.EventHandler(this.optBackup_CheckedChanged);
            // 
            // optBackupFtp
            // 
            this.optBackupFtp.AutoSize = true;
            this.tableLayoutPanel13.SetColumnSpan(this.optBackupFtp, 2);
            this.optBackupFtp.Location = new System.Drawing.Point(6, 219);
            this.optBackupFtp.Margin = new System.Windows.Forms.Padding(6, 6, 3, 0);
            this.optBackupFtp.Name = "optBackupFtp";
            this.optBackupFtp.Size = new System.Drawing.Size(148, 17);
            this.optBackupFtp.TabIndex = 12;
            this.optBackupFtp.Text = "Sicherung auf FTP-Server";
            this.optBackupFtp.UseVisualStyleBackColor = true;
            this.optBackupFtp.CheckedChanged += new System.EventHandler(this.optBackup_CheckedChanged);
            // 
            // optNoBackup
            // 
            this.optNoBackup.AutoSize = true;
            this.tableLayoutPanel13.SetColumnSpan(this.optNoBackup, 2);
            this.optNoBackup.Location = new System.Drawing.Point(6, 360);
            this.optNoBackup.Margin = new System.Windows.Forms.Padding(6, 6, 3, 0);
            this.optNoBackup.Name = "optNoBackup";
            this.optNoBackup.Size = new System.Drawing.Size(232, 17);
            this.optNoBackup.TabIndex = 13;
            this.optNoBackup.Text = "Keine Sicherung erstellen (nicht empfohlen!)";
            this.optNoBackup.UseVisualStyleBackColor = true;
            this.optNoBackup.CheckedChanged += new System.EventHandler(this.optBackup_CheckedChanged);
            // 
            // linkEasyCloud
            // 
            this.linkEasyCloud.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.linkEasyCloud.AutoSize = true;
            this.linkEasyCloud.Location = new System.Drawing.Point(566, 125);
            this.linkEasyCloud.Name = "linkEasyCloud";
            this.linkEasyCloud.Size = new System.Drawing.Size(115, 13);
            this.linkEasyCloud.TabIndex = 11;
            this.linkEasyCloud.TabStop = true;
            this.linkEasyCloud.Text = "was ist die EasyCloud?";
            this.linkEasyCloud.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEasyCloud_LinkClicked);
            // 
            // ExportDirectory
            // 
            this.ExportDirectory.AutoSize = true;
            this.ExportDirectory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel13.SetColumnSpan(this.ExportDirectory, 2);
            this.ExportDirectory.ComputerName = "devhost.example";
            this.ExportDirectory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExportDirectory.DoExportProgram = false;
            this.ExportDirectory.ExportFileCount = 50;
            this.ExportDirectory.ExportFileCountVisible = true;
            this.ExportDirectory.ExportPath = "";
            this.ExportDirectory.ExportProgram = "";
            this.ExportDirectory.ExportUseFileCount = true;
            this.ExportDirectory.HintsEnabled = true;
            this.ExportDirectory.Location = new System.Drawing.Point(21, 26);
            this.ExportDirectory.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.ExportDirectory.Name = "ExportDirectory";
            this.ExportDirectory.Size = new System.Drawing.Size(660, 91);
            this.ExportDirectory.StartProgramVisible = false;
            this.ExportDirectory.TabIndex = 14;
            this.ExportDirectory.NextChanged += new System.EventHandler<System.EventArgs>(this.ExportDirectory_NextChanged);
            this.ExportDirectory.Changed += new System.EventHandler<System.EventArgs>(this.ExportDirectory_Changed);
            // 
            // lblLogDelBackupHint
            // 
            this.lblLogDelBackupHint.AutoSize = true;
            this.lblLogDelBackupHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLogDelBackupHint.Location = new System.Drawing.Point(3, 327);
            this.lblLogDelBackupHint.Name = "lblLogDelBackupHint";
            this.lblLogDelBackupHint.Padding = new System.Windows.Forms.Padding(0, 12, 0, 12);
            this.lblLogDelBackupHint.Size = new System.Drawing.Size(692, 39);
            this.lblLogDelBackupHint.TabIndex = 1;
            this.lblLogDelBackupHint.Text = "~Backup nötig / empfohlen";
            // 
            // lblBinaryHint
            // 
            this.lblBinaryHint.AutoSize = true;
            this.lblBinaryHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBinaryHint.Location = new System.Drawing.Point(3, 153);
            this.lblBinaryHint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.lblBinaryHint.Name = "lblBinaryHint";
            this.lblBinaryHint.Size = new System.Drawing.Size(692, 28);
            this.lblBinaryHint.TabIndex = 6;
            this.lblBinaryHint.Text = "*) Im Binär-Modus werden Datumswerte als Unixzeit (Anzahl Sekunden seit dem 1.1.19" +
    "70) und Betriebsstundenwerte als Zahl (Anzahl Sekunden) ausgegeben.";
            this.lblBinaryHint.Visible = false;
            // 
            // chkBoxCrypt
            // 
            this.chkBoxCrypt.AutoSize = true;
            this.chkBoxCrypt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkBoxCrypt.BorderColor = System.Drawing.Color.Empty;
            this.chkBoxCrypt.BorderVisible = false;
            this.chkBoxCrypt.BorderWidth = 1F;
            this.chkBoxCrypt.CheckBoxBackColor = System.Drawing.Color.Transparent;
            this.chkBoxCrypt.Checked = false;
            this.chkBoxCrypt.Controls.Add(this.tableLayoutPanel14);
            this.chkBoxCrypt.DisableCheckBox = false;
            this.chkBoxCrypt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxCrypt.InsideColor = System.Drawing.Color.Empty;
            this.chkBoxCrypt.InsideColorUnchecked = System.Drawing.Color.Empty;
            this.chkBoxCrypt.Location = new System.Drawing.Point(3, 829);
            this.chkBoxCrypt.Name = "chkBoxCrypt";
            this.chkBoxCrypt.OutsideColor = System.Drawing.Color.Empty;
            this.chkBoxCrypt.Padding = new System.Windows.Forms.Padding(6);
            this.chkBoxCrypt.Size = new System.Drawing.Size(692, 79);
            this.chkBoxCrypt.TabIndex = 18;
            this.chkBoxCrypt.TabStop = false;
            this.chkBoxCrypt.Text = "Backup verschlüsseln:";
            this.chkBoxCrypt.UncheckedBorderColor = System.Drawing.Color.Empty;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.AutoSize = true;
            this.tableLayoutPanel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Controls.Add(this.lblPassword, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.txtBackupPassword, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.lblBackupPasswordWarning, 0, 1);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.Size = new System.Drawing.Size(680, 54);
            this.tableLayoutPanel14.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(3, 6);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "Passwort:";
            // 
            // txtBackupPassword
            // 
            this.txtBackupPassword.Location = new System.Drawing.Point(62, 3);
            this.txtBackupPassword.Name = "txtBackupPassword";
            this.txtBackupPassword.PasswordChar = '*';
            this.txtBackupPassword.Size = new System.Drawing.Size(29, 20);
            this.txtBackupPassword.TabIndex = 19;
            // 
            // lblBackupPasswordWarning
            // 
            this.lblBackupPasswordWarning.AutoSize = true;
            this.tableLayoutPanel14.SetColumnSpan(this.lblBackupPasswordWarning, 2);
            this.lblBackupPasswordWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBackupPasswordWarning.ForeColor = System.Drawing.Color.Red;
            this.lblBackupPasswordWarning.Location = new System.Drawing.Point(3, 26);
            this.lblBackupPasswordWarning.Name = "lblBackupPasswordWarning";
            this.lblBackupPasswordWarning.Size = new System.Drawing.Size(674, 28);
            this.lblBackupPasswordWarning.TabIndex = 3;
            this.lblBackupPasswordWarning.Text = "Achtung! Ohne dieses Passwort kann das Backup nicht zurückgespielt werden. Wenn S" +
    "ie das Passwort verlieren oder vergessen, sind die Daten in dem Backup unwiderru" +
    "flich verloren.";
            // 
            // grpExportRange
            // 
            this.grpExportRange.AutoSize = true;
            this.grpExportRange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpExportRange.Controls.Add(this.tableLayoutPanel5);
            this.grpExportRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpExportRange.Location = new System.Drawing.Point(3, 3);
            this.grpExportRange.Name = "grpExportRange";
            this.grpExportRange.Padding = new System.Windows.Forms.Padding(6, 6, 6, 4);
            this.grpExportRange.Size = new System.Drawing.Size(692, 73);
            this.grpExportRange.TabIndex = 0;
            this.grpExportRange.TabStop = false;
            this.grpExportRange.Text = "Logbuchdaten exportieren:";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.optExportAll, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.optExportRange, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.numExportRange, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmbExportRangeType, 2, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(680, 50);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // optExportAll
            // 
            this.optExportAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optExportAll.AutoSize = true;
            this.tableLayoutPanel5.SetColumnSpan(this.optExportAll, 3);
            this.optExportAll.Location = new System.Drawing.Point(3, 3);
            this.optExportAll.Name = "optExportAll";
            this.optExportAll.Size = new System.Drawing.Size(47, 17);
            this.optExportAll.TabIndex = 0;
            this.optExportAll.Text = "Alles";
            this.optExportAll.UseVisualStyleBackColor = true;
            this.optExportAll.CheckedChanged += new System.EventHandler(this.optExport_CheckedChanged);
            // 
            // optExportRange
            // 
            this.optExportRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optExportRange.AutoSize = true;
            this.optExportRange.Checked = true;
            this.optExportRange.Location = new System.Drawing.Point(3, 28);
            this.optExportRange.Name = "optExportRange";
            this.optExportRange.Size = new System.Drawing.Size(75, 17);
            this.optExportRange.TabIndex = 1;
            this.optExportRange.TabStop = true;
            this.optExportRange.Text = "Die letzten";
            this.optExportRange.UseVisualStyleBackColor = true;
            this.optExportRange.CheckedChanged += new System.EventHandler(this.optExport_CheckedChanged);
            // 
            // numExportRange
            // 
            this.numExportRange.AutoSize = true;
            this.numExportRange.Location = new System.Drawing.Point(84, 26);
            this.numExportRange.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numExportRange.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numExportRange.Name = "numExportRange";
            this.numExportRange.Size = new System.Drawing.Size(41, 20);
            this.numExportRange.TabIndex = 2;
            this.numExportRange.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbExportRangeType
            // 
            this.cmbExportRangeType.AutoSizeing = true;
            this.cmbExportRangeType.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.cmbExportRangeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExportRangeType.FormattingEnabled = true;
            this.cmbExportRangeType.Location = new System.Drawing.Point(131, 26);
            this.cmbExportRangeType.Name = "cmbExportRangeType";
            this.cmbExportRangeType.ShowYear = false;
            this.cmbExportRangeType.Size = new System.Drawing.Size(67, 21);
            this.cmbExportRangeType.TabIndex = 3;
            // 
            // grpFormat
            // 
            this.grpFormat.AutoSize = true;
            this.grpFormat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpFormat.Controls.Add(this.tableLayoutPanel6);
            this.grpFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFormat.Location = new System.Drawing.Point(3, 82);
            this.grpFormat.Name = "grpFormat";
            this.grpFormat.Padding = new System.Windows.Forms.Padding(6, 6, 6, 3);
            this.grpFormat.Size = new System.Drawing.Size(692, 68);
            this.grpFormat.TabIndex = 1;
            this.grpFormat.TabStop = false;
            this.grpFormat.Text = "Format:";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.optCsv_MEKM3, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.cmbCsvType, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.optExcel_MEKM3, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.chkCsvBinary, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.cmbTimeType, 2, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(680, 46);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // optCsv_MEKM3
            // 
            this.optCsv_MEKM3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optCsv_MEKM3.AutoSize = true;
            this.optCsv_MEKM3.Location = new System.Drawing.Point(3, 26);
            this.optCsv_MEKM3.Name = "optCsv_MEKM3";
            this.optCsv_MEKM3.Size = new System.Drawing.Size(46, 17);
            this.optCsv_MEKM3.TabIndex = 5;
            this.optCsv_MEKM3.TabStop = true;
            this.optCsv_MEKM3.Text = "CSV";
            this.optCsv_MEKM3.UseVisualStyleBackColor = true;
            // 
            // cmbCsvType
            // 
            this.cmbCsvType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbCsvType.AutoSizeing = true;
            this.cmbCsvType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCsvType.FormattingEnabled = true;
            this.cmbCsvType.Location = new System.Drawing.Point(52, 24);
            this.cmbCsvType.Margin = new System.Windows.Forms.Padding(0);
            this.cmbCsvType.Name = "cmbCsvType";
            this.cmbCsvType.Size = new System.Drawing.Size(22, 21);
            this.cmbCsvType.TabIndex = 4;
            this.cmbCsvType.SelectedIndexChanged += new System.EventHandler(this.cmbCsvType_SelectedIndexChanged);
            // 
            // optExcel_MEKM3
            // 
            this.optExcel_MEKM3.AutoSize = true;
            this.tableLayoutPanel6.SetColumnSpan(this.optExcel_MEKM3, 4);
            this.optExcel_MEKM3.Location = new System.Drawing.Point(3, 3);
            this.optExcel_MEKM3.Name = "optExcel_MEKM3";
            this.optExcel_MEKM3.Size = new System.Drawing.Size(51, 17);
            this.optExcel_MEKM3.TabIndex = 4;
            this.optExcel_MEKM3.TabStop = true;
            this.optExcel_MEKM3.Text = "Excel";
            this.optExcel_MEKM3.UseVisualStyleBackColor = true;
            // 
            // chkCsvBinary
            // 
            this.chkCsvBinary.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkCsvBinary.AutoSize = true;
            this.chkCsvBinary.Location = new System.Drawing.Point(110, 27);
            this.chkCsvBinary.Margin = new System.Windows.Forms.Padding(8, 3, 3, 1);
            this.chkCsvBinary.Name = "chkCsvBinary";
            this.chkCsvBinary.Size = new System.Drawing.Size(53, 17);
            this.chkCsvBinary.TabIndex = 6;
            this.chkCsvBinary.Text = "binär*";
            this.chkCsvBinary.UseVisualStyleBackColor = true;
            // 
            // cmbTimeType
            // 
            this.cmbTimeType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbTimeType.AutoSizeing = true;
            this.cmbTimeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeType.FormattingEnabled = true;
            this.cmbTimeType.Location = new System.Drawing.Point(80, 24);
            this.cmbTimeType.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.cmbTimeType.Name = "cmbTimeType";
            this.cmbTimeType.Size = new System.Drawing.Size(22, 21);
            this.cmbTimeType.TabIndex = 7;
            this.cmbTimeType.Visible = false;
            this.cmbTimeType.SelectedIndexChanged += new System.EventHandler(this.cmbCsvType_SelectedIndexChanged);
            // 
            // groupLogDel
            // 
            this.groupLogDel.AutoSize = true;
            this.groupLogDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupLogDel.Controls.Add(this.tableLayoutPanel11);
            this.groupLogDel.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupLogDel.Location = new System.Drawing.Point(3, 189);
            this.groupLogDel.Name = "groupLogDel";
            this.groupLogDel.Padding = new System.Windows.Forms.Padding(6, 9, 3, 4);
            this.groupLogDel.Size = new System.Drawing.Size(692, 135);
            this.groupLogDel.TabIndex = 0;
            this.groupLogDel.TabStop = false;
            this.groupLogDel.Text = "Logbuchdaten löschen:";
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
            this.tableLayoutPanel11.Controls.Add(this.numDelLogCount, 2, 1);
            this.tableLayoutPanel11.Controls.Add(this.cmbLogDelType, 3, 1);
            this.tableLayoutPanel11.Controls.Add(this.picLogDel, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblLogDel, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblAnonymizeResetter, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.numAnonymizeCauser, 2, 2);
            this.tableLayoutPanel11.Controls.Add(this.lblAnonymizeCauser, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.cmbAnonymizeCauserType, 3, 2);
            this.tableLayoutPanel11.Controls.Add(this.optAnonymizeByMEKMTime, 1, 3);
            this.tableLayoutPanel11.Controls.Add(this.optAnonymizeByRealAlarmTime, 1, 4);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(6, 22);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 5;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.Size = new System.Drawing.Size(683, 109);
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // numDelLogCount
            // 
            this.numDelLogCount.AutoSize = true;
            this.numDelLogCount.Location = new System.Drawing.Point(148, 18);
            this.numDelLogCount.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numDelLogCount.Name = "numDelLogCount";
            this.numDelLogCount.Size = new System.Drawing.Size(47, 20);
            this.numDelLogCount.TabIndex = 7;
            this.numDelLogCount.Value = new decimal(new int[] {
            36,
            0,
            0,
            0});
            // 
            // cmbLogDelType
            // 
            this.cmbLogDelType.AutoSizeing = true;
            this.cmbLogDelType.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month;
            this.cmbLogDelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogDelType.FormattingEnabled = true;
            this.cmbLogDelType.Location = new System.Drawing.Point(201, 18);
            this.cmbLogDelType.Name = "cmbLogDelType";
            this.cmbLogDelType.ShowYear = false;
            this.cmbLogDelType.Size = new System.Drawing.Size(67, 21);
            this.cmbLogDelType.TabIndex = 8;
            // 
            // picLogDel
            // 
            this.picLogDel.Image = global::MEKM3.Properties.Resources.TrashCan;
            this.picLogDel.Location = new System.Drawing.Point(0, 0);
            this.picLogDel.Margin = new System.Windows.Forms.Padding(0);
            this.picLogDel.Name = "picLogDel";
            this.tableLayoutPanel11.SetRowSpan(this.picLogDel, 5);
            this.picLogDel.Size = new System.Drawing.Size(48, 48);
            this.picLogDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLogDel.TabIndex = 4;
            this.picLogDel.TabStop = false;
            // 
            // lblLogDel
            // 
            this.lblLogDel.AutoSize = true;
            this.tableLayoutPanel11.SetColumnSpan(this.lblLogDel, 3);
            this.lblLogDel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLogDel.Location = new System.Drawing.Point(51, 0);
            this.lblLogDel.Name = "lblLogDel";
            this.lblLogDel.Size = new System.Drawing.Size(629, 15);
            this.lblLogDel.TabIndex = 5;
            this.lblLogDel.Text = "Logbuchdaten löschen, die älter sind als:";
            // 
            // lblAnonymizeResetter
            // 
            this.lblAnonymizeResetter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAnonymizeResetter.AutoSize = true;
            this.lblAnonymizeResetter.Location = new System.Drawing.Point(51, 22);
            this.lblAnonymizeResetter.Name = "lblAnonymizeResetter";
            this.lblAnonymizeResetter.Size = new System.Drawing.Size(88, 13);
            this.lblAnonymizeResetter.TabIndex = 9;
            this.lblAnonymizeResetter.Text = "Rücksetzer nach";
            this.lblAnonymizeResetter.Visible = false;
            // 
            // numAnonymizeCauser
            // 
            this.numAnonymizeCauser.AutoSize = true;
            this.numAnonymizeCauser.Location = new System.Drawing.Point(148, 45);
            this.numAnonymizeCauser.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numAnonymizeCauser.Name = "numAnonymizeCauser";
            this.numAnonymizeCauser.Size = new System.Drawing.Size(47, 20);
            this.numAnonymizeCauser.TabIndex = 11;
            this.numAnonymizeCauser.Value = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.numAnonymizeCauser.Visible = false;
            // 
            // lblAnonymizeCauser
            // 
            this.lblAnonymizeCauser.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAnonymizeCauser.AutoSize = true;
            this.lblAnonymizeCauser.Location = new System.Drawing.Point(51, 49);
            this.lblAnonymizeCauser.Name = "lblAnonymizeCauser";
            this.lblAnonymizeCauser.Size = new System.Drawing.Size(91, 13);
            this.lblAnonymizeCauser.TabIndex = 10;
            this.lblAnonymizeCauser.Text = "Verursacher nach";
            this.lblAnonymizeCauser.Visible = false;
            // 
            // cmbAnonymizeCauserType
            // 
            this.cmbAnonymizeCauserType.AutoSizeing = true;
            this.cmbAnonymizeCauserType.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month;
            this.cmbAnonymizeCauserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnonymizeCauserType.FormattingEnabled = true;
            this.cmbAnonymizeCauserType.Location = new System.Drawing.Point(201, 45);
            this.cmbAnonymizeCauserType.Name = "cmbAnonymizeCauserType";
            this.cmbAnonymizeCauserType.ShowYear = false;
            this.cmbAnonymizeCauserType.Size = new System.Drawing.Size(67, 21);
            this.cmbAnonymizeCauserType.TabIndex = 12;
            this.cmbAnonymizeCauserType.Visible = false;
            // 
            // optAnonymizeByMEKMTime
            // 
            this.optAnonymizeByMEKMTime.AutoSize = true;
            this.optAnonymizeByMEKMTime.Checked = true;
            this.tableLayoutPanel11.SetColumnSpan(this.optAnonymizeByMEKMTime, 3);
            this.optAnonymizeByMEKMTime.Location = new System.Drawing.Point(51, 72);
            this.optAnonymizeByMEKMTime.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.optAnonymizeByMEKMTime.Name = "optAnonymizeByMEKMTime";
        }
    }
}
