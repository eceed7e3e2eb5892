namespace MEKMStatistic
{
    public partial class frmStatisticMain
    {
        /// <summary>
        /// The pages between the time slices and the module compare: the rest of the shift compare
        /// page (shifts, diagram unit, summary and single diagrams), the runtime page and the
        /// runtime of batteries page (up to chkSplitintervallBat, which Part4 goes on with).
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel21.Controls.Add(this.groupShifts, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.groupDiagramUnits, 2, 0);
            this.tableLayoutPanel21.Controls.Add(this.groupSummaryDiagrams, 1, 1);
            this.tableLayoutPanel21.Controls.Add(this.groupShiftCompare, 2, 1);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 3;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(754, 387);
            this.tableLayoutPanel21.TabIndex = 0;
            this.tableLayoutPanel21.SetRowSpan(this.groupShiftCompare, 2);
            // 
            // groupShifts
            // 
            this.groupShifts.AutoSize = true;
            this.groupShifts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupShifts.Controls.Add(this.tableLayoutPanel20);
            this.groupShifts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupShifts.Location = new System.Drawing.Point(60, 3);
            this.groupShifts.Name = "groupShifts";
            this.groupShifts.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.groupShifts.Size = new System.Drawing.Size(260, 80);
            this.groupShifts.TabIndex = 0;
            this.groupShifts.TabStop = false;
            this.groupShifts.Text = "Schichten:";
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.AutoSize = true;
            this.tableLayoutPanel20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel20.ColumnCount = 1;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.Controls.Add(this.lblShiftCompareShifts, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.btnShiftCompareEditShifts, 0, 1);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(8, 19);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 2;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel20.Size = new System.Drawing.Size(244, 55);
            this.tableLayoutPanel20.TabIndex = 0;
            // 
            // lblShiftCompareShifts
            // 
            this.lblShiftCompareShifts.AutoSize = true;
            this.lblShiftCompareShifts.Location = new System.Drawing.Point(3, 0);
            this.lblShiftCompareShifts.Name = "lblShiftCompareShifts";
            this.lblShiftCompareShifts.Size = new System.Drawing.Size(170, 13);
            this.lblShiftCompareShifts.TabIndex = 0;
            this.lblShiftCompareShifts.Text = "~Schichten";
            // 
            // btnShiftCompareEditShifts
            // 
            this.btnShiftCompareEditShifts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnShiftCompareEditShifts.AutoSize = true;
            this.btnShiftCompareEditShifts.Location = new System.Drawing.Point(3, 26);
            this.btnShiftCompareEditShifts.Name = "btnShiftCompareEditShifts";
            this.btnShiftCompareEditShifts.Size = new System.Drawing.Size(130, 23);
            this.btnShiftCompareEditShifts.TabIndex = 1;
            this.btnShiftCompareEditShifts.Text = "Schichten editieren...";
            this.btnShiftCompareEditShifts.UseVisualStyleBackColor = true;
            this.btnShiftCompareEditShifts.Click += new System.EventHandler(this.btnShiftCompareEditShifts_Click);
            // 
            // groupDiagramUnits
            // 
            this.groupDiagramUnits.AutoSize = true;
            this.groupDiagramUnits.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupDiagramUnits.Controls.Add(this.tableLayoutPanel6);
            this.groupDiagramUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDiagramUnits.Location = new System.Drawing.Point(326, 3);
            this.groupDiagramUnits.Name = "groupDiagramUnits";
            this.groupDiagramUnits.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.groupDiagramUnits.Size = new System.Drawing.Size(200, 80);
            this.groupDiagramUnits.TabIndex = 1;
            this.groupDiagramUnits.TabStop = false;
            this.groupDiagramUnits.Text = "Einheit der Diagramme:";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.optShiftCompareNormal, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.optShiftComparePercent, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(8, 19);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(184, 42);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // optShiftCompareNormal
            // 
            this.optShiftCompareNormal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optShiftCompareNormal.AutoSize = true;
            this.optShiftCompareNormal.Checked = true;
            this.optShiftCompareNormal.Location = new System.Drawing.Point(3, 1);
            this.optShiftCompareNormal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optShiftCompareNormal.Name = "optShiftCompareNormal";
            this.optShiftCompareNormal.Size = new System.Drawing.Size(95, 17);
            this.optShiftCompareNormal.TabIndex = 0;
            this.optShiftCompareNormal.Text = "Stunden / Anzahl";
            this.optShiftCompareNormal.UseVisualStyleBackColor = true;
            // 
            // optShiftComparePercent
            // 
            this.optShiftComparePercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optShiftComparePercent.AutoSize = true;
            this.optShiftComparePercent.Location = new System.Drawing.Point(3, 20);
            this.optShiftComparePercent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optShiftComparePercent.Name = "optShiftComparePercent";
            this.optShiftComparePercent.Size = new System.Drawing.Size(60, 17);
            this.optShiftComparePercent.TabIndex = 1;
            this.optShiftComparePercent.Text = "Prozent";
            this.optShiftComparePercent.UseVisualStyleBackColor = true;
            // 
            // groupSummaryDiagrams
            // 
            this.groupSummaryDiagrams.AutoSize = true;
            this.groupSummaryDiagrams.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupSummaryDiagrams.CheckBoxBackColor = System.Drawing.Color.Transparent;
            this.groupSummaryDiagrams.Checked = true;
            this.groupSummaryDiagrams.Controls.Add(this.panel4);
            this.groupSummaryDiagrams.DisableCheckBox = false;
            this.groupSummaryDiagrams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSummaryDiagrams.Location = new System.Drawing.Point(60, 89);
            this.groupSummaryDiagrams.Name = "groupSummaryDiagrams";
            this.groupSummaryDiagrams.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupSummaryDiagrams.Size = new System.Drawing.Size(260, 130);
            this.groupSummaryDiagrams.TabIndex = 2;
            this.groupSummaryDiagrams.TabStop = false;
            this.groupSummaryDiagrams.Text = "Übersichtsdiagramme erstellen:";
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel4.Controls.Add(this.tableLayoutPanel4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(15, 19);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(239, 105);
            this.panel4.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.lblSummaryDiagramWidth, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.numSummaryDiagramWidth, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblSummaryDiagramHeight, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.numSummaryDiagramHeight, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.chkSummaryDiagramsNormalize, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(239, 78);
            this.tableLayoutPanel4.TabIndex = 0;
            this.tableLayoutPanel4.SetColumnSpan(this.chkSummaryDiagramsNormalize, 2);
            // 
            // lblSummaryDiagramWidth
            // 
            this.lblSummaryDiagramWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSummaryDiagramWidth.AutoSize = true;
            this.lblSummaryDiagramWidth.Location = new System.Drawing.Point(3, 6);
            this.lblSummaryDiagramWidth.Name = "lblSummaryDiagramWidth";
            this.lblSummaryDiagramWidth.Size = new System.Drawing.Size(37, 13);
            this.lblSummaryDiagramWidth.TabIndex = 0;
            this.lblSummaryDiagramWidth.Text = "Breite:";
            // 
            // numSummaryDiagramWidth
            // 
            this.numSummaryDiagramWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numSummaryDiagramWidth.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numSummaryDiagramWidth.Location = new System.Drawing.Point(46, 3);
            this.numSummaryDiagramWidth.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numSummaryDiagramWidth.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numSummaryDiagramWidth.Name = "numSummaryDiagramWidth";
            this.numSummaryDiagramWidth.Size = new System.Drawing.Size(60, 20);
            this.numSummaryDiagramWidth.TabIndex = 1;
            this.numSummaryDiagramWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSummaryDiagramWidth.Value = new decimal(new int[] { 720, 0, 0, 0 });
            // 
            // lblSummaryDiagramHeight
            // 
            this.lblSummaryDiagramHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSummaryDiagramHeight.AutoSize = true;
            this.lblSummaryDiagramHeight.Location = new System.Drawing.Point(3, 32);
            this.lblSummaryDiagramHeight.Name = "lblSummaryDiagramHeight";
            this.lblSummaryDiagramHeight.Size = new System.Drawing.Size(36, 13);
            this.lblSummaryDiagramHeight.TabIndex = 2;
            this.lblSummaryDiagramHeight.Text = "Höhe:";
            // 
            // numSummaryDiagramHeight
            // 
            this.numSummaryDiagramHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numSummaryDiagramHeight.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numSummaryDiagramHeight.Location = new System.Drawing.Point(46, 29);
            this.numSummaryDiagramHeight.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numSummaryDiagramHeight.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numSummaryDiagramHeight.Name = "numSummaryDiagramHeight";
            this.numSummaryDiagramHeight.Size = new System.Drawing.Size(60, 20);
            this.numSummaryDiagramHeight.TabIndex = 3;
            this.numSummaryDiagramHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSummaryDiagramHeight.Value = new decimal(new int[] { 400, 0, 0, 0 });
            // 
            // chkSummaryDiagramsNormalize
            // 
            this.chkSummaryDiagramsNormalize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSummaryDiagramsNormalize.AutoSize = true;
            this.chkSummaryDiagramsNormalize.Location = new System.Drawing.Point(3, 56);
            this.chkSummaryDiagramsNormalize.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkSummaryDiagramsNormalize.Name = "chkSummaryDiagramsNormalize";
            this.chkSummaryDiagramsNormalize.Size = new System.Drawing.Size(190, 17);
            this.chkSummaryDiagramsNormalize.TabIndex = 4;
            this.chkSummaryDiagramsNormalize.Text = "Auf verfügbare Daten normieren";
            this.chkSummaryDiagramsNormalize.UseVisualStyleBackColor = true;
            // 
            // groupShiftCompare
            // 
            this.groupShiftCompare.AutoSize = true;
            this.groupShiftCompare.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupShiftCompare.CheckBoxBackColor = System.Drawing.Color.Transparent;
            this.groupShiftCompare.Checked = true;
            this.groupShiftCompare.Controls.Add(this.panel3);
            this.groupShiftCompare.DisableCheckBox = false;
            this.groupShiftCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupShiftCompare.Location = new System.Drawing.Point(326, 89);
            this.groupShiftCompare.Name = "groupShiftCompare";
            this.groupShiftCompare.Padding = new System.Windows.Forms.Padding(15, 6, 6, 6);
            this.groupShiftCompare.Size = new System.Drawing.Size(420, 295);
            this.groupShiftCompare.TabIndex = 3;
            this.groupShiftCompare.TabStop = false;
            this.groupShiftCompare.Text = "Einzeldiagramme erstellen:";
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.tableLayoutPanel12);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(15, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(399, 270);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.Controls.Add(this.groupSingleDiagrams, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.groupShiftCompareSingleDiagramSize, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.groupShiftCompareSingleDiagramSumBar, 1, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.Size = new System.Drawing.Size(399, 270);
            this.tableLayoutPanel12.TabIndex = 0;
            this.tableLayoutPanel12.SetRowSpan(this.groupSingleDiagrams, 2);
            // 
            // groupSingleDiagrams
            // 
            this.groupSingleDiagrams.AutoSize = true;
            this.groupSingleDiagrams.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupSingleDiagrams.Controls.Add(this.tableLayoutPanel5);
            this.groupSingleDiagrams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSingleDiagrams.Location = new System.Drawing.Point(3, 3);
            this.groupSingleDiagrams.Name = "groupSingleDiagrams";
            this.groupSingleDiagrams.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.groupSingleDiagrams.Size = new System.Drawing.Size(250, 264);
            this.groupSingleDiagrams.TabIndex = 0;
            this.groupSingleDiagrams.TabStop = false;
            this.groupSingleDiagrams.Text = "Diagramme:";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.chkShiftComparePowerDuration, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkShiftComparePowerCount, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkShiftCompareLoginDuration, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.chkShiftCompareLoginCount, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.chkShiftCompareEvent1Duration, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.chkShiftCompareEvent1Count, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.chkShiftCompareEvent2Duration, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.chkShiftCompareEvent2Count, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.chkShiftCompareGarageDuration, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.chkShiftCompareGarageCount, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.chkShiftCompareCrashDuration, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.chkShiftCompareCrashCount, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.chkShiftCompareDataAvailable, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.chkAllDurationsInSingleDiagram, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.chkAllDurationsInSingleDiagramIncludeCrash, 0, 8);
            this.tableLayoutPanel5.Controls.Add(this.chkSingleDiagramsNormalize, 0, 9);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(8, 19);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 10;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(234, 239);
            this.tableLayoutPanel5.TabIndex = 0;
            this.tableLayoutPanel5.SetColumnSpan(this.chkShiftCompareDataAvailable, 2);
            this.tableLayoutPanel5.SetColumnSpan(this.chkAllDurationsInSingleDiagram, 2);
            this.tableLayoutPanel5.SetColumnSpan(this.chkAllDurationsInSingleDiagramIncludeCrash, 2);
            this.tableLayoutPanel5.SetColumnSpan(this.chkSingleDiagramsNormalize, 2);
            // 
            // chkShiftComparePowerDuration
            // 
            this.chkShiftComparePowerDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftComparePowerDuration.AutoSize = true;
            this.chkShiftComparePowerDuration.Location = new System.Drawing.Point(3, 1);
            this.chkShiftComparePowerDuration.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftComparePowerDuration.Name = "chkShiftComparePowerDuration";
            this.chkShiftComparePowerDuration.Size = new System.Drawing.Size(110, 17);
            this.chkShiftComparePowerDuration.TabIndex = 0;
            this.chkShiftComparePowerDuration.Text = "Dauer bestromt";
            this.chkShiftComparePowerDuration.UseVisualStyleBackColor = true;
            this.chkShiftComparePowerDuration.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkShiftComparePowerCount
            // 
            this.chkShiftComparePowerCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftComparePowerCount.AutoSize = true;
            this.chkShiftComparePowerCount.Location = new System.Drawing.Point(118, 1);
            this.chkShiftComparePowerCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftComparePowerCount.Name = "chkShiftComparePowerCount";
            this.chkShiftComparePowerCount.Size = new System.Drawing.Size(110, 17);
            this.chkShiftComparePowerCount.TabIndex = 1;
            this.chkShiftComparePowerCount.Text = "Anzahl bestromt";
            this.chkShiftComparePowerCount.UseVisualStyleBackColor = true;
            this.chkShiftComparePowerCount.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkShiftCompareLoginDuration
            // 
            this.chkShiftCompareLoginDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftCompareLoginDuration.AutoSize = true;
            this.chkShiftCompareLoginDuration.Location = new System.Drawing.Point(3, 20);
            this.chkShiftCompareLoginDuration.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftCompareLoginDuration.Name = "chkShiftCompareLoginDuration";
            this.chkShiftCompareLoginDuration.Size = new System.Drawing.Size(110, 17);
            this.chkShiftCompareLoginDuration.TabIndex = 2;
            this.chkShiftCompareLoginDuration.Text = "Dauer eingeloggt";
            this.chkShiftCompareLoginDuration.UseVisualStyleBackColor = true;
            this.chkShiftCompareLoginDuration.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkShiftCompareLoginCount
            // 
            this.chkShiftCompareLoginCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftCompareLoginCount.AutoSize = true;
            this.chkShiftCompareLoginCount.Location = new System.Drawing.Point(118, 20);
            this.chkShiftCompareLoginCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftCompareLoginCount.Name = "chkShiftCompareLoginCount";
            this.chkShiftCompareLoginCount.Size = new System.Drawing.Size(110, 17);
            this.chkShiftCompareLoginCount.TabIndex = 3;
            this.chkShiftCompareLoginCount.Text = "Anzahl eingeloggt";
            this.chkShiftCompareLoginCount.UseVisualStyleBackColor = true;
            this.chkShiftCompareLoginCount.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkShiftCompareEvent1Duration
            // 
            this.chkShiftCompareEvent1Duration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftCompareEvent1Duration.AutoSize = true;
            this.chkShiftCompareEvent1Duration.Location = new System.Drawing.Point(3, 39);
            this.chkShiftCompareEvent1Duration.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftCompareEvent1Duration.Name = "chkShiftCompareEvent1Duration";
            this.chkShiftCompareEvent1Duration.Size = new System.Drawing.Size(110, 17);
            this.chkShiftCompareEvent1Duration.TabIndex = 4;
            this.chkShiftCompareEvent1Duration.Text = "~Dauer Ereignis 1";
            this.chkShiftCompareEvent1Duration.UseVisualStyleBackColor = true;
            this.chkShiftCompareEvent1Duration.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkShiftCompareEvent1Count
            // 
            this.chkShiftCompareEvent1Count.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftCompareEvent1Count.AutoSize = true;
            this.chkShiftCompareEvent1Count.Location = new System.Drawing.Point(118, 39);
            this.chkShiftCompareEvent1Count.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftCompareEvent1Count.Name = "chkShiftCompareEvent1Count";
            this.chkShiftCompareEvent1Count.Size = new System.Drawing.Size(110, 17);
            this.chkShiftCompareEvent1Count.TabIndex = 5;
            this.chkShiftCompareEvent1Count.Text = "~Anzahl Ereignis 1";
            this.chkShiftCompareEvent1Count.UseVisualStyleBackColor = true;
            this.chkShiftCompareEvent1Count.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkShiftCompareEvent2Duration
            // 
            this.chkShiftCompareEvent2Duration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftCompareEvent2Duration.AutoSize = true;
            this.chkShiftCompareEvent2Duration.Location = new System.Drawing.Point(3, 58);
            this.chkShiftCompareEvent2Duration.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftCompareEvent2Duration.Name = "chkShiftCompareEvent2Duration";
            this.chkShiftCompareEvent2Duration.Size = new System.Drawing.Size(110, 17);
            this.chkShiftCompareEvent2Duration.TabIndex = 6;
            this.chkShiftCompareEvent2Duration.Text = "~Dauer Ereignis 2";
            this.chkShiftCompareEvent2Duration.UseVisualStyleBackColor = true;
            this.chkShiftCompareEvent2Duration.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkShiftCompareEvent2Count
            // 
            this.chkShiftCompareEvent2Count.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftCompareEvent2Count.AutoSize = true;
            this.chkShiftCompareEvent2Count.Location = new System.Drawing.Point(118, 58);
            this.chkShiftCompareEvent2Count.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftCompareEvent2Count.Name = "chkShiftCompareEvent2Count";
            this.chkShiftCompareEvent2Count.Size = new System.Drawing.Size(110, 17);
            this.chkShiftCompareEvent2Count.TabIndex = 7;
            this.chkShiftCompareEvent2Count.Text = "~Anzahl Ereignis 2";
            this.chkShiftCompareEvent2Count.UseVisualStyleBackColor = true;
            this.chkShiftCompareEvent2Count.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkShiftCompareGarageDuration
            // 
            this.chkShiftCompareGarageDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftCompareGarageDuration.AutoSize = true;
            this.chkShiftCompareGarageDuration.Location = new System.Drawing.Point(3, 77);
            this.chkShiftCompareGarageDuration.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftCompareGarageDuration.Name = "chkShiftCompareGarageDuration";
            this.chkShiftCompareGarageDuration.Size = new System.Drawing.Size(110, 17);
            this.chkShiftCompareGarageDuration.TabIndex = 8;
            this.chkShiftCompareGarageDuration.Text = "Dauer Werkstatt";
            this.chkShiftCompareGarageDuration.UseVisualStyleBackColor = true;
            this.chkShiftCompareGarageDuration.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkShiftCompareGarageCount
            // 
            this.chkShiftCompareGarageCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftCompareGarageCount.AutoSize = true;
            this.chkShiftCompareGarageCount.Location = new System.Drawing.Point(118, 77);
            this.chkShiftCompareGarageCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftCompareGarageCount.Name = "chkShiftCompareGarageCount";
            this.chkShiftCompareGarageCount.Size = new System.Drawing.Size(110, 17);
            this.chkShiftCompareGarageCount.TabIndex = 9;
            this.chkShiftCompareGarageCount.Text = "Anzahl Werkstatt";
            this.chkShiftCompareGarageCount.UseVisualStyleBackColor = true;
            this.chkShiftCompareGarageCount.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkShiftCompareCrashDuration
            // 
            this.chkShiftCompareCrashDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftCompareCrashDuration.AutoSize = true;
            this.chkShiftCompareCrashDuration.Location = new System.Drawing.Point(3, 96);
            this.chkShiftCompareCrashDuration.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftCompareCrashDuration.Name = "chkShiftCompareCrashDuration";
            this.chkShiftCompareCrashDuration.Size = new System.Drawing.Size(110, 17);
            this.chkShiftCompareCrashDuration.TabIndex = 10;
            this.chkShiftCompareCrashDuration.Text = "Dauer Crash";
            this.chkShiftCompareCrashDuration.UseVisualStyleBackColor = true;
            this.chkShiftCompareCrashDuration.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkShiftCompareCrashCount
            // 
            this.chkShiftCompareCrashCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftCompareCrashCount.AutoSize = true;
            this.chkShiftCompareCrashCount.Location = new System.Drawing.Point(118, 96);
            this.chkShiftCompareCrashCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftCompareCrashCount.Name = "chkShiftCompareCrashCount";
            this.chkShiftCompareCrashCount.Size = new System.Drawing.Size(110, 17);
            this.chkShiftCompareCrashCount.TabIndex = 11;
            this.chkShiftCompareCrashCount.Text = "Anzahl Crash";
            this.chkShiftCompareCrashCount.UseVisualStyleBackColor = true;
            this.chkShiftCompareCrashCount.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkShiftCompareDataAvailable
            // 
            this.chkShiftCompareDataAvailable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShiftCompareDataAvailable.AutoSize = true;
            this.chkShiftCompareDataAvailable.Location = new System.Drawing.Point(3, 115);
            this.chkShiftCompareDataAvailable.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkShiftCompareDataAvailable.Name = "chkShiftCompareDataAvailable";
            this.chkShiftCompareDataAvailable.Size = new System.Drawing.Size(110, 17);
            this.chkShiftCompareDataAvailable.TabIndex = 12;
            this.chkShiftCompareDataAvailable.Text = "Datenverfügbarkeit";
            this.chkShiftCompareDataAvailable.UseVisualStyleBackColor = true;
            this.chkShiftCompareDataAvailable.CheckedChanged += new System.EventHandler(this.chkShiftCompareSingleDiagramBar_CheckedChanged);
            // 
            // chkAllDurationsInSingleDiagram
            // 
            this.chkAllDurationsInSingleDiagram.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkAllDurationsInSingleDiagram.AutoSize = true;
            this.chkAllDurationsInSingleDiagram.Location = new System.Drawing.Point(3, 134);
            this.chkAllDurationsInSingleDiagram.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkAllDurationsInSingleDiagram.Name = "chkAllDurationsInSingleDiagram";
            this.chkAllDurationsInSingleDiagram.Size = new System.Drawing.Size(200, 17);
            this.chkAllDurationsInSingleDiagram.TabIndex = 13;
            this.chkAllDurationsInSingleDiagram.Text = "Alle Dauern in einem Diagramm";
            this.chkAllDurationsInSingleDiagram.UseVisualStyleBackColor = true;
            this.chkAllDurationsInSingleDiagram.CheckedChanged += new System.EventHandler(this.chkAllDurationsInSingleDiagram_CheckedChanged);
            // 
            // chkAllDurationsInSingleDiagramIncludeCrash
            // 
            this.chkAllDurationsInSingleDiagramIncludeCrash.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkAllDurationsInSingleDiagramIncludeCrash.AutoSize = true;
            this.chkAllDurationsInSingleDiagramIncludeCrash.Location = new System.Drawing.Point(3, 153);
            this.chkAllDurationsInSingleDiagramIncludeCrash.Margin = new System.Windows.Forms.Padding(20, 1, 3, 1);
            this.chkAllDurationsInSingleDiagramIncludeCrash.Name = "chkAllDurationsInSingleDiagramIncludeCrash";
            this.chkAllDurationsInSingleDiagramIncludeCrash.Size = new System.Drawing.Size(150, 17);
            this.chkAllDurationsInSingleDiagramIncludeCrash.TabIndex = 14;
            this.chkAllDurationsInSingleDiagramIncludeCrash.Text = "inklusive Crash";
            this.chkAllDurationsInSingleDiagramIncludeCrash.UseVisualStyleBackColor = true;
            this.chkAllDurationsInSingleDiagramIncludeCrash.Enabled = false;
            // 
            // chkSingleDiagramsNormalize
            // 
            this.chkSingleDiagramsNormalize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSingleDiagramsNormalize.AutoSize = true;
            this.chkSingleDiagramsNormalize.Location = new System.Drawing.Point(3, 172);
            this.chkSingleDiagramsNormalize.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkSingleDiagramsNormalize.Name = "chkSingleDiagramsNormalize";
            this.chkSingleDiagramsNormalize.Size = new System.Drawing.Size(190, 17);
            this.chkSingleDiagramsNormalize.TabIndex = 15;
            this.chkSingleDiagramsNormalize.Text = "Auf verfügbare Daten normieren";
            this.chkSingleDiagramsNormalize.UseVisualStyleBackColor = true;
            // 
            // groupShiftCompareSingleDiagramSize
            // 
            this.groupShiftCompareSingleDiagramSize.AutoSize = true;
            this.groupShiftCompareSingleDiagramSize.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupShiftCompareSingleDiagramSize.Controls.Add(this.tableLayoutPanel11);
            this.groupShiftCompareSingleDiagramSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupShiftCompareSingleDiagramSize.Location = new System.Drawing.Point(259, 3);
            this.groupShiftCompareSingleDiagramSize.Name = "groupShiftCompareSingleDiagramSize";
            this.groupShiftCompareSingleDiagramSize.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.groupShiftCompareSingleDiagramSize.Size = new System.Drawing.Size(137, 80);
            this.groupShiftCompareSingleDiagramSize.TabIndex = 1;
            this.groupShiftCompareSingleDiagramSize.TabStop = false;
            this.groupShiftCompareSingleDiagramSize.Text = "Diagrammgröße:";
            this.groupShiftCompareSingleDiagramSize.Enabled = false;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.AutoSize = true;
            this.tableLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.Controls.Add(this.lblShiftCompareWidth, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.numShiftCompareWidth, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblShiftCompareHeight, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.numShiftCompareHeight, 1, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(8, 19);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.Size = new System.Drawing.Size(121, 52);
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // lblShiftCompareWidth
            // 
            this.lblShiftCompareWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblShiftCompareWidth.AutoSize = true;
            this.lblShiftCompareWidth.Location = new System.Drawing.Point(3, 6);
            this.lblShiftCompareWidth.Name = "lblShiftCompareWidth";
            this.lblShiftCompareWidth.Size = new System.Drawing.Size(37, 13);
            this.lblShiftCompareWidth.TabIndex = 0;
            this.lblShiftCompareWidth.Text = "Breite:";
            // 
            // numShiftCompareWidth
            // 
            this.numShiftCompareWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numShiftCompareWidth.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numShiftCompareWidth.Location = new System.Drawing.Point(46, 3);
            this.numShiftCompareWidth.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numShiftCompareWidth.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numShiftCompareWidth.Name = "numShiftCompareWidth";
            this.numShiftCompareWidth.Size = new System.Drawing.Size(60, 20);
            this.numShiftCompareWidth.TabIndex = 1;
            this.numShiftCompareWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numShiftCompareWidth.Value = new decimal(new int[] { 480, 0, 0, 0 });
            // 
            // lblShiftCompareHeight
            // 
            this.lblShiftCompareHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblShiftCompareHeight.AutoSize = true;
            this.lblShiftCompareHeight.Location = new System.Drawing.Point(3, 32);
            this.lblShiftCompareHeight.Name = "lblShiftCompareHeight";
            this.lblShiftCompareHeight.Size = new System.Drawing.Size(36, 13);
            this.lblShiftCompareHeight.TabIndex = 2;
            this.lblShiftCompareHeight.Text = "Höhe:";
            // 
            // numShiftCompareHeight
            // 
            this.numShiftCompareHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numShiftCompareHeight.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numShiftCompareHeight.Location = new System.Drawing.Point(46, 29);
            this.numShiftCompareHeight.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numShiftCompareHeight.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numShiftCompareHeight.Name = "numShiftCompareHeight";
            this.numShiftCompareHeight.Size = new System.Drawing.Size(60, 20);
            this.numShiftCompareHeight.TabIndex = 3;
            this.numShiftCompareHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numShiftCompareHeight.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // groupShiftCompareSingleDiagramSumBar
            // 
            this.groupShiftCompareSingleDiagramSumBar.AutoSize = true;
            this.groupShiftCompareSingleDiagramSumBar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupShiftCompareSingleDiagramSumBar.Controls.Add(this.tableLayoutPanel7);
            this.groupShiftCompareSingleDiagramSumBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupShiftCompareSingleDiagramSumBar.Location = new System.Drawing.Point(259, 89);
            this.groupShiftCompareSingleDiagramSumBar.Name = "groupShiftCompareSingleDiagramSumBar";
            this.groupShiftCompareSingleDiagramSumBar.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.groupShiftCompareSingleDiagramSumBar.Size = new System.Drawing.Size(137, 70);
            this.groupShiftCompareSingleDiagramSumBar.TabIndex = 2;
            this.groupShiftCompareSingleDiagramSumBar.TabStop = false;
            this.groupShiftCompareSingleDiagramSumBar.Text = "Summenbalken:";
            this.groupShiftCompareSingleDiagramSumBar.Enabled = false;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.optShiftCompareWithoutSum, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.optShiftCompareWithSum, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(8, 19);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(121, 42);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // optShiftCompareWithoutSum
            // 
            this.optShiftCompareWithoutSum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optShiftCompareWithoutSum.AutoSize = true;
            this.optShiftCompareWithoutSum.Checked = true;
            this.optShiftCompareWithoutSum.Location = new System.Drawing.Point(3, 1);
            this.optShiftCompareWithoutSum.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optShiftCompareWithoutSum.Name = "optShiftCompareWithoutSum";
            this.optShiftCompareWithoutSum.Size = new System.Drawing.Size(90, 17);
            this.optShiftCompareWithoutSum.TabIndex = 0;
            this.optShiftCompareWithoutSum.Text = "ohne Summe";
            this.optShiftCompareWithoutSum.UseVisualStyleBackColor = true;
            // 
            // optShiftCompareWithSum
            // 
            this.optShiftCompareWithSum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optShiftCompareWithSum.AutoSize = true;
            this.optShiftCompareWithSum.Location = new System.Drawing.Point(3, 20);
            this.optShiftCompareWithSum.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optShiftCompareWithSum.Name = "optShiftCompareWithSum";
            this.optShiftCompareWithSum.Size = new System.Drawing.Size(85, 17);
            this.optShiftCompareWithSum.TabIndex = 1;
            this.optShiftCompareWithSum.Text = "mit Summe";
            this.optShiftCompareWithSum.UseVisualStyleBackColor = true;
            // 
            // tabRuntime
            // 
            this.tabRuntime.Controls.Add(this.groupPageRuntime);
            this.tabRuntime.Location = new System.Drawing.Point(4, 19);
            this.tabRuntime.Name = "tabRuntime";
            this.tabRuntime.Size = new System.Drawing.Size(770, 416);
            this.tabRuntime.TabIndex = 5;
            this.tabRuntime.Text = "Runtime";
            this.tabRuntime.UseVisualStyleBackColor = true;
            // 
            // groupPageRuntime
            // 
            this.groupPageRuntime.Controls.Add(this.tableLayoutPanel13);
            this.groupPageRuntime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPageRuntime.Location = new System.Drawing.Point(0, 0);
            this.groupPageRuntime.Name = "groupPageRuntime";
            this.groupPageRuntime.Padding = new System.Windows.Forms.Padding(8);
            this.groupPageRuntime.Size = new System.Drawing.Size(770, 416);
            this.groupPageRuntime.TabIndex = 10;
            this.groupPageRuntime.TabStop = false;
            this.groupPageRuntime.Text = "Einstellungen:";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 3;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.Controls.Add(this.groupBtrOrEffBtr, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.groupRuntimeSplit, 1, 1);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 3;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(754, 387);
            this.tableLayoutPanel13.TabIndex = 0;
            // 
            // groupBtrOrEffBtr
            // 
            this.groupBtrOrEffBtr.AutoSize = true;
            this.groupBtrOrEffBtr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBtrOrEffBtr.Controls.Add(this.tableLayoutPanel10);
            this.groupBtrOrEffBtr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBtrOrEffBtr.Location = new System.Drawing.Point(240, 3);
            this.groupBtrOrEffBtr.Name = "groupBtrOrEffBtr";
            this.groupBtrOrEffBtr.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.groupBtrOrEffBtr.Size = new System.Drawing.Size(280, 85);
            this.groupBtrOrEffBtr.TabIndex = 0;
            this.groupBtrOrEffBtr.TabStop = false;
            this.groupBtrOrEffBtr.Text = "Auswerten:";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.AutoSize = true;
            this.tableLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.Controls.Add(this.optRuntimeNormal, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.optRuntimeEvent1, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.optRuntimeEvent2, 0, 2);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(8, 19);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 3;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.Size = new System.Drawing.Size(264, 60);
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // optRuntimeNormal
            // 
            this.optRuntimeNormal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optRuntimeNormal.AutoSize = true;
            this.optRuntimeNormal.Checked = true;
            this.optRuntimeNormal.Location = new System.Drawing.Point(3, 1);
            this.optRuntimeNormal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optRuntimeNormal.Name = "optRuntimeNormal";
            this.optRuntimeNormal.Size = new System.Drawing.Size(110, 17);
            this.optRuntimeNormal.TabIndex = 0;
            this.optRuntimeNormal.Text = "Betriebszeitzähler";
            this.optRuntimeNormal.UseVisualStyleBackColor = true;
            // 
            // optRuntimeEvent1
            // 
            this.optRuntimeEvent1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optRuntimeEvent1.AutoSize = true;
            this.optRuntimeEvent1.Location = new System.Drawing.Point(3, 20);
            this.optRuntimeEvent1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optRuntimeEvent1.Name = "optRuntimeEvent1";
            this.optRuntimeEvent1.Size = new System.Drawing.Size(79, 17);
            this.optRuntimeEvent1.TabIndex = 1;
            this.optRuntimeEvent1.Text = "~Ereignis 1";
            this.optRuntimeEvent1.UseVisualStyleBackColor = true;
            // 
            // optRuntimeEvent2
            // 
            this.optRuntimeEvent2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optRuntimeEvent2.AutoSize = true;
            this.optRuntimeEvent2.Location = new System.Drawing.Point(3, 39);
            this.optRuntimeEvent2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optRuntimeEvent2.Name = "optRuntimeEvent2";
            this.optRuntimeEvent2.Size = new System.Drawing.Size(79, 17);
            this.optRuntimeEvent2.TabIndex = 2;
            this.optRuntimeEvent2.Text = "~Ereignis 2";
            this.optRuntimeEvent2.UseVisualStyleBackColor = true;
            // 
            // groupRuntimeSplit
            // 
            this.groupRuntimeSplit.AutoSize = true;
            this.groupRuntimeSplit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupRuntimeSplit.Controls.Add(this.tableLayoutPanel14);
            this.groupRuntimeSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupRuntimeSplit.Location = new System.Drawing.Point(240, 94);
            this.groupRuntimeSplit.Name = "groupRuntimeSplit";
            this.groupRuntimeSplit.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.groupRuntimeSplit.Size = new System.Drawing.Size(280, 80);
            this.groupRuntimeSplit.TabIndex = 1;
            this.groupRuntimeSplit.TabStop = false;
            this.groupRuntimeSplit.Text = "Intervalle:";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.AutoSize = true;
            this.tableLayoutPanel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.Controls.Add(this.lblRuntimeIntervalSize, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.lblRuntimeIntervalSizeValue, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.chkSplitintervall, 0, 1);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(8, 19);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.Size = new System.Drawing.Size(264, 50);
            this.tableLayoutPanel14.TabIndex = 0;
            this.tableLayoutPanel14.SetColumnSpan(this.chkSplitintervall, 2);
            // 
            // lblRuntimeIntervalSize
            // 
            this.lblRuntimeIntervalSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRuntimeIntervalSize.AutoSize = true;
            this.lblRuntimeIntervalSize.Location = new System.Drawing.Point(3, 4);
            this.lblRuntimeIntervalSize.Name = "lblRuntimeIntervalSize";
            this.lblRuntimeIntervalSize.Size = new System.Drawing.Size(74, 13);
            this.lblRuntimeIntervalSize.TabIndex = 1;
            this.lblRuntimeIntervalSize.Text = "Intervallgröße:";
            // 
            // lblRuntimeIntervalSizeValue
            // 
            this.lblRuntimeIntervalSizeValue.AutoSize = true;
            this.lblRuntimeIntervalSizeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRuntimeIntervalSizeValue.Location = new System.Drawing.Point(83, 0);
            this.lblRuntimeIntervalSizeValue.Name = "lblRuntimeIntervalSizeValue";
            this.lblRuntimeIntervalSizeValue.Padding = new System.Windows.Forms.Padding(3);
            this.lblRuntimeIntervalSizeValue.Size = new System.Drawing.Size(50, 21);
            this.lblRuntimeIntervalSizeValue.TabIndex = 2;
            this.lblRuntimeIntervalSizeValue.Text = "~label1";
            // 
            // chkSplitintervall
            // 
            this.chkSplitintervall.AutoSize = true;
            this.chkSplitintervall.Location = new System.Drawing.Point(3, 24);
            this.chkSplitintervall.Name = "chkSplitintervall";
            this.chkSplitintervall.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.chkSplitintervall.Size = new System.Drawing.Size(266, 26);
            this.chkSplitintervall.TabIndex = 0;
            this.chkSplitintervall.Text = "Betriebszeit wenn nötig auf zwei Intervalle aufteilen";
            this.chkSplitintervall.UseVisualStyleBackColor = true;
            // 
            // tabRuntimeBat
            // 
            this.tabRuntimeBat.Controls.Add(this.groupPageRuntimeBat);
            this.tabRuntimeBat.Location = new System.Drawing.Point(4, 19);
            this.tabRuntimeBat.Name = "tabRuntimeBat";
            this.tabRuntimeBat.Size = new System.Drawing.Size(770, 416);
            this.tabRuntimeBat.TabIndex = 9;
            this.tabRuntimeBat.Text = "RuntimeBat";
            this.tabRuntimeBat.UseVisualStyleBackColor = true;
            // 
            // groupPageRuntimeBat
            // 
            this.groupPageRuntimeBat.Controls.Add(this.tableLayoutPanel41);
            this.groupPageRuntimeBat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPageRuntimeBat.Location = new System.Drawing.Point(0, 0);
            this.groupPageRuntimeBat.Name = "groupPageRuntimeBat";
            this.groupPageRuntimeBat.Padding = new System.Windows.Forms.Padding(8);
            this.groupPageRuntimeBat.Size = new System.Drawing.Size(770, 416);
            this.groupPageRuntimeBat.TabIndex = 10;
            this.groupPageRuntimeBat.TabStop = false;
            this.groupPageRuntimeBat.Text = "Einstellungen:";
            // 
            // tableLayoutPanel41
            // 
            this.tableLayoutPanel41.ColumnCount = 3;
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel41.Controls.Add(this.groupBatUseEff, 1, 0);
            this.tableLayoutPanel41.Controls.Add(this.groupRuntimeBatSplit, 1, 1);
            this.tableLayoutPanel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel41.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel41.Name = "tableLayoutPanel41";
            this.tableLayoutPanel41.RowCount = 3;
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel41.Size = new System.Drawing.Size(754, 387);
            this.tableLayoutPanel41.TabIndex = 0;
            // 
            // groupBatUseEff
            // 
            this.groupBatUseEff.AutoSize = true;
            this.groupBatUseEff.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBatUseEff.Controls.Add(this.tableLayoutPanel42);
            this.groupBatUseEff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBatUseEff.Location = new System.Drawing.Point(240, 3);
            this.groupBatUseEff.Name = "groupBatUseEff";
            this.groupBatUseEff.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.groupBatUseEff.Size = new System.Drawing.Size(280, 66);
            this.groupBatUseEff.TabIndex = 0;
            this.groupBatUseEff.TabStop = false;
            this.groupBatUseEff.Text = "Auswerten:";
            // 
            // tableLayoutPanel42
            // 
            this.tableLayoutPanel42.AutoSize = true;
            this.tableLayoutPanel42.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel42.ColumnCount = 1;
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel42.Controls.Add(this.optRuntimeBatNormal, 0, 0);
            this.tableLayoutPanel42.Controls.Add(this.optRuntimeBatEff, 0, 1);
            this.tableLayoutPanel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel42.Location = new System.Drawing.Point(8, 19);
            this.tableLayoutPanel42.Name = "tableLayoutPanel42";
            this.tableLayoutPanel42.RowCount = 2;
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel42.Size = new System.Drawing.Size(264, 41);
            this.tableLayoutPanel42.TabIndex = 0;
            // 
            // optRuntimeBatNormal
            // 
            this.optRuntimeBatNormal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optRuntimeBatNormal.AutoSize = true;
            this.optRuntimeBatNormal.Checked = true;
            this.optRuntimeBatNormal.Location = new System.Drawing.Point(3, 1);
            this.optRuntimeBatNormal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optRuntimeBatNormal.Name = "optRuntimeBatNormal";
            this.optRuntimeBatNormal.Size = new System.Drawing.Size(130, 17);
            this.optRuntimeBatNormal.TabIndex = 0;
            this.optRuntimeBatNormal.Text = "Batteriebetriebszeit";
            this.optRuntimeBatNormal.UseVisualStyleBackColor = true;
            // 
            // optRuntimeBatEff
            // 
            this.optRuntimeBatEff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optRuntimeBatEff.AutoSize = true;
            this.optRuntimeBatEff.Location = new System.Drawing.Point(3, 20);
            this.optRuntimeBatEff.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optRuntimeBatEff.Name = "optRuntimeBatEff";
            this.optRuntimeBatEff.Size = new System.Drawing.Size(180, 17);
            this.optRuntimeBatEff.TabIndex = 1;
            this.optRuntimeBatEff.Text = "Effektive Batteriebetriebszeit";
            this.optRuntimeBatEff.UseVisualStyleBackColor = true;
            // 
            // groupRuntimeBatSplit
            // 
            this.groupRuntimeBatSplit.AutoSize = true;
            this.groupRuntimeBatSplit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupRuntimeBatSplit.Controls.Add(this.tableLayoutPanel44);
            this.groupRuntimeBatSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupRuntimeBatSplit.Location = new System.Drawing.Point(240, 75);
            this.groupRuntimeBatSplit.Name = "groupRuntimeBatSplit";
            this.groupRuntimeBatSplit.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.groupRuntimeBatSplit.Size = new System.Drawing.Size(280, 80);
            this.groupRuntimeBatSplit.TabIndex = 1;
            this.groupRuntimeBatSplit.TabStop = false;
            this.groupRuntimeBatSplit.Text = "Intervalle:";
            // 
            // tableLayoutPanel44
            // 
            this.tableLayoutPanel44.AutoSize = true;
            this.tableLayoutPanel44.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel44.ColumnCount = 2;
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel44.Controls.Add(this.lblRuntimeBatIntervalSize, 0, 0);
            this.tableLayoutPanel44.Controls.Add(this.lblRuntimeBatIntervalSizeValue, 1, 0);
            this.tableLayoutPanel44.Controls.Add(this.chkSplitintervallBat, 0, 1);
            this.tableLayoutPanel44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel44.Location = new System.Drawing.Point(8, 19);
            this.tableLayoutPanel44.Name = "tableLayoutPanel44";
            this.tableLayoutPanel44.RowCount = 2;
            this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel44.Size = new System.Drawing.Size(264, 50);
            this.tableLayoutPanel44.TabIndex = 0;
            this.tableLayoutPanel44.SetColumnSpan(this.chkSplitintervallBat, 2);
            // 
            // chkSplitintervallBat
            // 
            this.chkSplitintervallBat.AutoSize = true;
        }
    }
}
