namespace SysaVo.WinForms.Data
{
  partial class VariableSizeIntervalMembershipControl
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.m_labelOrigin = new System.Windows.Forms.Label();
      this.m_labelGroupSize = new System.Windows.Forms.Label();
      this.m_textBoxGroupTitle = new System.Windows.Forms.TextBox();
      this.m_labelGroupTitle = new System.Windows.Forms.Label();
      this.m_timeSpanEditUserControlSize = new SysaVo.WinForms.Internal.UI.TimeSpanEditUserControl();
      this.m_timeSpanEditUserControlOrigin = new SysaVo.WinForms.Internal.UI.TimeSpanEditUserControl();
      this.m_intervalEditUserControl = new IntervalEditControl<System.TimeSpan, System.TimeSpan>();
      this.m_buttonDelete = new System.Windows.Forms.Button();
      this.m_labelIntervalRange = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // m_labelOrigin
      // 
      this.m_labelOrigin.AutoSize = true;
      this.m_labelOrigin.Location = new System.Drawing.Point( 4, 8 );
      this.m_labelOrigin.Name = "m_labelOrigin";
      this.m_labelOrigin.Size = new System.Drawing.Size( 35, 13 );
      this.m_labelOrigin.TabIndex = 2;
      this.m_labelOrigin.Text = "label1";
      // 
      // m_labelGroupSize
      // 
      this.m_labelGroupSize.AutoSize = true;
      this.m_labelGroupSize.Location = new System.Drawing.Point( 4, 107 );
      this.m_labelGroupSize.Name = "m_labelGroupSize";
      this.m_labelGroupSize.Size = new System.Drawing.Size( 35, 13 );
      this.m_labelGroupSize.TabIndex = 3;
      this.m_labelGroupSize.Text = "label1";
      // 
      // m_textBoxGroupTitle
      // 
      this.m_textBoxGroupTitle.Enabled = false;
      this.m_textBoxGroupTitle.Location = new System.Drawing.Point( 107, 78 );
      this.m_textBoxGroupTitle.Name = "m_textBoxGroupTitle";
      this.m_textBoxGroupTitle.Size = new System.Drawing.Size( 159, 20 );
      this.m_textBoxGroupTitle.TabIndex = 15;
      // 
      // m_labelGroupTitle
      // 
      this.m_labelGroupTitle.AutoSize = true;
      this.m_labelGroupTitle.Location = new System.Drawing.Point( 4, 81 );
      this.m_labelGroupTitle.Name = "m_labelGroupTitle";
      this.m_labelGroupTitle.Size = new System.Drawing.Size( 29, 13 );
      this.m_labelGroupTitle.TabIndex = 14;
      this.m_labelGroupTitle.Text = "label";
      // 
      // m_timeSpanEditUserControlSize
      // 
      this.m_timeSpanEditUserControlSize.Enabled = false;
      this.m_timeSpanEditUserControlSize.Location = new System.Drawing.Point( 106, 102 );
      this.m_timeSpanEditUserControlSize.MaxValue = System.TimeSpan.Parse( "10675199.02:48:05.4775807" );
      this.m_timeSpanEditUserControlSize.MinValue = System.TimeSpan.Parse( "00:00:00" );
      this.m_timeSpanEditUserControlSize.Name = "m_timeSpanEditUserControlSize";
      this.m_timeSpanEditUserControlSize.Size = new System.Drawing.Size( 160, 26 );
      this.m_timeSpanEditUserControlSize.TabIndex = 16;
      // 
      // m_timeSpanEditUserControlOrigin
      // 
      this.m_timeSpanEditUserControlOrigin.Location = new System.Drawing.Point( 106, 4 );
      this.m_timeSpanEditUserControlOrigin.MaxValue = System.TimeSpan.Parse( "10675199.02:48:05.4775807" );
      this.m_timeSpanEditUserControlOrigin.MinValue = System.TimeSpan.Parse( "00:00:00" );
      this.m_timeSpanEditUserControlOrigin.Name = "m_timeSpanEditUserControlOrigin";
      this.m_timeSpanEditUserControlOrigin.Size = new System.Drawing.Size( 160, 26 );
      this.m_timeSpanEditUserControlOrigin.TabIndex = 9;
      // 
      // m_intervalEditUserControl
      // 
      this.m_intervalEditUserControl.SetDataGrouping( null );
      this.m_intervalEditUserControl.Location = new System.Drawing.Point( 7, 33 );
      this.m_intervalEditUserControl.Margin = new System.Windows.Forms.Padding( 0 );
      this.m_intervalEditUserControl.Name = "m_intervalEditUserControl";
      this.m_intervalEditUserControl.Size = new System.Drawing.Size( 259, 40 );
      this.m_intervalEditUserControl.TabIndex = 13;
      // 
      // m_buttonDelete
      // 
      this.m_buttonDelete.Location = new System.Drawing.Point( 104, 151 );
      this.m_buttonDelete.Name = "m_buttonDelete";
      this.m_buttonDelete.Size = new System.Drawing.Size( 160, 23 );
      this.m_buttonDelete.TabIndex = 22;
      this.m_buttonDelete.Text = "Delete interval";
      this.m_buttonDelete.UseVisualStyleBackColor = true;
      this.m_buttonDelete.Click += new System.EventHandler( this.onDeleteButtonClick );
      // 
      // m_labelIntervalRange
      // 
      this.m_labelIntervalRange.AutoSize = false;
      this.m_labelIntervalRange.Location = new System.Drawing.Point( 104, 131 );
      this.m_labelIntervalRange.Name = "m_labelIntervalRange";
      this.m_labelIntervalRange.Size = new System.Drawing.Size( 160, 13 );
      this.m_labelIntervalRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.m_labelIntervalRange.TabIndex = 23;
      // 
      // TimeSpanVariableSizeIntervalGroupMembershipUserControl
      // 
      this.Controls.Add( this.m_labelIntervalRange );
      this.Controls.Add( this.m_intervalEditUserControl );
      this.Controls.Add( this.m_timeSpanEditUserControlOrigin );
      this.Controls.Add( this.m_timeSpanEditUserControlSize );
      this.Controls.Add( this.m_textBoxGroupTitle );
      this.Controls.Add( this.m_labelGroupTitle );
      this.Controls.Add( this.m_labelOrigin );
      this.Controls.Add( this.m_labelGroupSize );
      this.Controls.Add( this.m_buttonDelete );
      this.Name = "TimeSpanVariableSizeIntervalGroupMembershipUserControl";
      this.Size = new System.Drawing.Size( 1166, 667 );
      this.ResumeLayout( false );
      this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.Label m_labelOrigin;
    private System.Windows.Forms.Label m_labelGroupSize;
    private System.Windows.Forms.TextBox m_textBoxGroupTitle;
    private System.Windows.Forms.Label m_labelGroupTitle;
    private SysaVo.WinForms.Internal.UI.TimeSpanEditUserControl m_timeSpanEditUserControlSize;
    private SysaVo.WinForms.Internal.UI.TimeSpanEditUserControl m_timeSpanEditUserControlOrigin;
    private IntervalEditControl<System.TimeSpan, System.TimeSpan> m_intervalEditUserControl;
    private System.Windows.Forms.Button m_buttonDelete;
    private System.Windows.Forms.Label m_labelIntervalRange;
  }
}
