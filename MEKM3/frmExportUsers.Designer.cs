namespace MEKM3
{
    partial class frmExportUsers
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportUsers));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupSeparator = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.optComma = new System.Windows.Forms.RadioButton();
            this.optSemicolon = new System.Windows.Forms.RadioButton();
            this.optTab = new System.Windows.Forms.RadioButton();
            this.tableOkCancel = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblNoPasswordsHint = new IxleRia.SolreLin.RwLabel();
            this.lblAttention = new System.Windows.Forms.Label();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupSeparator.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.groupSeparator, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableOkCancel, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.progressBar1, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblNoPasswordsHint, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblAttention, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(278, 219);
            this.tableLayoutPanel3.TabIndex = 9;
            // 
            // groupSeparator
            // 
            this.groupSeparator.AutoSize = true;
            this.groupSeparator.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupSeparator.Controls.Add(this.tableLayoutPanel1);
            this.groupSeparator.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupSeparator.Location = new System.Drawing.Point(2, 2);
            this.groupSeparator.Margin = new System.Windows.Forms.Padding(2);
            this.groupSeparator.Name = "groupSeparator";
            this.groupSeparator.Padding = new System.Windows.Forms.Padding(7);
            this.groupSeparator.Size = new System.Drawing.Size(274, 90);
            this.groupSeparator.TabIndex = 2;
            this.groupSeparator.TabStop = false;
            this.groupSeparator.Text = "Trennzeichen:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.optComma, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.optSemicolon, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.optTab, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 20);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(260, 63);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // optComma
            // 
            this.optComma.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optComma.AutoSize = true;
            this.optComma.Checked = true;
            this.tableLayoutPanel1.SetColumnSpan(this.optComma, 2);
            this.optComma.Location = new System.Drawing.Point(2, 2);
            this.optComma.Margin = new System.Windows.Forms.Padding(2);
            this.optComma.Name = "optComma";
            this.optComma.Size = new System.Drawing.Size(72, 17);
            this.optComma.TabIndex = 3;
            this.optComma.TabStop = true;
            this.optComma.Text = "Komma (,)";
            this.optComma.UseVisualStyleBackColor = true;
            // 
            // optSemicolon
            // 
            this.optSemicolon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optSemicolon.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.optSemicolon, 2);
            this.optSemicolon.Location = new System.Drawing.Point(2, 23);
            this.optSemicolon.Margin = new System.Windows.Forms.Padding(2);
            this.optSemicolon.Name = "optSemicolon";
            this.optSemicolon.Size = new System.Drawing.Size(86, 17);
            this.optSemicolon.TabIndex = 4;
            this.optSemicolon.Text = "~Strichpunkt";
            this.optSemicolon.UseVisualStyleBackColor = true;
            // 
            // optTab
            // 
            this.optTab.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optTab.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.optTab, 2);
            this.optTab.Location = new System.Drawing.Point(2, 44);
            this.optTab.Margin = new System.Windows.Forms.Padding(2);
            this.optTab.Name = "optTab";
            this.optTab.Size = new System.Drawing.Size(70, 17);
            this.optTab.TabIndex = 5;
            this.optTab.Text = "Tabulator";
            this.optTab.UseVisualStyleBackColor = true;
            // 
            // tableOkCancel
            // 
            this.tableOkCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tableOkCancel.AutoSize = true;
            this.tableOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableOkCancel.ColumnCount = 2;
            this.tableOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableOkCancel.Controls.Add(this.btnCancel, 1, 0);
            this.tableOkCancel.Controls.Add(this.btnOK, 0, 0);
            this.tableOkCancel.Location = new System.Drawing.Point(117, 183);
            this.tableOkCancel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableOkCancel.Name = "tableOkCancel";
            this.tableOkCancel.RowCount = 1;
            this.tableOkCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableOkCancel.Size = new System.Drawing.Size(158, 33);
            this.tableOkCancel.TabIndex = 9;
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
            this.btnCancel.Size = new System.Drawing.Size(73, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(2);
            this.btnOK.Size = new System.Drawing.Size(73, 27);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "Start";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(6, 141);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(266, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 6;
            this.progressBar1.Visible = false;
            // 
            // lblNoPasswordsHint
            // 
            this.lblNoPasswordsHint.AutoSize = true;
            this.lblNoPasswordsHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNoPasswordsHint.Location = new System.Drawing.Point(3, 107);
            this.lblNoPasswordsHint.Name = "lblNoPasswordsHint";
            this.lblNoPasswordsHint.Size = new System.Drawing.Size(272, 28);
            this.lblNoPasswordsHint.TabIndex = 10;
            this.lblNoPasswordsHint.Text = "Passwörter und LDAP-Einstellungen werden nicht mit exportiert!";
            this.lblNoPasswordsHint.Visible = false;
            // 
            // lblAttention
            // 
            this.lblAttention.AutoSize = true;
            this.lblAttention.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttention.Location = new System.Drawing.Point(3, 94);
            this.lblAttention.Name = "lblAttention";
            this.lblAttention.Size = new System.Drawing.Size(58, 13);
            this.lblAttention.TabIndex = 11;
            this.lblAttention.Text = "Achtung!";
            this.lblAttention.Visible = false;
            // 
            // frmExportUsers
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 219);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 0);
            this.Name = "frmExportUsers";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Benutzer exportieren";
            this.Load += new System.EventHandler(this.frmExportUsers_Load);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupSeparator.ResumeLayout(false);
            this.groupSeparator.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableOkCancel.ResumeLayout(false);
            this.tableOkCancel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableOkCancel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupSeparator;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton optComma;
        private System.Windows.Forms.RadioButton optSemicolon;
        private System.Windows.Forms.RadioButton optTab;
        private System.Windows.Forms.ProgressBar progressBar1;
        private IxleRia.SolreLin.RwLabel lblNoPasswordsHint;
        private System.Windows.Forms.Label lblAttention;
    }
}
