namespace MEKMStatistic {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	/// <summary>
	/// window of the statistic module
	/// </summary>
	public partial class frmStatisticMain : MekmTranslator.TransForm {
		private void InitializeComponentPart5() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatisticMain));
			this.chkBtrCompareEffBtrMinMax.Text = "Nutzungsstunden (minimum + hochgerechnet + maximum)";
			this.chkBtrCompareEffBtrMinMax.UseVisualStyleBackColor = true;
			this.chkBtrCompareSumNorm.AutoSize = true;
			this.chkBtrCompareSumNorm.Location = new System.Drawing.Point(24, 20);
			this.chkBtrCompareSumNorm.Margin = new System.Windows.Forms.Padding(24, 0, 3, 3);
			this.chkBtrCompareSumNorm.Name = "chkBtrCompareSumNorm";
			this.chkBtrCompareSumNorm.Size = new System.Drawing.Size(126, 17);
			this.chkBtrCompareSumNorm.TabIndex = 8;
			this.chkBtrCompareSumNorm.Text = "~auf 100% normieren";
			this.chkBtrCompareSumNorm.UseVisualStyleBackColor = true;
			this.chkBtrCompareBtrNorm.AutoSize = true;
			this.chkBtrCompareBtrNorm.Location = new System.Drawing.Point(24, 60);
			this.chkBtrCompareBtrNorm.Margin = new System.Windows.Forms.Padding(24, 0, 3, 3);
			this.chkBtrCompareBtrNorm.Name = "chkBtrCompareBtrNorm";
			this.chkBtrCompareBtrNorm.Size = new System.Drawing.Size(119, 17);
			this.chkBtrCompareBtrNorm.TabIndex = 3;
			this.chkBtrCompareBtrNorm.Text = "auf 100% normieren";
			this.chkBtrCompareBtrNorm.UseVisualStyleBackColor = true;
			this.chkBtrCompareEffBtrNorm.AutoSize = true;
			this.chkBtrCompareEffBtrNorm.Location = new System.Drawing.Point(24, 100);
			this.chkBtrCompareEffBtrNorm.Margin = new System.Windows.Forms.Padding(24, 0, 3, 3);
			this.chkBtrCompareEffBtrNorm.Name = "chkBtrCompareEffBtrNorm";
			this.chkBtrCompareEffBtrNorm.Size = new System.Drawing.Size(126, 17);
			this.chkBtrCompareEffBtrNorm.TabIndex = 5;
			this.chkBtrCompareEffBtrNorm.Text = "~auf 100% normieren";
			this.chkBtrCompareEffBtrNorm.UseVisualStyleBackColor = true;
			this.chkBtrCompareBtrMinMaxNorm.AutoSize = true;
			this.chkBtrCompareBtrMinMaxNorm.Location = new System.Drawing.Point(24, 140);
			this.chkBtrCompareBtrMinMaxNorm.Margin = new System.Windows.Forms.Padding(24, 0, 3, 3);
			this.chkBtrCompareBtrMinMaxNorm.Name = "chkBtrCompareBtrMinMaxNorm";
			this.chkBtrCompareBtrMinMaxNorm.Size = new System.Drawing.Size(126, 17);
			this.chkBtrCompareBtrMinMaxNorm.TabIndex = 9;
			this.chkBtrCompareBtrMinMaxNorm.Text = "~auf 100% normieren";
			this.chkBtrCompareBtrMinMaxNorm.UseVisualStyleBackColor = true;
			this.chkBtrCompareEffBtrMinMaxNorm.AutoSize = true;
			this.chkBtrCompareEffBtrMinMaxNorm.Location = new System.Drawing.Point(24, 180);
			this.chkBtrCompareEffBtrMinMaxNorm.Margin = new System.Windows.Forms.Padding(24, 0, 3, 3);
			this.chkBtrCompareEffBtrMinMaxNorm.Name = "chkBtrCompareEffBtrMinMaxNorm";
			this.chkBtrCompareEffBtrMinMaxNorm.Size = new System.Drawing.Size(126, 17);
			this.chkBtrCompareEffBtrMinMaxNorm.TabIndex = 10;
			this.chkBtrCompareEffBtrMinMaxNorm.Text = "~auf 100% normieren";
			this.chkBtrCompareEffBtrMinMaxNorm.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel2.Controls.Add(this.btnNext, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnBack, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnNoRights, 1, 1);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(524, 485);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.Size = new System.Drawing.Size(257, 66);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// btnNext
			// 
			this.btnNext.AutoSize = true;
			this.btnNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnNext.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnNext.Location = new System.Drawing.Point(82, 3);
			this.btnNext.Name = "btnNext";
			this.btnNext.Padding = new System.Windows.Forms.Padding(2);
			this.btnNext.Size = new System.Drawing.Size(73, 27);
			this.btnNext.TabIndex = 1;
			this.btnNext.Text = "Weiter";
			this.btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.AutoSize = true;
			this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.Location = new System.Drawing.Point(181, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
			this.tableLayoutPanel2.SetRowSpan(this.btnCancel, 2);
			this.btnCancel.Size = new System.Drawing.Size(73, 60);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnBack
			// 
			this.btnBack.AutoSize = true;
			this.btnBack.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnBack.Enabled = false;
			this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBack.Location = new System.Drawing.Point(3, 3);
			this.btnBack.Name = "btnBack";
			this.btnBack.Padding = new System.Windows.Forms.Padding(2);
			this.tableLayoutPanel2.SetRowSpan(this.btnBack, 2);
			this.btnBack.Size = new System.Drawing.Size(73, 60);
			this.btnBack.TabIndex = 2;
			this.btnBack.Text = "  Zurück";
			this.btnBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnNoRights
			// 
			this.btnNoRights.AutoSize = true;
			this.btnNoRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnNoRights.BackColor = System.Drawing.Color.Red;
			this.btnNoRights.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnNoRights.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnNoRights.Location = new System.Drawing.Point(82, 36);
			this.btnNoRights.Name = "btnNoRights";
			this.btnNoRights.Padding = new System.Windows.Forms.Padding(2);
			this.btnNoRights.Size = new System.Drawing.Size(73, 27);
			this.btnNoRights.TabIndex = 3;
			this.btnNoRights.Text = "~";
			this.btnNoRights.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnNoRights.UseVisualStyleBackColor = false;
			this.btnNoRights.Visible = false;
			this.btnNoRights.Click += new System.EventHandler(this.btnNoRights_Click);
			// 
			// lblConfidentialData
			// 
			this.lblConfidentialData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblConfidentialData.AutoSize = true;
			this.lblConfidentialData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConfidentialData.Location = new System.Drawing.Point(517, 469);
			this.lblConfidentialData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblConfidentialData.Name = "lblConfidentialData";
			this.lblConfidentialData.Size = new System.Drawing.Size(264, 13);
			this.lblConfidentialData.TabIndex = 2;
			this.lblConfidentialData.Text = "Achtung: Statistik enthält vertrauliche Daten!";
			this.lblConfidentialData.Visible = false;
			// 
			// flowLayoutTimeout
			// 
			this.flowLayoutTimeout.AutoSize = true;
			this.flowLayoutTimeout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutTimeout.Controls.Add(this.lblSqlTimeout);
			this.flowLayoutTimeout.Controls.Add(this.numTimeout);
			this.flowLayoutTimeout.Controls.Add(this.lblSQLTimeoutSeconds);
			this.flowLayoutTimeout.Location = new System.Drawing.Point(6, 445);
			this.flowLayoutTimeout.Margin = new System.Windows.Forms.Padding(6, 0, 3, 1);
			this.flowLayoutTimeout.Name = "flowLayoutTimeout";
			this.flowLayoutTimeout.Size = new System.Drawing.Size(212, 20);
			this.flowLayoutTimeout.TabIndex = 12;
			this.flowLayoutTimeout.Visible = false;
			// 
			// lblSqlTimeout
			// 
			this.lblSqlTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSqlTimeout.AutoSize = true;
			this.lblSqlTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSqlTimeout.Location = new System.Drawing.Point(3, 3);
			this.lblSqlTimeout.Name = "lblSqlTimeout";
			this.lblSqlTimeout.Size = new System.Drawing.Size(84, 13);
			this.lblSqlTimeout.TabIndex = 0;
			this.lblSqlTimeout.Text = "SQL Timeout:";
			// 
			// numTimeout
			// 
			this.numTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numTimeout.AutoSize = true;
			this.numTimeout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numTimeout.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numTimeout.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numTimeout.IsEdit = true;
			this.numTimeout.Location = new System.Drawing.Point(93, 0);
			this.numTimeout.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.numTimeout.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numTimeout.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.numTimeout.Name = "numTimeout";
			this.numTimeout.Size = new System.Drawing.Size(47, 20);
			this.numTimeout.SpinRound = false;
			this.numTimeout.TabIndex = 1;
			this.numTimeout.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.numTimeout.Validated += new System.EventHandler(this.numTimeout_Validated);
			// 
			// lblSQLTimeoutSeconds
			// 
			this.lblSQLTimeoutSeconds.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSQLTimeoutSeconds.AutoSize = true;
			this.lblSQLTimeoutSeconds.Location = new System.Drawing.Point(146, 3);
			this.lblSQLTimeoutSeconds.Name = "lblSQLTimeoutSeconds";
			this.lblSQLTimeoutSeconds.Size = new System.Drawing.Size(63, 13);
			this.lblSQLTimeoutSeconds.TabIndex = 2;
			this.lblSQLTimeoutSeconds.Text = "~Sekunden";
			// 
			// tmrBindingComplete
			// 
			this.tmrBindingComplete.Interval = 250;
			this.tmrBindingComplete.Tick += new System.EventHandler(this.tmrBindingComplete_Tick);
			// 
			// tmrTimeSliceDelay
			// 
			this.tmrTimeSliceDelay.Interval = 350;
			this.tmrTimeSliceDelay.Tick += new System.EventHandler(this.tmrTimeSliceDelay_Tick);
			// 
			// tmrTimeSliceRepeat
			// 
			this.tmrTimeSliceRepeat.Interval = 35;
			this.tmrTimeSliceRepeat.Tick += new System.EventHandler(this.tmrTimeSliceRepeat_Tick);
			// 
			// tmrActivate
			// 
			this.tmrActivate.Tick += new System.EventHandler(this.tmrActivate_Tick);
			// 
			// frmStatisticMain
			// 
			this.AcceptButton = this.btnNext;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(784, 554);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmStatisticMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "~Statistik erstellen";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStatisticMain_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Shown += new System.EventHandler(this.frmStatisticMain_Shown);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabSelectStatistic.ResumeLayout(false);
			this.groupPageSelectStatistic.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvStatistics)).EndInit();
			this.tabModulesTime.ResumeLayout(false);
			this.groupPageModulesTime.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.groupDataAvailable.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDataBlocks)).EndInit();
			this.groupDataRange.ResumeLayout(false);
			this.groupDataRange.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.flowLayoutPanelFrom.ResumeLayout(false);
			this.flowLayoutPanelFrom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numYearFrom)).EndInit();
			this.flowLayoutPanelTo.ResumeLayout(false);
			this.flowLayoutPanelTo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numYearTo)).EndInit();
			this.flowLayoutPanelDiff.ResumeLayout(false);
			this.flowLayoutPanelDiff.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDiff)).EndInit();
			this.tabUserFilter.ResumeLayout(false);
			this.groupPageUserFilter.ResumeLayout(false);
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel8.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tableLayoutPanel9.ResumeLayout(false);
			this.tableLayoutPanel9.PerformLayout();
			this.tabBatFilter.ResumeLayout(false);
			this.groupPageBatFilter.ResumeLayout(false);
			this.tableLayoutPanel39.ResumeLayout(false);
			this.tableLayoutPanel39.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.tableLayoutPanel40.ResumeLayout(false);
			this.tableLayoutPanel40.PerformLayout();
			this.tabTimeSlices.ResumeLayout(false);
			this.groupPageTimeSlices.ResumeLayout(false);
			this.tableLayoutPanel15.ResumeLayout(false);
			this.tableLayoutPanel15.PerformLayout();
			this.groupShift.ResumeLayout(false);
			this.groupShift.PerformLayout();
			this.tableLayoutPanel16.ResumeLayout(false);
			this.tableLayoutPanel16.PerformLayout();
			this.groupTimeSliceResolution.ResumeLayout(false);
			this.groupTimeSliceResolution.PerformLayout();
			this.tableLayoutPanel19.ResumeLayout(false);
			this.tableLayoutPanel19.PerformLayout();
			this.groupTimeSlice.ResumeLayout(false);
			this.groupTimeSlice.PerformLayout();
			this.tableLayoutPanel17.ResumeLayout(false);
			this.tableLayoutPanel17.PerformLayout();
			this.groupTimeSliceAddon.ResumeLayout(false);
			this.groupTimeSliceAddon.PerformLayout();
			this.tableLayoutPanel18.ResumeLayout(false);
			this.tableLayoutPanel18.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTimeSliceAddon)).EndInit();
			this.tableLayoutPanel24.ResumeLayout(false);
			this.tableLayoutPanel24.PerformLayout();
			this.groupFormatType.ResumeLayout(false);
			this.groupFormatType.PerformLayout();
			this.tableLayoutPanel23.ResumeLayout(false);
			this.tableLayoutPanel23.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picAreas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLines)).EndInit();
			this.groupEvents.ResumeLayout(false);
			this.groupEvents.PerformLayout();
			this.tableLayoutPanel22.ResumeLayout(false);
			this.tableLayoutPanel22.PerformLayout();
			this.tabShiftCompare.ResumeLayout(false);
			this.groupPageShiftCompare.ResumeLayout(false);
			this.groupPageShiftCompare.PerformLayout();
			this.tableLayoutPanel21.ResumeLayout(false);
			this.tableLayoutPanel21.PerformLayout();
			this.groupShifts.ResumeLayout(false);
			this.groupShifts.PerformLayout();
			this.tableLayoutPanel20.ResumeLayout(false);
			this.tableLayoutPanel20.PerformLayout();
			this.groupDiagramUnits.ResumeLayout(false);
			this.groupDiagramUnits.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			this.groupShiftCompare.ResumeLayout(false);
			this.groupShiftCompare.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.tableLayoutPanel12.ResumeLayout(false);
			this.tableLayoutPanel12.PerformLayout();
			this.groupSingleDiagrams.ResumeLayout(false);
			this.groupSingleDiagrams.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.groupShiftCompareSingleDiagramSize.ResumeLayout(false);
			this.groupShiftCompareSingleDiagramSize.PerformLayout();
			this.tableLayoutPanel11.ResumeLayout(false);
			this.tableLayoutPanel11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numShiftCompareWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numShiftCompareHeight)).EndInit();
			this.groupShiftCompareSingleDiagramSumBar.ResumeLayout(false);
			this.groupShiftCompareSingleDiagramSumBar.PerformLayout();
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel7.PerformLayout();
			this.groupSummaryDiagrams.ResumeLayout(false);
			this.groupSummaryDiagrams.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSummaryDiagramWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSummaryDiagramHeight)).EndInit();
			this.tabRuntime.ResumeLayout(false);
			this.groupPageRuntime.ResumeLayout(false);
			this.groupPageRuntime.PerformLayout();
			this.tableLayoutPanel13.ResumeLayout(false);
			this.tableLayoutPanel13.PerformLayout();
			this.groupBtrOrEffBtr.ResumeLayout(false);
			this.groupBtrOrEffBtr.PerformLayout();
			this.tableLayoutPanel10.ResumeLayout(false);
			this.tableLayoutPanel10.PerformLayout();
			this.groupRuntimeSplit.ResumeLayout(false);
			this.groupRuntimeSplit.PerformLayout();
			this.tableLayoutPanel14.ResumeLayout(false);
			this.tableLayoutPanel14.PerformLayout();
			this.tabRuntimeBat.ResumeLayout(false);
			this.groupPageRuntimeBat.ResumeLayout(false);
			this.groupPageRuntimeBat.PerformLayout();
			this.tableLayoutPanel41.ResumeLayout(false);
			this.tableLayoutPanel41.PerformLayout();
			this.groupBatUseEff.ResumeLayout(false);
			this.groupBatUseEff.PerformLayout();
			this.tableLayoutPanel42.ResumeLayout(false);
			this.tableLayoutPanel42.PerformLayout();
			this.groupRuntimeBatSplit.ResumeLayout(false);
			this.groupRuntimeBatSplit.PerformLayout();
			this.tableLayoutPanel44.ResumeLayout(false);
			this.tableLayoutPanel44.PerformLayout();
			this.tabModulCompare.ResumeLayout(false);
			this.groupPageModulCompare.ResumeLayout(false);
			this.tableLayoutPanel35.ResumeLayout(false);
			this.tableLayoutPanel35.PerformLayout();
			this.tableLayoutPanel25.ResumeLayout(false);
			this.tableLayoutPanel25.PerformLayout();
			this.tableLayoutPanel32.ResumeLayout(false);
			this.tableLayoutPanel32.PerformLayout();
			this.chkModulCompareDurationRel2.ResumeLayout(false);
			this.chkModulCompareDurationRel2.PerformLayout();
			this.tableLayoutPanel31.ResumeLayout(false);
			this.tableLayoutPanel31.PerformLayout();
			this.chkModulCompareCountRel.ResumeLayout(false);
			this.chkModulCompareCountRel.PerformLayout();
			this.tableLayoutPanel30.ResumeLayout(false);
			this.tableLayoutPanel30.PerformLayout();
			this.tableLayoutPanel33.ResumeLayout(false);
			this.tableLayoutPanel33.PerformLayout();
			this.chkModulCompareDurationRel1.ResumeLayout(false);
			this.chkModulCompareDurationRel1.PerformLayout();
			this.tableLayoutPanel29.ResumeLayout(false);
			this.tableLayoutPanel29.PerformLayout();
			this.chkModulCompareCounts.ResumeLayout(false);
			this.chkModulCompareCounts.PerformLayout();
			this.tableLayoutPanel26.ResumeLayout(false);
			this.tableLayoutPanel26.PerformLayout();
			this.tableLayoutPanel34.ResumeLayout(false);
			this.tableLayoutPanel34.PerformLayout();
			this.chkModulCompareDurations.ResumeLayout(false);
			this.chkModulCompareDurations.PerformLayout();
			this.tableLayoutPanel28.ResumeLayout(false);
			this.tableLayoutPanel28.PerformLayout();
			this.chkModulCompareSum.ResumeLayout(false);
			this.chkModulCompareSum.PerformLayout();
			this.tableLayoutPanel27.ResumeLayout(false);
			this.tableLayoutPanel27.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tableLayoutPanel36.ResumeLayout(false);
			this.tableLayoutPanel36.PerformLayout();
			this.tabBtrCompare.ResumeLayout(false);
			this.groupPageBtrCompare.ResumeLayout(false);
			this.tableLayoutPanel37.ResumeLayout(false);
			this.tableLayoutPanel37.PerformLayout();
			this.tableLayoutPanel38.ResumeLayout(false);
			this.tableLayoutPanel38.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tableLayoutPanel48.ResumeLayout(false);
			this.tableLayoutPanel48.PerformLayout();
			this.groupBtrCompareSettings.ResumeLayout(false);
			this.groupBtrCompareSettings.PerformLayout();
			this.tableLayoutPanel43.ResumeLayout(false);
			this.tableLayoutPanel43.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.flowLayoutTimeout.ResumeLayout(false);
			this.flowLayoutTimeout.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTimeout)).EndInit();
			this.ResumeLayout(false);

		}
    }
}
