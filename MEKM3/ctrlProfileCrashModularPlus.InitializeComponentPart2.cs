using System.Windows.Forms;

namespace MEKM3
{
    partial class ctrlProfileCrashModularPlus
    {
        #region Vom Komponenten-Designer generierter Code


        private void InitializeComponentPart2()
        {
            #region chkPassiveFlashTemp3
            this.chkPassiveFlashTemp3.Text = "~nur für";
            this.chkPassiveFlashTemp3.UseVisualStyleBackColor = true;
            this.chkPassiveFlashTemp3.CheckedChanged += new System.EventHandler(this.chkPassiveCrashNewLogic_CheckedChanged);
            #endregion

            #region numActiveFlashTime3
            this.numActiveFlashTime3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numActiveFlashTime3.AutoSize = true;
            this.numActiveFlashTime3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numActiveFlashTime3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numActiveFlashTime3.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numActiveFlashTime3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numActiveFlashTime3.IsEdit = true;
            this.numActiveFlashTime3.Location = new System.Drawing.Point(331, 13);
            this.numActiveFlashTime3.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.numActiveFlashTime3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numActiveFlashTime3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numActiveFlashTime3.Name = "numActiveFlashTime3";
            this.numActiveFlashTime3.RoundToIncrement = false;
            this.tableLayoutPanel16.SetRowSpan(this.numActiveFlashTime3, 2);
            this.numActiveFlashTime3.Size = new System.Drawing.Size(41, 20);
            this.numActiveFlashTime3.SpinRound = false;
            this.numActiveFlashTime3.TabIndex = 24;
            this.numActiveFlashTime3.Unit = "";
            this.numActiveFlashTime3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numActiveFlashTime3.ValueChanged += new System.EventHandler(this.numActiveFlashTime_ValueChanged);
            #endregion

            #region lblSeconds6
            this.lblSeconds6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeconds6.AutoSize = true;
            this.lblSeconds6.Location = new System.Drawing.Point(378, 17);
            this.lblSeconds6.Margin = new System.Windows.Forms.Padding(3, 0, 13, 0);
            this.lblSeconds6.Name = "lblSeconds6";
            this.tableLayoutPanel16.SetRowSpan(this.lblSeconds6, 2);
            this.lblSeconds6.Size = new System.Drawing.Size(63, 13);
            this.lblSeconds6.TabIndex = 26;
            this.lblSeconds6.Text = "~Sekunden";
            #endregion

            #region panel10
            this.panel10.AutoSize = true;
            this.panel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.tableLayoutPanel13);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(90, 79);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(638, 49);
            this.panel10.TabIndex = 3;
            #endregion

            #region tableLayoutPanel13
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel13.ColumnCount = 8;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.Controls.Add(this.lblActiveCrash2, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.chkActiveCrash2, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.flowLayoutPanel3, 6, 1);
            this.tableLayoutPanel13.Controls.Add(this.chkActiveFlashPermanent2, 2, 1);
            this.tableLayoutPanel13.Controls.Add(this.lblPassiveCrash2, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.chkPassiveCrash2, 1, 2);
            this.tableLayoutPanel13.Controls.Add(this.chkPassiveFlashPermanent2, 2, 2);
            this.tableLayoutPanel13.Controls.Add(this.chkPassiveRelais2, 6, 2);
            this.tableLayoutPanel13.Controls.Add(this.chkActiveFlashTemp2, 3, 1);
            this.tableLayoutPanel13.Controls.Add(this.chkPassiveFlashTemp2, 3, 2);
            this.tableLayoutPanel13.Controls.Add(this.numActiveFlashTime2, 4, 1);
            this.tableLayoutPanel13.Controls.Add(this.lblSeconds5, 5, 1);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 3;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.Size = new System.Drawing.Size(636, 47);
            this.tableLayoutPanel13.TabIndex = 0;
            #endregion

            #region lblActiveCrash2
            this.lblActiveCrash2.Anchor = AnchorStyles.Left;
            this.lblActiveCrash2.AutoSize = true;
            this.lblActiveCrash2.Location = new System.Drawing.Point(3, 5);
            this.lblActiveCrash2.Name = "lblActiveCrash2";
            this.lblActiveCrash2.Size = new System.Drawing.Size(80, 13);
            this.lblActiveCrash2.TabIndex = 10;
            this.lblActiveCrash2.Text = "~Aktiver Crash:";
            #endregion

            #region chkActiveCrash2
            this.chkActiveCrash2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActiveCrash2.AutoSize = true;
            this.chkActiveCrash2.Checked = true;
            this.chkActiveCrash2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActiveCrash2.Location = new System.Drawing.Point(96, 3);
            this.chkActiveCrash2.Margin = new System.Windows.Forms.Padding(3, 3, 13, 3);
            this.chkActiveCrash2.Name = "chkActiveCrash2";
            this.chkActiveCrash2.Size = new System.Drawing.Size(72, 17);
            this.chkActiveCrash2.TabIndex = 16;
            this.chkActiveCrash2.Text = "~erstellen";
            this.chkActiveCrash2.UseVisualStyleBackColor = true;
            this.chkActiveCrash2.CheckedChanged += new System.EventHandler(this.chkActiveCrashNewLogic_CheckedChanged);
            #endregion

