using MekmTranslator;

namespace MEKM3
{
    public partial class frmShedulerTask
        : TransForm
    {

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShedulerTask));
            this.lblStatisticPeriodSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatisticPeriodSize.AutoSize = true;
            this.lblStatisticPeriodSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatisticPeriodSize.Location = new System.Drawing.Point(0, 0);
            this.lblStatisticPeriodSize.Margin = new System.Windows.Forms.Padding(0);
            this.lblStatisticPeriodSize.Name = "lblStatisticPeriodSize";
            this.lblStatisticPeriodSize.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblStatisticPeriodSize.Size = new System.Drawing.Size(62, 21);
            this.lblStatisticPeriodSize.TabIndex = 0;
            this.lblStatisticPeriodSize.Text = "~X Monate";
            // 
            // cmblStatisticPeriod
            // 
            this.cmblStatisticPeriod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmblStatisticPeriod.AutoSizeing = true;
            this.cmblStatisticPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmblStatisticPeriod.FormattingEnabled = true;
            this.cmblStatisticPeriod.Location = new System.Drawing.Point(65, 0);
            this.cmblStatisticPeriod.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmblStatisticPeriod.Name = "cmblStatisticPeriod";
            this.cmblStatisticPeriod.Size = new System.Drawing.Size(22, 21);
            this.cmblStatisticPeriod.TabIndex = 1;
            this.cmblStatisticPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbStatisticPeriod_SelectedIndexChanged);
            // 
            // numStatisticInterval
            // 
            this.numStatisticInterval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStatisticInterval.AutoSize = true;
            this.numStatisticInterval.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numStatisticInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numStatisticInterval.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numStatisticInterval.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numStatisticInterval.IsEdit = true;
            this.numStatisticInterval.Location = new System.Drawing.Point(90, 0);
            this.numStatisticInterval.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.numStatisticInterval.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numStatisticInterval.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numStatisticInterval.Name = "numStatisticInterval";
            this.numStatisticInterval.RoundToIncrement = false;
            this.numStatisticInterval.Size = new System.Drawing.Size(35, 20);
            this.numStatisticInterval.SpinRound = false;
            this.numStatisticInterval.TabIndex = 2;
            this.numStatisticInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStatisticInterval.Unit = "";
            this.numStatisticInterval.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numStatisticInterval.ValueChanged += new System.EventHandler(this.numStatisticInterval_ValueChanged);
            // 
            // lblStatisticPeriodSize2
            // 
            this.lblStatisticPeriodSize2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatisticPeriodSize2.AutoSize = true;
            this.lblStatisticPeriodSize2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatisticPeriodSize2.Location = new System.Drawing.Point(128, 0);
            this.lblStatisticPeriodSize2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblStatisticPeriodSize2.Name = "lblStatisticPeriodSize2";
            this.lblStatisticPeriodSize2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblStatisticPeriodSize2.Size = new System.Drawing.Size(58, 21);
            this.lblStatisticPeriodSize2.TabIndex = 3;
            this.lblStatisticPeriodSize2.Text = "~Monaten";
            // 
            // lblStatisticPeriod
            // 
            this.lblStatisticPeriod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatisticPeriod.AutoSize = true;
            this.lblStatisticPeriod.Location = new System.Drawing.Point(3, 7);
            this.lblStatisticPeriod.Name = "lblStatisticPeriod";
            this.lblStatisticPeriod.Size = new System.Drawing.Size(63, 13);
            this.lblStatisticPeriod.TabIndex = 21;
            this.lblStatisticPeriod.Text = "Zeitbereich:";
            // 
            // lblStatisticPeriodHint
            // 
            this.lblStatisticPeriodHint.AutoSize = true;
            this.lblStatisticPeriodHint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(212)))));
            this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.lblStatisticPeriodHint, 4);
            this.lblStatisticPeriodHint.Location = new System.Drawing.Point(3, 27);
            this.lblStatisticPeriodHint.Name = "lblStatisticPeriodHint";
            this.lblStatisticPeriodHint.Size = new System.Drawing.Size(34, 15);
            this.lblStatisticPeriodHint.TabIndex = 23;
            this.lblStatisticPeriodHint.Text = "~Hint";
            // 
            // flowStatisticImageSize
            // 
            this.flowStatisticImageSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowStatisticImageSize.AutoSize = true;
            this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.flowStatisticImageSize, 2);
            this.flowStatisticImageSize.Controls.Add(this.numImageSize);
            this.flowStatisticImageSize.Controls.Add(this.lblPercent);
            this.flowStatisticImageSize.Controls.Add(this.lblImageSize);
            this.flowStatisticImageSize.Location = new System.Drawing.Point(121, 58);
            this.flowStatisticImageSize.Margin = new System.Windows.Forms.Padding(0);
            this.flowStatisticImageSize.Name = "flowStatisticImageSize";
            this.flowStatisticImageSize.Size = new System.Drawing.Size(148, 26);
            this.flowStatisticImageSize.TabIndex = 27;
            this.flowStatisticImageSize.WrapContents = false;
            // 
            // numImageSize
            // 
            this.numImageSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numImageSize.AutoSize = true;
            this.numImageSize.Location = new System.Drawing.Point(3, 3);
            this.numImageSize.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.numImageSize.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numImageSize.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numImageSize.Name = "numImageSize";
            this.numImageSize.Size = new System.Drawing.Size(41, 20);
            this.numImageSize.TabIndex = 1;
            this.numImageSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numImageSize.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numImageSize.ValueChanged += new System.EventHandler(this.numImageSize_ValueChanged);
            // 
            // lblPercent
            // 
            this.lblPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPercent.AutoSize = true;
            this.lblPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercent.Location = new System.Drawing.Point(44, 5);
            this.lblPercent.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(19, 16);
            this.lblPercent.TabIndex = 2;
            this.lblPercent.Text = "%";
            // 
            // lblImageSize
            // 
            this.lblImageSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblImageSize.AutoSize = true;
            this.lblImageSize.Location = new System.Drawing.Point(69, 6);
            this.lblImageSize.Name = "lblImageSize";
            this.lblImageSize.Size = new System.Drawing.Size(76, 13);
            this.lblImageSize.TabIndex = 3;
            this.lblImageSize.Text = "~= 1000x1000";
            // 
            // lblDateFormat
            // 
            this.lblDateFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDateFormat.AutoSize = true;
            this.lblDateFormat.Location = new System.Drawing.Point(15, 120);
            this.lblDateFormat.Margin = new System.Windows.Forms.Padding(15, 0, 3, 2);
            this.lblDateFormat.Name = "lblDateFormat";
            this.lblDateFormat.Size = new System.Drawing.Size(75, 13);
            this.lblDateFormat.TabIndex = 29;
            this.lblDateFormat.Text = "Datumsformat:";
            // 
            // cmbDateFormat
            // 
            this.cmbDateFormat.AutoSizeing = true;
            this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.cmbDateFormat, 3);
            this.cmbDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateFormat.FormattingEnabled = true;
            this.cmbDateFormat.Location = new System.Drawing.Point(108, 115);
            this.cmbDateFormat.Margin = new System.Windows.Forms.Padding(15, 0, 3, 4);
            this.cmbDateFormat.Name = "cmbDateFormat";
            this.cmbDateFormat.Size = new System.Drawing.Size(22, 21);
            this.cmbDateFormat.TabIndex = 30;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.panel1, 4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 44);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(349, 11);
            this.panel1.TabIndex = 31;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.panel2, 4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 196);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(349, 11);
            this.panel2.TabIndex = 32;
            // 
            // lblTimeFormat
            // 
            this.lblTimeFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTimeFormat.AutoSize = true;
            this.lblTimeFormat.Location = new System.Drawing.Point(15, 144);
            this.lblTimeFormat.Margin = new System.Windows.Forms.Padding(15, 0, 3, 4);
            this.lblTimeFormat.Name = "lblTimeFormat";
            this.lblTimeFormat.Size = new System.Drawing.Size(55, 13);
            this.lblTimeFormat.TabIndex = 33;
            this.lblTimeFormat.Text = "Zeitdauer:";
            // 
            // cmbTimeFormat
            // 
            this.cmbTimeFormat.AutoSizeing = true;
            this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.cmbTimeFormat, 3);
            this.cmbTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeFormat.FormattingEnabled = true;
            this.cmbTimeFormat.Location = new System.Drawing.Point(108, 140);
            this.cmbTimeFormat.Margin = new System.Windows.Forms.Padding(15, 0, 3, 4);
            this.cmbTimeFormat.Name = "cmbTimeFormat";
            this.cmbTimeFormat.Size = new System.Drawing.Size(22, 21);
            this.cmbTimeFormat.TabIndex = 34;
            // 
            // cmbStatisticData
            // 
            this.cmbStatisticData.AutoSizeing = true;
            this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.cmbStatisticData, 3);
            this.cmbStatisticData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatisticData.FormattingEnabled = true;
            this.cmbStatisticData.Location = new System.Drawing.Point(96, 90);
            this.cmbStatisticData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbStatisticData.Name = "cmbStatisticData";
            this.cmbStatisticData.Size = new System.Drawing.Size(22, 21);
            this.cmbStatisticData.TabIndex = 35;
            this.cmbStatisticData.SelectedIndexChanged += new System.EventHandler(this.cmbStatisticData_SelectedIndexChanged);
            // 
            // lblStatisticData
            // 
            this.lblStatisticData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatisticData.AutoSize = true;
            this.lblStatisticData.Location = new System.Drawing.Point(3, 94);
            this.lblStatisticData.Name = "lblStatisticData";
            this.lblStatisticData.Size = new System.Drawing.Size(70, 13);
            this.lblStatisticData.TabIndex = 20;
            this.lblStatisticData.Text = "Datentabelle:";
            // 
            // lblStatisticElementList
            // 
            this.lblStatisticElementList.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatisticElementList.AutoSize = true;
            this.lblStatisticElementList.Location = new System.Drawing.Point(3, 173);
            this.lblStatisticElementList.Name = "lblStatisticElementList";
            this.lblStatisticElementList.Size = new System.Drawing.Size(85, 13);
            this.lblStatisticElementList.TabIndex = 24;
            this.lblStatisticElementList.Text = "Liste der Module";
            // 
            // cmbStatisticElementList
            // 
            this.cmbStatisticElementList.AutoSizeing = true;
            this.tableLayoutPanelPage2f_Statistic.SetColumnSpan(this.cmbStatisticElementList, 3);
            this.cmbStatisticElementList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatisticElementList.FormattingEnabled = true;
            this.cmbStatisticElementList.Location = new System.Drawing.Point(96, 169);
            this.cmbStatisticElementList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbStatisticElementList.Name = "cmbStatisticElementList";
            this.cmbStatisticElementList.Size = new System.Drawing.Size(22, 21);
            this.cmbStatisticElementList.TabIndex = 36;
            this.cmbStatisticElementList.SelectedIndexChanged += new System.EventHandler(this.cmbStatisticElementList_SelectedIndexChanged);
            // 
            // Page3_Time
            // 
            this.Page3_Time.BackColor = System.Drawing.SystemColors.Control;
            this.Page3_Time.Controls.Add(this.groupPage3);
            this.Page3_Time.Location = new System.Drawing.Point(0, 15);
            this.Page3_Time.Margin = new System.Windows.Forms.Padding(0);
            this.Page3_Time.Name = "Page3_Time";
            this.Page3_Time.Size = new System.Drawing.Size(727, 592);
            this.Page3_Time.TabIndex = 8;
            this.Page3_Time.Text = "3-Time";
            // 
            // groupPage3
            // 
            this.groupPage3.Controls.Add(this.panelPage3);
            this.groupPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPage3.Location = new System.Drawing.Point(0, 0);
            this.groupPage3.Name = "groupPage3";
            this.groupPage3.Padding = new System.Windows.Forms.Padding(6);
            this.groupPage3.Size = new System.Drawing.Size(727, 592);
            this.groupPage3.TabIndex = 3;
            this.groupPage3.TabStop = false;
            this.groupPage3.Text = "Geplante Aktion:";
            // 
            // panelPage3
            // 
            this.panelPage3.AutoScroll = true;
            this.panelPage3.Controls.Add(this.tableLayoutPanelPage3);
            this.panelPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPage3.Location = new System.Drawing.Point(6, 19);
            this.panelPage3.Name = "panelPage3";
            this.panelPage3.Size = new System.Drawing.Size(715, 567);
            this.panelPage3.TabIndex = 4;
            // 
            // tableLayoutPanelPage3
            // 
            this.tableLayoutPanelPage3.AutoSize = true;
            this.tableLayoutPanelPage3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelPage3.ColumnCount = 1;
            this.tableLayoutPanelPage3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPage3.Controls.Add(this.lblFirstExecuteHint, 0, 3);
            this.tableLayoutPanelPage3.Controls.Add(this.groupFirstExecute, 0, 2);
            this.tableLayoutPanelPage3.Controls.Add(this.groupExecuteRepeat, 0, 1);
            this.tableLayoutPanelPage3.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanelPage3.Location = new System.Drawing.Point(70, 47);
            this.tableLayoutPanelPage3.Name = "tableLayoutPanelPage3";
            this.tableLayoutPanelPage3.RowCount = 4;
            this.tableLayoutPanelPage3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPage3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPage3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPage3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPage3.Size = new System.Drawing.Size(303, 416);
            this.tableLayoutPanelPage3.TabIndex = 3;
            // 
            // lblFirstExecuteHint
            // 
            this.lblFirstExecuteHint.AutoSize = true;
            this.lblFirstExecuteHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFirstExecuteHint.Location = new System.Drawing.Point(3, 349);
            this.lblFirstExecuteHint.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblFirstExecuteHint.Name = "lblFirstExecuteHint";
            this.lblFirstExecuteHint.Size = new System.Drawing.Size(297, 67);
            this.lblFirstExecuteHint.TabIndex = 0;
            this.lblFirstExecuteHint.Text = resources.GetString("lblFirstExecuteHint.Text");
            // 
            // groupFirstExecute
            // 
            this.groupFirstExecute.AutoSize = true;
            this.groupFirstExecute.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupFirstExecute.Controls.Add(this.flowLayoutPanel1);
            this.groupFirstExecute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupFirstExecute.Location = new System.Drawing.Point(3, 289);
            this.groupFirstExecute.Name = "groupFirstExecute";
            this.groupFirstExecute.Padding = new System.Windows.Forms.Padding(6);
            this.groupFirstExecute.Size = new System.Drawing.Size(297, 51);
            this.groupFirstExecute.TabIndex = 2;
            this.groupFirstExecute.TabStop = false;
            this.groupFirstExecute.Text = "Erste Ausführung:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.dtpFirstExecuteDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpFirstExecuteTime);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(285, 26);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // dtpFirstExecuteDate
            // 
            this.dtpFirstExecuteDate.AutoSize = true;
            this.dtpFirstExecuteDate.DefaultDate = new System.DateTime(2016, 9, 22, 0, 0, 0, 0);
            this.dtpFirstExecuteDate.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpFirstExecuteDate.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpFirstExecuteDate.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpFirstExecuteDate.DifferentText = "??.??.????";
            this.dtpFirstExecuteDate.DifferentTextAutoShrink = true;
            this.dtpFirstExecuteDate.DifferentTextCenter = false;
            this.dtpFirstExecuteDate.FixedAutosizeString = "";
            this.dtpFirstExecuteDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFirstExecuteDate.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpFirstExecuteDate.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpFirstExecuteDate.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpFirstExecuteDate.InactiveText = "----";
            this.dtpFirstExecuteDate.InactiveTextAutoShrink = true;
            this.dtpFirstExecuteDate.InactiveTextCenter = true;
            this.dtpFirstExecuteDate.Location = new System.Drawing.Point(3, 3);
            this.dtpFirstExecuteDate.Name = "dtpFirstExecuteDate";
            this.dtpFirstExecuteDate.RealValue = new System.DateTime(2016, 9, 22, 16, 25, 49, 480);
            this.dtpFirstExecuteDate.Size = new System.Drawing.Size(81, 20);
            this.dtpFirstExecuteDate.TabIndex = 19;
            this.dtpFirstExecuteDate.Value = new System.DateTime(2016, 9, 22, 16, 25, 49, 480);
            // 
            // dtpFirstExecuteTime
            // 
            this.dtpFirstExecuteTime.AutoSize = true;
            this.dtpFirstExecuteTime.CustomFormat = "HH:mm";
            this.dtpFirstExecuteTime.DefaultDate = new System.DateTime(2016, 9, 22, 0, 0, 0, 0);
            this.dtpFirstExecuteTime.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpFirstExecuteTime.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpFirstExecuteTime.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpFirstExecuteTime.DifferentText = "??.??.????";
            this.dtpFirstExecuteTime.DifferentTextAutoShrink = true;
            this.dtpFirstExecuteTime.DifferentTextCenter = false;
            this.dtpFirstExecuteTime.FixedAutosizeString = "";
            this.dtpFirstExecuteTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirstExecuteTime.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpFirstExecuteTime.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpFirstExecuteTime.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpFirstExecuteTime.InactiveText = "----";
            this.dtpFirstExecuteTime.InactiveTextAutoShrink = true;
            this.dtpFirstExecuteTime.InactiveTextCenter = true;
            this.dtpFirstExecuteTime.Location = new System.Drawing.Point(90, 3);
            this.dtpFirstExecuteTime.Name = "dtpFirstExecuteTime";
            this.dtpFirstExecuteTime.RealValue = new System.DateTime(2016, 9, 22, 16, 25, 49, 491);
            this.dtpFirstExecuteTime.ShowUpDown = true;
            this.dtpFirstExecuteTime.Size = new System.Drawing.Size(53, 20);
            this.dtpFirstExecuteTime.TabIndex = 20;
            this.dtpFirstExecuteTime.Value = new System.DateTime(2016, 9, 22, 16, 25, 49, 491);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(146, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "(*)";
            // 
            // groupExecuteRepeat
            // 
            this.groupExecuteRepeat.AutoSize = true;
            this.groupExecuteRepeat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupExecuteRepeat.Controls.Add(this.tableLayoutPanel8);
            this.groupExecuteRepeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupExecuteRepeat.Location = new System.Drawing.Point(3, 54);
            this.groupExecuteRepeat.Name = "groupExecuteRepeat";
            this.groupExecuteRepeat.Padding = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.groupExecuteRepeat.Size = new System.Drawing.Size(297, 229);
            this.groupExecuteRepeat.TabIndex = 0;
            this.groupExecuteRepeat.TabStop = false;
            this.groupExecuteRepeat.Text = "Ausführungszeiten:";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.groupWeekdays, 1, 4);
            this.tableLayoutPanel8.Controls.Add(this.optRepeateNone, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.optRepeatMinutes, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.optRepeatHours, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.optRepeatDays, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.optRepeatWeekday, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.optRepeatMonthDay, 0, 5);
            this.tableLayoutPanel8.Controls.Add(this.optRepeatEveryLastDayOfMonth, 0, 6);
            this.tableLayoutPanel8.Controls.Add(this.numRepeatMinutes, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.numRepeatHours, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.numRepeatDays, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.numRepeatMonthDay, 1, 5);
            this.tableLayoutPanel8.Controls.Add(this.lblRepeatEveryLastDayOfMonth, 1, 6);
            this.tableLayoutPanel8.Controls.Add(this.lblRepeatMinutes, 2, 1);
            this.tableLayoutPanel8.Controls.Add(this.lblRepeatHours, 2, 2);
            this.tableLayoutPanel8.Controls.Add(this.lblRepeatDays, 2, 3);
            this.tableLayoutPanel8.Controls.Add(this.lblRepeatMonthDay, 2, 5);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(6, 16);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 7;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(288, 210);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // groupWeekdays
            // 
            this.groupWeekdays.AutoSize = true;
            this.groupWeekdays.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel8.SetColumnSpan(this.groupWeekdays, 2);
            this.groupWeekdays.Controls.Add(this.tableLayoutPanelWeekdays);
            this.groupWeekdays.Enabled = false;
            this.groupWeekdays.Location = new System.Drawing.Point(73, 100);
            this.groupWeekdays.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.groupWeekdays.Name = "groupWeekdays";
            this.groupWeekdays.Padding = new System.Windows.Forms.Padding(1, 0, 1, 3);
            this.groupWeekdays.Size = new System.Drawing.Size(212, 48);
            this.groupWeekdays.TabIndex = 8;
            this.groupWeekdays.TabStop = false;
            // 
            // tableLayoutPanelWeekdays
            // 
            this.tableLayoutPanelWeekdays.AutoSize = true;
            this.tableLayoutPanelWeekdays.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelWeekdays.ColumnCount = 8;
            this.tableLayoutPanelWeekdays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.30241F));
            this.tableLayoutPanelWeekdays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28293F));
            this.tableLayoutPanelWeekdays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28293F));
            this.tableLayoutPanelWeekdays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28293F));
            this.tableLayoutPanelWeekdays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28293F));
            this.tableLayoutPanelWeekdays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28293F));
            this.tableLayoutPanelWeekdays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28293F));
            this.tableLayoutPanelWeekdays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelWeekdays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelWeekdays.Controls.Add(this.chkRepeatMondays, 0, 1);
            this.tableLayoutPanelWeekdays.Controls.Add(this.chkRepeatTuesdays, 1, 1);
            this.tableLayoutPanelWeekdays.Controls.Add(this.chkRepeatWednesdays, 2, 1);
            this.tableLayoutPanelWeekdays.Controls.Add(this.chkRepeatThursdays, 3, 1);
            this.tableLayoutPanelWeekdays.Controls.Add(this.chkRepeatFridays, 4, 1);
            this.tableLayoutPanelWeekdays.Controls.Add(this.chkRepeatSaturdays, 5, 1);
            this.tableLayoutPanelWeekdays.Controls.Add(this.chkRepeatSundays, 6, 1);
            this.tableLayoutPanelWeekdays.Controls.Add(this.lblMo, 0, 0);
            this.tableLayoutPanelWeekdays.Controls.Add(this.lblTu, 1, 0);
            this.tableLayoutPanelWeekdays.Controls.Add(this.lblWe, 2, 0);
            this.tableLayoutPanelWeekdays.Controls.Add(this.lblTh, 3, 0);
            this.tableLayoutPanelWeekdays.Controls.Add(this.lblFr, 4, 0);
            this.tableLayoutPanelWeekdays.Controls.Add(this.lblSa, 5, 0);
            this.tableLayoutPanelWeekdays.Controls.Add(this.lblSu, 6, 0);
            this.tableLayoutPanelWeekdays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelWeekdays.Location = new System.Drawing.Point(1, 13);
            this.tableLayoutPanelWeekdays.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelWeekdays.Name = "tableLayoutPanelWeekdays";
            this.tableLayoutPanelWeekdays.RowCount = 2;
            this.tableLayoutPanelWeekdays.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelWeekdays.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelWeekdays.Size = new System.Drawing.Size(210, 32);
            this.tableLayoutPanelWeekdays.TabIndex = 1;
            // 
            // chkRepeatMondays
            // 
            this.chkRepeatMondays.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkRepeatMondays.AutoSize = true;
            this.chkRepeatMondays.Location = new System.Drawing.Point(8, 15);
            this.chkRepeatMondays.Margin = new System.Windows.Forms.Padding(8, 3, 7, 3);
            this.chkRepeatMondays.Name = "chkRepeatMondays";
            this.chkRepeatMondays.Size = new System.Drawing.Size(15, 14);
            this.chkRepeatMondays.TabIndex = 9;
            this.chkRepeatMondays.UseVisualStyleBackColor = true;
            this.chkRepeatMondays.CheckedChanged += new System.EventHandler(this.chkRepeatWeekdays_CheckedChanged);
            // 
            // chkRepeatTuesdays
            // 
            this.chkRepeatTuesdays.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkRepeatTuesdays.AutoSize = true;
            this.chkRepeatTuesdays.Location = new System.Drawing.Point(38, 15);
            this.chkRepeatTuesdays.Margin = new System.Windows.Forms.Padding(8, 3, 7, 3);
            this.chkRepeatTuesdays.Name = "chkRepeatTuesdays";
            this.chkRepeatTuesdays.Size = new System.Drawing.Size(14, 14);
            this.chkRepeatTuesdays.TabIndex = 10;
            this.chkRepeatTuesdays.UseVisualStyleBackColor = true;
            this.chkRepeatTuesdays.CheckedChanged += new System.EventHandler(this.chkRepeatWeekdays_CheckedChanged);
            // 
            // chkRepeatWednesdays
            // 
            this.chkRepeatWednesdays.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkRepeatWednesdays.AutoSize = true;
            this.chkRepeatWednesdays.Location = new System.Drawing.Point(67, 15);
            this.chkRepeatWednesdays.Margin = new System.Windows.Forms.Padding(8, 3, 7, 3);
            this.chkRepeatWednesdays.Name = "chkRepeatWednesdays";
            this.chkRepeatWednesdays.Size = new System.Drawing.Size(14, 14);
            this.chkRepeatWednesdays.TabIndex = 11;
            this.chkRepeatWednesdays.UseVisualStyleBackColor = true;
            this.chkRepeatWednesdays.CheckedChanged += new System.EventHandler(this.chkRepeatWeekdays_CheckedChanged);
            // 
            // chkRepeatThursdays
            // 
            this.chkRepeatThursdays.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkRepeatThursdays.AutoSize = true;
            this.chkRepeatThursdays.Location = new System.Drawing.Point(96, 15);
            this.chkRepeatThursdays.Margin = new System.Windows.Forms.Padding(8, 3, 7, 3);
            this.chkRepeatThursdays.Name = "chkRepeatThursdays";
            this.chkRepeatThursdays.Size = new System.Drawing.Size(14, 14);
            this.chkRepeatThursdays.TabIndex = 12;
            this.chkRepeatThursdays.UseVisualStyleBackColor = true;
            this.chkRepeatThursdays.CheckedChanged += new System.EventHandler(this.chkRepeatWeekdays_CheckedChanged);
            // 
            // chkRepeatFridays
            // 
            this.chkRepeatFridays.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkRepeatFridays.AutoSize = true;
            this.chkRepeatFridays.Location = new System.Drawing.Point(125, 15);
            this.chkRepeatFridays.Margin = new System.Windows.Forms.Padding(8, 3, 7, 3);
            this.chkRepeatFridays.Name = "chkRepeatFridays";
            this.chkRepeatFridays.Size = new System.Drawing.Size(14, 14);
            this.chkRepeatFridays.TabIndex = 13;
            this.chkRepeatFridays.UseVisualStyleBackColor = true;
            this.chkRepeatFridays.CheckedChanged += new System.EventHandler(this.chkRepeatWeekdays_CheckedChanged);
            // 
            // chkRepeatSaturdays
            // 
            this.chkRepeatSaturdays.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkRepeatSaturdays.AutoSize = true;
            this.chkRepeatSaturdays.Location = new System.Drawing.Point(154, 15);
            this.chkRepeatSaturdays.Margin = new System.Windows.Forms.Padding(8, 3, 7, 3);
            this.chkRepeatSaturdays.Name = "chkRepeatSaturdays";
            this.chkRepeatSaturdays.Size = new System.Drawing.Size(14, 14);
            this.chkRepeatSaturdays.TabIndex = 14;
            this.chkRepeatSaturdays.UseVisualStyleBackColor = true;
            this.chkRepeatSaturdays.CheckedChanged += new System.EventHandler(this.chkRepeatWeekdays_CheckedChanged);
            // 
            // chkRepeatSundays
            // 
            this.chkRepeatSundays.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkRepeatSundays.AutoSize = true;
            this.chkRepeatSundays.Location = new System.Drawing.Point(183, 15);
            this.chkRepeatSundays.Margin = new System.Windows.Forms.Padding(8, 3, 7, 3);
            this.chkRepeatSundays.Name = "chkRepeatSundays";
            this.chkRepeatSundays.Size = new System.Drawing.Size(14, 14);
            this.chkRepeatSundays.TabIndex = 15;
            this.chkRepeatSundays.UseVisualStyleBackColor = true;
            this.chkRepeatSundays.CheckedChanged += new System.EventHandler(this.chkRepeatWeekdays_CheckedChanged);
            // 
            // lblMo
            // 
            this.lblMo.AutoSize = true;
            this.lblMo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMo.Location = new System.Drawing.Point(0, 0);
            this.lblMo.Margin = new System.Windows.Forms.Padding(0);
            this.lblMo.Name = "lblMo";
            this.lblMo.Size = new System.Drawing.Size(30, 12);
            this.lblMo.TabIndex = 13;
            this.lblMo.Text = "~Mo.";
            this.lblMo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTu
            // 
            this.lblTu.AutoSize = true;
            this.lblTu.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTu.Location = new System.Drawing.Point(30, 0);
            this.lblTu.Margin = new System.Windows.Forms.Padding(0);
            this.lblTu.Name = "lblTu";
            this.lblTu.Size = new System.Drawing.Size(29, 12);
            this.lblTu.TabIndex = 14;
            this.lblTu.Text = "~Di.";
            this.lblTu.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblWe
            // 
            this.lblWe.AutoSize = true;
            this.lblWe.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWe.Location = new System.Drawing.Point(59, 0);
            this.lblWe.Margin = new System.Windows.Forms.Padding(0);
            this.lblWe.Name = "lblWe";
            this.lblWe.Size = new System.Drawing.Size(29, 12);
            this.lblWe.TabIndex = 15;
            this.lblWe.Text = "~Mi.";
            this.lblWe.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTh
            // 
            this.lblTh.AutoSize = true;
            this.lblTh.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTh.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTh.Location = new System.Drawing.Point(88, 0);
            this.lblTh.Margin = new System.Windows.Forms.Padding(0);
            this.lblTh.Name = "lblTh";
            this.lblTh.Size = new System.Drawing.Size(29, 12);
            this.lblTh.TabIndex = 16;
            this.lblTh.Text = "~Do.";
            this.lblTh.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFr
            // 
            this.lblFr.AutoSize = true;
            this.lblFr.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFr.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFr.Location = new System.Drawing.Point(117, 0);
            this.lblFr.Margin = new System.Windows.Forms.Padding(0);
            this.lblFr.Name = "lblFr";
            this.lblFr.Size = new System.Drawing.Size(29, 12);
            this.lblFr.TabIndex = 17;
            this.lblFr.Text = "~Fr.";
            this.lblFr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSa
            // 
            this.lblSa.AutoSize = true;
            this.lblSa.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSa.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSa.Location = new System.Drawing.Point(146, 0);
            this.lblSa.Margin = new System.Windows.Forms.Padding(0);
            this.lblSa.Name = "lblSa";
            this.lblSa.Size = new System.Drawing.Size(29, 12);
            this.lblSa.TabIndex = 18;
            this.lblSa.Text = "~Sa.";
            this.lblSa.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSu
            // 
            this.lblSu.AutoSize = true;
            this.lblSu.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSu.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSu.Location = new System.Drawing.Point(175, 0);
            this.lblSu.Margin = new System.Windows.Forms.Padding(0);
            this.lblSu.Name = "lblSu";
            this.lblSu.Size = new System.Drawing.Size(29, 12);
            this.lblSu.TabIndex = 19;
            this.lblSu.Text = "~So.";
            this.lblSu.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // optRepeateNone
            // 
            this.optRepeateNone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optRepeateNone.AutoSize = true;
            this.optRepeateNone.Checked = true;
            this.optRepeateNone.Location = new System.Drawing.Point(3, 4);
            this.optRepeateNone.Name = "optRepeateNone";
            this.optRepeateNone.Size = new System.Drawing.Size(64, 17);
            this.optRepeateNone.TabIndex = 0;
            this.optRepeateNone.TabStop = true;
            this.optRepeateNone.Text = "Einmalig";
            this.optRepeateNone.UseVisualStyleBackColor = true;
            // 
            // optRepeatMinutes
            // 
            this.optRepeatMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optRepeatMinutes.AutoSize = true;
            this.optRepeatMinutes.Location = new System.Drawing.Point(3, 29);
            this.optRepeatMinutes.Name = "optRepeatMinutes";
            this.optRepeatMinutes.Size = new System.Drawing.Size(42, 17);
            this.optRepeatMinutes.TabIndex = 1;
            this.optRepeatMinutes.Text = "Alle";
            this.optRepeatMinutes.UseVisualStyleBackColor = true;
            this.optRepeatMinutes.CheckedChanged += new System.EventHandler(this.optRepeatMinutes_CheckedChanged);
            // 
            // optRepeatHours
            // 
            this.optRepeatHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optRepeatHours.AutoSize = true;
            this.optRepeatHours.Location = new System.Drawing.Point(3, 54);
            this.optRepeatHours.Name = "optRepeatHours";
            this.optRepeatHours.Size = new System.Drawing.Size(42, 17);
            this.optRepeatHours.TabIndex = 3;
            this.optRepeatHours.Text = "Alle";
            this.optRepeatHours.UseVisualStyleBackColor = true;
            this.optRepeatHours.CheckedChanged += new System.EventHandler(this.optRepeatHours_CheckedChanged);
            // 
            // optRepeatDays
            // 
            this.optRepeatDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optRepeatDays.AutoSize = true;
            this.optRepeatDays.Location = new System.Drawing.Point(3, 79);
            this.optRepeatDays.Name = "optRepeatDays";
            this.optRepeatDays.Size = new System.Drawing.Size(42, 17);
            this.optRepeatDays.TabIndex = 5;
            this.optRepeatDays.Text = "Alle";
            this.optRepeatDays.UseVisualStyleBackColor = true;
            this.optRepeatDays.CheckedChanged += new System.EventHandler(this.optRepeatDays_CheckedChanged);
            // 
            // optRepeatWeekday
            // 
            this.optRepeatWeekday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optRepeatWeekday.AutoSize = true;
            this.optRepeatWeekday.Location = new System.Drawing.Point(3, 118);
            this.optRepeatWeekday.Name = "optRepeatWeekday";
            this.optRepeatWeekday.Size = new System.Drawing.Size(54, 17);
            this.optRepeatWeekday.TabIndex = 7;
            this.optRepeatWeekday.Text = "Jeden";
            this.optRepeatWeekday.UseVisualStyleBackColor = true;
            this.optRepeatWeekday.CheckedChanged += new System.EventHandler(this.optRepeatWeekday_CheckedChanged);
            // 
            // optRepeatMonthDay
            // 
            this.optRepeatMonthDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optRepeatMonthDay.AutoSize = true;
            this.optRepeatMonthDay.Location = new System.Drawing.Point(3, 158);
            this.optRepeatMonthDay.Name = "optRepeatMonthDay";
            this.optRepeatMonthDay.Size = new System.Drawing.Size(54, 17);
            this.optRepeatMonthDay.TabIndex = 16;
            this.optRepeatMonthDay.Text = "Jeden";
            this.optRepeatMonthDay.UseVisualStyleBackColor = true;
            this.optRepeatMonthDay.CheckedChanged += new System.EventHandler(this.optRepeatMonthDay_CheckedChanged);
            // 
            // optRepeatEveryLastDayOfMonth
            // 
            this.optRepeatEveryLastDayOfMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optRepeatEveryLastDayOfMonth.AutoSize = true;
            this.optRepeatEveryLastDayOfMonth.Location = new System.Drawing.Point(3, 186);
            this.optRepeatEveryLastDayOfMonth.Name = "optRepeatEveryLastDayOfMonth";
            this.optRepeatEveryLastDayOfMonth.Size = new System.Drawing.Size(54, 17);
            this.optRepeatEveryLastDayOfMonth.TabIndex = 18;
            this.optRepeatEveryLastDayOfMonth.Text = "Jeden";
            this.optRepeatEveryLastDayOfMonth.UseVisualStyleBackColor = true;
            // 
            // numRepeatMinutes
            // 
            this.numRepeatMinutes.AutoSize = true;
            this.numRepeatMinutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numRepeatMinutes.Enabled = false;
            this.numRepeatMinutes.Location = new System.Drawing.Point(73, 28);
            this.numRepeatMinutes.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numRepeatMinutes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRepeatMinutes.Name = "numRepeatMinutes";
            this.numRepeatMinutes.Size = new System.Drawing.Size(47, 20);
            this.numRepeatMinutes.TabIndex = 2;
            this.numRepeatMinutes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numRepeatHours
            // 
            this.numRepeatHours.AutoSize = true;
            this.numRepeatHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numRepeatHours.Enabled = false;
            this.numRepeatHours.Location = new System.Drawing.Point(73, 53);
            this.numRepeatHours.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numRepeatHours.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRepeatHours.Name = "numRepeatHours";
            this.numRepeatHours.Size = new System.Drawing.Size(47, 20);
            this.numRepeatHours.TabIndex = 4;
            this.numRepeatHours.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numRepeatDays
            // 
            this.numRepeatDays.AutoSize = true;
            this.numRepeatDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numRepeatDays.Enabled = false;
            this.numRepeatDays.Location = new System.Drawing.Point(73, 78);
            this.numRepeatDays.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numRepeatDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRepeatDays.Name = "numRepeatDays";
            this.numRepeatDays.Size = new System.Drawing.Size(47, 20);
            this.numRepeatDays.TabIndex = 6;
            this.numRepeatDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numRepeatMonthDay
            // 
            this.numRepeatMonthDay.AutoSize = true;
            this.numRepeatMonthDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numRepeatMonthDay.Enabled = false;
            this.numRepeatMonthDay.Location = new System.Drawing.Point(73, 157);
            this.numRepeatMonthDay.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numRepeatMonthDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRepeatMonthDay.Name = "numRepeatMonthDay";
            this.numRepeatMonthDay.Size = new System.Drawing.Size(47, 20);
            this.numRepeatMonthDay.TabIndex = 17;
            this.numRepeatMonthDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblRepeatEveryLastDayOfMonth
            // 
            this.lblRepeatEveryLastDayOfMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRepeatEveryLastDayOfMonth.AutoSize = true;
            this.tableLayoutPanel8.SetColumnSpan(this.lblRepeatEveryLastDayOfMonth, 2);
            this.lblRepeatEveryLastDayOfMonth.Location = new System.Drawing.Point(73, 188);
            this.lblRepeatEveryLastDayOfMonth.Name = "lblRepeatEveryLastDayOfMonth";
            this.lblRepeatEveryLastDayOfMonth.Size = new System.Drawing.Size(126, 13);
            this.lblRepeatEveryLastDayOfMonth.TabIndex = 13;
            this.lblRepeatEveryLastDayOfMonth.Text = "letzten Tag eines Monats";
            // 
            // lblRepeatMinutes
            // 
            this.lblRepeatMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRepeatMinutes.AutoSize = true;
            this.lblRepeatMinutes.Enabled = false;
            this.lblRepeatMinutes.Location = new System.Drawing.Point(126, 31);
            this.lblRepeatMinutes.Name = "lblRepeatMinutes";
            this.lblRepeatMinutes.Size = new System.Drawing.Size(52, 13);
            this.lblRepeatMinutes.TabIndex = 19;
            this.lblRepeatMinutes.Text = "~Minuten";
            // 
            // lblRepeatHours
            // 
            this.lblRepeatHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRepeatHours.AutoSize = true;
            this.lblRepeatHours.Enabled = false;
            this.lblRepeatHours.Location = new System.Drawing.Point(126, 56);
            this.lblRepeatHours.Name = "lblRepeatHours";
            this.lblRepeatHours.Size = new System.Drawing.Size(54, 13);
            this.lblRepeatHours.TabIndex = 20;
            this.lblRepeatHours.Text = "~Stunden";
            // 
            // lblRepeatDays
            // 
            this.lblRepeatDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRepeatDays.AutoSize = true;
            this.lblRepeatDays.Enabled = false;
        }
    }
}
