namespace MEKM3
{
    partial class ctrlSwRightScope
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupRightName = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtName = new IxleRia.SolreLin.RwTextBox();
            this.picIcon = new IxleRia.SolreLin.RwPictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDefaultRight = new IxleRia.SolreLin.RwLabel();
            this.lblSubScopes = new IxleRia.SolreLin.RwLabel();
            this.picAttention = new IxleRia.SolreLin.RwPictureBox();
            this.tmrSetFocus = new System.Windows.Forms.Timer(this.components);
            this.groupRightValues = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.flow = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panelDefaultScopeRight = new System.Windows.Forms.Panel();
            this.groupRightName.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAttention)).BeginInit();
            this.groupRightValues.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panelDefaultScopeRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupRightName
            // 
            this.groupRightName.AutoSize = true;
            this.groupRightName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupRightName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupRightName.BorderColor = System.Drawing.Color.Empty;
            this.groupRightName.BorderVisible = false;
            this.groupRightName.BorderWidth = 1F;
            this.groupRightName.Controls.Add(this.tableLayoutPanel1);
            this.groupRightName.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupRightName.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupRightName.Location = new System.Drawing.Point(0, 77);
            this.groupRightName.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupRightName.Name = "groupRightName";
            this.groupRightName.Padding = new System.Windows.Forms.Padding(0, 7, 3, 3);
            this.groupRightName.Size = new System.Drawing.Size(926, 49);
            this.groupRightName.TabIndex = 0;
            this.groupRightName.TabStop = false;
            this.groupRightName.Text = "Bereichsbezogenes Software-Bedienrecht:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtName, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.picIcon, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(923, 26);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtName.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtName.Location = new System.Drawing.Point(69, 3);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(851, 20);
            this.txtName.TabIndex = 2;
            this.txtName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtName_EditEnd);
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // picIcon
            // 
            this.picIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picIcon.Image = null;
            this.picIcon.Location = new System.Drawing.Point(47, 5);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(16, 16);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 1;
            this.picIcon.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Location = new System.Drawing.Point(3, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 26);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectAll.Location = new System.Drawing.Point(3, 3);
            this.chkSelectAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(111, 17);
            this.chkSelectAll.TabIndex = 1;
            this.chkSelectAll.Text = "Alle auswählen";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblDefaultRight, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSubScopes, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.picAttention, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(914, 53);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // lblDefaultRight
            // 
            this.lblDefaultRight.AutoSize = true;
            this.lblDefaultRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDefaultRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDefaultRight.Location = new System.Drawing.Point(38, 0);
            this.lblDefaultRight.Name = "lblDefaultRight";
            this.lblDefaultRight.Size = new System.Drawing.Size(873, 38);
            this.lblDefaultRight.TabIndex = 0;
            this.lblDefaultRight.Text = "Die hier angegebenen Rechte gelten innerhalb dieses Bereichs IMMER.\r\nSelbst dann," +
    " wenn KEIN Softwarebediener angemeldet ist.";
            // 
            // lblSubScopes
            // 
            this.lblSubScopes.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblSubScopes, 2);
            this.lblSubScopes.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSubScopes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSubScopes.Location = new System.Drawing.Point(3, 38);
            this.lblSubScopes.Name = "lblSubScopes";
            this.lblSubScopes.Size = new System.Drawing.Size(908, 15);
            this.lblSubScopes.TabIndex = 1;
            this.lblSubScopes.Text = "Sie gelten jedoch NUR für DIESEN Bereich und werden NICHT an eventuelle Unterbere" +
    "iche weitervererbt.";
            // 
            // picAttention
            // 
            this.picAttention.Image = global::MEKM3.Properties.Resources.Warning32;
            this.picAttention.Location = new System.Drawing.Point(3, 3);
            this.picAttention.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAttention.Name = "picAttention";
            this.picAttention.Size = new System.Drawing.Size(32, 32);
            this.picAttention.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAttention.TabIndex = 2;
            this.picAttention.TabStop = false;
            // 
            // tmrSetFocus
            // 
            this.tmrSetFocus.Interval = 10;
            this.tmrSetFocus.Tick += new System.EventHandler(this.tmrSetFocus_Tick);
            // 
            // groupRightValues
            // 
            this.groupRightValues.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupRightValues.BorderColor = System.Drawing.Color.Empty;
            this.groupRightValues.BorderVisible = false;
            this.groupRightValues.BorderWidth = 1F;
            this.groupRightValues.Controls.Add(this.tableLayoutPanel3);
            this.groupRightValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupRightValues.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupRightValues.Location = new System.Drawing.Point(0, 138);
            this.groupRightValues.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupRightValues.Name = "groupRightValues";
            this.groupRightValues.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.groupRightValues.Size = new System.Drawing.Size(926, 532);
            this.groupRightValues.TabIndex = 3;
            this.groupRightValues.TabStop = false;
            this.groupRightValues.Text = "Default-Rechte:";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.chkSelectAll, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.flow, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(920, 510);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // flow
            // 
            this.flow.AutoScroll = true;
            this.flow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flow.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flow.Location = new System.Drawing.Point(0, 25);
            this.flow.Margin = new System.Windows.Forms.Padding(0);
            this.flow.Name = "flow";
            this.flow.Size = new System.Drawing.Size(920, 485);
            this.flow.TabIndex = 2;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.panelDefaultScopeRight, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.groupRightValues, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.groupRightName, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(926, 670);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // panelDefaultScopeRight
            // 
            this.panelDefaultScopeRight.AutoSize = true;
            this.panelDefaultScopeRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDefaultScopeRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelDefaultScopeRight.Controls.Add(this.tableLayoutPanel2);
            this.panelDefaultScopeRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDefaultScopeRight.Location = new System.Drawing.Point(0, 0);
            this.panelDefaultScopeRight.Margin = new System.Windows.Forms.Padding(0);
            this.panelDefaultScopeRight.Name = "panelDefaultScopeRight";
            this.panelDefaultScopeRight.Padding = new System.Windows.Forms.Padding(6);
            this.panelDefaultScopeRight.Size = new System.Drawing.Size(926, 65);
            this.panelDefaultScopeRight.TabIndex = 5;
            // 
            // ctrlSwRightScope
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel4);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrlSwRightScope";
            this.Size = new System.Drawing.Size(926, 670);
            this.groupRightName.ResumeLayout(false);
            this.groupRightName.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAttention)).EndInit();
            this.groupRightValues.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panelDefaultScopeRight.ResumeLayout(false);
            this.panelDefaultScopeRight.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxleRia.SolreLin.RwGroupBox groupRightName;
        private System.Windows.Forms.Label lblName;
        private IxleRia.SolreLin.RwPictureBox picIcon;
        private IxleRia.SolreLin.RwTextBox txtName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private IxleRia.SolreLin.RwLabel lblDefaultRight;
        private System.Windows.Forms.Timer tmrSetFocus;
        private IxleRia.SolreLin.RwLabel lblSubScopes;
        private IxleRia.SolreLin.RwGroupBox groupRightValues;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flow;
        private IxleRia.SolreLin.RwPictureBox picAttention;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panelDefaultScopeRight;
    }
}