            #region flowLayoutPanel3
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Controls.Add(this.chkActiveRelais2);
            this.flowLayoutPanel3.Controls.Add(this.numLockAfterFlash2);
            this.flowLayoutPanel3.Controls.Add(this.lblSeconds2);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(454, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(179, 24);
            this.flowLayoutPanel3.TabIndex = 19;
            this.flowLayoutPanel3.WrapContents = false;
            #endregion

            #region chkActiveRelais2
            this.chkActiveRelais2.Anchor = AnchorStyles.Left;
            this.chkActiveRelais2.AutoSize = true;
            this.chkActiveRelais2.Location = new System.Drawing.Point(3, 3);
            this.chkActiveRelais2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkActiveRelais2.Name = "chkActiveRelais2";
            this.chkActiveRelais2.Size = new System.Drawing.Size(57, 17);
            this.chkActiveRelais2.TabIndex = 6;
            this.chkActiveRelais2.Text = "~nach";
            this.chkActiveRelais2.UseVisualStyleBackColor = true;
            this.chkActiveRelais2.CheckedChanged += new System.EventHandler(this.chkActiveCrashNewLogic_CheckedChanged);
            #endregion

            #region numLockAfterFlash2
            this.numLockAfterFlash2.Anchor = AnchorStyles.Left;
            this.numLockAfterFlash2.AutoSize = true;
            this.numLockAfterFlash2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numLockAfterFlash2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numLockAfterFlash2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numLockAfterFlash2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numLockAfterFlash2.IsEdit = true;
            this.numLockAfterFlash2.Location = new System.Drawing.Point(60, 2);
            this.numLockAfterFlash2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.numLockAfterFlash2.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numLockAfterFlash2.Name = "numLockAfterFlash2";
            this.numLockAfterFlash2.RoundToIncrement = false;
            this.numLockAfterFlash2.Size = new System.Drawing.Size(53, 20);
            this.numLockAfterFlash2.SpinRound = false;
            this.numLockAfterFlash2.TabIndex = 4;
            this.numLockAfterFlash2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLockAfterFlash2.Unit = "";
            this.numLockAfterFlash2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numLockAfterFlash2.ValueChanged += new System.EventHandler(this.numLockAfterFlash_ValueChanged);
            #endregion

            #region lblSeconds2
            this.lblSeconds2.Anchor = AnchorStyles.Left;
            this.lblSeconds2.AutoSize = true;
            this.lblSeconds2.Location = new System.Drawing.Point(113, 5);
            this.lblSeconds2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblSeconds2.Name = "lblSeconds2";
            this.lblSeconds2.Size = new System.Drawing.Size(63, 13);
            this.lblSeconds2.TabIndex = 8;
            this.lblSeconds2.Text = "~Sekunden";
            #endregion

            #region chkActiveFlashPermanent2
            this.chkActiveFlashPermanent2.Anchor = AnchorStyles.Left;
            this.chkActiveFlashPermanent2.AutoSize = true;
            this.chkActiveFlashPermanent2.Location = new System.Drawing.Point(184, 3);
            this.chkActiveFlashPermanent2.Name = "chkActiveFlashPermanent2";
            this.chkActiveFlashPermanent2.Size = new System.Drawing.Size(78, 17);
            this.chkActiveFlashPermanent2.TabIndex = 0;
            this.chkActiveFlashPermanent2.Text = "~dauerhaft";
            this.chkActiveFlashPermanent2.UseVisualStyleBackColor = true;
            this.chkActiveFlashPermanent2.CheckedChanged += new System.EventHandler(this.chkActiveCrashNewLogic_CheckedChanged);
            #endregion

            #region lblPassiveCrash2
            this.lblPassiveCrash2.Anchor = AnchorStyles.Left;
            this.lblPassiveCrash2.AutoSize = true;
            this.lblPassiveCrash2.Location = new System.Drawing.Point(3, 29);
            this.lblPassiveCrash2.Name = "lblPassiveCrash2";
            this.lblPassiveCrash2.Size = new System.Drawing.Size(87, 13);
            this.lblPassiveCrash2.TabIndex = 9;
            this.lblPassiveCrash2.Text = "~Passiver Crash:";
            #endregion

            #region chkPassiveCrash2
            this.chkPassiveCrash2.Anchor = AnchorStyles.Left;
            this.chkPassiveCrash2.AutoSize = true;
            this.chkPassiveCrash2.Location = new System.Drawing.Point(96, 27);
            this.chkPassiveCrash2.Margin = new System.Windows.Forms.Padding(3, 3, 13, 3);
            this.chkPassiveCrash2.Name = "chkPassiveCrash2";
            this.chkPassiveCrash2.Size = new System.Drawing.Size(72, 17);
            this.chkPassiveCrash2.TabIndex = 4;
            this.chkPassiveCrash2.Text = "~erstellen";
            this.chkPassiveCrash2.UseVisualStyleBackColor = true;
            this.chkPassiveCrash2.CheckedChanged += new System.EventHandler(this.chkPassiveCrashNewLogic_CheckedChanged);
            #endregion

            #region chkPassiveFlashPermanent2
            this.chkPassiveFlashPermanent2.Anchor = AnchorStyles.Left;
            this.chkPassiveFlashPermanent2.AutoSize = true;
            this.chkPassiveFlashPermanent2.Location = new System.Drawing.Point(184, 27);
            this.chkPassiveFlashPermanent2.Name = "chkPassiveFlashPermanent2";
            this.chkPassiveFlashPermanent2.Size = new System.Drawing.Size(78, 17);
            this.chkPassiveFlashPermanent2.TabIndex = 0;
            this.chkPassiveFlashPermanent2.Text = "~dauerhaft";
            this.chkPassiveFlashPermanent2.UseVisualStyleBackColor = true;
            this.chkPassiveFlashPermanent2.CheckedChanged += new System.EventHandler(this.chkPassiveCrashNewLogic_CheckedChanged);
            #endregion

            #region chkPassiveRelais2
            this.chkPassiveRelais2.Anchor = AnchorStyles.Left;
            this.chkPassiveRelais2.AutoSize = true;
            this.chkPassiveRelais2.Location = new System.Drawing.Point(457, 27);
            this.chkPassiveRelais2.Name = "chkPassiveRelais2";
            this.chkPassiveRelais2.Size = new System.Drawing.Size(87, 17);
            this.chkPassiveRelais2.TabIndex = 1;
            this.chkPassiveRelais2.Text = "~einschalten";
            this.chkPassiveRelais2.UseVisualStyleBackColor = true;
            this.chkPassiveRelais2.CheckedChanged += new System.EventHandler(this.chkPassiveCrashNewLogic_CheckedChanged);
            #endregion

            #region chkActiveFlashTemp2
            this.chkActiveFlashTemp2.Anchor = AnchorStyles.Left;
            this.chkActiveFlashTemp2.AutoSize = true;
            this.chkActiveFlashTemp2.Location = new System.Drawing.Point(268, 3);
            this.chkActiveFlashTemp2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkActiveFlashTemp2.Name = "chkActiveFlashTemp2";
            this.chkActiveFlashTemp2.Size = new System.Drawing.Size(63, 17);
            this.chkActiveFlashTemp2.TabIndex = 22;
            this.chkActiveFlashTemp2.Text = "~nur für";
            this.chkActiveFlashTemp2.UseVisualStyleBackColor = true;
            this.chkActiveFlashTemp2.CheckedChanged += new System.EventHandler(this.chkActiveCrashNewLogic_CheckedChanged);
            #endregion

            #region chkPassiveFlashTemp2
            this.chkPassiveFlashTemp2.Anchor = AnchorStyles.Left;
            this.chkPassiveFlashTemp2.AutoSize = true;
            this.chkPassiveFlashTemp2.Location = new System.Drawing.Point(268, 27);
            this.chkPassiveFlashTemp2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkPassiveFlashTemp2.Name = "chkPassiveFlashTemp2";
            this.chkPassiveFlashTemp2.Size = new System.Drawing.Size(63, 17);
            this.chkPassiveFlashTemp2.TabIndex = 23;
            this.chkPassiveFlashTemp2.Text = "~nur für";
            this.chkPassiveFlashTemp2.UseVisualStyleBackColor = true;
            this.chkPassiveFlashTemp2.CheckedChanged += new System.EventHandler(this.chkPassiveCrashNewLogic_CheckedChanged);
            #endregion

            #region numActiveFlashTime2
            this.numActiveFlashTime2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numActiveFlashTime2.AutoSize = true;
            this.numActiveFlashTime2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numActiveFlashTime2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numActiveFlashTime2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numActiveFlashTime2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numActiveFlashTime2.IsEdit = true;
            this.numActiveFlashTime2.Location = new System.Drawing.Point(331, 13);
            this.numActiveFlashTime2.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.numActiveFlashTime2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numActiveFlashTime2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numActiveFlashTime2.Name = "numActiveFlashTime2";
            this.numActiveFlashTime2.RoundToIncrement = false;
            this.tableLayoutPanel13.SetRowSpan(this.numActiveFlashTime2, 2);
            this.numActiveFlashTime2.Size = new System.Drawing.Size(41, 20);
            this.numActiveFlashTime2.SpinRound = false;
            this.numActiveFlashTime2.TabIndex = 24;
            this.numActiveFlashTime2.Unit = "";
            this.numActiveFlashTime2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numActiveFlashTime2.ValueChanged += new System.EventHandler(this.numActiveFlashTime_ValueChanged);
            #endregion

            #region lblSeconds5
            this.lblSeconds5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeconds5.AutoSize = true;
            this.lblSeconds5.Location = new System.Drawing.Point(378, 17);
            this.lblSeconds5.Margin = new System.Windows.Forms.Padding(3, 0, 13, 0);
            this.lblSeconds5.Name = "lblSeconds5";
            this.tableLayoutPanel13.SetRowSpan(this.lblSeconds5, 2);
            this.lblSeconds5.Size = new System.Drawing.Size(63, 13);
            this.lblSeconds5.TabIndex = 26;
            this.lblSeconds5.Text = "~Sekunden";
            #endregion

            //
            // panel8
            //
            this.panel8.AutoSize = true;
            this.panel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.tableLayoutPanel5);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(90, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(638, 70);
            this.panel8.TabIndex = 3;
            //
            // tableLayoutPanel5
            //
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 7;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.lblActiveCrash1, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblFlash, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblCrashRelais, 6, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblDoLog1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkActiveCrash1, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.flowActiveRelais, 6, 1);
            this.tableLayoutPanel5.Controls.Add(this.chkActiveFlashPermanent1, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblPassiveCrash1, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.chkPassiveCrash1, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.chkPassiveFlashPermanent1, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.chkPassiveRelais1, 6, 2);
            this.tableLayoutPanel5.Controls.Add(this.chkActiveFlashTemp1, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.chkPassiveFlashTemp1, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.numActiveFlashTime1, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblSeconds4, 5, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(636, 68);
            this.tableLayoutPanel5.TabIndex = 0;
            //
            // lblActiveCrash1
            //
            this.lblActiveCrash1.Anchor = AnchorStyles.Left;
            this.lblActiveCrash1.AutoSize = true;
            this.lblActiveCrash1.Location = new System.Drawing.Point(3, 25);
            this.lblActiveCrash1.Name = "lblActiveCrash1";
            this.lblActiveCrash1.Size = new System.Drawing.Size(80, 13);
            this.lblActiveCrash1.TabIndex = 10;
            this.lblActiveCrash1.Text = "~Aktiver Crash:";
            //
            // lblFlash
            //
            this.lblFlash.AutoSize = true;
            this.lblFlash.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel5.SetColumnSpan(this.lblFlash, 4);
            this.lblFlash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFlash.Location = new System.Drawing.Point(181, 0);
            this.lblFlash.Margin = new System.Windows.Forms.Padding(0, 0, 7, 3);
            this.lblFlash.Name = "lblFlash";
            this.lblFlash.Padding = new System.Windows.Forms.Padding(2);
            this.lblFlash.Size = new System.Drawing.Size(252, 17);
            this.lblFlash.TabIndex = 11;
            this.lblFlash.Text = "Blitzlampe";
            this.lblFlash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblCrashRelais
            //
            this.lblCrashRelais.AutoSize = true;
            this.lblCrashRelais.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblCrashRelais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCrashRelais.Location = new System.Drawing.Point(440, 0);
            this.lblCrashRelais.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblCrashRelais.Name = "lblCrashRelais";
            this.lblCrashRelais.Padding = new System.Windows.Forms.Padding(2);
            this.lblCrashRelais.Size = new System.Drawing.Size(196, 17);
            this.lblCrashRelais.TabIndex = 17;
            this.lblCrashRelais.Text = "Crash-Relais";
            this.lblCrashRelais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblDoLog1
            //
            this.lblDoLog1.AutoSize = true;
            this.lblDoLog1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel5.SetColumnSpan(this.lblDoLog1, 2);
            this.lblDoLog1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDoLog1.Location = new System.Drawing.Point(0, 0);
            this.lblDoLog1.Margin = new System.Windows.Forms.Padding(0, 0, 7, 3);
            this.lblDoLog1.Name = "lblDoLog1";
            this.lblDoLog1.Padding = new System.Windows.Forms.Padding(2);
            this.lblDoLog1.Size = new System.Drawing.Size(174, 17);
            this.lblDoLog1.TabIndex = 14;
            this.lblDoLog1.Text = "~Logbucheintrag:";
            //
            // chkActiveCrash1
            //
            this.chkActiveCrash1.Anchor = AnchorStyles.Left;
            this.chkActiveCrash1.AutoSize = true;
            this.chkActiveCrash1.Checked = true;
            this.chkActiveCrash1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActiveCrash1.Location = new System.Drawing.Point(96, 23);
            this.chkActiveCrash1.Margin = new System.Windows.Forms.Padding(3, 3, 13, 3);
            this.chkActiveCrash1.Name = "chkActiveCrash1";
            this.chkActiveCrash1.Size = new System.Drawing.Size(72, 17);
            this.chkActiveCrash1.TabIndex = 16;
            this.chkActiveCrash1.Text = "~erstellen";
            this.chkActiveCrash1.UseVisualStyleBackColor = true;
            this.chkActiveCrash1.CheckedChanged += new System.EventHandler(this.chkActiveCrashNewLogic_CheckedChanged);
            //
            // flowActiveRelais
            //
            this.flowActiveRelais.AutoSize = true;
            this.flowActiveRelais.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowActiveRelais.Controls.Add(this.chkActiveRelais1);
            this.flowActiveRelais.Controls.Add(this.numLockAfterFlash1);
            this.flowActiveRelais.Controls.Add(this.lblSeconds1);
            this.flowActiveRelais.Location = new System.Drawing.Point(440, 20);
            this.flowActiveRelais.Margin = new System.Windows.Forms.Padding(0);
            this.flowActiveRelais.Name = "flowActiveRelais";
            this.flowActiveRelais.Size = new System.Drawing.Size(179, 24);
            this.flowActiveRelais.TabIndex = 19;
            this.flowActiveRelais.WrapContents = false;
            //
            // chkActiveRelais1
            //
            this.chkActiveRelais1.Anchor = AnchorStyles.Left;
            this.chkActiveRelais1.AutoSize = true;
            this.chkActiveRelais1.Location = new System.Drawing.Point(3, 3);
            this.chkActiveRelais1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkActiveRelais1.Name = "chkActiveRelais1";
            this.chkActiveRelais1.Size = new System.Drawing.Size(57, 17);
            this.chkActiveRelais1.TabIndex = 6;
            this.chkActiveRelais1.Text = "~nach";
            this.chkActiveRelais1.UseVisualStyleBackColor = true;
            this.chkActiveRelais1.CheckedChanged += new System.EventHandler(this.chkActiveCrashNewLogic_CheckedChanged);
            //
            // numLockAfterFlash1
            //
            this.numLockAfterFlash1.Anchor = AnchorStyles.Left;
            this.numLockAfterFlash1.AutoSize = true;
            this.numLockAfterFlash1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numLockAfterFlash1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numLockAfterFlash1.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numLockAfterFlash1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numLockAfterFlash1.IsEdit = true;
            this.numLockAfterFlash1.Location = new System.Drawing.Point(60, 2);
            this.numLockAfterFlash1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.numLockAfterFlash1.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numLockAfterFlash1.Name = "numLockAfterFlash1";
            this.numLockAfterFlash1.RoundToIncrement = false;
            this.numLockAfterFlash1.Size = new System.Drawing.Size(53, 20);
            this.numLockAfterFlash1.SpinRound = false;
            this.numLockAfterFlash1.TabIndex = 4;
            this.numLockAfterFlash1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLockAfterFlash1.Unit = "";
            this.numLockAfterFlash1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numLockAfterFlash1.ValueChanged += new System.EventHandler(this.numLockAfterFlash_ValueChanged);
            //
            // lblSeconds1
            //
            this.lblSeconds1.Anchor = AnchorStyles.Left;
            this.lblSeconds1.AutoSize = true;
            this.lblSeconds1.Location = new System.Drawing.Point(113, 5);
            this.lblSeconds1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblSeconds1.Name = "lblSeconds1";
            this.lblSeconds1.Size = new System.Drawing.Size(63, 13);
            this.lblSeconds1.TabIndex = 8;
            this.lblSeconds1.Text = "~Sekunden";
            //
            // chkActiveFlashPermanent1
            //
            this.chkActiveFlashPermanent1.Anchor = AnchorStyles.Left;
            this.chkActiveFlashPermanent1.AutoSize = true;
            this.chkActiveFlashPermanent1.Location = new System.Drawing.Point(184, 23);
            this.chkActiveFlashPermanent1.Name = "chkActiveFlashPermanent1";
            this.chkActiveFlashPermanent1.Size = new System.Drawing.Size(71, 17);
            this.chkActiveFlashPermanent1.TabIndex = 0;
            this.chkActiveFlashPermanent1.Text = "dauerhaft";
            this.chkActiveFlashPermanent1.UseVisualStyleBackColor = true;
            this.chkActiveFlashPermanent1.CheckedChanged += new System.EventHandler(this.chkActiveCrashNewLogic_CheckedChanged);
            //
            // lblPassiveCrash1
            //
            this.lblPassiveCrash1.Anchor = AnchorStyles.Left;
            this.lblPassiveCrash1.AutoSize = true;
            this.lblPassiveCrash1.Location = new System.Drawing.Point(3, 49);
            this.lblPassiveCrash1.Name = "lblPassiveCrash1";
            this.lblPassiveCrash1.Size = new System.Drawing.Size(87, 13);
            this.lblPassiveCrash1.TabIndex = 9;
            this.lblPassiveCrash1.Text = "~Passiver Crash:";
            //
            // chkPassiveCrash1
            //
            this.chkPassiveCrash1.Anchor = AnchorStyles.Left;
            this.chkPassiveCrash1.AutoSize = true;
            this.chkPassiveCrash1.Location = new System.Drawing.Point(96, 47);
            this.chkPassiveCrash1.Margin = new System.Windows.Forms.Padding(3, 3, 13, 3);
            this.chkPassiveCrash1.Name = "chkPassiveCrash1";
            this.chkPassiveCrash1.Size = new System.Drawing.Size(72, 17);
            this.chkPassiveCrash1.TabIndex = 4;
            this.chkPassiveCrash1.Text = "~erstellen";
            this.chkPassiveCrash1.UseVisualStyleBackColor = true;
            this.chkPassiveCrash1.CheckedChanged += new System.EventHandler(this.chkPassiveCrashNewLogic_CheckedChanged);
            //
            // chkPassiveFlashPermanent1
            //
            this.chkPassiveFlashPermanent1.Anchor = AnchorStyles.Left;
            this.chkPassiveFlashPermanent1.AutoSize = true;
            this.chkPassiveFlashPermanent1.Location = new System.Drawing.Point(184, 47);
            this.chkPassiveFlashPermanent1.Name = "chkPassiveFlashPermanent1";
            this.chkPassiveFlashPermanent1.Size = new System.Drawing.Size(71, 17);
            this.chkPassiveFlashPermanent1.TabIndex = 0;
            this.chkPassiveFlashPermanent1.Text = "dauerhaft";
            this.chkPassiveFlashPermanent1.UseVisualStyleBackColor = true;
            this.chkPassiveFlashPermanent1.CheckedChanged += new System.EventHandler(this.chkPassiveCrashNewLogic_CheckedChanged);
            //
            // chkPassiveRelais1
            //
            this.chkPassiveRelais1.Anchor = AnchorStyles.Left;
            this.chkPassiveRelais1.AutoSize = true;
            this.chkPassiveRelais1.Location = new System.Drawing.Point(443, 47);
            this.chkPassiveRelais1.Name = "chkPassiveRelais1";
            this.chkPassiveRelais1.Size = new System.Drawing.Size(87, 17);
            this.chkPassiveRelais1.TabIndex = 1;
            this.chkPassiveRelais1.Text = "~einschalten";
            this.chkPassiveRelais1.UseVisualStyleBackColor = true;
            this.chkPassiveRelais1.CheckedChanged += new System.EventHandler(this.chkPassiveCrashNewLogic_CheckedChanged);
            //
            // chkActiveFlashTemp1
            //
            this.chkActiveFlashTemp1.Anchor = AnchorStyles.Left;
            this.chkActiveFlashTemp1.AutoSize = true;
            this.chkActiveFlashTemp1.Location = new System.Drawing.Point(261, 23);
            this.chkActiveFlashTemp1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkActiveFlashTemp1.Name = "chkActiveFlashTemp1";
            this.chkActiveFlashTemp1.Size = new System.Drawing.Size(56, 17);
            this.chkActiveFlashTemp1.TabIndex = 22;
            this.chkActiveFlashTemp1.Text = "nur für";
            this.chkActiveFlashTemp1.UseVisualStyleBackColor = true;
            this.chkActiveFlashTemp1.CheckedChanged += new System.EventHandler(this.chkActiveCrashNewLogic_CheckedChanged);
            //
            // chkPassiveFlashTemp1
            //
            this.chkPassiveFlashTemp1.Anchor = AnchorStyles.Left;
            this.chkPassiveFlashTemp1.AutoSize = true;
            this.chkPassiveFlashTemp1.Location = new System.Drawing.Point(261, 47);
            this.chkPassiveFlashTemp1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkPassiveFlashTemp1.Name = "chkPassiveFlashTemp1";
            this.chkPassiveFlashTemp1.Size = new System.Drawing.Size(56, 17);
            this.chkPassiveFlashTemp1.TabIndex = 23;
            this.chkPassiveFlashTemp1.Text = "nur für";
            this.chkPassiveFlashTemp1.UseVisualStyleBackColor = true;
            this.chkPassiveFlashTemp1.CheckedChanged += new System.EventHandler(this.chkPassiveCrashNewLogic_CheckedChanged);
            //
            // numActiveFlashTime1
            //
            this.numActiveFlashTime1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numActiveFlashTime1.AutoSize = true;
            this.numActiveFlashTime1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numActiveFlashTime1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numActiveFlashTime1.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numActiveFlashTime1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numActiveFlashTime1.IsEdit = true;
            this.numActiveFlashTime1.Location = new System.Drawing.Point(317, 34);
            this.numActiveFlashTime1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.numActiveFlashTime1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numActiveFlashTime1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numActiveFlashTime1.Name = "numActiveFlashTime1";
            this.numActiveFlashTime1.RoundToIncrement = false;
            this.tableLayoutPanel5.SetRowSpan(this.numActiveFlashTime1, 2);
            this.numActiveFlashTime1.Size = new System.Drawing.Size(41, 20);
            this.numActiveFlashTime1.SpinRound = false;
            this.numActiveFlashTime1.TabIndex = 24;
            this.numActiveFlashTime1.Unit = "";
            this.numActiveFlashTime1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numActiveFlashTime1.ValueChanged += new System.EventHandler(this.numActiveFlashTime_ValueChanged);
            //
            // lblSeconds4
            //
            this.lblSeconds4.Anchor = AnchorStyles.Left;
            this.lblSeconds4.AutoSize = true;
            this.lblSeconds4.Location = new System.Drawing.Point(364, 37);
            this.lblSeconds4.Margin = new System.Windows.Forms.Padding(3, 0, 13, 0);
            this.lblSeconds4.Name = "lblSeconds4";
            this.tableLayoutPanel5.SetRowSpan(this.lblSeconds4, 2);
            this.lblSeconds4.Size = new System.Drawing.Size(63, 13);
            this.lblSeconds4.TabIndex = 26;
            this.lblSeconds4.Text = "~Sekunden";

            //
            // groupCrashBehaviourOld
            //
            this.groupCrashBehaviourOld.AutoSize = true;
            this.groupCrashBehaviourOld.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupCrashBehaviourOld.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupCrashBehaviourOld.BorderColor = System.Drawing.Color.Empty;
            this.groupCrashBehaviourOld.BorderVisible = false;
            this.groupCrashBehaviourOld.BorderWidth = 1F;
            this.groupCrashBehaviourOld.Controls.Add(this.tableLayoutPanel10);
            this.groupCrashBehaviourOld.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupCrashBehaviourOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCrashBehaviourOld.Location = new System.Drawing.Point(360, 264);
            this.groupCrashBehaviourOld.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.groupCrashBehaviourOld.Name = "groupCrashBehaviourOld";
            this.groupCrashBehaviourOld.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
            this.groupCrashBehaviourOld.Size = new System.Drawing.Size(582, 137);
            this.groupCrashBehaviourOld.TabIndex = 46;
            this.groupCrashBehaviourOld.TabStop = false;
            this.groupCrashBehaviourOld.Text = "Crashverhalten (bis Modulversion F-49, IP-1a34 und CS-III-1a23)";
            //
            // tableLayoutPanel10
            //
            this.tableLayoutPanel10.AutoSize = true;
            this.tableLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.Controls.Add(this.lblOldModulVersionHint1, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel10.Location = new System.Drawing.Point(9, 25);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(564, 103);
            this.tableLayoutPanel10.TabIndex = 0;
            //
            // lblOldModulVersionHint1
            //
            this.lblOldModulVersionHint1.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblOldModulVersionHint1.AutoSize = true;
            this.lblOldModulVersionHint1.Location = new System.Drawing.Point(3, 0);
            this.lblOldModulVersionHint1.Name = "lblOldModulVersionHint1";
            this.lblOldModulVersionHint1.Size = new System.Drawing.Size(558, 28);
            this.lblOldModulVersionHint1.TabIndex = 2;
            this.lblOldModulVersionHint1.Text = "Module vor der Version F-50 haben einen eingeschränkten Funktionsumfang. Diese Mo" +
    "dule werden daher mit diesen Einstellungen programmiert.";
            //
            // panel1
            //
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel19);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(558, 69);
            this.panel1.TabIndex = 3;
            //
            // tableLayoutPanel19
            //
            this.tableLayoutPanel19.AutoSize = true;
            this.tableLayoutPanel19.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel19.ColumnCount = 6;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel19.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.lblActiveCrash, 0, 2);
            this.tableLayoutPanel19.Controls.Add(this.label12, 3, 0);
            this.tableLayoutPanel19.Controls.Add(this.label13, 5, 0);
            this.tableLayoutPanel19.Controls.Add(this.lblDoLog, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.chkActiveCrash, 1, 2);
            this.tableLayoutPanel19.Controls.Add(this.flowLayoutPanel2, 5, 2);
            this.tableLayoutPanel19.Controls.Add(this.chkActiveFlash, 3, 2);
            this.tableLayoutPanel19.Controls.Add(this.lblPassiveCrash, 0, 3);
            this.tableLayoutPanel19.Controls.Add(this.chkPassiveCrash, 1, 3);
            this.tableLayoutPanel19.Controls.Add(this.chkPassiveFlash, 3, 3);
            this.tableLayoutPanel19.Controls.Add(this.chkPassiveRelais, 5, 3);
            this.tableLayoutPanel19.Controls.Add(this.cmbTh, 2, 2);
            this.tableLayoutPanel19.Controls.Add(this.lblCrashLimit, 2, 0);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 4;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel19.Size = new System.Drawing.Size(556, 67);
            this.tableLayoutPanel19.TabIndex = 1;
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(0, 0);
            this.label24.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label24.Name = "label24";
            this.label24.Padding = new System.Windows.Forms.Padding(2);
            this.label24.Size = new System.Drawing.Size(86, 17);
            this.label24.TabIndex = 29;
            //
            // lblActiveCrash
            //
            this.lblActiveCrash.Anchor = AnchorStyles.Left;
            this.lblActiveCrash.AutoSize = true;
            this.lblActiveCrash.Location = new System.Drawing.Point(3, 25);
            this.lblActiveCrash.Name = "lblActiveCrash";
            this.lblActiveCrash.Size = new System.Drawing.Size(73, 13);
            this.lblActiveCrash.TabIndex = 10;
            this.lblActiveCrash.Text = "Aktiver Crash:";
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(288, 0);
            this.label12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(2);
            this.label12.Size = new System.Drawing.Size(86, 17);
            this.label12.TabIndex = 11;
            this.label12.Text = "Blitzlampe";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(384, 0);
            this.label13.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(2);
            this.label13.Size = new System.Drawing.Size(172, 17);
            this.label13.TabIndex = 17;
            this.label13.Text = "Crash-Relais";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblDoLog
            //
            this.lblDoLog.Anchor = AnchorStyles.Left;
            this.lblDoLog.AutoSize = true;
            this.lblDoLog.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblDoLog.Location = new System.Drawing.Point(86, 0);
            this.lblDoLog.Margin = new System.Windows.Forms.Padding(0, 0, 10, 3);
            this.lblDoLog.Name = "lblDoLog";
            this.lblDoLog.Padding = new System.Windows.Forms.Padding(2);
            this.lblDoLog.Size = new System.Drawing.Size(88, 17);
            this.lblDoLog.TabIndex = 14;
            this.lblDoLog.Text = "Logbucheintrag:";
            //
            // chkActiveCrash
            //
            this.chkActiveCrash.Anchor = AnchorStyles.Left;
            this.chkActiveCrash.AutoSize = true;
            this.chkActiveCrash.Checked = true;
            this.chkActiveCrash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActiveCrash.Enabled = false;
            this.chkActiveCrash.Location = new System.Drawing.Point(89, 23);
            this.chkActiveCrash.Name = "chkActiveCrash";
            this.chkActiveCrash.Size = new System.Drawing.Size(65, 17);
            this.chkActiveCrash.TabIndex = 16;
            this.chkActiveCrash.Text = "erstellen";
            this.chkActiveCrash.UseVisualStyleBackColor = true;
            this.chkActiveCrash.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            //
            // flowLayoutPanel2
            //
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.chkActiveRelais);
            this.flowLayoutPanel2.Controls.Add(this.numLockAfterFlash);
            this.flowLayoutPanel2.Controls.Add(this.lblSeconds);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(384, 20);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(172, 24);
            this.flowLayoutPanel2.TabIndex = 19;
            this.flowLayoutPanel2.WrapContents = false;
            //
            // chkActiveRelais
            //
            this.chkActiveRelais.Anchor = AnchorStyles.Left;
            this.chkActiveRelais.AutoSize = true;
            this.chkActiveRelais.Location = new System.Drawing.Point(3, 3);
            this.chkActiveRelais.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkActiveRelais.Name = "chkActiveRelais";
            this.chkActiveRelais.Size = new System.Drawing.Size(50, 17);
            this.chkActiveRelais.TabIndex = 6;
            this.chkActiveRelais.Text = "nach";
            this.chkActiveRelais.UseVisualStyleBackColor = true;
            this.chkActiveRelais.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            //
            // numLockAfterFlash
            //
            this.numLockAfterFlash.Anchor = AnchorStyles.Left;
            this.numLockAfterFlash.AutoSize = true;
            this.numLockAfterFlash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numLockAfterFlash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numLockAfterFlash.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numLockAfterFlash.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numLockAfterFlash.IsEdit = true;
            this.numLockAfterFlash.Location = new System.Drawing.Point(53, 2);
            this.numLockAfterFlash.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.numLockAfterFlash.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numLockAfterFlash.Name = "numLockAfterFlash";
            this.numLockAfterFlash.RoundToIncrement = false;
            this.numLockAfterFlash.Size = new System.Drawing.Size(53, 20);
            this.numLockAfterFlash.SpinRound = false;
            this.numLockAfterFlash.TabIndex = 4;
            this.numLockAfterFlash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLockAfterFlash.Unit = "";
            this.numLockAfterFlash.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numLockAfterFlash.ValueChanged += new System.EventHandler(this.numLockAfterFlash_ValueChanged);
            //
            // lblSeconds
            //
            this.lblSeconds.Anchor = AnchorStyles.Left;
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(106, 5);
            this.lblSeconds.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(63, 13);
            this.lblSeconds.TabIndex = 8;
            this.lblSeconds.Text = "~Sekunden";
            //
            // chkActiveFlash
            //
            this.chkActiveFlash.Anchor = AnchorStyles.Left;
            this.chkActiveFlash.AutoSize = true;
            this.chkActiveFlash.Location = new System.Drawing.Point(291, 23);
            this.chkActiveFlash.Name = "chkActiveFlash";
            this.chkActiveFlash.Size = new System.Drawing.Size(80, 17);
            this.chkActiveFlash.TabIndex = 0;
            this.chkActiveFlash.Text = "einschalten";
            this.chkActiveFlash.UseVisualStyleBackColor = true;
            this.chkActiveFlash.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            //
            // lblPassiveCrash
            //
            this.lblPassiveCrash.Anchor = AnchorStyles.Left;
            this.lblPassiveCrash.AutoSize = true;
            this.lblPassiveCrash.Location = new System.Drawing.Point(3, 49);
            this.lblPassiveCrash.Name = "lblPassiveCrash";
            this.lblPassiveCrash.Size = new System.Drawing.Size(80, 13);
            this.lblPassiveCrash.TabIndex = 9;
            this.lblPassiveCrash.Text = "Passiver Crash:";
            //
            // chkPassiveCrash
            //
            this.chkPassiveCrash.Anchor = AnchorStyles.Left;
            this.chkPassiveCrash.AutoSize = true;
            this.chkPassiveCrash.Location = new System.Drawing.Point(89, 47);
            this.chkPassiveCrash.Name = "chkPassiveCrash";
            this.chkPassiveCrash.Size = new System.Drawing.Size(65, 17);
            this.chkPassiveCrash.TabIndex = 4;
            this.chkPassiveCrash.Text = "erstellen";
            this.chkPassiveCrash.UseVisualStyleBackColor = true;
            this.chkPassiveCrash.CheckedChanged += new System.EventHandler(this.chkPassive_CheckedChanged);
            //
            // chkPassiveFlash
            //
            this.chkPassiveFlash.Anchor = AnchorStyles.Left;
            this.chkPassiveFlash.AutoSize = true;
            this.chkPassiveFlash.Location = new System.Drawing.Point(291, 47);
            this.chkPassiveFlash.Name = "chkPassiveFlash";
            this.chkPassiveFlash.Size = new System.Drawing.Size(80, 17);
            this.chkPassiveFlash.TabIndex = 0;
            this.chkPassiveFlash.Text = "einschalten";
            this.chkPassiveFlash.UseVisualStyleBackColor = true;
            this.chkPassiveFlash.CheckedChanged += new System.EventHandler(this.chkPassive_CheckedChanged);
            //
            // chkPassiveRelais
            //
            this.chkPassiveRelais.Anchor = AnchorStyles.Left;
            this.chkPassiveRelais.AutoSize = true;
            this.chkPassiveRelais.Location = new System.Drawing.Point(387, 47);
            this.chkPassiveRelais.Name = "chkPassiveRelais";
            this.chkPassiveRelais.Size = new System.Drawing.Size(80, 17);
            this.chkPassiveRelais.TabIndex = 1;
            this.chkPassiveRelais.Text = "einschalten";
            this.chkPassiveRelais.UseVisualStyleBackColor = true;
            this.chkPassiveRelais.CheckedChanged += new System.EventHandler(this.chkPassive_CheckedChanged);
            //
            // cmbTh
            //
            this.cmbTh.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbTh.AutoSizeing = true;
            this.cmbTh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTh.FormattingEnabled = true;
            this.cmbTh.Location = new System.Drawing.Point(189, 33);
            this.cmbTh.Margin = new System.Windows.Forms.Padding(5, 3, 15, 3);
            this.cmbTh.Name = "cmbTh";
            this.tableLayoutPanel19.SetRowSpan(this.cmbTh, 2);
            this.cmbTh.Size = new System.Drawing.Size(84, 21);
            this.cmbTh.TabIndex = 20;
            this.cmbTh.SelectedIndexChanged += new System.EventHandler(this.CalculatedValues_Changed);
            //
            // lblCrashLimit
            //
            this.lblCrashLimit.AutoSize = true;
            this.lblCrashLimit.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblCrashLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCrashLimit.Location = new System.Drawing.Point(184, 0);
            this.lblCrashLimit.Margin = new System.Windows.Forms.Padding(0, 0, 10, 3);
            this.lblCrashLimit.Name = "lblCrashLimit";
            this.lblCrashLimit.Padding = new System.Windows.Forms.Padding(2);
            this.lblCrashLimit.Size = new System.Drawing.Size(94, 17);
            this.lblCrashLimit.TabIndex = 30;
            this.lblCrashLimit.Text = "Crash-Stufe";
            this.lblCrashLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            // groupHardware
            //
            this.groupHardware.AutoSize = true;
            this.groupHardware.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupHardware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupHardware.BorderColor = System.Drawing.Color.Empty;
            this.groupHardware.BorderVisible = false;
            this.groupHardware.BorderWidth = 1F;
            this.tableLayoutPanel4.SetColumnSpan(this.groupHardware, 3);
            this.groupHardware.Controls.Add(this.tableLayoutPanel20);
            this.groupHardware.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupHardware.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupHardware.Location = new System.Drawing.Point(9, 59);
            this.groupHardware.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.groupHardware.Name = "groupHardware";
            this.groupHardware.Size = new System.Drawing.Size(770, 193);
            this.groupHardware.TabIndex = 48;
            this.groupHardware.TabStop = false;
            this.groupHardware.Text = "Hardware konfigurieren:";
            //
            // tableLayoutPanel20
            //
            this.tableLayoutPanel20.AutoSize = true;
            this.tableLayoutPanel20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel20.ColumnCount = 3;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Controls.Add(this.groupBoxEinbaulage, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.groupBoxAxis, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.groupBoxMic, 2, 0);
            this.tableLayoutPanel20.Controls.Add(this.groupBoxVib, 1, 1);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 2;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel20.Size = new System.Drawing.Size(764, 165);
            this.tableLayoutPanel20.TabIndex = 0;
            //
            // groupBoxEinbaulage
            //
            this.groupBoxEinbaulage.AutoSize = true;
            this.groupBoxEinbaulage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxEinbaulage.BorderColor = System.Drawing.Color.Empty;
            this.groupBoxEinbaulage.BorderVisible = false;
            this.groupBoxEinbaulage.BorderWidth = 1F;
            this.groupBoxEinbaulage.Controls.Add(this.tableLayoutPanel17);
            this.groupBoxEinbaulage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxEinbaulage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxEinbaulage.Location = new System.Drawing.Point(3, 3);
            this.groupBoxEinbaulage.MinimumSize = new System.Drawing.Size(125, 0);
            this.groupBoxEinbaulage.Name = "groupBoxEinbaulage";
            this.groupBoxEinbaulage.Padding = new System.Windows.Forms.Padding(9, 4, 9, 4);
            this.tableLayoutPanel20.SetRowSpan(this.groupBoxEinbaulage, 2);
            this.groupBoxEinbaulage.Size = new System.Drawing.Size(125, 159);
            this.groupBoxEinbaulage.TabIndex = 10;
            this.groupBoxEinbaulage.TabStop = false;
            this.groupBoxEinbaulage.Text = "Einbaulage:";
            //
            // tableLayoutPanel17
            //
            this.tableLayoutPanel17.AutoSize = true;
            this.tableLayoutPanel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.Controls.Add(this.optIndividually, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.optEdgewise, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.optStandard, 0, 0);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel17.Location = new System.Drawing.Point(9, 23);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 4;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(107, 132);
            this.tableLayoutPanel17.TabIndex = 0;
            //
            // optIndividually
            //
            this.optIndividually.AutoSize = true;
            this.optIndividually.Enabled = false;
            this.optIndividually.Location = new System.Drawing.Point(9, 49);
            this.optIndividually.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.optIndividually.Name = "optIndividually";
            this.optIndividually.Size = new System.Drawing.Size(71, 17);
            this.optIndividually.TabIndex = 2;
            this.optIndividually.TabStop = true;
        }
        #endregion

    }
}
