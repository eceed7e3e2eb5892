namespace MEKM3
{
    partial class ctrlDbConfigCounters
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUserCounterHint = new System.Windows.Forms.Label();
            this.groupUserRuntimeCounters = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCounter1 = new System.Windows.Forms.Label();
            this.lblCounter3 = new System.Windows.Forms.Label();
            this.lblCounter2 = new System.Windows.Forms.Label();
            this.lblCounter4 = new System.Windows.Forms.Label();
            this.lblCounter5 = new System.Windows.Forms.Label();
            this.lblCounterNames = new System.Windows.Forms.Label();
            this.txtCounter1 = new IxleRia.SolreLin.RwTextBox();
            this.txtCounter2 = new IxleRia.SolreLin.RwTextBox();
            this.txtCounter3 = new IxleRia.SolreLin.RwTextBox();
            this.txtCounter4 = new IxleRia.SolreLin.RwTextBox();
            this.txtCounter5 = new IxleRia.SolreLin.RwTextBox();
            this.groupUsedCounterTypes = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.optBtr = new System.Windows.Forms.RadioButton();
            this.optEff = new System.Windows.Forms.RadioButton();
            this.optBoth = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupUserRuntimeCounters.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupUsedCounterTypes.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblUserCounterHint, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupUserRuntimeCounters, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupUsedCounterTypes, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(805, 518);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblUserCounterHint
            // 
            this.lblUserCounterHint.AutoSize = true;
            this.lblUserCounterHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserCounterHint.Location = new System.Drawing.Point(0, 287);
            this.lblUserCounterHint.Margin = new System.Windows.Forms.Padding(0, 1, 3, 0);
            this.lblUserCounterHint.Name = "lblUserCounterHint";
            this.lblUserCounterHint.Size = new System.Drawing.Size(227, 13);
            this.lblUserCounterHint.TabIndex = 2;
            this.lblUserCounterHint.Text = "*) Zähler ohne Namen werden nicht angezeigt!";
            // 
            // groupUserRuntimeCounters
            // 
            this.groupUserRuntimeCounters.AutoSize = true;
            this.groupUserRuntimeCounters.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupUserRuntimeCounters.Controls.Add(this.tableLayoutPanel7);
            this.groupUserRuntimeCounters.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupUserRuntimeCounters.Location = new System.Drawing.Point(3, 109);
            this.groupUserRuntimeCounters.Name = "groupUserRuntimeCounters";
            this.groupUserRuntimeCounters.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
            this.groupUserRuntimeCounters.Size = new System.Drawing.Size(799, 174);
            this.groupUserRuntimeCounters.TabIndex = 1;
            this.groupUserRuntimeCounters.TabStop = false;
            this.groupUserRuntimeCounters.Text = "Zusätzliche anwendungsspezifische Betriebsstundenzähler:";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.lblCounter1, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.lblCounter3, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.lblCounter2, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.lblCounter4, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.lblCounter5, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.lblCounterNames, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtCounter1, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.txtCounter2, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.txtCounter3, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.txtCounter4, 1, 4);
            this.tableLayoutPanel7.Controls.Add(this.txtCounter5, 1, 5);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(9, 16);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 6;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(781, 149);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // lblCounter1
            // 
            this.lblCounter1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCounter1.AutoSize = true;
            this.lblCounter1.Location = new System.Drawing.Point(6, 25);
            this.lblCounter1.Margin = new System.Windows.Forms.Padding(6);
            this.lblCounter1.Name = "lblCounter1";
            this.lblCounter1.Size = new System.Drawing.Size(49, 13);
            this.lblCounter1.TabIndex = 0;
            this.lblCounter1.Text = "Zähler 1:";
            // 
            // lblCounter3
            // 
            this.lblCounter3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCounter3.AutoSize = true;
            this.lblCounter3.Location = new System.Drawing.Point(6, 77);
            this.lblCounter3.Margin = new System.Windows.Forms.Padding(6);
            this.lblCounter3.Name = "lblCounter3";
            this.lblCounter3.Size = new System.Drawing.Size(49, 13);
            this.lblCounter3.TabIndex = 2;
            this.lblCounter3.Text = "Zähler 3:";
            // 
            // lblCounter2
            // 
            this.lblCounter2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCounter2.AutoSize = true;
            this.lblCounter2.Location = new System.Drawing.Point(6, 51);
            this.lblCounter2.Margin = new System.Windows.Forms.Padding(6);
            this.lblCounter2.Name = "lblCounter2";
            this.lblCounter2.Size = new System.Drawing.Size(49, 13);
            this.lblCounter2.TabIndex = 1;
            this.lblCounter2.Text = "Zähler 2:";
            // 
            // lblCounter4
            // 
            this.lblCounter4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCounter4.AutoSize = true;
            this.lblCounter4.Location = new System.Drawing.Point(6, 103);
            this.lblCounter4.Margin = new System.Windows.Forms.Padding(6);
            this.lblCounter4.Name = "lblCounter4";
            this.lblCounter4.Size = new System.Drawing.Size(49, 13);
            this.lblCounter4.TabIndex = 3;
            this.lblCounter4.Text = "Zähler 4:";
            // 
            // lblCounter5
            // 
            this.lblCounter5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCounter5.AutoSize = true;
            this.lblCounter5.Location = new System.Drawing.Point(6, 129);
            this.lblCounter5.Margin = new System.Windows.Forms.Padding(6);
            this.lblCounter5.Name = "lblCounter5";
            this.lblCounter5.Size = new System.Drawing.Size(49, 13);
            this.lblCounter5.TabIndex = 4;
            this.lblCounter5.Text = "Zähler 5:";
            // 
            // lblCounterNames
            // 
            this.lblCounterNames.AutoSize = true;
            this.lblCounterNames.Location = new System.Drawing.Point(64, 6);
            this.lblCounterNames.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblCounterNames.Name = "lblCounterNames";
            this.lblCounterNames.Size = new System.Drawing.Size(51, 13);
            this.lblCounterNames.TabIndex = 5;
            this.lblCounterNames.Text = "Name: (*)";
            // 
            // txtCounter1
            // 
            this.txtCounter1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCounter1.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtCounter1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCounter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCounter1.Location = new System.Drawing.Point(64, 22);
            this.txtCounter1.Name = "txtCounter1";
            this.txtCounter1.Size = new System.Drawing.Size(714, 20);
            this.txtCounter1.TabIndex = 6;
            this.txtCounter1.EditEnd += new System.ComponentModel.CancelEventHandler(this.txt_EditEnd);
            // 
            // txtCounter2
            // 
            this.txtCounter2.BackColor = System.Drawing.SystemColors.Window;
            this.txtCounter2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtCounter2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCounter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCounter2.Location = new System.Drawing.Point(64, 48);
            this.txtCounter2.Name = "txtCounter2";
            this.txtCounter2.Size = new System.Drawing.Size(714, 20);
            this.txtCounter2.TabIndex = 7;
            this.txtCounter2.EditEnd += new System.ComponentModel.CancelEventHandler(this.txt_EditEnd);
            // 
            // txtCounter3
            // 
            this.txtCounter3.BackColor = System.Drawing.SystemColors.Window;
            this.txtCounter3.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtCounter3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCounter3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCounter3.Location = new System.Drawing.Point(64, 74);
            this.txtCounter3.Name = "txtCounter3";
            this.txtCounter3.Size = new System.Drawing.Size(714, 20);
            this.txtCounter3.TabIndex = 8;
            this.txtCounter3.EditEnd += new System.ComponentModel.CancelEventHandler(this.txt_EditEnd);
            // 
            // txtCounter4
            // 
            this.txtCounter4.BackColor = System.Drawing.SystemColors.Window;
            this.txtCounter4.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtCounter4.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCounter4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCounter4.Location = new System.Drawing.Point(64, 100);
            this.txtCounter4.Name = "txtCounter4";
            this.txtCounter4.Size = new System.Drawing.Size(714, 20);
            this.txtCounter4.TabIndex = 9;
            this.txtCounter4.EditEnd += new System.ComponentModel.CancelEventHandler(this.txt_EditEnd);
            // 
            // txtCounter5
            // 
            this.txtCounter5.BackColor = System.Drawing.SystemColors.Window;
            this.txtCounter5.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtCounter5.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCounter5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCounter5.Location = new System.Drawing.Point(64, 126);
            this.txtCounter5.Name = "txtCounter5";
            this.txtCounter5.Size = new System.Drawing.Size(714, 20);
            this.txtCounter5.TabIndex = 10;
            this.txtCounter5.EditEnd += new System.ComponentModel.CancelEventHandler(this.txt_EditEnd);
            // 
            // groupUsedCounterTypes
            // 
            this.groupUsedCounterTypes.AutoSize = true;
            this.groupUsedCounterTypes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupUsedCounterTypes.Controls.Add(this.tableLayoutPanel2);
            this.groupUsedCounterTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupUsedCounterTypes.Location = new System.Drawing.Point(3, 3);
            this.groupUsedCounterTypes.Name = "groupUsedCounterTypes";
            this.groupUsedCounterTypes.Padding = new System.Windows.Forms.Padding(9);
            this.groupUsedCounterTypes.Size = new System.Drawing.Size(799, 100);
            this.groupUsedCounterTypes.TabIndex = 3;
            this.groupUsedCounterTypes.TabStop = false;
            this.groupUsedCounterTypes.Text = "Verwendeter Betriebsstunden-Typ:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.optBtr, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.optEff, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.optBoth, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(9, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(781, 69);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // optBtr
            // 
            this.optBtr.AutoSize = true;
            this.optBtr.Location = new System.Drawing.Point(3, 26);
            this.optBtr.Name = "optBtr";
            this.optBtr.Size = new System.Drawing.Size(172, 17);
            this.optBtr.TabIndex = 0;
            this.optBtr.TabStop = true;
            this.optBtr.Text = "Nur Einschaltstunden anzeigen";
            this.optBtr.UseVisualStyleBackColor = true;
            this.optBtr.CheckedChanged += new System.EventHandler(this.ViewCounterType_CheckedChanged);
            // 
            // optEff
            // 
            this.optEff.AutoSize = true;
            this.optEff.Location = new System.Drawing.Point(3, 49);
            this.optEff.Name = "optEff";
            this.optEff.Size = new System.Drawing.Size(174, 17);
            this.optEff.TabIndex = 1;
            this.optEff.TabStop = true;
            this.optEff.Text = "Nur Nutzungsstunden anzeigen";
            this.optEff.UseVisualStyleBackColor = true;
            this.optEff.CheckedChanged += new System.EventHandler(this.ViewCounterType_CheckedChanged);
            // 
            // optBoth
            // 
            this.optBoth.AutoSize = true;
            this.optBoth.Location = new System.Drawing.Point(3, 3);
            this.optBoth.Name = "optBoth";
            this.optBoth.Size = new System.Drawing.Size(224, 17);
            this.optBoth.TabIndex = 2;
            this.optBoth.TabStop = true;
            this.optBoth.Text = "Einschalt- und Nutzungsstunden anzeigen";
            this.optBoth.UseVisualStyleBackColor = true;
            this.optBoth.CheckedChanged += new System.EventHandler(this.ViewCounterType_CheckedChanged);
            // 
            // ctrlDbConfigCounters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlDbConfigCounters";
            this.Size = new System.Drawing.Size(805, 518);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupUserRuntimeCounters.ResumeLayout(false);
            this.groupUserRuntimeCounters.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.groupUsedCounterTypes.ResumeLayout(false);
            this.groupUsedCounterTypes.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupUserRuntimeCounters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label lblCounter1;
        private System.Windows.Forms.Label lblCounter3;
        private System.Windows.Forms.Label lblCounter2;
        private System.Windows.Forms.Label lblCounter4;
        private System.Windows.Forms.Label lblCounter5;
        private System.Windows.Forms.Label lblCounterNames;
        private IxleRia.SolreLin.RwTextBox txtCounter1;
        private IxleRia.SolreLin.RwTextBox txtCounter2;
        private IxleRia.SolreLin.RwTextBox txtCounter3;
        private IxleRia.SolreLin.RwTextBox txtCounter4;
        private IxleRia.SolreLin.RwTextBox txtCounter5;
        private System.Windows.Forms.Label lblUserCounterHint;
        private System.Windows.Forms.GroupBox groupUsedCounterTypes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton optBtr;
        private System.Windows.Forms.RadioButton optEff;
        private System.Windows.Forms.RadioButton optBoth;
    }
}
