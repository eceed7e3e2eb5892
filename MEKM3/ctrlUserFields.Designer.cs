namespace MEKM3
{
	partial class ctrlUserFields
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
			this.tableFields = new System.Windows.Forms.TableLayoutPanel();
			this.txtDescription2 = new IxleRia.SolreLin.RwTextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.groupBox1 = new IxleRia.SolreLin.RwGroupBox();
			this.lblSettings = new System.Windows.Forms.Label();
			this.txtEmail = new IxleRia.SolreLin.RwTextBox();
			this.txtMobilePhone = new IxleRia.SolreLin.RwTextBox();
			this.txtPhone = new IxleRia.SolreLin.RwTextBox();
			this.icmbDepartment = new MEKM3.ctrlGroupByComboText();
			this.lblDescription2 = new System.Windows.Forms.Label();
			this.cmbCompany = new MEKM3.ctrlGroupByComboText();
			this.lblCompany = new System.Windows.Forms.Label();
			this.lblDepartment = new System.Windows.Forms.Label();
			this.lblPhone = new System.Windows.Forms.Label();
			this.lblMobilePhone = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cmbLanguage = new IxleRia.RwImageCombos.RwImageCombo();
			this.tableFields.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableFields
			// 
			this.tableFields.AutoSize = true;
			this.tableFields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableFields.ColumnCount = 3;
			this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableFields.Controls.Add(this.txtDescription2, 2, 8);
			this.tableFields.Controls.Add(this.panel3, 0, 0);
			this.tableFields.Controls.Add(this.groupBox1, 0, 1);
			this.tableFields.Controls.Add(this.txtEmail, 2, 7);
			this.tableFields.Controls.Add(this.txtMobilePhone, 2, 6);
			this.tableFields.Controls.Add(this.txtPhone, 2, 5);
			this.tableFields.Controls.Add(this.icmbDepartment, 2, 4);
			this.tableFields.Controls.Add(this.lblDescription2, 0, 8);
			this.tableFields.Controls.Add(this.cmbCompany, 2, 3);
			this.tableFields.Controls.Add(this.lblCompany, 0, 3);
			this.tableFields.Controls.Add(this.lblDepartment, 0, 4);
			this.tableFields.Controls.Add(this.lblPhone, 0, 5);
			this.tableFields.Controls.Add(this.lblMobilePhone, 0, 6);
			this.tableFields.Controls.Add(this.lblEmail, 0, 7);
			this.tableFields.Controls.Add(this.lblLanguage, 0, 2);
			this.tableFields.Controls.Add(this.cmbLanguage, 2, 2);
			this.tableFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableFields.Location = new System.Drawing.Point(0, 0);
			this.tableFields.Name = "tableFields";
            this.tableFields.RowCount = 9;
			this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFields.Size = new System.Drawing.Size(380, 226);
			this.tableFields.TabIndex = 5;
			// 
			// txtDescription2
			// 
			this.txtDescription2.BackColor = System.Drawing.SystemColors.Window;
			this.txtDescription2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.txtDescription2.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtDescription2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDescription2.Location = new System.Drawing.Point(116, 203);
			this.txtDescription2.MaxLength = 255;
			this.txtDescription2.Name = "txtDescription2";
			this.txtDescription2.Size = new System.Drawing.Size(261, 20);
			this.txtDescription2.TabIndex = 41;
			this.txtDescription2.Visible = false;
			this.txtDescription2.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtDescription2_EditEnd);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.ControlDark;
			this.tableFields.SetColumnSpan(this.panel3, 3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 3);
			this.panel3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(380, 1);
			this.panel3.TabIndex = 25;
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSize = true;
			this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.groupBox1.BorderColor = System.Drawing.Color.Empty;
			this.groupBox1.BorderVisible = false;
			this.groupBox1.BorderWidth = 1F;
			this.tableFields.SetColumnSpan(this.groupBox1, 3);
			this.groupBox1.Controls.Add(this.lblSettings);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 7);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.groupBox1.Name = "groupBox1";
            this.groupBox1.OutsideColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.groupBox1.Size = new System.Drawing.Size(380, 32);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			// 
			// lblSettings
			// 
			this.lblSettings.AutoSize = true;
			this.lblSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSettings.Location = new System.Drawing.Point(3, 13);
			this.lblSettings.Name = "lblSettings";
			this.lblSettings.Size = new System.Drawing.Size(87, 13);
			this.lblSettings.TabIndex = 0;
			this.lblSettings.Text = "Einstellungen:";
			// 
			// txtEmail
			// 
			this.txtEmail.BackColor = System.Drawing.SystemColors.Window;
			this.txtEmail.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.txtEmail.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEmail.Location = new System.Drawing.Point(116, 177);
			this.txtEmail.MaxLength = 100;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(261, 20);
			this.txtEmail.TabIndex = 40;
			this.txtEmail.Visible = false;
			this.txtEmail.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtEmail_EditEnd);
			// 
			// txtMobilePhone
			// 
			this.txtMobilePhone.BackColor = System.Drawing.SystemColors.Window;
			this.txtMobilePhone.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.txtMobilePhone.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtMobilePhone.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtMobilePhone.Location = new System.Drawing.Point(116, 151);
			this.txtMobilePhone.MaxLength = 50;
			this.txtMobilePhone.Name = "txtMobilePhone";
			this.txtMobilePhone.Size = new System.Drawing.Size(261, 20);
			this.txtMobilePhone.TabIndex = 39;
			this.txtMobilePhone.Visible = false;
			this.txtMobilePhone.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtMobilePhone_EditEnd);
			// 
			// txtPhone
			// 
			this.txtPhone.BackColor = System.Drawing.SystemColors.Window;
			this.txtPhone.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.txtPhone.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtPhone.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtPhone.Location = new System.Drawing.Point(116, 125);
			this.txtPhone.MaxLength = 50;
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(261, 20);
			this.txtPhone.TabIndex = 38;
			this.txtPhone.Visible = false;
			this.txtPhone.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtPhone_EditEnd);
			// 
			// icmbDepartment
			// 
			this.icmbDepartment.AddText = "Element hinzufügen";
			this.icmbDepartment.AllowSelectNothing = true;
			this.icmbDepartment.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.icmbDepartment.BackColor = System.Drawing.SystemColors.Window;
			this.icmbDepartment.CopyExtraFieldText = "Datenübernahme von Stammdatenfeld...";
			this.icmbDepartment.DefaultElements = "";
			this.icmbDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.icmbDepartment.Location = new System.Drawing.Point(116, 99);
			this.icmbDepartment.MaxLength = 50;
			this.icmbDepartment.Name = "icmbDepartment";
			this.icmbDepartment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.icmbDepartment.RemoveText = "Leertext zuweisen";
			this.icmbDepartment.SelectedValue = "";
			this.icmbDepartment.Size = new System.Drawing.Size(261, 20);
			this.icmbDepartment.TabIndex = 37;
			this.icmbDepartment.UseCopyExtraField = false;
			this.icmbDepartment.SelectedIndexChanged += new System.EventHandler(this.icmbDepartment_SelectedIndexChanged);
			// 
			// lblDescription2
			// 
			this.lblDescription2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblDescription2.AutoSize = true;
			this.lblDescription2.Location = new System.Drawing.Point(3, 206);
			this.lblDescription2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.lblDescription2.Name = "lblDescription2";
			this.lblDescription2.Size = new System.Drawing.Size(91, 13);
			this.lblDescription2.TabIndex = 36;
			this.lblDescription2.Text = "~Beschreibung 2:";
			this.lblDescription2.Visible = false;
			// 
			// cmbCompany
			// 
			this.cmbCompany.AddText = "Element hinzufügen";
			this.cmbCompany.AllowSelectNothing = true;
			this.cmbCompany.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.cmbCompany.BackColor = System.Drawing.SystemColors.Window;
			this.cmbCompany.CopyExtraFieldText = "Datenübernahme von Stammdatenfeld...";
			this.cmbCompany.DefaultElements = "";
			this.cmbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCompany.Location = new System.Drawing.Point(116, 73);
			this.cmbCompany.MaxLength = 50;
			this.cmbCompany.Name = "cmbCompany";
			this.cmbCompany.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.cmbCompany.RemoveText = "Leertext zuweisen";
			this.cmbCompany.SelectedValue = "";
			this.cmbCompany.Size = new System.Drawing.Size(261, 20);
			this.cmbCompany.TabIndex = 31;
			this.cmbCompany.UseCopyExtraField = false;
			this.cmbCompany.SelectedIndexChanged += new System.EventHandler(this.cmbCompany_SelectedIndexChanged);
			// 
			// lblCompany
			// 
			this.lblCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCompany.AutoSize = true;
			this.lblCompany.Location = new System.Drawing.Point(3, 76);
			this.lblCompany.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new System.Drawing.Size(42, 13);
			this.lblCompany.TabIndex = 11;
			this.lblCompany.Text = "~Firma:";
			this.lblCompany.Visible = false;
			// 
			// lblDepartment
			// 
			this.lblDepartment.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblDepartment.AutoSize = true;
			this.lblDepartment.Location = new System.Drawing.Point(3, 102);
			this.lblDepartment.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.lblDepartment.Name = "lblDepartment";
			this.lblDepartment.Size = new System.Drawing.Size(61, 13);
			this.lblDepartment.TabIndex = 32;
			this.lblDepartment.Text = "~Abteilung:";
			this.lblDepartment.Visible = false;
			// 
			// lblPhone
			// 
			this.lblPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPhone.AutoSize = true;
			this.lblPhone.Location = new System.Drawing.Point(3, 128);
			this.lblPhone.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(53, 13);
			this.lblPhone.TabIndex = 33;
			this.lblPhone.Text = "~Telefon:";
			this.lblPhone.Visible = false;
			// 
			// lblMobilePhone
			// 
			this.lblMobilePhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblMobilePhone.AutoSize = true;
			this.lblMobilePhone.Location = new System.Drawing.Point(3, 154);
			this.lblMobilePhone.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.lblMobilePhone.Name = "lblMobilePhone";
			this.lblMobilePhone.Size = new System.Drawing.Size(48, 13);
			this.lblMobilePhone.TabIndex = 34;
			this.lblMobilePhone.Text = "~Handy:";
			this.lblMobilePhone.Visible = false;
			// 
			// lblEmail
			// 
			this.lblEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEmail.AutoSize = true;
			this.lblEmail.Location = new System.Drawing.Point(3, 180);
			this.lblEmail.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(46, 13);
			this.lblEmail.TabIndex = 35;
			this.lblEmail.Text = "~E-Mail:";
			this.lblEmail.Visible = false;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(3, 49);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(54, 13);
            this.lblLanguage.TabIndex = 42;
            this.lblLanguage.Text = "~Sprache";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.AutoFitImages = false;
            this.cmbLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbLanguage.DropDownHeight = 400;
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.ImageIndexMember = "";
            this.cmbLanguage.ImageList = null;
            this.cmbLanguage.ImagePadding = 1;
            this.cmbLanguage.IndexMode = false;
            this.cmbLanguage.IntegralHeight = false;
            this.cmbLanguage.ItemHeight = 16;
            this.cmbLanguage.KeyPrefix = "";
            this.cmbLanguage.KeyPrefixMember = "";
            this.cmbLanguage.KeyPrefixNot = "";
            this.cmbLanguage.KeySuffix = "";
            this.cmbLanguage.KeySuffixMember = "";
            this.cmbLanguage.KeySuffixNot = "";
            this.cmbLanguage.Location = new System.Drawing.Point(116, 45);
            this.cmbLanguage.MaxDropDownItems = 20;
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.RowMargin = 1;
            this.cmbLanguage.Size = new System.Drawing.Size(261, 22);
            this.cmbLanguage.TabIndex = 43;
            this.cmbLanguage.TextMargin = 1;
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
            // 
            // ctrlUserFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.tableFields);
            this.Name = "ctrlUserFields";
            this.Size = new System.Drawing.Size(380, 226);
            this.tableFields.ResumeLayout(false);
            this.tableFields.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private IxleRia.SolreLin.RwGroupBox groupBox1;
		private System.Windows.Forms.Label lblSettings;
		private System.Windows.Forms.TableLayoutPanel tableFields;
		private IxleRia.SolreLin.RwTextBox txtDescription2;
		private IxleRia.SolreLin.RwTextBox txtEmail;
		private IxleRia.SolreLin.RwTextBox txtMobilePhone;
		private IxleRia.SolreLin.RwTextBox txtPhone;
		private ctrlGroupByComboText icmbDepartment;
		private System.Windows.Forms.Label lblDescription2;
		private ctrlGroupByComboText cmbCompany;
		private System.Windows.Forms.Label lblCompany;
		private System.Windows.Forms.Label lblDepartment;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.Label lblMobilePhone;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblLanguage;
        private IxleRia.RwImageCombos.RwImageCombo cmbLanguage;
	}
}
