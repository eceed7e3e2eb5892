namespace MEKM3
{
	partial class ctrlModulAlarmProfilePage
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
			this.lblAlarmProfile1 = new System.Windows.Forms.Label();
			this.lblAlarm1 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.lblAlarmProfile1, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblAlarm1, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(789, 19);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// lblAlarmProfile1
			// 
			this.lblAlarmProfile1.AutoSize = true;
			this.lblAlarmProfile1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAlarmProfile1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAlarmProfile1.Location = new System.Drawing.Point(72, 6);
			this.lblAlarmProfile1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lblAlarmProfile1.Name = "lblAlarmProfile1";
			this.lblAlarmProfile1.Size = new System.Drawing.Size(714, 13);
			this.lblAlarmProfile1.TabIndex = 2;
			this.lblAlarmProfile1.Text = "Alarm-Profil:";
			this.lblAlarmProfile1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblAlarm1
			// 
			this.lblAlarm1.AutoSize = true;
			this.lblAlarm1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAlarm1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAlarm1.Location = new System.Drawing.Point(3, 6);
			this.lblAlarm1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lblAlarm1.Name = "lblAlarm1";
			this.lblAlarm1.Size = new System.Drawing.Size(63, 13);
			this.lblAlarm1.TabIndex = 1;
			this.lblAlarm1.Text = "Alarm bei:";
			this.lblAlarm1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctrlModulAlarmProfilePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ctrlModulAlarmProfilePage";
			this.Size = new System.Drawing.Size(789, 730);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblAlarm1;
		private System.Windows.Forms.Label lblAlarmProfile1;
		protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	}
}
