/*
 * Builds part of the statistics form's layout: end-date pickers, module-count checkboxes, user and
 * battery filter trees, and time-slice and shift settings, each hooked to its event handlers.
 */
using MEKM3;
using MekmSession;
using MekmModulTreeView;
using MekmTranslator;
using MEKM3;
using MWControlSuite;
using Excel = Interop.Excel9;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using static ValsaRa.MekmDsys;
using MEKM3;
using SynoTix;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using BriteRio;

namespace MEKMStatistic
{
    public partial class frmStatisticMain : TransForm
    {
        /// <summary>
        /// The resource manager supplies only the add-on hint label's text; every other caption
        /// here is set as a literal string.
        /// </summary>
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatisticMain));
            this.dtpTo.DropDown += new System.EventHandler(this.dtpTo_DropDown);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Manuall_KeyPress);
            this.dtpTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Manuall_MouseDown);
            // 
            // cmbWeekTo
            // 
            this.cmbWeekTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbWeekTo.AutoSizeing = true;
            this.cmbWeekTo.CalendarWeek = 0;
            this.cmbWeekTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeekTo.FormattingEnabled = true;
            this.cmbWeekTo.Location = new System.Drawing.Point(90, 1);
            this.cmbWeekTo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmbWeekTo.Name = "cmbWeekTo";
            this.cmbWeekTo.Size = new System.Drawing.Size(59, 21);
            this.cmbWeekTo.TabIndex = 9;
            this.cmbWeekTo.SelectedIndexChanged += new System.EventHandler(this.cmbTo_Changed);
            this.cmbWeekTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Manuall_KeyPress);
            this.cmbWeekTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Manuall_MouseDown);
            // 
            // cmbMonthTo
            // 
            this.cmbMonthTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbMonthTo.AutoSizeing = true;
            this.cmbMonthTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonthTo.FormattingEnabled = true;
            this.cmbMonthTo.Location = new System.Drawing.Point(155, 1);
            this.cmbMonthTo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmbMonthTo.Maximum = 12;
            this.cmbMonthTo.Minimum = 1;
            this.cmbMonthTo.Name = "cmbMonthTo";
            this.cmbMonthTo.SelectedMonthNum = 1;
            this.cmbMonthTo.Size = new System.Drawing.Size(81, 21);
            this.cmbMonthTo.TabIndex = 11;
            this.cmbMonthTo.SelectedIndexChanged += new System.EventHandler(this.cmbTo_Changed);
            this.cmbMonthTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Manuall_KeyPress);
            this.cmbMonthTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Manuall_MouseDown);
            // 
            // numYearTo
            // 
            this.numYearTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numYearTo.AutoSize = true;
            this.numYearTo.Location = new System.Drawing.Point(242, 1);
            this.numYearTo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numYearTo.Maximum = new decimal(new int[] {
            2099,
            0,
            0,
            0});
            this.numYearTo.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numYearTo.Name = "numYearTo";
            this.numYearTo.Size = new System.Drawing.Size(47, 20);
            this.numYearTo.TabIndex = 13;
            this.numYearTo.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numYearTo.ValueChanged += new System.EventHandler(this.cmbTo_Changed);
            this.numYearTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Manuall_KeyPress);
            this.numYearTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Manuall_MouseDown);
            // 
            // lblToTime
            // 
            this.lblToTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblToTime.AutoSize = true;
            this.lblToTime.Location = new System.Drawing.Point(295, 5);
            this.lblToTime.Name = "lblToTime";
            this.lblToTime.Size = new System.Drawing.Size(35, 13);
            this.lblToTime.TabIndex = 31;
            this.lblToTime.Text = "~0:00";
            this.lblToTime.Visible = false;
            // 
            // lblModulCount
            // 
            this.lblModulCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModulCount.AutoSize = true;
            this.lblModulCount.Location = new System.Drawing.Point(3, 111);
            this.lblModulCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblModulCount.Name = "lblModulCount";
            this.lblModulCount.Size = new System.Drawing.Size(80, 13);
            this.lblModulCount.TabIndex = 18;
            this.lblModulCount.Text = "Anzahl Module:";
            // 
            // lblModulCountValue
            // 
            this.lblModulCountValue.AutoSize = true;
            this.lblModulCountValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblModulCountValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModulCountValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModulCountValue.Location = new System.Drawing.Point(164, 108);
            this.lblModulCountValue.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lblModulCountValue.MinimumSize = new System.Drawing.Size(50, 2);
            this.lblModulCountValue.Name = "lblModulCountValue";
            this.lblModulCountValue.Padding = new System.Windows.Forms.Padding(9, 2, 2, 2);
            this.lblModulCountValue.Size = new System.Drawing.Size(50, 19);
            this.lblModulCountValue.TabIndex = 19;
            this.lblModulCountValue.Text = "~0";
            this.lblModulCountValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkFullData
            // 
            this.chkFullData.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkFullData.AutoSize = true;
            this.chkFullData.Checked = true;
            this.chkFullData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFullData.Location = new System.Drawing.Point(3, 130);
            this.chkFullData.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.chkFullData.Name = "chkFullData";
            this.chkFullData.Size = new System.Drawing.Size(141, 17);
            this.chkFullData.TabIndex = 23;
            this.chkFullData.Text = "Module mit 100% Daten:";
            this.chkFullData.UseVisualStyleBackColor = true;
            this.chkFullData.CheckedChanged += new System.EventHandler(this.chkData_CheckedChanged);
            // 
            // chkPartData
            // 
            this.chkPartData.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkPartData.AutoSize = true;
            this.chkPartData.Checked = true;
            this.chkPartData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPartData.Location = new System.Drawing.Point(3, 149);
            this.chkPartData.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.chkPartData.Name = "chkPartData";
            this.chkPartData.Size = new System.Drawing.Size(155, 17);
            this.chkPartData.TabIndex = 24;
            this.chkPartData.Text = "Module mit teilweise Daten:";
            this.chkPartData.UseVisualStyleBackColor = true;
            this.chkPartData.CheckedChanged += new System.EventHandler(this.chkData_CheckedChanged);
            // 
            // chkNoData
            // 
            this.chkNoData.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkNoData.AutoSize = true;
            this.chkNoData.Location = new System.Drawing.Point(3, 168);
            this.chkNoData.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.chkNoData.Name = "chkNoData";
            this.chkNoData.Size = new System.Drawing.Size(123, 17);
            this.chkNoData.TabIndex = 25;
            this.chkNoData.Text = "Module ohne Daten:";
            this.chkNoData.UseVisualStyleBackColor = true;
            this.chkNoData.CheckedChanged += new System.EventHandler(this.chkData_CheckedChanged);
            // 
            // lblModulesCountFullData
            // 
            this.lblModulesCountFullData.AutoSize = true;
            this.lblModulesCountFullData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblModulesCountFullData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModulesCountFullData.Location = new System.Drawing.Point(164, 129);
            this.lblModulesCountFullData.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lblModulesCountFullData.Name = "lblModulesCountFullData";
            this.lblModulesCountFullData.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblModulesCountFullData.Size = new System.Drawing.Size(50, 17);
            this.lblModulesCountFullData.TabIndex = 26;
            this.lblModulesCountFullData.Text = "~0";
            this.lblModulesCountFullData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblModulesCountPartData
            // 
            this.lblModulesCountPartData.AutoSize = true;
            this.lblModulesCountPartData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblModulesCountPartData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModulesCountPartData.Location = new System.Drawing.Point(164, 148);
            this.lblModulesCountPartData.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lblModulesCountPartData.Name = "lblModulesCountPartData";
            this.lblModulesCountPartData.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblModulesCountPartData.Size = new System.Drawing.Size(50, 17);
            this.lblModulesCountPartData.TabIndex = 27;
            this.lblModulesCountPartData.Text = "~0";
            this.lblModulesCountPartData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblModulesCountNoData
            // 
            this.lblModulesCountNoData.AutoSize = true;
            this.lblModulesCountNoData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblModulesCountNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModulesCountNoData.Location = new System.Drawing.Point(164, 167);
            this.lblModulesCountNoData.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lblModulesCountNoData.Name = "lblModulesCountNoData";
            this.lblModulesCountNoData.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblModulesCountNoData.Size = new System.Drawing.Size(50, 17);
            this.lblModulesCountNoData.TabIndex = 28;
            this.lblModulesCountNoData.Text = "~0";
            this.lblModulesCountNoData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblModulesSelectedText
            // 
            this.lblModulesSelectedText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModulesSelectedText.AutoSize = true;
            this.lblModulesSelectedText.Location = new System.Drawing.Point(218, 111);
            this.lblModulesSelectedText.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblModulesSelectedText.Name = "lblModulesSelectedText";
            this.lblModulesSelectedText.Size = new System.Drawing.Size(97, 13);
            this.lblModulesSelectedText.TabIndex = 29;
            this.lblModulesSelectedText.Text = "~Modules selected";
            // 
            // cmbUnit
            // 
            this.cmbUnit.AutoSizeing = true;
            this.tableLayoutPanel3.SetColumnSpan(this.cmbUnit, 2);
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(164, 3);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(22, 21);
            this.cmbUnit.TabIndex = 30;
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            // 
            // chkInterpolate
            // 
            this.chkInterpolate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkInterpolate.AutoSize = true;
            this.chkInterpolate.Location = new System.Drawing.Point(224, 148);
            this.chkInterpolate.Margin = new System.Windows.Forms.Padding(9, 1, 3, 1);
            this.chkInterpolate.Name = "chkInterpolate";
            this.chkInterpolate.Size = new System.Drawing.Size(121, 17);
            this.chkInterpolate.TabIndex = 31;
            this.chkInterpolate.Text = "Daten hochrechnen";
            this.chkInterpolate.UseVisualStyleBackColor = true;
            this.chkInterpolate.Visible = false;
            // 
            // flowLayoutPanelDiff
            // 
            this.flowLayoutPanelDiff.AutoSize = true;
            this.flowLayoutPanelDiff.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.SetColumnSpan(this.flowLayoutPanelDiff, 2);
            this.flowLayoutPanelDiff.Controls.Add(this.numDiff);
            this.flowLayoutPanelDiff.Controls.Add(this.lblDiffUnit);
            this.flowLayoutPanelDiff.Location = new System.Drawing.Point(161, 50);
            this.flowLayoutPanelDiff.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelDiff.Name = "flowLayoutPanelDiff";
            this.flowLayoutPanelDiff.Size = new System.Drawing.Size(98, 26);
            this.flowLayoutPanelDiff.TabIndex = 32;
            // 
            // numDiff
            // 
            this.numDiff.AutoSize = true;
            this.numDiff.Location = new System.Drawing.Point(3, 3);
            this.numDiff.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numDiff.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDiff.Name = "numDiff";
            this.numDiff.Size = new System.Drawing.Size(53, 20);
            this.numDiff.TabIndex = 0;
            this.numDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDiff.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDiff.ValueChanged += new System.EventHandler(this.numDiff_ValueChanged);
            // 
            // lblDiffUnit
            // 
            this.lblDiffUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDiffUnit.AutoSize = true;
            this.lblDiffUnit.Location = new System.Drawing.Point(62, 6);
            this.lblDiffUnit.Name = "lblDiffUnit";
            this.lblDiffUnit.Size = new System.Drawing.Size(33, 13);
            this.lblDiffUnit.TabIndex = 1;
            this.lblDiffUnit.Text = "~Unit";
            // 
            // tabUserFilter
            // 
            this.tabUserFilter.Controls.Add(this.groupPageUserFilter);
            this.tabUserFilter.Location = new System.Drawing.Point(4, 19);
            this.tabUserFilter.Name = "tabUserFilter";
            this.tabUserFilter.Size = new System.Drawing.Size(770, 416);
            this.tabUserFilter.TabIndex = 2;
            this.tabUserFilter.Text = "UserFilter";
            this.tabUserFilter.UseVisualStyleBackColor = true;
            // 
            // groupPageUserFilter
            // 
            this.groupPageUserFilter.Controls.Add(this.tableLayoutPanel8);
            this.groupPageUserFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPageUserFilter.Location = new System.Drawing.Point(0, 0);
            this.groupPageUserFilter.Name = "groupPageUserFilter";
            this.groupPageUserFilter.Size = new System.Drawing.Size(770, 416);
            this.groupPageUserFilter.TabIndex = 7;
            this.groupPageUserFilter.TabStop = false;
            this.groupPageUserFilter.Text = "Benutzer auswählen:";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(764, 397);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.tvUsers);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(606, 391);
            this.panel1.TabIndex = 0;
            // 
            // tvUsers
            // 
            this.tvUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUsers.LastnameFirstname = false;
            this.tvUsers.Location = new System.Drawing.Point(0, 0);
            this.tvUsers.MultiSelect = TreeViewMultiSelect.MultiPathToParents;
            this.tvUsers.Name = "tvUsers";
            this.tvUsers.Padding = new System.Windows.Forms.Padding(1);
            this.tvUsers.Size = new System.Drawing.Size(602, 387);
            this.tvUsers.TabIndex = 0;
            this.tvUsers.SelectionChanged += new System.EventHandler(this.tvUsers_SelectionChanged);
            this.tvUsers.VisibleChanged += new System.EventHandler(this.tvUsers_VisibleChanged);
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.tableLayoutPanel9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(615, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(146, 391);
            this.panel2.TabIndex = 1;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.Controls.Add(this.lblSelectedUserCount, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.lblHint, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(142, 387);
            this.tableLayoutPanel9.TabIndex = 3;
            // 
            // lblSelectedUserCount
            // 
            this.lblSelectedUserCount.AutoSize = true;
            this.lblSelectedUserCount.Location = new System.Drawing.Point(6, 133);
            this.lblSelectedUserCount.Margin = new System.Windows.Forms.Padding(6, 30, 6, 6);
            this.lblSelectedUserCount.Name = "lblSelectedUserCount";
            this.lblSelectedUserCount.Size = new System.Drawing.Size(130, 13);
            this.lblSelectedUserCount.TabIndex = 2;
            this.lblSelectedUserCount.Text = "~{0} Benutzer ausgewählt";
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.Location = new System.Drawing.Point(6, 6);
            this.lblHint.Margin = new System.Windows.Forms.Padding(6);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(117, 91);
            this.lblHint.TabIndex = 0;
            this.lblHint.Text = "Diese Statistik kann\nauf bestimmte Benutzer\neingeschränkt werden.\n\nBitte wählen Sie links\ndie gewünschten\nBenutzer aus.";
            // 
            // tabBatFilter
            // 
            this.tabBatFilter.Controls.Add(this.groupPageBatFilter);
            this.tabBatFilter.Location = new System.Drawing.Point(4, 19);
            this.tabBatFilter.Name = "tabBatFilter";
            this.tabBatFilter.Size = new System.Drawing.Size(770, 416);
            this.tabBatFilter.TabIndex = 8;
            this.tabBatFilter.Text = "BatFilter";
            this.tabBatFilter.UseVisualStyleBackColor = true;
            // 
            // groupPageBatFilter
            // 
            this.groupPageBatFilter.Controls.Add(this.tableLayoutPanel39);
            this.groupPageBatFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPageBatFilter.Location = new System.Drawing.Point(0, 0);
            this.groupPageBatFilter.Name = "groupPageBatFilter";
            this.groupPageBatFilter.Size = new System.Drawing.Size(770, 416);
            this.groupPageBatFilter.TabIndex = 8;
            this.groupPageBatFilter.TabStop = false;
            this.groupPageBatFilter.Text = "Batterien auswählen:";
            // 
            // tableLayoutPanel39
            // 
            this.tableLayoutPanel39.ColumnCount = 2;
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel39.Controls.Add(this.panel6, 1, 0);
            this.tableLayoutPanel39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel39.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            this.tableLayoutPanel39.RowCount = 1;
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel39.Size = new System.Drawing.Size(764, 397);
            this.tableLayoutPanel39.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.tvBatteries);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(606, 391);
            this.panel5.TabIndex = 0;
            // 
            // tvBatteries
            // 
            this.tvBatteries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBatteries.LastnameFirstname = false;
            this.tvBatteries.Location = new System.Drawing.Point(0, 0);
            this.tvBatteries.MultiSelect = TreeViewMultiSelect.MultiPathToParents;
            this.tvBatteries.Name = "tvBatteries";
            this.tvBatteries.Padding = new System.Windows.Forms.Padding(1);
            this.tvBatteries.Size = new System.Drawing.Size(602, 387);
            this.tvBatteries.TabIndex = 0;
            this.tvBatteries.SelectionChanged += new System.EventHandler(this.tvBatteries_SelectionChanged);
            this.tvBatteries.VisibleChanged += new System.EventHandler(this.tvBatteries_VisibleChanged);
            // 
            // panel6
            // 
            this.panel6.AutoSize = true;
            this.panel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.tableLayoutPanel40);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(615, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(146, 391);
            this.panel6.TabIndex = 1;
            // 
            // tableLayoutPanel40
            // 
            this.tableLayoutPanel40.AutoSize = true;
            this.tableLayoutPanel40.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel40.ColumnCount = 1;
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel40.Controls.Add(this.lblSelectedBatCount, 0, 1);
            this.tableLayoutPanel40.Controls.Add(this.lblBatHint, 0, 0);
            this.tableLayoutPanel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel40.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel40.Name = "tableLayoutPanel40";
            this.tableLayoutPanel40.RowCount = 2;
            this.tableLayoutPanel40.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel40.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel40.Size = new System.Drawing.Size(142, 387);
            this.tableLayoutPanel40.TabIndex = 3;
            // 
            // lblSelectedBatCount
            // 
            this.lblSelectedBatCount.AutoSize = true;
            this.lblSelectedBatCount.Location = new System.Drawing.Point(6, 133);
            this.lblSelectedBatCount.Margin = new System.Windows.Forms.Padding(6, 30, 6, 6);
            this.lblSelectedBatCount.Name = "lblSelectedBatCount";
            this.lblSelectedBatCount.Size = new System.Drawing.Size(130, 13);
            this.lblSelectedBatCount.TabIndex = 2;
            this.lblSelectedBatCount.Text = "~{0} Batterien ausgewählt";
            // 
            // lblBatHint
            // 
            this.lblBatHint.AutoSize = true;
            this.lblBatHint.Location = new System.Drawing.Point(6, 6);
            this.lblBatHint.Margin = new System.Windows.Forms.Padding(6);
            this.lblBatHint.Name = "lblBatHint";
            this.lblBatHint.Size = new System.Drawing.Size(117, 91);
            this.lblBatHint.TabIndex = 0;
            this.lblBatHint.Text = "Diese Statistik kann\r\nauf bestimmte Batterien\r\neingeschränkt werden.\r\n\r\nBitte wählen Sie links\r\ndie gewünschten\r\nBatterien aus.";
            // 
            // tabTimeSlices
            // 
            this.tabTimeSlices.Controls.Add(this.groupPageTimeSlices);
            this.tabTimeSlices.Location = new System.Drawing.Point(4, 19);
            this.tabTimeSlices.Name = "tabTimeSlices";
            this.tabTimeSlices.Size = new System.Drawing.Size(770, 416);
            this.tabTimeSlices.TabIndex = 3;
            this.tabTimeSlices.Text = "TimeSlices";
            this.tabTimeSlices.UseVisualStyleBackColor = true;
            // 
            // groupPageTimeSlices
            // 
            this.groupPageTimeSlices.Controls.Add(this.tableLayoutPanel15);
            this.groupPageTimeSlices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPageTimeSlices.Location = new System.Drawing.Point(0, 0);
            this.groupPageTimeSlices.Name = "groupPageTimeSlices";
            this.groupPageTimeSlices.Size = new System.Drawing.Size(770, 416);
            this.groupPageTimeSlices.TabIndex = 9;
            this.groupPageTimeSlices.TabStop = false;
            this.groupPageTimeSlices.Text = "Einstellungen:";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 3;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.Controls.Add(this.groupShift, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.groupTimeSliceResolution, 1, 3);
            this.tableLayoutPanel15.Controls.Add(this.tableLayoutPanel24, 1, 2);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 5;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(764, 397);
            this.tableLayoutPanel15.TabIndex = 0;
            // 
            // groupShift
            // 
            this.groupShift.AutoSize = true;
            this.groupShift.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupShift.Controls.Add(this.tableLayoutPanel16);
            this.groupShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupShift.Location = new System.Drawing.Point(130, -3);
            this.groupShift.Name = "groupShift";
            this.groupShift.Padding = new System.Windows.Forms.Padding(8);
            this.groupShift.Size = new System.Drawing.Size(503, 81);
            this.groupShift.TabIndex = 0;
            this.groupShift.TabStop = false;
            this.groupShift.Text = "Schichtbetrieb:";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.AutoSize = true;
            this.tableLayoutPanel16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel16.Controls.Add(this.btnEditShifts, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.cmbShift, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.chkUseShifts, 0, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(487, 52);
            this.tableLayoutPanel16.TabIndex = 0;
            // 
            // btnEditShifts
            // 
            this.btnEditShifts.AutoSize = true;
            this.btnEditShifts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEditShifts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEditShifts.Location = new System.Drawing.Point(414, 3);
            this.btnEditShifts.Name = "btnEditShifts";
            this.btnEditShifts.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel16.SetRowSpan(this.btnEditShifts, 2);
            this.btnEditShifts.Size = new System.Drawing.Size(70, 46);
            this.btnEditShifts.TabIndex = 1;
            this.btnEditShifts.Text = "Schichten\r\neditieren...";
            this.btnEditShifts.UseVisualStyleBackColor = true;
            this.btnEditShifts.Click += new System.EventHandler(this.btnEditShifts_Click);
            // 
            // cmbShift
            // 
            this.cmbShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift.Enabled = false;
            this.cmbShift.FormattingEnabled = true;
            this.cmbShift.Location = new System.Drawing.Point(3, 28);
            this.cmbShift.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cmbShift.Name = "cmbShift";
            this.cmbShift.Size = new System.Drawing.Size(405, 21);
            this.cmbShift.TabIndex = 0;
            this.cmbShift.SelectedIndexChanged += new System.EventHandler(this.cmbShift_Changed);
            this.cmbShift.EnabledChanged += new System.EventHandler(this.cmbShift_Changed);
            // 
            // chkUseShifts
            // 
            this.chkUseShifts.AutoSize = true;
            this.chkUseShifts.Location = new System.Drawing.Point(3, 3);
            this.chkUseShifts.Name = "chkUseShifts";
            this.chkUseShifts.Size = new System.Drawing.Size(198, 17);
            this.chkUseShifts.TabIndex = 2;
            this.chkUseShifts.Text = "Nur die folgende Schicht auswerten:";
            this.chkUseShifts.UseVisualStyleBackColor = true;
            this.chkUseShifts.CheckedChanged += new System.EventHandler(this.chkUseShifts_CheckedChanged);
            // 
            // groupTimeSliceResolution
            // 
            this.groupTimeSliceResolution.AutoSize = true;
            this.groupTimeSliceResolution.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupTimeSliceResolution.Controls.Add(this.tableLayoutPanel19);
            this.groupTimeSliceResolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTimeSliceResolution.Location = new System.Drawing.Point(130, 172);
            this.groupTimeSliceResolution.Name = "groupTimeSliceResolution";
            this.groupTimeSliceResolution.Padding = new System.Windows.Forms.Padding(8);
            this.groupTimeSliceResolution.Size = new System.Drawing.Size(503, 229);
            this.groupTimeSliceResolution.TabIndex = 1;
            this.groupTimeSliceResolution.TabStop = false;
            this.groupTimeSliceResolution.Text = "Auflösung:";
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.AutoSize = true;
            this.tableLayoutPanel19.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel19.ColumnCount = 2;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel19.Controls.Add(this.TimeSliceResolutionHint, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.groupTimeSlice, 0, 1);
            this.tableLayoutPanel19.Controls.Add(this.groupTimeSliceAddon, 1, 1);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 2;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(487, 200);
            this.tableLayoutPanel19.TabIndex = 1;
            // 
            // TimeSliceResolutionHint
            // 
            this.TimeSliceResolutionHint.AutoSize = true;
            this.tableLayoutPanel19.SetColumnSpan(this.TimeSliceResolutionHint, 2);
            this.TimeSliceResolutionHint.Location = new System.Drawing.Point(3, 0);
            this.TimeSliceResolutionHint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.TimeSliceResolutionHint.Name = "TimeSliceResolutionHint";
            this.TimeSliceResolutionHint.Size = new System.Drawing.Size(327, 26);
            this.TimeSliceResolutionHint.TabIndex = 1;
            this.TimeSliceResolutionHint.Text = "Ausgewertet wird die maximale Anzahl an Modulen, die innerhalb\r\neiner Zeitscheibe" +
    " Bestromt, Eingeloggt oder im Crashzustand waren:";
            // 
            // groupTimeSlice
            // 
            this.groupTimeSlice.AutoSize = true;
            this.groupTimeSlice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupTimeSlice.Controls.Add(this.tableLayoutPanel17);
            this.groupTimeSlice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTimeSlice.Location = new System.Drawing.Point(3, 32);
            this.groupTimeSlice.Name = "groupTimeSlice";
            this.groupTimeSlice.Padding = new System.Windows.Forms.Padding(8);
            this.groupTimeSlice.Size = new System.Drawing.Size(268, 165);
            this.groupTimeSlice.TabIndex = 2;
            this.groupTimeSlice.TabStop = false;
            this.groupTimeSlice.Text = "Zeitscheibe:";
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.AutoSize = true;
            this.tableLayoutPanel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel17.ColumnCount = 5;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Controls.Add(this.optTimeSliceLow, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.optTimeSliceMed, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.optTimeSliceHigh, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.optTimeSliceManual, 0, 3);
            this.tableLayoutPanel17.Controls.Add(this.lblTimeSliceLow, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.lblTimeSliceMed, 1, 1);
            this.tableLayoutPanel17.Controls.Add(this.lblTimeSliceHigh, 1, 2);
            this.tableLayoutPanel17.Controls.Add(this.lblTimeSliceManual, 1, 3);
            this.tableLayoutPanel17.Controls.Add(this.btnTimeSliceLower, 2, 3);
            this.tableLayoutPanel17.Controls.Add(this.btnTimeSliceHigher, 3, 3);
            this.tableLayoutPanel17.Controls.Add(this.lblTimeSliceCountCaption, 0, 4);
            this.tableLayoutPanel17.Controls.Add(this.lblTimeSliceCount, 1, 4);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 6;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(252, 136);
            this.tableLayoutPanel17.TabIndex = 0;
            // 
            // optTimeSliceLow
            // 
            this.optTimeSliceLow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optTimeSliceLow.AutoSize = true;
            this.optTimeSliceLow.Location = new System.Drawing.Point(3, 3);
            this.optTimeSliceLow.Name = "optTimeSliceLow";
            this.optTimeSliceLow.Size = new System.Drawing.Size(61, 17);
            this.optTimeSliceLow.TabIndex = 2;
            this.optTimeSliceLow.Text = "Niedrig:";
            this.optTimeSliceLow.UseVisualStyleBackColor = true;
            this.optTimeSliceLow.CheckedChanged += new System.EventHandler(this.optTimeSlice_CheckedChanged);
            // 
            // optTimeSliceMed
            // 
            this.optTimeSliceMed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optTimeSliceMed.AutoSize = true;
            this.optTimeSliceMed.Checked = true;
            this.optTimeSliceMed.Location = new System.Drawing.Point(3, 26);
            this.optTimeSliceMed.Name = "optTimeSliceMed";
            this.optTimeSliceMed.Size = new System.Drawing.Size(53, 17);
            this.optTimeSliceMed.TabIndex = 3;
            this.optTimeSliceMed.TabStop = true;
            this.optTimeSliceMed.Text = "Mittel:";
            this.optTimeSliceMed.UseVisualStyleBackColor = true;
            this.optTimeSliceMed.CheckedChanged += new System.EventHandler(this.optTimeSlice_CheckedChanged);
            // 
            // optTimeSliceHigh
            // 
            this.optTimeSliceHigh.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optTimeSliceHigh.AutoSize = true;
            this.optTimeSliceHigh.Location = new System.Drawing.Point(3, 49);
            this.optTimeSliceHigh.Name = "optTimeSliceHigh";
            this.optTimeSliceHigh.Size = new System.Drawing.Size(54, 17);
            this.optTimeSliceHigh.TabIndex = 5;
            this.optTimeSliceHigh.Text = "Hoch:";
            this.optTimeSliceHigh.UseVisualStyleBackColor = true;
            this.optTimeSliceHigh.CheckedChanged += new System.EventHandler(this.optTimeSlice_CheckedChanged);
            // 
            // optTimeSliceManual
            // 
            this.optTimeSliceManual.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optTimeSliceManual.AutoSize = true;
            this.optTimeSliceManual.Location = new System.Drawing.Point(3, 75);
            this.optTimeSliceManual.Name = "optTimeSliceManual";
            this.optTimeSliceManual.Size = new System.Drawing.Size(65, 17);
            this.optTimeSliceManual.TabIndex = 4;
            this.optTimeSliceManual.Text = "Manuell:";
            this.optTimeSliceManual.UseVisualStyleBackColor = true;
            this.optTimeSliceManual.CheckedChanged += new System.EventHandler(this.optTimeSlice_CheckedChanged);
            // 
            // lblTimeSliceLow
            // 
            this.lblTimeSliceLow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTimeSliceLow.AutoSize = true;
            this.lblTimeSliceLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeSliceLow.Location = new System.Drawing.Point(74, 5);
            this.lblTimeSliceLow.Name = "lblTimeSliceLow";
            this.lblTimeSliceLow.Size = new System.Drawing.Size(49, 13);
            this.lblTimeSliceLow.TabIndex = 6;
            this.lblTimeSliceLow.Text = "~label2";
            // 
            // lblTimeSliceMed
            // 
            this.lblTimeSliceMed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTimeSliceMed.AutoSize = true;
            this.lblTimeSliceMed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeSliceMed.Location = new System.Drawing.Point(74, 28);
            this.lblTimeSliceMed.Name = "lblTimeSliceMed";
            this.lblTimeSliceMed.Size = new System.Drawing.Size(49, 13);
            this.lblTimeSliceMed.TabIndex = 7;
            this.lblTimeSliceMed.Text = "~label2";
            // 
            // lblTimeSliceHigh
            // 
            this.lblTimeSliceHigh.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTimeSliceHigh.AutoSize = true;
            this.lblTimeSliceHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeSliceHigh.Location = new System.Drawing.Point(74, 51);
            this.lblTimeSliceHigh.Name = "lblTimeSliceHigh";
            this.lblTimeSliceHigh.Size = new System.Drawing.Size(49, 13);
            this.lblTimeSliceHigh.TabIndex = 8;
            this.lblTimeSliceHigh.Text = "~label2";
            // 
            // lblTimeSliceManual
            // 
            this.lblTimeSliceManual.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTimeSliceManual.AutoSize = true;
            this.lblTimeSliceManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeSliceManual.Location = new System.Drawing.Point(74, 77);
            this.lblTimeSliceManual.Name = "lblTimeSliceManual";
            this.lblTimeSliceManual.Size = new System.Drawing.Size(49, 13);
            this.lblTimeSliceManual.TabIndex = 9;
            this.lblTimeSliceManual.Text = "~label2";
            // 
            // btnTimeSliceLower
            // 
            this.btnTimeSliceLower.AutoSize = true;
            this.btnTimeSliceLower.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTimeSliceLower.Location = new System.Drawing.Point(129, 72);
            this.btnTimeSliceLower.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnTimeSliceLower.Name = "btnTimeSliceLower";
            this.btnTimeSliceLower.Size = new System.Drawing.Size(23, 23);
            this.btnTimeSliceLower.TabIndex = 10;
            this.btnTimeSliceLower.Text = "<";
            this.btnTimeSliceLower.UseVisualStyleBackColor = true;
            this.btnTimeSliceLower.Click += new System.EventHandler(this.btnTimeSliceLower_Click);
            this.btnTimeSliceLower.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTimeSliceLower_MouseDown);
            this.btnTimeSliceLower.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTimeSlice_MouseUp);
            // 
            // btnTimeSliceHigher
            // 
            this.btnTimeSliceHigher.AutoSize = true;
            this.btnTimeSliceHigher.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTimeSliceHigher.Location = new System.Drawing.Point(153, 72);
            this.btnTimeSliceHigher.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btnTimeSliceHigher.Name = "btnTimeSliceHigher";
            this.btnTimeSliceHigher.Size = new System.Drawing.Size(23, 23);
            this.btnTimeSliceHigher.TabIndex = 11;
            this.btnTimeSliceHigher.Text = ">";
            this.btnTimeSliceHigher.UseVisualStyleBackColor = true;
            this.btnTimeSliceHigher.Click += new System.EventHandler(this.btnTimeSliceHigher_Click);
            this.btnTimeSliceHigher.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTimeSliceHigher_MouseDown);
            this.btnTimeSliceHigher.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTimeSlice_MouseUp);
            // 
            // lblTimeSliceCountCaption
            // 
            this.lblTimeSliceCountCaption.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblTimeSliceCountCaption.AutoSize = true;
            this.lblTimeSliceCountCaption.Location = new System.Drawing.Point(3, 110);
            this.lblTimeSliceCountCaption.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblTimeSliceCountCaption.Name = "lblTimeSliceCountCaption";
            this.lblTimeSliceCountCaption.Size = new System.Drawing.Size(61, 26);
            this.lblTimeSliceCountCaption.TabIndex = 12;
            this.lblTimeSliceCountCaption.Text = "Anzahl der\r\nMesswerte:";
            // 
            // lblTimeSliceCount
            // 
            this.lblTimeSliceCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblTimeSliceCount.AutoSize = true;
            this.tableLayoutPanel17.SetColumnSpan(this.lblTimeSliceCount, 3);
            this.lblTimeSliceCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeSliceCount.Location = new System.Drawing.Point(74, 120);
            this.lblTimeSliceCount.Margin = new System.Windows.Forms.Padding(3);
            this.lblTimeSliceCount.Name = "lblTimeSliceCount";
            this.lblTimeSliceCount.Size = new System.Drawing.Size(49, 13);
            this.lblTimeSliceCount.TabIndex = 13;
            this.lblTimeSliceCount.Text = "~label3";
            // 
            // groupTimeSliceAddon
            // 
            this.groupTimeSliceAddon.AutoSize = true;
            this.groupTimeSliceAddon.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupTimeSliceAddon.Controls.Add(this.tableLayoutPanel18);
            this.groupTimeSliceAddon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTimeSliceAddon.Location = new System.Drawing.Point(277, 32);
            this.groupTimeSliceAddon.Name = "groupTimeSliceAddon";
            this.groupTimeSliceAddon.Size = new System.Drawing.Size(207, 165);
            this.groupTimeSliceAddon.TabIndex = 2;
            this.groupTimeSliceAddon.TabStop = false;
            this.groupTimeSliceAddon.Text = "Zugabe:";
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.AutoSize = true;
            this.tableLayoutPanel18.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel18.ColumnCount = 3;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Controls.Add(this.lblTimeSliceAddonHint, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.lblAddon, 0, 2);
            this.tableLayoutPanel18.Controls.Add(this.numTimeSliceAddon, 1, 2);
            this.tableLayoutPanel18.Controls.Add(this.lblMinutes, 2, 2);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 3;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.Size = new System.Drawing.Size(201, 146);
            this.tableLayoutPanel18.TabIndex = 0;
            // 
            // lblTimeSliceAddonHint
            // 
            this.lblTimeSliceAddonHint.AutoSize = true;
            this.tableLayoutPanel18.SetColumnSpan(this.lblTimeSliceAddonHint, 3);
            this.lblTimeSliceAddonHint.Location = new System.Drawing.Point(3, 0);
            this.lblTimeSliceAddonHint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lblTimeSliceAddonHint.Name = "lblTimeSliceAddonHint";
            this.lblTimeSliceAddonHint.Size = new System.Drawing.Size(195, 91);
            this.lblTimeSliceAddonHint.TabIndex = 0;
            this.lblTimeSliceAddonHint.Text = resources.GetString("lblTimeSliceAddonHint.Text");
            // 
            // lblAddon
            // 
            this.lblAddon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAddon.AutoSize = true;
            this.lblAddon.Location = new System.Drawing.Point(3, 126);
            this.lblAddon.Name = "lblAddon";
            this.lblAddon.Size = new System.Drawing.Size(47, 13);
            this.lblAddon.TabIndex = 1;
            this.lblAddon.Text = "Zugabe:";
            // 
            // numTimeSliceAddon
            // 
            this.numTimeSliceAddon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numTimeSliceAddon.AutoSize = true;
            this.numTimeSliceAddon.Location = new System.Drawing.Point(56, 123);
            this.numTimeSliceAddon.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numTimeSliceAddon.Name = "numTimeSliceAddon";
            this.numTimeSliceAddon.Size = new System.Drawing.Size(41, 20);
            this.numTimeSliceAddon.TabIndex = 2;
            // 
            // lblMinutes
            // 
            this.lblMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(103, 126);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(52, 13);
            this.lblMinutes.TabIndex = 3;
            this.lblMinutes.Text = "~Minuten";
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.AutoSize = true;
            this.tableLayoutPanel24.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel24.ColumnCount = 2;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.Controls.Add(this.groupFormatType, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.groupEvents, 1, 0);
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel24.Location = new System.Drawing.Point(127, 81);
            this.tableLayoutPanel24.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 1;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(509, 88);
            this.tableLayoutPanel24.TabIndex = 4;
            // 
            // groupFormatType
            // 
            this.groupFormatType.AutoSize = true;
            this.groupFormatType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupFormatType.Controls.Add(this.tableLayoutPanel23);
            this.groupFormatType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupFormatType.Location = new System.Drawing.Point(3, 3);
            this.groupFormatType.Name = "groupFormatType";
            this.groupFormatType.Padding = new System.Windows.Forms.Padding(8);
            this.groupFormatType.Size = new System.Drawing.Size(183, 82);
            this.groupFormatType.TabIndex = 3;
            this.groupFormatType.TabStop = false;
            this.groupFormatType.Text = "Anzeige";
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.AutoSize = true;
            this.tableLayoutPanel23.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel23.ColumnCount = 3;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel23.Controls.Add(this.optFormatArea, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.optFormatLine, 0, 1);
            this.tableLayoutPanel23.Controls.Add(this.picAreas, 1, 0);
            this.tableLayoutPanel23.Controls.Add(this.picLines, 2, 0);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 2;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(167, 53);
            this.tableLayoutPanel23.TabIndex = 0;
            // 
            // optFormatArea
            // 
            this.optFormatArea.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optFormatArea.AutoSize = true;
            this.optFormatArea.Location = new System.Drawing.Point(3, 4);
            this.optFormatArea.Name = "optFormatArea";
            this.optFormatArea.Size = new System.Drawing.Size(63, 17);
            this.optFormatArea.TabIndex = 0;
            this.optFormatArea.Text = "Flächen";
            this.optFormatArea.UseVisualStyleBackColor = true;
            this.optFormatArea.CheckedChanged += new System.EventHandler(this.optFormat_CheckedChanged);
            // 
            // optFormatLine
            // 
            this.optFormatLine.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optFormatLine.AutoSize = true;
            this.optFormatLine.Checked = true;
            this.optFormatLine.Location = new System.Drawing.Point(3, 31);
            this.optFormatLine.Name = "optFormatLine";
            this.optFormatLine.Size = new System.Drawing.Size(53, 17);
            this.optFormatLine.TabIndex = 1;
            this.optFormatLine.TabStop = true;
            this.optFormatLine.Text = "Linien";
            this.optFormatLine.UseVisualStyleBackColor = true;
            this.optFormatLine.CheckedChanged += new System.EventHandler(this.optFormat_CheckedChanged);
            // 
            // picAreas
            // 
            this.picAreas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAreas.Image = global::MEKMStatistic.Properties.Resources.ExcelAreas;
            this.picAreas.Location = new System.Drawing.Point(72, 3);
            this.picAreas.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.picAreas.Name = "picAreas";
            this.tableLayoutPanel23.SetRowSpan(this.picAreas, 2);
            this.picAreas.Size = new System.Drawing.Size(46, 46);
            this.picAreas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAreas.TabIndex = 2;
            this.picAreas.TabStop = false;
            // 
            // picLines
            // 
            this.picLines.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picLines.Image = global::MEKMStatistic.Properties.Resources.ExcelLines;
            this.picLines.Location = new System.Drawing.Point(121, 3);
            this.picLines.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.picLines.Name = "picLines";
            this.tableLayoutPanel23.SetRowSpan(this.picLines, 2);
            this.picLines.Size = new System.Drawing.Size(46, 46);
            this.picLines.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLines.TabIndex = 3;
            this.picLines.TabStop = false;
            this.picLines.Visible = false;
            // 
            // groupEvents
            // 
            this.groupEvents.AutoSize = true;
            this.groupEvents.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupEvents.Controls.Add(this.tableLayoutPanel22);
            this.groupEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEvents.Location = new System.Drawing.Point(192, 3);
            this.groupEvents.Name = "groupEvents";
            this.groupEvents.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.groupEvents.Size = new System.Drawing.Size(314, 82);
            this.groupEvents.TabIndex = 2;
            this.groupEvents.TabStop = false;
            this.groupEvents.Text = "Ereignisse auswerten:";
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.AutoSize = true;
            this.tableLayoutPanel22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel22.ColumnCount = 1;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel22.Controls.Add(this.chkUseEvent1, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.chkUseEvent2, 0, 1);
            this.tableLayoutPanel22.Controls.Add(this.chkUseGarage, 0, 2);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(8, 19);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 3;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel22.Size = new System.Drawing.Size(298, 57);
            this.tableLayoutPanel22.TabIndex = 0;
            // 
            // chkUseEvent1
            // 
            this.chkUseEvent1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkUseEvent1.AutoSize = true;
            this.chkUseEvent1.Checked = true;
            this.chkUseEvent1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseEvent1.Location = new System.Drawing.Point(3, 1);
            this.chkUseEvent1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkUseEvent1.Name = "chkUseEvent1";
            this.chkUseEvent1.Size = new System.Drawing.Size(79, 17);
            this.chkUseEvent1.TabIndex = 0;
            this.chkUseEvent1.Text = "~Ereignis 1";
            this.chkUseEvent1.UseVisualStyleBackColor = true;
            // 
            // chkUseEvent2
            // 
            this.chkUseEvent2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkUseEvent2.AutoSize = true;
            this.chkUseEvent2.Location = new System.Drawing.Point(3, 20);
            this.chkUseEvent2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkUseEvent2.Name = "chkUseEvent2";
            this.chkUseEvent2.Size = new System.Drawing.Size(79, 17);
            this.chkUseEvent2.TabIndex = 1;
            this.chkUseEvent2.Text = "~Ereignis 2";
            this.chkUseEvent2.UseVisualStyleBackColor = true;
            // 
            // chkUseGarage
            // 
            this.chkUseGarage.AutoSize = true;
            this.chkUseGarage.Location = new System.Drawing.Point(3, 39);
            this.chkUseGarage.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkUseGarage.Name = "chkUseGarage";
            this.chkUseGarage.Size = new System.Drawing.Size(72, 17);
            this.chkUseGarage.TabIndex = 2;
            this.chkUseGarage.Text = "Werkstatt";
            this.chkUseGarage.UseVisualStyleBackColor = true;
            // 
            // tabShiftCompare
            // 
            this.tabShiftCompare.Controls.Add(this.groupPageShiftCompare);
            this.tabShiftCompare.Location = new System.Drawing.Point(4, 19);
            this.tabShiftCompare.Name = "tabShiftCompare";
            this.tabShiftCompare.Size = new System.Drawing.Size(770, 416);
            this.tabShiftCompare.TabIndex = 4;
            this.tabShiftCompare.Text = "ShiftCompare";
            this.tabShiftCompare.UseVisualStyleBackColor = true;
            // 
            // groupPageShiftCompare
            // 
            this.groupPageShiftCompare.Controls.Add(this.tableLayoutPanel21);
            this.groupPageShiftCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPageShiftCompare.Location = new System.Drawing.Point(0, 0);
            this.groupPageShiftCompare.Name = "groupPageShiftCompare";
            this.groupPageShiftCompare.Padding = new System.Windows.Forms.Padding(8);
            this.groupPageShiftCompare.Size = new System.Drawing.Size(770, 416);
            this.groupPageShiftCompare.TabIndex = 10;
            this.groupPageShiftCompare.TabStop = false;
            this.groupPageShiftCompare.Text = "Einstellungen:";
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.AutoSize = true;
            this.tableLayoutPanel21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel21.ColumnCount = 4;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        }
    }
}
