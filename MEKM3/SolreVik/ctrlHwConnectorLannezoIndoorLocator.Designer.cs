namespace SolreVik
{
    partial class ctrlHwConnectorLannezoIndoorLocator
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
            this.groupBoxAll = new System.Windows.Forms.GroupBox();
            this.panelAutoScroll = new System.Windows.Forms.Panel();
            this.groupLannezoIndoorLocator = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblIndoorLocatorPort = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbNetInterface = new System.Windows.Forms.ComboBox();
            this.numIndoorLocatorPort = new IxleRia.SolreLin.RwNumericUpDown();
            this.groupBoxAll.SuspendLayout();
            this.panelAutoScroll.SuspendLayout();
            this.groupLannezoIndoorLocator.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIndoorLocatorPort)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxAll
            // 
            this.groupBoxAll.Controls.Add(this.panelAutoScroll);
            this.groupBoxAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAll.Location = new System.Drawing.Point(0, 0);
            this.groupBoxAll.Name = "groupBoxAll";
            this.groupBoxAll.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBoxAll.Size = new System.Drawing.Size(233, 142);
            this.groupBoxAll.TabIndex = 0;
            this.groupBoxAll.TabStop = false;
            // 
            // panelAutoScroll
            // 
            this.panelAutoScroll.AutoScroll = true;
            this.panelAutoScroll.Controls.Add(this.groupLannezoIndoorLocator);
            this.panelAutoScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAutoScroll.Location = new System.Drawing.Point(3, 13);
            this.panelAutoScroll.Name = "panelAutoScroll";
            this.panelAutoScroll.Size = new System.Drawing.Size(227, 126);
            this.panelAutoScroll.TabIndex = 5;
            // 
            // groupLannezoIndoorLocator
            // 
            this.groupLannezoIndoorLocator.AutoSize = true;
            this.groupLannezoIndoorLocator.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupLannezoIndoorLocator.Controls.Add(this.tableLayoutPanel1);
            this.groupLannezoIndoorLocator.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupLannezoIndoorLocator.Location = new System.Drawing.Point(0, 0);
            this.groupLannezoIndoorLocator.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupLannezoIndoorLocator.Name = "groupLannezoIndoorLocator";
            this.groupLannezoIndoorLocator.Padding = new System.Windows.Forms.Padding(9);
            this.groupLannezoIndoorLocator.Size = new System.Drawing.Size(227, 81);
            this.groupLannezoIndoorLocator.TabIndex = 1;
            this.groupLannezoIndoorLocator.TabStop = false;
            this.groupLannezoIndoorLocator.Text = "Verbindung:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblIndoorLocatorPort, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbNetInterface, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.numIndoorLocatorPort, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(209, 50);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lblIndoorLocatorPort
            // 
            this.lblIndoorLocatorPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIndoorLocatorPort.AutoSize = true;
            this.lblIndoorLocatorPort.Location = new System.Drawing.Point(3, 30);
            this.lblIndoorLocatorPort.Margin = new System.Windows.Forms.Padding(3, 5, 3, 7);
            this.lblIndoorLocatorPort.Name = "lblIndoorLocatorPort";
            this.lblIndoorLocatorPort.Size = new System.Drawing.Size(29, 13);
            this.lblIndoorLocatorPort.TabIndex = 0;
            this.lblIndoorLocatorPort.Text = "Port:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Adresse:";
            // 
            // cmbNetInterface
            // 
            this.cmbNetInterface.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbNetInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetInterface.FormattingEnabled = true;
            this.cmbNetInterface.Location = new System.Drawing.Point(54, 2);
            this.cmbNetInterface.Margin = new System.Windows.Forms.Padding(0);
            this.cmbNetInterface.MinimumSize = new System.Drawing.Size(20, 0);
            this.cmbNetInterface.Name = "cmbNetInterface";
            this.cmbNetInterface.Size = new System.Drawing.Size(20, 21);
            this.cmbNetInterface.TabIndex = 13;
            this.cmbNetInterface.SelectedIndexChanged += new System.EventHandler(this.cmbNetInterface_SelectedIndexChanged);
            // 
            // numIndoorLocatorPort
            // 
            this.numIndoorLocatorPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numIndoorLocatorPort.AutoSize = true;
            this.numIndoorLocatorPort.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numIndoorLocatorPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numIndoorLocatorPort.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numIndoorLocatorPort.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numIndoorLocatorPort.IsEdit = true;
            this.numIndoorLocatorPort.Location = new System.Drawing.Point(54, 27);
            this.numIndoorLocatorPort.Margin = new System.Windows.Forms.Padding(0);
            this.numIndoorLocatorPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numIndoorLocatorPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numIndoorLocatorPort.Name = "numIndoorLocatorPort";
            this.numIndoorLocatorPort.RoundToIncrement = false;
            this.numIndoorLocatorPort.Size = new System.Drawing.Size(53, 20);
            this.numIndoorLocatorPort.SpinRound = false;
            this.numIndoorLocatorPort.TabIndex = 1;
            this.numIndoorLocatorPort.Unit = "";
            this.numIndoorLocatorPort.Value = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numIndoorLocatorPort.EditEnd += new System.ComponentModel.CancelEventHandler(this.numPort_EditEnd);
            // 
            // ctrlHwConnectorLannezoIndoorLocator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAll);
            this.DoubleBuffered = true;
            this.Name = "ctrlHwConnectorLannezoIndoorLocator";
            this.Size = new System.Drawing.Size(233, 142);
            this.groupBoxAll.ResumeLayout(false);
            this.panelAutoScroll.ResumeLayout(false);
            this.panelAutoScroll.PerformLayout();
            this.groupLannezoIndoorLocator.ResumeLayout(false);
            this.groupLannezoIndoorLocator.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIndoorLocatorPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAll;
        private System.Windows.Forms.Panel panelAutoScroll;
        private System.Windows.Forms.GroupBox groupLannezoIndoorLocator;
        private IxleRia.SolreLin.RwNumericUpDown numIndoorLocatorPort;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblIndoorLocatorPort;
        private System.Windows.Forms.ComboBox cmbNetInterface;
        private System.Windows.Forms.Label label1;
    }
}
