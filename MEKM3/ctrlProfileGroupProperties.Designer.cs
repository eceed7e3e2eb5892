using IxleRia.SolreLin;
using IxleRia.JaltaTec;

namespace MEKM3
{
    partial class ctrlProfileGroupProperties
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
            components = new System.ComponentModel.Container();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.icmbIcons = new IxleRia.JaltaTec.AlvaNo();
            btnAddIcon = new System.Windows.Forms.Button();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            lblIcon = new System.Windows.Forms.Label();
            txtName = new IxleRia.SolreLin.RwTextBox();
            txtDescription = new IxleRia.SolreLin.RwTextBox();
            lblDescription = new System.Windows.Forms.Label();
            this.grpProfile = new IxleRia.SolreLin.RwGroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.grpProfile.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 0);
            tableLayoutPanel1.Controls.Add(this.lblName, 0, 1);
            tableLayoutPanel1.Controls.Add(lblIcon, 0, 0);
            tableLayoutPanel1.Controls.Add(txtName, 1, 1);
            tableLayoutPanel1.Controls.Add(txtDescription, 1, 2);
            tableLayoutPanel1.Controls.Add(lblDescription, 0, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 13);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(241, 79);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.icmbIcons);
            this.flowLayoutPanel1.Controls.Add(btnAddIcon);
            this.flowLayoutPanel1.Controls.Add(this.picIcon);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(85, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(71, 27);
            this.flowLayoutPanel1.TabIndex = 5;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // icmbIcons
            // 
            this.icmbIcons.AutoFitImages = false;
            this.icmbIcons.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icmbIcons.DropDownHeight = 250;
            this.icmbIcons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icmbIcons.FormattingEnabled = true;
            this.icmbIcons.IconKeyPrefix = "";
            this.icmbIcons.IconKeySuffix = "";
            this.icmbIcons.ImageGuidMember = "";
            this.icmbIcons.ImageList = null;
            this.icmbIcons.ImagePadding = 1;
            this.icmbIcons.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.icmbIcons.IndexMode = false;
            this.icmbIcons.IntegralHeight = false;
            this.icmbIcons.ItemHeight = 15;
            this.icmbIcons.Location = new System.Drawing.Point(3, 3);
            this.icmbIcons.MaxDropDownItems = 10;
            this.icmbIcons.Name = "icmbIcons";
            this.icmbIcons.RowMargin = 1;
            this.icmbIcons.Size = new System.Drawing.Size(16, 21);
            this.icmbIcons.TabIndex = 3;
            this.icmbIcons.SelectedIndexChanged += new System.EventHandler(this.icmbIcons_SelectedIndexChanged);
            // 
            // btnAddIcon
            // 
            btnAddIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnAddIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAddIcon.Location = new System.Drawing.Point(25, 3);
            btnAddIcon.Name = "btnAddIcon";
            btnAddIcon.Size = new System.Drawing.Size(21, 21);
            btnAddIcon.TabIndex = 5;
            btnAddIcon.Text = "+";
            btnAddIcon.UseVisualStyleBackColor = true;
            btnAddIcon.Click += new System.EventHandler(this.btnAddIcon_Click);
            // 
            // picIcon
            // 
            this.picIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picIcon.Location = new System.Drawing.Point(52, 5);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(16, 16);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 6;
            this.picIcon.TabStop = false;
            this.picIcon.Visible = false;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(5, 33);
            this.lblName.Margin = new System.Windows.Forms.Padding(5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 6;
            this.lblName.Text = "Name:";
            // 
            // lblIcon
            // 
            lblIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblIcon.AutoSize = true;
            lblIcon.Location = new System.Drawing.Point(5, 7);
            lblIcon.Margin = new System.Windows.Forms.Padding(5);
            lblIcon.Name = "lblIcon";
            lblIcon.Size = new System.Drawing.Size(31, 13);
            lblIcon.TabIndex = 2;
            lblIcon.Text = "Icon:";
            // 
            // txtName
            // 
            txtName.BackColor = System.Drawing.SystemColors.Window;
            txtName.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            txtName.BackColorNormal = System.Drawing.SystemColors.Window;
            txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            txtName.Location = new System.Drawing.Point(88, 30);
            txtName.MaxLength = 40;
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(150, 20);
            txtName.TabIndex = 7;
            txtName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtName_EditEnd);
            // 
            // txtDescription
            // 
            txtDescription.BackColor = System.Drawing.SystemColors.Window;
            txtDescription.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            txtDescription.BackColorNormal = System.Drawing.SystemColors.Window;
            txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDescription.Location = new System.Drawing.Point(88, 56);
            txtDescription.MaxLength = 255;
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(150, 20);
            txtDescription.TabIndex = 15;
            txtDescription.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtDescription_EditEnd);
            // 
            // lblDescription
            // 
            lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblDescription.AutoSize = true;
            lblDescription.Location = new System.Drawing.Point(5, 59);
            lblDescription.Margin = new System.Windows.Forms.Padding(5);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(75, 13);
            lblDescription.TabIndex = 14;
            lblDescription.Text = "Beschreibung:";
            // 
            // grpProfile
            // 
            this.grpProfile.AutoSize = true;
            this.grpProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.grpProfile.BorderColor = System.Drawing.Color.Empty;
            this.grpProfile.BorderVisible = false;
            this.grpProfile.BorderWidth = 1F;
            this.grpProfile.Controls.Add(tableLayoutPanel1);
            this.grpProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpProfile.Location = new System.Drawing.Point(0, 0);
            this.grpProfile.Margin = new System.Windows.Forms.Padding(0);
            this.grpProfile.Name = "grpProfile";
            this.grpProfile.OutsideColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.grpProfile.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpProfile.Size = new System.Drawing.Size(247, 95);
            this.grpProfile.TabIndex = 1;
            this.grpProfile.TabStop = false;
            // 
            // ctrlProfileGroupProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpProfile);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrlProfileGroupProperties";
            this.Size = new System.Drawing.Size(247, 140);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.grpProfile.ResumeLayout(false);
            this.grpProfile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private AlvaNo icmbIcons;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnAddIcon;
        private System.Windows.Forms.Label lblIcon;
        private IxleRia.SolreLin.RwTextBox txtName;
        private IxleRia.SolreLin.RwTextBox txtDescription;
        private IxleRia.SolreLin.RwGroupBox grpProfile;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox picIcon;
    }
}
