namespace MEKM3
{
	partial class ctrlDbConfigFieldsOrder
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tmrSetVisible = new System.Windows.Forms.Timer(this.components);
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.FieldsPage0 = new MEKM3.ctrlDbConfigFieldsPage();
			this.btnAddPage = new System.Windows.Forms.Button();
			this.tableLayoutPanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// tmrSetVisible
			// 
			this.tmrSetVisible.Tick += new System.EventHandler(this.tmrSetVisible_Tick);
			// 
			// tableLayoutPanelMain
			// 
			this.tableLayoutPanelMain.ColumnCount = 2;
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelMain.Controls.Add(this.FieldsPage0, 0, 0);
			this.tableLayoutPanelMain.Controls.Add(this.btnAddPage, 1, 0);
			this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Left;
			this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			this.tableLayoutPanelMain.RowCount = 1;
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.Size = new System.Drawing.Size(624, 173);
			this.tableLayoutPanelMain.TabIndex = 1;
			// 
			// FieldsPage0
			// 
			this.FieldsPage0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FieldsPage0.BackColor = System.Drawing.SystemColors.Control;
			this.FieldsPage0.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FieldsPage0.Location = new System.Drawing.Point(3, 3);
			this.FieldsPage0.Name = "FieldsPage0";
			this.FieldsPage0.Page = 0;
			this.FieldsPage0.Size = new System.Drawing.Size(537, 167);
			this.FieldsPage0.TabIndex = 83;
			this.FieldsPage0.SelectionChanged += new System.EventHandler(this.FieldsPage_SelectionChanged);
			this.FieldsPage0.Enter += new System.EventHandler(this.FieldsPage_Enter);
			// 
			// btnAddPage
			// 
			this.btnAddPage.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.btnAddPage.AutoSize = true;
			this.btnAddPage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnAddPage.Image = global::MEKM3.Properties.Resources.Add;
			this.btnAddPage.Location = new System.Drawing.Point(546, 49);
			this.btnAddPage.Name = "btnAddPage";
			this.btnAddPage.Padding = new System.Windows.Forms.Padding(3);
			this.btnAddPage.Size = new System.Drawing.Size(75, 74);
			this.btnAddPage.TabIndex = 85;
			this.btnAddPage.Text = "Seite\r\nhinzufügen";
			this.btnAddPage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnAddPage.UseVisualStyleBackColor = true;
			this.btnAddPage.Click += new System.EventHandler(this.btnAddPage_Click);
			// 
			// ctrlDbConfigFieldsOrder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.tableLayoutPanelMain);
			this.Name = "ctrlDbConfigFieldsOrder2";
			this.Size = new System.Drawing.Size(654, 173);
			this.SizeChanged += new System.EventHandler(this.ctrlDbConfigFieldsOrder2_SizeChanged);
			this.VisibleChanged += new System.EventHandler(this.ctrlDbConfigFieldsOrder2_VisibleChanged);
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.tableLayoutPanelMain.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Timer tmrSetVisible;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
		private ctrlDbConfigFieldsPage FieldsPage0;
		private System.Windows.Forms.Button btnAddPage;
	}
}
