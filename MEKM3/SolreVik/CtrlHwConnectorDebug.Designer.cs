namespace SolreVik {
	partial class ctrlHwConnectorDebug {
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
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
			this.groupBoxAll = new System.Windows.Forms.GroupBox();
			this.panelAutoScroll = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.groupDebug = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.chkUseDebug = new System.Windows.Forms.CheckBox();
			this.btnDebugFilename = new System.Windows.Forms.Button();
			this.txtDebugFilename = new System.Windows.Forms.TextBox();
			this.groupBoxAll.SuspendLayout();
			this.panelAutoScroll.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.groupDebug.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxAll
			// 
			this.groupBoxAll.Controls.Add(this.panelAutoScroll);
			this.groupBoxAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxAll.Location = new System.Drawing.Point(0, 0);
			this.groupBoxAll.Name = "groupBoxAll";
			this.groupBoxAll.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBoxAll.Size = new System.Drawing.Size(420, 330);
			this.groupBoxAll.TabIndex = 0;
			this.groupBoxAll.TabStop = false;
			// 
			// panelAutoScroll
			// 
			this.panelAutoScroll.AutoScroll = true;
			this.panelAutoScroll.Controls.Add(this.tableLayoutPanel3);
			this.panelAutoScroll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAutoScroll.Location = new System.Drawing.Point(3, 13);
			this.panelAutoScroll.Name = "panelAutoScroll";
			this.panelAutoScroll.Size = new System.Drawing.Size(414, 314);
			this.panelAutoScroll.TabIndex = 5;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.Controls.Add(this.groupDebug, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(414, 314);
			this.tableLayoutPanel3.TabIndex = 4;
			// 
			// groupDebug
			// 
			this.groupDebug.AutoSize = true;
			this.groupDebug.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupDebug.Controls.Add(this.tableLayoutPanel1);
			this.groupDebug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupDebug.Location = new System.Drawing.Point(3, 3);
			this.groupDebug.Name = "groupDebug";
			this.groupDebug.Padding = new System.Windows.Forms.Padding(8);
			this.groupDebug.Size = new System.Drawing.Size(408, 81);
			this.groupDebug.TabIndex = 2;
			this.groupDebug.TabStop = false;
			this.groupDebug.Text = "Debug:";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.chkUseDebug, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnDebugFilename, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtDebugFilename, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 21);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(392, 52);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// chkUseDebug
			// 
			this.chkUseDebug.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.chkUseDebug, 2);
			this.chkUseDebug.Location = new System.Drawing.Point(3, 3);
			this.chkUseDebug.Name = "chkUseDebug";
			this.chkUseDebug.Size = new System.Drawing.Size(137, 17);
			this.chkUseDebug.TabIndex = 8;
			this.chkUseDebug.Text = "Debug-Mode aktivieren";
			this.chkUseDebug.UseVisualStyleBackColor = true;
			this.chkUseDebug.CheckedChanged += new System.EventHandler(this.chkUseDebug_CheckedChanged);
			// 
			// btnDebugFilename
			// 
			this.btnDebugFilename.AutoSize = true;
			this.btnDebugFilename.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnDebugFilename.Enabled = false;
			this.btnDebugFilename.Location = new System.Drawing.Point(363, 26);
			this.btnDebugFilename.Name = "btnDebugFilename";
			this.btnDebugFilename.Size = new System.Drawing.Size(26, 23);
			this.btnDebugFilename.TabIndex = 10;
			this.btnDebugFilename.Text = "...";
			this.btnDebugFilename.UseVisualStyleBackColor = true;
			this.btnDebugFilename.Click += new System.EventHandler(this.txtDebugFilename_Click);
			// 
			// txtDebugFilename
			// 
			this.txtDebugFilename.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDebugFilename.Enabled = false;
			this.txtDebugFilename.Location = new System.Drawing.Point(3, 26);
			this.txtDebugFilename.Name = "txtDebugFilename";
			this.txtDebugFilename.ReadOnly = true;
			this.txtDebugFilename.Size = new System.Drawing.Size(354, 20);
			this.txtDebugFilename.TabIndex = 11;
			this.txtDebugFilename.Click += new System.EventHandler(this.txtDebugFilename_Click);
			// 
			// ctrlHwConnectorDebug
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxAll);
			this.DoubleBuffered = true;
			this.Name = "ctrlHwConnectorDebug";
			this.Size = new System.Drawing.Size(420, 330);
			this.groupBoxAll.ResumeLayout(false);
			this.panelAutoScroll.ResumeLayout(false);
			this.panelAutoScroll.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.groupDebug.ResumeLayout(false);
			this.groupDebug.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panelAutoScroll;
        private System.Windows.Forms.CheckBox chkUseDebug;
        private System.Windows.Forms.GroupBox groupDebug;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnDebugFilename;
        private System.Windows.Forms.TextBox txtDebugFilename;
	}
}
