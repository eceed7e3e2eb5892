namespace MEKM3 {
    partial class ctrlModulCenterInfoWindowAlarms {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupAlarms = new IxleRia.SolreLin.RwGroupBox();
            this.tableAlarms = new System.Windows.Forms.TableLayoutPanel();
            this.lblActualValue = new System.Windows.Forms.Label();
            this.lblActualAlarmValue = new System.Windows.Forms.Label();
            this.lblAlarmIn = new System.Windows.Forms.Label();
            this.tmrBlink = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupAlarms.SuspendLayout();
            this.tableAlarms.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupAlarms
            // 
            this.groupAlarms.AutoSize = true;
            this.groupAlarms.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupAlarms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupAlarms.BorderColor = System.Drawing.Color.Empty;
            this.groupAlarms.BorderVisible = false;
            this.groupAlarms.BorderWidth = 1F;
            this.groupAlarms.Controls.Add(this.tableAlarms);
            this.groupAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupAlarms.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupAlarms.Location = new System.Drawing.Point(0, 0);
            this.groupAlarms.Name = "groupAlarms";
            this.groupAlarms.Padding = new System.Windows.Forms.Padding(7, 3, 7, 7);
            this.groupAlarms.Size = new System.Drawing.Size(596, 288);
            this.groupAlarms.TabIndex = 6;
            this.groupAlarms.TabStop = false;
            this.groupAlarms.Text = "Alarme:";
            // 
            // tableAlarms
            // 
            this.tableAlarms.AutoSize = true;
            this.tableAlarms.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableAlarms.ColumnCount = 7;
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.Controls.Add(this.lblActualValue, 1, 0);
            this.tableAlarms.Controls.Add(this.lblActualAlarmValue, 2, 0);
            this.tableAlarms.Controls.Add(this.lblAlarmIn, 3, 0);
            this.tableAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableAlarms.Location = new System.Drawing.Point(7, 16);
            this.tableAlarms.Name = "tableAlarms";
            this.tableAlarms.RowCount = 1;
            this.tableAlarms.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAlarms.Size = new System.Drawing.Size(582, 265);
            this.tableAlarms.TabIndex = 0;
            // 
            // lblActualValue
            // 
            this.lblActualValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblActualValue.AutoSize = true;
            this.lblActualValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActualValue.Location = new System.Drawing.Point(3, 0);
            this.lblActualValue.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblActualValue.Name = "lblActualValue";
            this.lblActualValue.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblActualValue.Size = new System.Drawing.Size(95, 19);
            this.lblActualValue.TabIndex = 0;
            this.lblActualValue.Text = "Aktueller Wert:";
            this.lblActualValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblActualAlarmValue
            // 
            this.lblActualAlarmValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblActualAlarmValue.AutoSize = true;
            this.lblActualAlarmValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActualAlarmValue.Location = new System.Drawing.Point(101, 0);
            this.lblActualAlarmValue.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblActualAlarmValue.Name = "lblActualAlarmValue";
            this.lblActualAlarmValue.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblActualAlarmValue.Size = new System.Drawing.Size(123, 19);
            this.lblActualAlarmValue.TabIndex = 1;
            this.lblActualAlarmValue.Text = "Aktueller Alarmwert:";
            this.lblActualAlarmValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAlarmIn
            // 
            this.lblAlarmIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlarmIn.AutoSize = true;
            this.lblAlarmIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlarmIn.Location = new System.Drawing.Point(227, 0);
            this.lblAlarmIn.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblAlarmIn.Name = "lblAlarmIn";
            this.lblAlarmIn.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblAlarmIn.Size = new System.Drawing.Size(106, 19);
            this.lblAlarmIn.TabIndex = 23;
            this.lblAlarmIn.Text = "Alarm erreicht in:";
            // 
            // tmrBlink
            // 
            this.tmrBlink.Interval = 500;
            this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(111, 26);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::MEKM3.Properties.Resources.copy;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.copyToolStripMenuItem.Text = "~Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // ctrlModulCenterInfoWindowAlarms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupAlarms);
            this.Name = "ctrlModulCenterInfoWindowAlarms";
            this.Size = new System.Drawing.Size(596, 288);
            this.groupAlarms.ResumeLayout(false);
            this.groupAlarms.PerformLayout();
            this.tableAlarms.ResumeLayout(false);
            this.tableAlarms.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private IxleRia.SolreLin.RwGroupBox groupAlarms;
        private System.Windows.Forms.TableLayoutPanel tableAlarms;
        private System.Windows.Forms.Label lblActualValue;
        private System.Windows.Forms.Label lblActualAlarmValue;
        private System.Windows.Forms.Label lblAlarmIn;
        private System.Windows.Forms.Timer tmrBlink;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
    }
}
