namespace SolreVik
{
    partial class frmSetBtr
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetBtr));
            this.grpContent = new System.Windows.Forms.GroupBox();
            this.tableValues = new System.Windows.Forms.TableLayoutPanel();
            this.lblLastBtr = new System.Windows.Forms.Label();
            this.lblLastEff = new System.Windows.Forms.Label();
            this.lblLastValues = new System.Windows.Forms.Label();
            this.lblNewValues = new System.Windows.Forms.Label();
            this.lblStd1 = new System.Windows.Forms.Label();
            this.lblMin1 = new System.Windows.Forms.Label();
            this.lblStd2 = new System.Windows.Forms.Label();
            this.lblMin2 = new System.Windows.Forms.Label();
            this.numBtrHours = new System.Windows.Forms.NumericUpDown();
            this.numBtrMinutes = new System.Windows.Forms.NumericUpDown();
            this.txtLastBtrHours = new System.Windows.Forms.TextBox();
            this.txtLastBtrMinutes = new System.Windows.Forms.TextBox();
            this.txtLastEffHours = new System.Windows.Forms.TextBox();
            this.txtLastEffMinutes = new System.Windows.Forms.TextBox();
            this.numEffHours = new System.Windows.Forms.NumericUpDown();
            this.numEffMinutes = new System.Windows.Forms.NumericUpDown();
            this.chkSetEff = new MEKM3.ctrlPictureCheckBox();
            this.chkSetBtr = new MEKM3.ctrlPictureCheckBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpContent.SuspendLayout();
            this.tableValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEffHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEffMinutes)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpContent
            // 
            this.grpContent.AutoSize = true;
            this.grpContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpContent.Controls.Add(this.tableValues);
            this.grpContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpContent.Location = new System.Drawing.Point(3, 3);
            this.grpContent.Name = "grpContent";
            this.grpContent.Padding = new System.Windows.Forms.Padding(8);
            this.grpContent.Size = new System.Drawing.Size(454, 239);
            this.grpContent.TabIndex = 3;
            this.grpContent.TabStop = false;
            // 
            // tableValues
            // 
            this.tableValues.AutoSize = true;
            this.tableValues.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableValues.ColumnCount = 4;
            this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableValues.Controls.Add(this.lblLastBtr, 0, 1);
            this.tableValues.Controls.Add(this.lblLastEff, 0, 2);
            this.tableValues.Controls.Add(this.lblLastValues, 0, 0);
            this.tableValues.Controls.Add(this.lblNewValues, 0, 3);
            this.tableValues.Controls.Add(this.lblStd1, 1, 0);
            this.tableValues.Controls.Add(this.lblMin1, 2, 0);
            this.tableValues.Controls.Add(this.lblStd2, 1, 3);
            this.tableValues.Controls.Add(this.lblMin2, 2, 3);
            this.tableValues.Controls.Add(this.numBtrHours, 1, 4);
            this.tableValues.Controls.Add(this.numBtrMinutes, 2, 4);
            this.tableValues.Controls.Add(this.txtLastBtrHours, 1, 1);
            this.tableValues.Controls.Add(this.txtLastBtrMinutes, 2, 1);
            this.tableValues.Controls.Add(this.txtLastEffHours, 1, 2);
            this.tableValues.Controls.Add(this.txtLastEffMinutes, 2, 2);
            this.tableValues.Controls.Add(this.numEffHours, 1, 5);
            this.tableValues.Controls.Add(this.numEffMinutes, 2, 5);
            this.tableValues.Controls.Add(this.chkSetEff, 0, 5);
            this.tableValues.Controls.Add(this.chkSetBtr, 0, 4);
            this.tableValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableValues.Location = new System.Drawing.Point(8, 21);
            this.tableValues.Name = "tableValues";
            this.tableValues.RowCount = 7;
            this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableValues.Size = new System.Drawing.Size(438, 210);
            this.tableValues.TabIndex = 1;
            // 
            // lblLastBtr
            // 
            this.lblLastBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastBtr.AutoSize = true;
            this.lblLastBtr.Location = new System.Drawing.Point(12, 31);
            this.lblLastBtr.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.lblLastBtr.Name = "lblLastBtr";
            this.lblLastBtr.Size = new System.Drawing.Size(86, 13);
            this.lblLastBtr.TabIndex = 2;
            this.lblLastBtr.Text = "Einschaltstunden:";
            // 
            // lblLastEff
            // 
            this.lblLastEff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastEff.AutoSize = true;
            this.lblLastEff.Location = new System.Drawing.Point(12, 57);
            this.lblLastEff.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.lblLastEff.Name = "lblLastEff";
            this.lblLastEff.Size = new System.Drawing.Size(84, 13);
            this.lblLastEff.TabIndex = 3;
            this.lblLastEff.Text = "Nutzungsstunden:";
            // 
            // lblLastValues
            // 
            this.lblLastValues.AutoSize = true;
            this.lblLastValues.Location = new System.Drawing.Point(3, 12);
            this.lblLastValues.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblLastValues.Name = "lblLastValues";
            this.lblLastValues.Size = new System.Drawing.Size(80, 13);
            this.lblLastValues.TabIndex = 6;
            this.lblLastValues.Text = "Aktuelle Werte:";
            // 
            // lblNewValues
            // 
            this.lblNewValues.AutoSize = true;
            this.lblNewValues.Location = new System.Drawing.Point(3, 89);
            this.lblNewValues.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblNewValues.Name = "lblNewValues";
            this.lblNewValues.Size = new System.Drawing.Size(101, 13);
            this.lblNewValues.TabIndex = 7;
            this.lblNewValues.Text = "Zu setzende Werte:";
            // 
            // lblStd1
            // 
            this.lblStd1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStd1.AutoSize = true;
            this.lblStd1.Location = new System.Drawing.Point(284, 12);
            this.lblStd1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblStd1.Name = "lblStd1";
            this.lblStd1.Size = new System.Drawing.Size(30, 13);
            this.lblStd1.TabIndex = 8;
            this.lblStd1.Text = "~Std";
            // 
            // lblMin1
            // 
            this.lblMin1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMin1.AutoSize = true;
            this.lblMin1.Location = new System.Drawing.Point(324, 12);
            this.lblMin1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblMin1.Name = "lblMin1";
            this.lblMin1.Size = new System.Drawing.Size(31, 13);
            this.lblMin1.TabIndex = 9;
            this.lblMin1.Text = "~Min";
            // 
            // lblStd2
            // 
            this.lblStd2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStd2.AutoSize = true;
            this.lblStd2.Location = new System.Drawing.Point(284, 89);
            this.lblStd2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblStd2.Name = "lblStd2";
            this.lblStd2.Size = new System.Drawing.Size(30, 13);
            this.lblStd2.TabIndex = 10;
            this.lblStd2.Text = "~Std";
            // 
            // lblMin2
            // 
            this.lblMin2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMin2.AutoSize = true;
            this.lblMin2.Location = new System.Drawing.Point(324, 89);
            this.lblMin2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblMin2.Name = "lblMin2";
            this.lblMin2.Size = new System.Drawing.Size(31, 13);
            this.lblMin2.TabIndex = 11;
            this.lblMin2.Text = "~Min";
            // 
            // numBtrHours
            // 
            this.numBtrHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtrHours.AutoSize = true;
            this.numBtrHours.Location = new System.Drawing.Point(249, 119);
            this.numBtrHours.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numBtrHours.Name = "numBtrHours";
            this.numBtrHours.Size = new System.Drawing.Size(65, 20);
            this.numBtrHours.TabIndex = 12;
            this.numBtrHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numBtrMinutes
            // 
            this.numBtrMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numBtrMinutes.AutoSize = true;
            this.numBtrMinutes.Location = new System.Drawing.Point(320, 119);
            this.numBtrMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numBtrMinutes.Name = "numBtrMinutes";
            this.numBtrMinutes.Size = new System.Drawing.Size(35, 20);
            this.numBtrMinutes.TabIndex = 13;
            this.numBtrMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLastBtrHours
            // 
            this.txtLastBtrHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastBtrHours.Location = new System.Drawing.Point(249, 28);
            this.txtLastBtrHours.Name = "txtLastBtrHours";
            this.txtLastBtrHours.ReadOnly = true;
            this.txtLastBtrHours.Size = new System.Drawing.Size(65, 20);
            this.txtLastBtrHours.TabIndex = 15;
            this.txtLastBtrHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLastBtrMinutes
            // 
            this.txtLastBtrMinutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastBtrMinutes.Location = new System.Drawing.Point(320, 28);
            this.txtLastBtrMinutes.Name = "txtLastBtrMinutes";
            this.txtLastBtrMinutes.ReadOnly = true;
            this.txtLastBtrMinutes.Size = new System.Drawing.Size(35, 20);
            this.txtLastBtrMinutes.TabIndex = 16;
            this.txtLastBtrMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLastEffHours
            // 
            this.txtLastEffHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastEffHours.Location = new System.Drawing.Point(249, 54);
            this.txtLastEffHours.Name = "txtLastEffHours";
            this.txtLastEffHours.ReadOnly = true;
            this.txtLastEffHours.Size = new System.Drawing.Size(65, 20);
            this.txtLastEffHours.TabIndex = 17;
            this.txtLastEffHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLastEffMinutes
            // 
            this.txtLastEffMinutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastEffMinutes.Location = new System.Drawing.Point(320, 54);
            this.txtLastEffMinutes.Name = "txtLastEffMinutes";
            this.txtLastEffMinutes.ReadOnly = true;
            this.txtLastEffMinutes.Size = new System.Drawing.Size(35, 20);
            this.txtLastEffMinutes.TabIndex = 18;
            this.txtLastEffMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numEffHours
            // 
            this.numEffHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numEffHours.AutoSize = true;
            this.numEffHours.Location = new System.Drawing.Point(249, 173);
            this.numEffHours.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numEffHours.Name = "numEffHours";
            this.numEffHours.Size = new System.Drawing.Size(65, 20);
            this.numEffHours.TabIndex = 20;
            this.numEffHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numEffMinutes
            // 
            this.numEffMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numEffMinutes.AutoSize = true;
            this.numEffMinutes.Location = new System.Drawing.Point(320, 173);
            this.numEffMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numEffMinutes.Name = "numEffMinutes";
            this.numEffMinutes.Size = new System.Drawing.Size(35, 20);
            this.numEffMinutes.TabIndex = 21;
            this.numEffMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkSetEff
            // 
            this.chkSetEff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSetEff.AutoSize = true;
            this.chkSetEff.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkSetEff.Checked = true;
            this.chkSetEff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSetEff.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Checkbox;
            this.chkSetEff.Image = null;
            this.chkSetEff.Location = new System.Drawing.Point(3, 159);
            this.chkSetEff.Name = "chkSetEff";
            this.chkSetEff.Size = new System.Drawing.Size(240, 48);
            this.chkSetEff.TabIndex = 23;
            this.chkSetEff.Text = "Nutzungsstunden setzen:";
            this.chkSetEff.CheckedChanged += new System.EventHandler(this.chkSetBtr_CheckedChanged);
            // 
            // chkSetBtr
            // 
            this.chkSetBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSetBtr.AutoSize = true;
            this.chkSetBtr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkSetBtr.Checked = true;
            this.chkSetBtr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSetBtr.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Checkbox;
            this.chkSetBtr.Image = null;
            this.chkSetBtr.Location = new System.Drawing.Point(3, 105);
            this.chkSetBtr.Name = "chkSetBtr";
            this.chkSetBtr.Size = new System.Drawing.Size(195, 48);
            this.chkSetBtr.TabIndex = 24;
            this.chkSetBtr.Text = "Einschaltstunden setzen:";
            this.chkSetBtr.CheckedChanged += new System.EventHandler(this.chkSetBtr_CheckedChanged);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.grpContent, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(460, 303);
            this.tableLayoutPanel5.TabIndex = 6;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(299, 248);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(158, 52);
            this.tableLayoutPanel6.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(82, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(73, 46);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(2);
            this.btnOK.Size = new System.Drawing.Size(73, 46);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Setzen";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmSetBtr
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(468, 311);
            this.Controls.Add(this.tableLayoutPanel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetBtr";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Betriebsstunden setzen...";
            this.grpContent.ResumeLayout(false);
            this.grpContent.PerformLayout();
            this.tableValues.ResumeLayout(false);
            this.tableValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEffHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEffMinutes)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpContent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableValues;
        private System.Windows.Forms.Label lblLastBtr;
        private System.Windows.Forms.Label lblLastEff;
        private System.Windows.Forms.Label lblLastValues;
        private System.Windows.Forms.Label lblNewValues;
        private System.Windows.Forms.Label lblStd1;
        private System.Windows.Forms.Label lblMin1;
        private System.Windows.Forms.Label lblStd2;
        private System.Windows.Forms.Label lblMin2;
        private System.Windows.Forms.NumericUpDown numBtrHours;
        private System.Windows.Forms.NumericUpDown numBtrMinutes;
        private System.Windows.Forms.TextBox txtLastBtrHours;
        private System.Windows.Forms.TextBox txtLastBtrMinutes;
        private System.Windows.Forms.TextBox txtLastEffHours;
        private System.Windows.Forms.TextBox txtLastEffMinutes;
        private System.Windows.Forms.NumericUpDown numEffHours;
        private System.Windows.Forms.NumericUpDown numEffMinutes;
        private MEKM3.ctrlPictureCheckBox chkSetEff;
        private MEKM3.ctrlPictureCheckBox chkSetBtr;
    }
}
