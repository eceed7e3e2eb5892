using static ValsaRa.MekmDt;
using MekmSession;
using MEKM3;
using MekmTranslator;
using MEKM3;
using MEKM3.Properties;
using IxleRia.SolreLin;
using System;

namespace MEKM3
{
    public partial class ctrlProfileCrashModularPlus : InitTransProfile
    {

        #region Initialize Component Part 3

        private void InitializeComponentPart3()
        {
            optIndividually.Text = "individuell";
            optIndividually.UseVisualStyleBackColor = true;
            optIndividually.CheckedChanged += optIndividually_CheckedChanged;
            // 
            // optEdgewise (hochkant)
            // 
            optEdgewise.AutoSize = true;
            optEdgewise.Location = new System.Drawing.Point(9, 26);
            optEdgewise.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
            optEdgewise.Name = "optEdgewise";
            optEdgewise.Size = new System.Drawing.Size(70, 17);
            optEdgewise.TabIndex = 1;
            optEdgewise.TabStop = true;
            optEdgewise.Text = "hochkant";
            optEdgewise.UseVisualStyleBackColor = true;
            optEdgewise.CheckedChanged += optEdgewise_CheckedChanged;
            // 
            // optStandard
            // 
            optStandard.AutoSize = true;
            optStandard.Location = new System.Drawing.Point(9, 3);
            optStandard.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
            optStandard.Name = "optStandard";
            optStandard.Size = new System.Drawing.Size(68, 17);
            optStandard.TabIndex = 0;
            optStandard.TabStop = true;
            optStandard.Text = "Standard";
            optStandard.UseVisualStyleBackColor = true;
            optStandard.CheckedChanged += optStandard_CheckedChanged;
            // 
            // groupBoxAxis
            // 
            this.groupBoxAxis.AutoSize = true;
            this.groupBoxAxis.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxAxis.BorderColor = System.Drawing.Color.Empty;
            this.groupBoxAxis.BorderVisible = false;
            this.groupBoxAxis.BorderWidth = 1F;
            this.groupBoxAxis.Controls.Add(this.tableLayoutPanelAxis);
            this.groupBoxAxis.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxAxis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBoxAxis.Location = new System.Drawing.Point(134, 3);
            this.groupBoxAxis.Name = "groupBoxAxis";
            this.groupBoxAxis.Padding = new System.Windows.Forms.Padding(9, 4, 9, 4);
            this.groupBoxAxis.Size = new System.Drawing.Size(291, 99);
            this.groupBoxAxis.TabIndex = 7;
            this.groupBoxAxis.TabStop = false;
            this.groupBoxAxis.Text = "Achsen:";
            // 
            // tableLayoutPanelAxis
            // 
            this.tableLayoutPanelAxis.AutoSize = true;
            this.tableLayoutPanelAxis.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelAxis.ColumnCount = 3;
            this.tableLayoutPanelAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelAxis.Controls.Add(this.tableLayoutPanelAxisInner, 2, 0);
            this.tableLayoutPanelAxis.Controls.Add(this.chkSumZ, 0, 2);
            this.tableLayoutPanelAxis.Controls.Add(this.chkSumY, 0, 1);
            this.tableLayoutPanelAxis.Controls.Add(this.chkSumX, 0, 0);
            this.tableLayoutPanelAxis.Controls.Add(this.panel22, 1, 0);
            this.tableLayoutPanelAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAxis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tableLayoutPanelAxis.Location = new System.Drawing.Point(9, 23);
            this.tableLayoutPanelAxis.Name = "tableLayoutPanelAxis";
            this.tableLayoutPanelAxis.RowCount = 3;
            this.tableLayoutPanelAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelAxis.Size = new System.Drawing.Size(273, 72);
            this.tableLayoutPanelAxis.TabIndex = 0;
            // 
            // tableLayoutPanelAxisInner
            // 
            this.tableLayoutPanelAxisInner.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanelAxisInner.AutoSize = true;
            this.tableLayoutPanelAxisInner.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelAxisInner.ColumnCount = 3;
            this.tableLayoutPanelAxisInner.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelAxisInner.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelAxisInner.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelAxisInner.Controls.Add(this.lblAxisTeach, 0, 0);
            this.tableLayoutPanelAxisInner.Controls.Add(this.lblAxisThreshold, 0, 1);
            this.tableLayoutPanelAxisInner.Controls.Add(this.lblAxisTeachValue, 1, 0);
            this.tableLayoutPanelAxisInner.Controls.Add(this.btnCopyAxisTeachToProfile, 2, 0);
            this.tableLayoutPanelAxisInner.Controls.Add(this.numAxisThreshold, 1, 1);
            this.tableLayoutPanelAxisInner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tableLayoutPanelAxisInner.Location = new System.Drawing.Point(85, 10);
            this.tableLayoutPanelAxisInner.Name = "tableLayoutPanelAxisInner";
            this.tableLayoutPanelAxisInner.RowCount = 2;
            this.tableLayoutPanelAxis.SetRowSpan(this.tableLayoutPanelAxisInner, 3);
            this.tableLayoutPanelAxisInner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAxisInner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAxisInner.Size = new System.Drawing.Size(185, 52);
            this.tableLayoutPanelAxisInner.TabIndex = 1;
            // 
            // lblAxisTeach
            // 
            this.lblAxisTeach.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAxisTeach.AutoSize = true;
            this.lblAxisTeach.Location = new System.Drawing.Point(2, 6);
            this.lblAxisTeach.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblAxisTeach.Name = "lblAxisTeach";
            this.lblAxisTeach.Size = new System.Drawing.Size(52, 13);
            this.lblAxisTeach.TabIndex = 17;
            this.lblAxisTeach.Text = "Testfahrt:";
            // 
            // lblAxisThreshold
            // 
            this.lblAxisThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAxisThreshold.AutoSize = true;
            this.lblAxisThreshold.Location = new System.Drawing.Point(2, 32);
            this.lblAxisThreshold.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblAxisThreshold.Name = "lblAxisThreshold";
            this.lblAxisThreshold.Size = new System.Drawing.Size(58, 13);
            this.lblAxisThreshold.TabIndex = 5;
            this.lblAxisThreshold.Text = "Grenzwert:";
            // 
            // lblAxisTeachValue
            // 
            this.lblAxisTeachValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAxisTeachValue.AutoSize = true;
            this.lblAxisTeachValue.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblAxisTeachValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAxisTeachValue.Location = new System.Drawing.Point(60, 3);
            this.lblAxisTeachValue.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblAxisTeachValue.Name = "lblAxisTeachValue";
            this.lblAxisTeachValue.Padding = new System.Windows.Forms.Padding(2, 2, 13, 2);
            this.lblAxisTeachValue.Size = new System.Drawing.Size(83, 19);
            this.lblAxisTeachValue.TabIndex = 18;
            this.lblAxisTeachValue.Text = "~0";
            this.lblAxisTeachValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCopyAxisTeachToProfile
            // 
            this.btnCopyAxisTeachToProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyAxisTeachToProfile.AutoSize = true;
            this.btnCopyAxisTeachToProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCopyAxisTeachToProfile.Image = MEKM3.Properties.Resources.CopyDown;
            this.btnCopyAxisTeachToProfile.Location = new System.Drawing.Point(146, 7);
            this.btnCopyAxisTeachToProfile.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btnCopyAxisTeachToProfile.Name = "btnCopyAxisTeachToProfile";
            this.tableLayoutPanelAxisInner.SetRowSpan(this.btnCopyAxisTeachToProfile, 2);
            this.btnCopyAxisTeachToProfile.Size = new System.Drawing.Size(38, 38);
            this.btnCopyAxisTeachToProfile.TabIndex = 43;
            this.btnCopyAxisTeachToProfile.UseVisualStyleBackColor = true;
            this.btnCopyAxisTeachToProfile.Click += new System.EventHandler(this.btnCopyAxisTeachToProfile_Click);
            // 
            // numAxisThreshold
            // 
            this.numAxisThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numAxisThreshold.AutoSize = true;
            this.numAxisThreshold.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numAxisThreshold.BackColor = System.Drawing.SystemColors.Window;
            this.numAxisThreshold.BackColorHighlite = System.Drawing.SystemColors.Window;
            this.numAxisThreshold.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numAxisThreshold.IsEdit = true;
            this.numAxisThreshold.Location = new System.Drawing.Point(60, 29);
            this.numAxisThreshold.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.numAxisThreshold.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numAxisThreshold.Name = "numAxisThreshold";
            this.numAxisThreshold.RoundToIncrement = false;
            this.numAxisThreshold.Size = new System.Drawing.Size(83, 20);
            this.numAxisThreshold.SpinRound = false;
            this.numAxisThreshold.TabIndex = 11;
            this.numAxisThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAxisThreshold.Unit = "";
            this.numAxisThreshold.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAxisThreshold.ValueChanged += new System.EventHandler(this.CalculatedValues_Changed);
            // 
            // chkSumZ
            // 
            this.chkSumZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSumZ.AutoSize = true;
            this.chkSumZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSumZ.Location = new System.Drawing.Point(9, 47);
            this.chkSumZ.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.chkSumZ.Name = "chkSumZ";
            this.chkSumZ.Size = new System.Drawing.Size(45, 24);
            this.chkSumZ.TabIndex = 6;
            this.chkSumZ.Text = "~z";
            this.chkSumZ.UseVisualStyleBackColor = true;
            this.chkSumZ.CheckedChanged += new System.EventHandler(this.chkSum_CheckedChanged);
            // 
            // chkSumY
            // 
            this.chkSumY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSumY.AutoSize = true;
            this.chkSumY.Checked = true;
            this.chkSumY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSumY.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSumY.Location = new System.Drawing.Point(9, 23);
            this.chkSumY.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.chkSumY.Name = "chkSumY";
            this.chkSumY.Size = new System.Drawing.Size(44, 23);
            this.chkSumY.TabIndex = 5;
            this.chkSumY.Text = "~y";
            this.chkSumY.UseVisualStyleBackColor = true;
            this.chkSumY.CheckedChanged += new System.EventHandler(this.chkSum_CheckedChanged);
            // 
            // chkSumX
            // 
            this.chkSumX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSumX.AutoSize = true;
            this.chkSumX.Checked = true;
            this.chkSumX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSumX.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSumX.Location = new System.Drawing.Point(9, 0);
            this.chkSumX.Margin = new System.Windows.Forms.Padding(9, 0, 3, 0);
            this.chkSumX.Name = "chkSumX";
            this.chkSumX.Size = new System.Drawing.Size(44, 23);
            this.chkSumX.TabIndex = 4;
            this.chkSumX.Text = "~x";
            this.chkSumX.UseVisualStyleBackColor = true;
            this.chkSumX.CheckedChanged += new System.EventHandler(this.chkSum_CheckedChanged);
            // 
            // panel22
            // 
            this.panel22.AutoSize = true;
            this.panel22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel22.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel22.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel22.Location = new System.Drawing.Point(69, 6);
            this.panel22.Margin = new System.Windows.Forms.Padding(12, 6, 12, 0);
            this.panel22.MinimumSize = new System.Drawing.Size(1, 0);
            this.panel22.Name = "panel22";
            this.tableLayoutPanelAxis.SetRowSpan(this.panel22, 3);
            this.panel22.Size = new System.Drawing.Size(1, 66);
            this.panel22.TabIndex = 44;
            // 
            // groupBoxMic
            // 
            this.groupBoxMic.AutoSize = true;
            this.groupBoxMic.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxMic.BorderColor = System.Drawing.Color.Empty;
            this.groupBoxMic.BorderVisible = false;
            this.groupBoxMic.BorderWidth = 1F;
            this.groupBoxMic.Controls.Add(this.tableLayoutPanelMic);
            this.groupBoxMic.Controls.Add(this.chkMic);
            this.groupBoxMic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMic.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBoxMic.Location = new System.Drawing.Point(431, 3);
            this.groupBoxMic.Name = "groupBoxMic";
            this.groupBoxMic.Padding = new System.Windows.Forms.Padding(9, 4, 9, 4);
            this.groupBoxMic.Size = new System.Drawing.Size(330, 99);
            this.groupBoxMic.TabIndex = 8;
            this.groupBoxMic.TabStop = false;
            this.groupBoxMic.Text = "Mikrofon:";
            // 
            // tableLayoutPanelMic
            // 
            this.tableLayoutPanelMic.AutoSize = true;
            this.tableLayoutPanelMic.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelMic.ColumnCount = 5;
            this.tableLayoutPanelMic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMic.Controls.Add(this.lblMicTeach, 0, 0);
            this.tableLayoutPanelMic.Controls.Add(this.lblMicThreshold, 0, 1);
            this.tableLayoutPanelMic.Controls.Add(this.numMicThreshold, 1, 1);
            this.tableLayoutPanelMic.Controls.Add(this.lblMicTeachValue, 1, 0);
            this.tableLayoutPanelMic.Controls.Add(this.btnCopyMicTeachToProfile, 2, 0);
            this.tableLayoutPanelMic.Controls.Add(this.lblTeachFrom, 3, 0);
            this.tableLayoutPanelMic.Controls.Add(this.numMicGain, 4, 1);
            this.tableLayoutPanelMic.Controls.Add(this.lblMicGain, 3, 1);
            this.tableLayoutPanelMic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tableLayoutPanelMic.Location = new System.Drawing.Point(9, 40);
            this.tableLayoutPanelMic.Name = "tableLayoutPanelMic";
            this.tableLayoutPanelMic.RowCount = 2;
            this.tableLayoutPanelMic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMic.Size = new System.Drawing.Size(312, 55);
            this.tableLayoutPanelMic.TabIndex = 20;
            // 
            // lblMicTeach
            // 
            this.lblMicTeach.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMicTeach.AutoSize = true;
            this.lblMicTeach.Location = new System.Drawing.Point(9, 7);
            this.lblMicTeach.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.lblMicTeach.Name = "lblMicTeach";
            this.lblMicTeach.Size = new System.Drawing.Size(52, 13);
            this.lblMicTeach.TabIndex = 21;
            this.lblMicTeach.Text = "Testfahrt:";
            // 
            // lblMicThreshold
            // 
            this.lblMicThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMicThreshold.AutoSize = true;
            this.lblMicThreshold.Location = new System.Drawing.Point(9, 34);
            this.lblMicThreshold.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.lblMicThreshold.Name = "lblMicThreshold";
            this.lblMicThreshold.Size = new System.Drawing.Size(58, 13);
            this.lblMicThreshold.TabIndex = 23;
            this.lblMicThreshold.Text = "Grenzwert:";
            // 
            // numMicThreshold
            // 
            this.numMicThreshold.AutoSize = true;
            this.numMicThreshold.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numMicThreshold.BackColor = System.Drawing.SystemColors.Window;
            this.numMicThreshold.BackColorHighlite = System.Drawing.SystemColors.Window;
            this.numMicThreshold.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numMicThreshold.IsEdit = true;
            this.numMicThreshold.Location = new System.Drawing.Point(67, 30);
            this.numMicThreshold.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
                this.numMicThreshold.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numMicThreshold.Name = "numMicThreshold";
            this.numMicThreshold.RoundToIncrement = false;
            this.numMicThreshold.Size = new System.Drawing.Size(83, 20);
                this.numMicThreshold.SpinRound = false;
            this.numMicThreshold.TabIndex = 25;
            this.numMicThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMicThreshold.Unit = "";
            this.numMicThreshold.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMicThreshold.ValueChanged += new System.EventHandler(this.CalculatedValues_Changed);
            // 
            // lblMicTeachValue
            // 
            this.lblMicTeachValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMicTeachValue.AutoSize = true;
            this.lblMicTeachValue.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblMicTeachValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMicTeachValue.Location = new System.Drawing.Point(67, 4);
            this.lblMicTeachValue.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblMicTeachValue.Name = "lblMicTeachValue";
            this.lblMicTeachValue.Padding = new System.Windows.Forms.Padding(2, 2, 13, 2);
            this.lblMicTeachValue.Size = new System.Drawing.Size(83, 19);
            this.lblMicTeachValue.TabIndex = 22;
            this.lblMicTeachValue.Text = "~0";
            this.lblMicTeachValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCopyMicTeachToProfile
            // 
            this.btnCopyMicTeachToProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyMicTeachToProfile.AutoSize = true;
            this.btnCopyMicTeachToProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCopyMicTeachToProfile.Image = MEKM3.Properties.Resources.CopyDown;
            this.btnCopyMicTeachToProfile.Location = new System.Drawing.Point(153, 8);
            this.btnCopyMicTeachToProfile.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btnCopyMicTeachToProfile.Name = "btnCopyMicTeachToProfile";
            this.tableLayoutPanelMic.SetRowSpan(this.btnCopyMicTeachToProfile, 2);
            this.btnCopyMicTeachToProfile.Size = new System.Drawing.Size(38, 38);
            this.btnCopyMicTeachToProfile.TabIndex = 44;
            this.btnCopyMicTeachToProfile.UseVisualStyleBackColor = true;
            this.btnCopyMicTeachToProfile.Click += new System.EventHandler(this.btnCopyMicTeachToProfile_Click);
            // 
            // lblTeachFrom
            // 
            this.lblTeachFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTeachFrom.AutoSize = true;
            this.tableLayoutPanelMic.SetColumnSpan(this.lblTeachFrom, 2);
            this.lblTeachFrom.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblTeachFrom.Location = new System.Drawing.Point(195, 7);
            this.lblTeachFrom.Name = "lblTeachFrom";
            this.lblTeachFrom.Size = new System.Drawing.Size(94, 13);
            this.lblTeachFrom.TabIndex = 37;
            this.lblTeachFrom.Text = "~ausgelesen am...";
            this.lblTeachFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numMicGain
            // 
            this.numMicGain.AutoSize = true;
            this.numMicGain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numMicGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numMicGain.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numMicGain.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numMicGain.IsEdit = true;
            this.numMicGain.Location = new System.Drawing.Point(268, 30);
                this.numMicGain.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numMicGain.Name = "numMicGain";
            this.numMicGain.RoundToIncrement = false;
            this.numMicGain.Size = new System.Drawing.Size(41, 20);
                this.numMicGain.SpinRound = false;
            this.numMicGain.TabIndex = 45;
            this.numMicGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numMicGain.Unit = "";
            this.numMicGain.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numMicGain.Visible = false;
            this.numMicGain.ValueChanged += new System.EventHandler(this.CalculatedValues_Changed);
            // 
            // lblMicGain
            // 
            this.lblMicGain.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMicGain.AutoSize = true;
            this.lblMicGain.Location = new System.Drawing.Point(195, 34);
            this.lblMicGain.Name = "lblMicGain";
            this.lblMicGain.Size = new System.Drawing.Size(67, 13);
            this.lblMicGain.TabIndex = 46;
            this.lblMicGain.Text = "Verstärkung:";
            this.lblMicGain.Visible = false;
            // 
            // chkMic
            // 
            this.chkMic.AutoSize = true;
            this.chkMic.Checked = true;
            this.chkMic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMic.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkMic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkMic.Location = new System.Drawing.Point(9, 23);
            this.chkMic.Margin = new System.Windows.Forms.Padding(0);
            this.chkMic.Name = "chkMic";
            this.chkMic.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.chkMic.Size = new System.Drawing.Size(312, 17);
            this.chkMic.TabIndex = 19;
            this.chkMic.Text = "verwenden";
            this.chkMic.UseVisualStyleBackColor = true;
            this.chkMic.CheckedChanged += new System.EventHandler(this.chkMic_CheckedChanged);
            // 
            // groupBoxVib
            // 
            this.groupBoxVib.AutoSize = true;
            this.groupBoxVib.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxVib.BorderColor = System.Drawing.Color.Empty;
            this.groupBoxVib.BorderVisible = false;
            this.groupBoxVib.BorderWidth = 1F;
            this.tableLayoutPanel20.SetColumnSpan(this.groupBoxVib, 2);
            this.groupBoxVib.Controls.Add(this.chkVib);
            this.groupBoxVib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxVib.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBoxVib.Location = new System.Drawing.Point(134, 108);
            this.groupBoxVib.Name = "groupBoxVib";
            this.groupBoxVib.Padding = new System.Windows.Forms.Padding(9);
            this.groupBoxVib.Size = new System.Drawing.Size(627, 54);
            this.groupBoxVib.TabIndex = 9;
            this.groupBoxVib.TabStop = false;
            this.groupBoxVib.Text = "Vibrationssensor:";
            this.groupBoxVib.Visible = false;
            // 
            // chkVib
            // 
            this.chkVib.AutoSize = true;
            this.chkVib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkVib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkVib.Location = new System.Drawing.Point(9, 28);
            this.chkVib.Margin = new System.Windows.Forms.Padding(0);
            this.chkVib.Name = "chkVib";
            this.chkVib.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.chkVib.Size = new System.Drawing.Size(609, 17);
            this.chkVib.TabIndex = 34;
            this.chkVib.Text = "Vibrationssensor verwenden";
            this.chkVib.UseVisualStyleBackColor = true;
            this.chkVib.CheckedChanged += new System.EventHandler(this.chkVib_CheckedChanged);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel4.SetColumnSpan(this.panel15, 3);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel15.Location = new System.Drawing.Point(6, 6);
                this.panel15.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(300, 3);
            this.panel15.TabIndex = 49;
            // 
            // panel16
            // 
            this.panel16.AutoSize = true;
            this.panel16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel16.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(3, 6);
                this.panel16.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.panel16.Name = "panel16";
            this.tableLayoutPanel4.SetRowSpan(this.panel16, 13);
            this.panel16.Size = new System.Drawing.Size(3, 796);
            this.panel16.TabIndex = 50;
            // 
            // panel17
            // 
            this.panel17.AutoSize = true;
            this.panel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel17.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(1112, 6);
                this.panel17.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
            this.panel17.Name = "panel17";
            this.tableLayoutPanel4.SetRowSpan(this.panel17, 13);
            this.panel17.Size = new System.Drawing.Size(3, 796);
            this.panel17.TabIndex = 51;
            // 
            // lblAccept
            // 
            this.lblAccept.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblAccept, 3);
            this.lblAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAccept.Location = new System.Drawing.Point(9, 745);
                this.lblAccept.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
            this.lblAccept.Name = "lblAccept";
            this.lblAccept.Size = new System.Drawing.Size(122, 24);
            this.lblAccept.TabIndex = 52;
            this.lblAccept.Text = "Übernehmen";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel4.SetColumnSpan(this.panel18, 3);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel18.Location = new System.Drawing.Point(6, 47);
                this.panel18.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(300, 3);
            this.panel18.TabIndex = 53;
            // 
            // groupConfig
            // 
            this.groupConfig.AutoSize = true;
            this.groupConfig.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupConfig.BorderColor = System.Drawing.Color.Empty;
            this.groupConfig.BorderVisible = false;
            this.groupConfig.BorderWidth = 1F;
            this.tableLayoutPanel4.SetColumnSpan(this.groupConfig, 3);
            this.groupConfig.Controls.Add(this.tableLayoutPanel6);
            this.groupConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupConfig.Location = new System.Drawing.Point(9, 642);
            this.groupConfig.Name = "groupConfig";
            this.groupConfig.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupConfig.Size = new System.Drawing.Size(653, 85);
            this.groupConfig.TabIndex = 4;
            this.groupConfig.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 7;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.lblMode, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblSensorPos, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.numMode, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.numSensorPos, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblHex, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblEventTimeOutValue, 4, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblEventTimeReadyDelay, 4, 2);
            this.tableLayoutPanel6.Controls.Add(this.numEventTimeOutValue, 5, 1);
            this.tableLayoutPanel6.Controls.Add(this.numEventTimeReadyDelay, 5, 2);
            this.tableLayoutPanel6.Controls.Add(this.lblMs1, 6, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblMs2, 6, 2);
            this.tableLayoutPanel6.Controls.Add(this.lblPowerSaveTime, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.flowLayoutPanel1, 5, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(6, 13);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(641, 66);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // lblMode
            // 
            this.lblMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMode.AutoSize = true;
            this.lblMode.Location = new System.Drawing.Point(3, 4);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(128, 13);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "Betriebsmodus (Bitstatus):";
            // 
            // lblSensorPos
            // 
            this.lblSensorPos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensorPos.AutoSize = true;
            this.lblSensorPos.Location = new System.Drawing.Point(3, 26);
            this.lblSensorPos.Name = "lblSensorPos";
            this.lblSensorPos.Size = new System.Drawing.Size(99, 13);
            this.lblSensorPos.TabIndex = 1;
            this.lblSensorPos.Text = "Sensor-Einbaulage:";
            // 
            // numMode
            // 
            this.numMode.AutoSize = true;
            this.numMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numMode.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numMode.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numMode.Hexadecimal = true;
            this.numMode.IsEdit = true;
            this.numMode.Location = new System.Drawing.Point(137, 1);
            this.numMode.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
                this.numMode.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numMode.Name = "numMode";
            this.numMode.RoundToIncrement = false;
            this.numMode.Size = new System.Drawing.Size(41, 20);
                this.numMode.SpinRound = false;
            this.numMode.TabIndex = 5;
            this.numMode.Unit = "";
            this.numMode.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMode.ValueChanged += new System.EventHandler(this.invisibleParts_Changed);
            // 
            // numSensorPos
            // 
            this.numSensorPos.AutoSize = true;
            this.numSensorPos.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numSensorPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numSensorPos.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numSensorPos.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numSensorPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numSensorPos.IsEdit = true;
            this.numSensorPos.Location = new System.Drawing.Point(137, 23);
            this.numSensorPos.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
                this.numSensorPos.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSensorPos.Name = "numSensorPos";
            this.numSensorPos.RoundToIncrement = false;
            this.numSensorPos.Size = new System.Drawing.Size(41, 20);
                this.numSensorPos.SpinRound = false;
            this.numSensorPos.TabIndex = 6;
            this.numSensorPos.Unit = "";
            this.numSensorPos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numSensorPos.ValueChanged += new System.EventHandler(this.invisibleParts_Changed);
            // 
            // lblHex
            // 
            this.lblHex.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHex.AutoSize = true;
            this.lblHex.Location = new System.Drawing.Point(182, 4);
            this.lblHex.Name = "lblHex";
            this.lblHex.Size = new System.Drawing.Size(31, 13);
            this.lblHex.TabIndex = 10;
            this.lblHex.Text = "~hex";
            // 
            // lblEventTimeOutValue
            // 
            this.lblEventTimeOutValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEventTimeOutValue.AutoSize = true;
            this.lblEventTimeOutValue.Location = new System.Drawing.Point(299, 26);
            this.lblEventTimeOutValue.Name = "lblEventTimeOutValue";
            this.lblEventTimeOutValue.Size = new System.Drawing.Size(114, 13);
            this.lblEventTimeOutValue.TabIndex = 3;
            this.lblEventTimeOutValue.Text = "Event Time Out Value:";
            // 
            // lblEventTimeReadyDelay
            // 
            this.lblEventTimeReadyDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEventTimeReadyDelay.AutoSize = true;
            this.lblEventTimeReadyDelay.Location = new System.Drawing.Point(299, 48);
            this.lblEventTimeReadyDelay.Name = "lblEventTimeReadyDelay";
            this.lblEventTimeReadyDelay.Size = new System.Drawing.Size(125, 13);
            this.lblEventTimeReadyDelay.TabIndex = 4;
            this.lblEventTimeReadyDelay.Text = "Event Time Ready Delay";
            // 
            // numEventTimeOutValue
            // 
            this.numEventTimeOutValue.AutoSize = true;
            this.numEventTimeOutValue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numEventTimeOutValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numEventTimeOutValue.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numEventTimeOutValue.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numEventTimeOutValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numEventTimeOutValue.IsEdit = true;
            this.numEventTimeOutValue.Location = new System.Drawing.Point(445, 23);
            this.numEventTimeOutValue.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
                this.numEventTimeOutValue.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numEventTimeOutValue.Name = "numEventTimeOutValue";
            this.numEventTimeOutValue.RoundToIncrement = false;
            this.numEventTimeOutValue.Size = new System.Drawing.Size(83, 20);
                this.numEventTimeOutValue.SpinRound = false;
            this.numEventTimeOutValue.TabIndex = 8;
            this.numEventTimeOutValue.Unit = "";
            this.numEventTimeOutValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numEventTimeOutValue.ValueChanged += new System.EventHandler(this.invisibleParts_Changed);
            // 
            // numEventTimeReadyDelay
            // 
            this.numEventTimeReadyDelay.AutoSize = true;
            this.numEventTimeReadyDelay.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numEventTimeReadyDelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numEventTimeReadyDelay.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numEventTimeReadyDelay.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numEventTimeReadyDelay.IsEdit = true;
            this.numEventTimeReadyDelay.Location = new System.Drawing.Point(445, 45);
            this.numEventTimeReadyDelay.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
                this.numEventTimeReadyDelay.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numEventTimeReadyDelay.Name = "numEventTimeReadyDelay";
            this.numEventTimeReadyDelay.RoundToIncrement = false;
            this.numEventTimeReadyDelay.Size = new System.Drawing.Size(83, 20);
                this.numEventTimeReadyDelay.SpinRound = false;
            this.numEventTimeReadyDelay.TabIndex = 9;
            this.numEventTimeReadyDelay.Unit = "";
            this.numEventTimeReadyDelay.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numEventTimeReadyDelay.ValueChanged += new System.EventHandler(this.invisibleParts_Changed);
            // 
            // lblMs1
            // 
            this.lblMs1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMs1.AutoSize = true;
            this.lblMs1.Location = new System.Drawing.Point(532, 26);
            this.lblMs1.Name = "lblMs1";
            this.lblMs1.Size = new System.Drawing.Size(27, 13);
            this.lblMs1.TabIndex = 11;
            this.lblMs1.Text = "~ms";
            // 
            // lblMs2
            // 
            this.lblMs2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMs2.AutoSize = true;
            this.lblMs2.Location = new System.Drawing.Point(532, 48);
            this.lblMs2.Name = "lblMs2";
            this.lblMs2.Size = new System.Drawing.Size(27, 13);
            this.lblMs2.TabIndex = 12;
            this.lblMs2.Text = "~ms";
            // 
            // lblPowerSaveTime
            // 
            this.lblPowerSaveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPowerSaveTime.AutoSize = true;
            this.lblPowerSaveTime.Location = new System.Drawing.Point(299, 4);
            this.lblPowerSaveTime.Name = "lblPowerSaveTime";
            this.lblPowerSaveTime.Size = new System.Drawing.Size(140, 13);
            this.lblPowerSaveTime.TabIndex = 2;
            this.lblPowerSaveTime.Text = "Zeit bis Energiespaarmodus:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.numPowerSaveHours);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.numPowerSaveMinutes);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.numPowerSaveSeconds);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(442, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(196, 22);
            this.flowLayoutPanel1.TabIndex = 13;
            // 
            // numPowerSaveHours
            // 
            this.numPowerSaveHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numPowerSaveHours.AutoSize = true;
            this.numPowerSaveHours.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numPowerSaveHours.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numPowerSaveHours.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numPowerSaveHours.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numPowerSaveHours.IsEdit = true;
            this.numPowerSaveHours.Location = new System.Drawing.Point(3, 1);
            this.numPowerSaveHours.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
                this.numPowerSaveHours.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numPowerSaveHours.Name = "numPowerSaveHours";
            this.numPowerSaveHours.RoundToIncrement = false;
            this.numPowerSaveHours.Size = new System.Drawing.Size(47, 20);
                this.numPowerSaveHours.SpinRound = false;
            this.numPowerSaveHours.TabIndex = 0;
            this.numPowerSaveHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPowerSaveHours.Unit = "";
            this.numPowerSaveHours.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numPowerSaveHours.ValueChanged += new System.EventHandler(this.invisibleParts_Changed);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "~h";
            // 
            // numPowerSaveMinutes
            // 
            this.numPowerSaveMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numPowerSaveMinutes.AutoSize = true;
            this.numPowerSaveMinutes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numPowerSaveMinutes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numPowerSaveMinutes.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numPowerSaveMinutes.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numPowerSaveMinutes.IsEdit = true;
            this.numPowerSaveMinutes.Location = new System.Drawing.Point(76, 1);
            this.numPowerSaveMinutes.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
                this.numPowerSaveMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numPowerSaveMinutes.Name = "numPowerSaveMinutes";
            this.numPowerSaveMinutes.RoundToIncrement = false;
            this.numPowerSaveMinutes.Size = new System.Drawing.Size(35, 20);
                this.numPowerSaveMinutes.SpinRound = false;
            this.numPowerSaveMinutes.TabIndex = 1;
            this.numPowerSaveMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPowerSaveMinutes.Unit = "";
            this.numPowerSaveMinutes.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numPowerSaveMinutes.ValueChanged += new System.EventHandler(this.invisibleParts_Changed);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(111, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "~m";
            // 
            // numPowerSaveSeconds
            // 
            this.numPowerSaveSeconds.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numPowerSaveSeconds.AutoSize = true;
            this.numPowerSaveSeconds.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numPowerSaveSeconds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numPowerSaveSeconds.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numPowerSaveSeconds.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numPowerSaveSeconds.IsEdit = true;
            this.numPowerSaveSeconds.Location = new System.Drawing.Point(139, 1);
            this.numPowerSaveSeconds.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
                this.numPowerSaveSeconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numPowerSaveSeconds.Name = "numPowerSaveSeconds";
            this.numPowerSaveSeconds.RoundToIncrement = false;
            this.numPowerSaveSeconds.Size = new System.Drawing.Size(35, 20);
                this.numPowerSaveSeconds.SpinRound = false;
            this.numPowerSaveSeconds.TabIndex = 2;
            this.numPowerSaveSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPowerSaveSeconds.Unit = "";
            this.numPowerSaveSeconds.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numPowerSaveSeconds.ValueChanged += new System.EventHandler(this.invisibleParts_Changed);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(174, 4);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "~s";
            // 
            // groupDebug
            // 
            this.groupDebug.AutoSize = true;
            this.groupDebug.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupDebug.BorderColor = System.Drawing.Color.Empty;
            this.groupDebug.BorderVisible = false;
            this.groupDebug.BorderWidth = 1F;
            this.tableLayoutPanel4.SetColumnSpan(this.groupDebug, 5);
            this.groupDebug.Controls.Add(this.panel6);
            this.groupDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDebug.Location = new System.Drawing.Point(3, 805);
            this.groupDebug.Margin = new System.Windows.Forms.Padding(3, 3, 3, 21);
            this.groupDebug.Name = "groupDebug";
            this.groupDebug.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupDebug.Size = new System.Drawing.Size(1112, 76);
            this.groupDebug.TabIndex = 3;
            this.groupDebug.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.AutoSize = true;
            this.panel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel6.Controls.Add(this.tableLayoutPanel2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(6, 13);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 18);
            this.panel6.Size = new System.Drawing.Size(1100, 57);
            this.panel6.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.lblPara1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPara2, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(61, 36);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblPara1
            // 
            this.lblPara1.AutoSize = true;
            this.lblPara1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPara1.Location = new System.Drawing.Point(3, 1);
            this.lblPara1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblPara1.Name = "lblPara1";
            this.lblPara1.Size = new System.Drawing.Size(55, 16);
            this.lblPara1.TabIndex = 1;
            this.lblPara1.Text = "~Para1";
            // 
            // lblPara2
            // 
            this.lblPara2.AutoSize = true;
            this.lblPara2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPara2.Location = new System.Drawing.Point(3, 19);
            this.lblPara2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblPara2.Name = "lblPara2";
            this.lblPara2.Size = new System.Drawing.Size(55, 16);
            this.lblPara2.TabIndex = 2;
            this.lblPara2.Text = "~Para2";
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel4.SetColumnSpan(this.panel19, 3);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel19.Location = new System.Drawing.Point(6, 255);
            this.panel19.Margin = new System.Windows.Forms.Padding(0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(300, 3);
            this.panel19.TabIndex = 54;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel20.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel20.Location = new System.Drawing.Point(357, 404);
            this.panel20.Margin = new System.Windows.Forms.Padding(0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(300, 3);
            this.panel20.TabIndex = 55;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel4.SetColumnSpan(this.panel21, 3);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel21.Location = new System.Drawing.Point(6, 636);
            this.panel21.Margin = new System.Windows.Forms.Padding(0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(300, 3);
            this.panel21.TabIndex = 56;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel23.Location = new System.Drawing.Point(354, 258);
            this.panel23.Margin = new System.Windows.Forms.Padding(0);
            this.panel23.Name = "panel23";
            this.tableLayoutPanel4.SetRowSpan(this.panel23, 3);
            this.panel23.Size = new System.Drawing.Size(3, 193);
            this.panel23.TabIndex = 57;
            // 
            // groupBoxTriggerLevels
            // 
            this.groupBoxTriggerLevels.AutoSize = true;
            this.groupBoxTriggerLevels.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxTriggerLevels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupBoxTriggerLevels.BorderColor = System.Drawing.Color.Empty;
            this.groupBoxTriggerLevels.BorderVisible = false;
            this.groupBoxTriggerLevels.BorderWidth = 1F;
            this.groupBoxTriggerLevels.Controls.Add(this.tableLayoutPanel22);
            this.groupBoxTriggerLevels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTriggerLevels.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBoxTriggerLevels.Location = new System.Drawing.Point(9, 261);
            this.groupBoxTriggerLevels.Name = "groupBoxTriggerLevels";
            this.tableLayoutPanel4.SetRowSpan(this.groupBoxTriggerLevels, 3);
            this.groupBoxTriggerLevels.Size = new System.Drawing.Size(342, 372);
            this.groupBoxTriggerLevels.TabIndex = 58;
            this.groupBoxTriggerLevels.TabStop = false;
            this.groupBoxTriggerLevels.Text = "Auslöseschwelle:";
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.AutoSize = true;
            this.tableLayoutPanel22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel22.ColumnCount = 2;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel22.Controls.Add(this.panel11, 1, 5);
            this.tableLayoutPanel22.Controls.Add(this.panel9, 1, 4);
            this.tableLayoutPanel22.Controls.Add(this.panel7, 1, 3);
            this.tableLayoutPanel22.Controls.Add(this.panel26, 0, 5);
            this.tableLayoutPanel22.Controls.Add(this.panel25, 0, 4);
            this.tableLayoutPanel22.Controls.Add(this.panel24, 0, 3);
            this.tableLayoutPanel22.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.btnPasteCrashTool, 0, 2);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        }

        #endregion
    }
}
