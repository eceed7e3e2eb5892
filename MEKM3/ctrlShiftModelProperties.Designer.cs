namespace MEKM3
{
  partial class ctrlShiftModelProperties
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.lblModel = new System.Windows.Forms.Label();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.icmbIcons = new IxleRia.JaltaTec.AlvaNo();
      this.btnAddIcon = new System.Windows.Forms.Button();
      this.lblName = new System.Windows.Forms.Label();
      this.lblIcon = new System.Windows.Forms.Label();
      this.txtName = new IxleRia.SolreLin.RwTextBox();
      this.txtDescription = new IxleRia.SolreLin.RwTextBox();
      this.lblDescription = new System.Windows.Forms.Label();
      this.icmbShiftCount = new IxleRia.RwImageCombos.RwImageCombo();
      this.grpProfile = new System.Windows.Forms.GroupBox();
      this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
      this.tmrSelectName = new System.Windows.Forms.Timer( this.components );
      this.iListShiftModelTypes = new System.Windows.Forms.ImageList( this.components );
      this.tableLayoutPanel1.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.grpProfile.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
      this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
      this.tableLayoutPanel1.Controls.Add( this.lblModel, 0, 3 );
      this.tableLayoutPanel1.Controls.Add( this.flowLayoutPanel1, 1, 0 );
      this.tableLayoutPanel1.Controls.Add( this.lblName, 0, 1 );
      this.tableLayoutPanel1.Controls.Add( this.lblIcon, 0, 0 );
      this.tableLayoutPanel1.Controls.Add( this.txtName, 1, 1 );
      this.tableLayoutPanel1.Controls.Add( this.txtDescription, 1, 2 );
      this.tableLayoutPanel1.Controls.Add( this.lblDescription, 0, 2 );
      this.tableLayoutPanel1.Controls.Add( this.icmbShiftCount, 1, 3 );
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableLayoutPanel1.Location = new System.Drawing.Point( 3, 13 );
      this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding( 3, 0, 3, 3 );
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 4;
      this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
      this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
      this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
      this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
      this.tableLayoutPanel1.Size = new System.Drawing.Size( 634, 104 );
      this.tableLayoutPanel1.TabIndex = 1;
      // 
      // lblModel
      // 
      this.lblModel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblModel.AutoSize = true;
      this.lblModel.Location = new System.Drawing.Point( 5, 85 );
      this.lblModel.Margin = new System.Windows.Forms.Padding( 5 );
      this.lblModel.Name = "lblModel";
      this.lblModel.Size = new System.Drawing.Size( 41, 13 );
      this.lblModel.TabIndex = 16;
      this.lblModel.Text = "Modell:";
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.AutoSize = true;
      this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel1.Controls.Add( this.icmbIcons );
      this.flowLayoutPanel1.Controls.Add( this.btnAddIcon );
      this.flowLayoutPanel1.Location = new System.Drawing.Point( 85, 0 );
      this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding( 0 );
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size( 49, 27 );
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
      this.icmbIcons.Location = new System.Drawing.Point( 3, 3 );
      this.icmbIcons.MaxDropDownItems = 10;
      this.icmbIcons.Name = "icmbIcons";
      this.icmbIcons.RowMargin = 1;
      this.icmbIcons.Size = new System.Drawing.Size( 16, 21 );
      this.icmbIcons.TabIndex = 3;
      this.icmbIcons.SelectedIndexChanged += new System.EventHandler( this.icmbIcons_SelectedIndexChanged );
      // 
      // btnAddIcon
      // 
      this.btnAddIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.btnAddIcon.Font = new System.Drawing.Font( "Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.btnAddIcon.Location = new System.Drawing.Point( 25, 3 );
      this.btnAddIcon.Name = "btnAddIcon";
      this.btnAddIcon.Size = new System.Drawing.Size( 21, 21 );
      this.btnAddIcon.TabIndex = 5;
      this.btnAddIcon.Text = "+";
      this.btnAddIcon.UseVisualStyleBackColor = true;
      this.btnAddIcon.Click += new System.EventHandler( this.btnAddIcon_Click );
      // 
      // lblName
      // 
      this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblName.AutoSize = true;
      this.lblName.Location = new System.Drawing.Point( 5, 33 );
      this.lblName.Margin = new System.Windows.Forms.Padding( 5 );
      this.lblName.Name = "lblName";
      this.lblName.Size = new System.Drawing.Size( 38, 13 );
      this.lblName.TabIndex = 6;
      this.lblName.Text = "Name:";
      // 
      // lblIcon
      // 
      this.lblIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblIcon.AutoSize = true;
      this.lblIcon.Location = new System.Drawing.Point( 5, 7 );
      this.lblIcon.Margin = new System.Windows.Forms.Padding( 5 );
      this.lblIcon.Name = "lblIcon";
      this.lblIcon.Size = new System.Drawing.Size( 31, 13 );
      this.lblIcon.TabIndex = 2;
      this.lblIcon.Text = "Icon:";
      // 
      // txtName
      // 
      this.txtName.BackColor = System.Drawing.SystemColors.Window;
      this.txtName.BackColorHighlite = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 160 ) ) ) ) );
      this.txtName.BackColorNormal = System.Drawing.SystemColors.Window;
      this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtName.Location = new System.Drawing.Point( 88, 30 );
      this.txtName.MaxLength = 40;
      this.txtName.Name = "txtName";
      this.txtName.Size = new System.Drawing.Size( 543, 20 );
      this.txtName.TabIndex = 7;
      this.txtName.EditEnd += new System.ComponentModel.CancelEventHandler( this.txtName_EditEnd );
      // 
      // txtDescription
      // 
      this.txtDescription.BackColor = System.Drawing.SystemColors.Window;
      this.txtDescription.BackColorHighlite = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 160 ) ) ) ) );
      this.txtDescription.BackColorNormal = System.Drawing.SystemColors.Window;
      this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtDescription.Location = new System.Drawing.Point( 88, 56 );
      this.txtDescription.MaxLength = 255;
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.Size = new System.Drawing.Size( 543, 20 );
      this.txtDescription.TabIndex = 15;
      this.txtDescription.EditEnd += new System.ComponentModel.CancelEventHandler( this.txtDescription_EditEnd );
      // 
      // lblDescription
      // 
      this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblDescription.AutoSize = true;
      this.lblDescription.Location = new System.Drawing.Point( 5, 59 );
      this.lblDescription.Margin = new System.Windows.Forms.Padding( 5 );
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size( 75, 13 );
      this.lblDescription.TabIndex = 14;
      this.lblDescription.Text = "Beschreibung:";
      // 
      // icmbShiftCount
      // 
      this.icmbShiftCount.AutoFitImages = false;
      this.icmbShiftCount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.icmbShiftCount.DropDownHeight = 300;
      this.icmbShiftCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.icmbShiftCount.FormattingEnabled = true;
      this.icmbShiftCount.ImageIndexMember = "";
      this.icmbShiftCount.ImageList = null;
      this.icmbShiftCount.ImagePadding = 1;
      this.icmbShiftCount.IndexMode = false;
      this.icmbShiftCount.IntegralHeight = false;
      this.icmbShiftCount.ItemHeight = 13;
      this.icmbShiftCount.KeyPrefix = "";
      this.icmbShiftCount.KeyPrefixMember = "";
      this.icmbShiftCount.KeyPrefixNot = "";
      this.icmbShiftCount.KeySuffix = "";
      this.icmbShiftCount.KeySuffixMember = "";
      this.icmbShiftCount.KeySuffixNot = "";
      this.icmbShiftCount.Location = new System.Drawing.Point( 88, 82 );
      this.icmbShiftCount.Name = "icmbShiftCount";
      this.icmbShiftCount.RowMargin = 1;
      this.icmbShiftCount.Size = new System.Drawing.Size( 121, 19 );
      this.icmbShiftCount.TabIndex = 17;
      this.icmbShiftCount.SelectedIndexChanged += new System.EventHandler( this.icmbShiftCount_SelectedIndexChanged );
      // 
      // grpProfile
      // 
      this.grpProfile.AutoSize = true;
      this.grpProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.grpProfile.Controls.Add( this.tableLayoutPanel1 );
      this.grpProfile.Dock = System.Windows.Forms.DockStyle.Top;
      this.grpProfile.Location = new System.Drawing.Point( 0, 0 );
      this.grpProfile.Name = "grpProfile";
      this.grpProfile.Padding = new System.Windows.Forms.Padding( 3, 0, 3, 6 );
      this.grpProfile.Size = new System.Drawing.Size( 640, 123 );
      this.grpProfile.TabIndex = 1;
      this.grpProfile.TabStop = false;
      // 
      // tmrSelectName
      // 
      this.tmrSelectName.Tick += new System.EventHandler( this.tmrSelectName_Tick );
      // 
      // iListShiftModelTypes
      // 
      this.iListShiftModelTypes.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.iListShiftModelTypes.ImageSize = new System.Drawing.Size( 16, 16 );
      this.iListShiftModelTypes.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // ctrlShiftModelProperties
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add( this.grpProfile );
      this.Name = "ctrlShiftModelProperties";
      this.Size = new System.Drawing.Size( 640, 468 );
      this.tableLayoutPanel1.ResumeLayout( false );
      this.tableLayoutPanel1.PerformLayout();
      this.flowLayoutPanel1.ResumeLayout( false );
      this.grpProfile.ResumeLayout( false );
      this.grpProfile.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private IxleRia.JaltaTec.AlvaNo icmbIcons;
    private System.Windows.Forms.Label lblDescription;
    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.Button btnAddIcon;
    private System.Windows.Forms.Label lblIcon;
    private IxleRia.SolreLin.RwTextBox txtName;
    private IxleRia.SolreLin.RwTextBox txtDescription;
    private System.Windows.Forms.GroupBox grpProfile;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Timer tmrSelectName;
    private System.Windows.Forms.Label lblModel;
    private System.Windows.Forms.ImageList iListShiftModelTypes;
    private IxleRia.RwImageCombos.RwImageCombo icmbShiftCount;
  }
}
