namespace MEKM3 {
    partial class ctrlProfileVDI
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelAll = new System.Windows.Forms.TableLayoutPanel();
            this.grpVDISeat = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.optInput = new System.Windows.Forms.RadioButton();
            this.optDP_VDI = new System.Windows.Forms.RadioButton();
            this.optDP_JH_VDIPlus = new System.Windows.Forms.RadioButton();
            this.lblVDIHint = new IxleRia.SolreLin.RwLabel();
            this.panelAll.SuspendLayout();
            this.grpVDISeat.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelAll
            // 
            this.panelAll.AutoSize = true;
            this.panelAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelAll.ColumnCount = 1;
            this.panelAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelAll.Controls.Add(this.grpVDISeat, 0, 0);
            this.panelAll.Controls.Add(this.lblVDIHint, 0, 1);
            this.panelAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAll.Location = new System.Drawing.Point(0, 0);
            this.panelAll.Name = "panelAll";
            this.panelAll.RowCount = 2;
            this.panelAll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAll.Size = new System.Drawing.Size(289, 147);
            this.panelAll.TabIndex = 0;
            // 
            // grpVDISeat
            // 
            this.grpVDISeat.AutoSize = true;
            this.grpVDISeat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpVDISeat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.grpVDISeat.BorderColor = System.Drawing.Color.Empty;
            this.grpVDISeat.BorderVisible = false;
            this.grpVDISeat.BorderWidth = 1F;
            this.grpVDISeat.Controls.Add(this.tableLayoutPanel3);
            this.grpVDISeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpVDISeat.Location = new System.Drawing.Point(0, 0);
            this.grpVDISeat.Margin = new System.Windows.Forms.Padding(0);
            this.grpVDISeat.Name = "grpVDISeat";
            this.grpVDISeat.Padding = new System.Windows.Forms.Padding(12);
            this.grpVDISeat.Size = new System.Drawing.Size(289, 106);
            this.grpVDISeat.TabIndex = 1;
            this.grpVDISeat.TabStop = false;
            this.grpVDISeat.Text = "Anwesenheitserkennung im VDI-Modus*:";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.optInput, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.optDP_VDI, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.optDP_JH_VDIPlus, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 25);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(265, 69);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // optInput
            // 
            this.optInput.AutoSize = true;
            this.optInput.Checked = true;
            this.optInput.Location = new System.Drawing.Point(3, 3);
            this.optInput.Name = "optInput";
            this.optInput.Size = new System.Drawing.Size(193, 17);
            this.optInput.TabIndex = 0;
            this.optInput.TabStop = true;
            this.optInput.Text = "~konventioneller, analoger Eingang";
            this.optInput.UseVisualStyleBackColor = true;
            this.optInput.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // optDP_VDI
            // 
            this.optDP_VDI.AutoSize = true;
            this.optDP_VDI.Location = new System.Drawing.Point(3, 26);
            this.optDP_VDI.Name = "optDP_VDI";
            this.optDP_VDI.Size = new System.Drawing.Size(74, 17);
            this.optDP_VDI.TabIndex = 1;
            this.optDP_VDI.Text = "~DP (VDI)";
            this.optDP_VDI.UseVisualStyleBackColor = true;
            this.optDP_VDI.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // optDP_JH_VDIPlus
            // 
            this.optDP_JH_VDIPlus.AutoSize = true;
            this.optDP_JH_VDIPlus.Location = new System.Drawing.Point(3, 49);
            this.optDP_JH_VDIPlus.Name = "optDP_JH_VDIPlus";
            this.optDP_JH_VDIPlus.Size = new System.Drawing.Size(98, 17);
            this.optDP_JH_VDIPlus.TabIndex = 2;
            this.optDP_JH_VDIPlus.Text = "~DP (JH/VDI+)";
            this.optDP_JH_VDIPlus.UseVisualStyleBackColor = true;
            this.optDP_JH_VDIPlus.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // lblVDIHint
            // 
            this.lblVDIHint.AutoSize = true;
            this.lblVDIHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVDIHint.Location = new System.Drawing.Point(3, 106);
            this.lblVDIHint.Name = "lblVDIHint";
            this.lblVDIHint.Size = new System.Drawing.Size(283, 41);
            this.lblVDIHint.TabIndex = 2;
            this.lblVDIHint.Text = "*) Diese Einstellung gilt nur, wenn der VDI-Modus dieses Moduls aktiviert ist (un" +
    "d das Modul damit über den CAN-Bus kommuniziert)";
            // 
            // ctrlProfileVDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelAll);
            this.Name = "ctrlProfileVDI";
            this.Size = new System.Drawing.Size(289, 519);
            this.panelAll.ResumeLayout(false);
            this.panelAll.PerformLayout();
            this.grpVDISeat.ResumeLayout(false);
            this.grpVDISeat.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel panelAll;
        private IxleRia.SolreLin.RwGroupBox grpVDISeat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.RadioButton optInput;
        private System.Windows.Forms.RadioButton optDP_VDI;
        private System.Windows.Forms.RadioButton optDP_JH_VDIPlus;
        private IxleRia.SolreLin.RwLabel lblVDIHint;
    }
}
