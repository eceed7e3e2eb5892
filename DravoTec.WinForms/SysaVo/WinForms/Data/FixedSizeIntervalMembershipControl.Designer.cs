namespace SysaVo.WinForms.Data
{
  partial class FixedSizeIntervalMembershipControl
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
      this.m_labelSize = new System.Windows.Forms.Label();
      this.m_timeSpanEditUserControlSize = new SysaVo.WinForms.Internal.UI.TimeSpanEditUserControl();
      this.m_timeSpanEditUserControlOrigin = new SysaVo.WinForms.Internal.UI.TimeSpanEditUserControl();
      this.SuspendLayout();
      // 
      // m_labelOrigin
      // 
      this.m_labelOrigin.AutoSize = true;
      this.m_labelOrigin.Location = new System.Drawing.Point( 4, 34 );
      this.m_labelOrigin.Name = "m_labelOrigin";
      this.m_labelOrigin.Size = new System.Drawing.Size( 35, 13 );
      this.m_labelOrigin.TabIndex = 2;
      this.m_labelOrigin.Text = "label1";
      // 
      // m_labelSize
      // 
      this.m_labelSize.AutoSize = true;
      this.m_labelSize.Location = new System.Drawing.Point( 4, 66 );
      this.m_labelSize.Name = "m_labelSize";
      this.m_labelSize.Size = new System.Drawing.Size( 35, 13 );
      this.m_labelSize.TabIndex = 3;
      this.m_labelSize.Text = "label1";
      // 
      // m_timeSpanEditUserControlSize
      // 
      this.m_timeSpanEditUserControlSize.Format = "d \'days\' h:m:s f \'ms\'";
      this.m_timeSpanEditUserControlSize.Location = new System.Drawing.Point( 106, 62 );
      this.m_timeSpanEditUserControlSize.MaxValue = System.TimeSpan.Parse( "10675199.02:48:05.4775807" );
      this.m_timeSpanEditUserControlSize.MinValue = System.TimeSpan.Parse( "00:00:00.0010000" );
      this.m_timeSpanEditUserControlSize.Name = "m_timeSpanEditUserControlSize";
      this.m_timeSpanEditUserControlSize.Size = new System.Drawing.Size( 160, 26 );
      this.m_timeSpanEditUserControlSize.TabIndex = 11;
      this.m_timeSpanEditUserControlSize.Value = System.TimeSpan.Parse( "00:00:00.0010000" );
      // 
      // m_timeSpanEditUserControlOrigin
      // 
      this.m_timeSpanEditUserControlOrigin.Format = "d \'days\' h:m:s l \'ms\'";
      this.m_timeSpanEditUserControlOrigin.Location = new System.Drawing.Point( 106, 30 );
      this.m_timeSpanEditUserControlOrigin.MaxValue = System.TimeSpan.Parse( "10675199.02:48:05.4775807" );
      this.m_timeSpanEditUserControlOrigin.MinValue = System.TimeSpan.Parse( "00:00:00" );
      this.m_timeSpanEditUserControlOrigin.Name = "m_timeSpanEditUserControlOrigin";
      this.m_timeSpanEditUserControlOrigin.Size = new System.Drawing.Size( 160, 26 );
      this.m_timeSpanEditUserControlOrigin.TabIndex = 12;
      this.m_timeSpanEditUserControlOrigin.Value = System.TimeSpan.Parse( "00:00:00" );
      // 
      // TimeSpanFixedSizeIntervalGroupMembershipUserControl
      // 
      this.Controls.Add( this.m_timeSpanEditUserControlOrigin );
      this.Controls.Add( this.m_timeSpanEditUserControlSize );
      this.Controls.Add( this.m_labelOrigin );
      this.Controls.Add( this.m_labelSize );
      this.Name = "TimeSpanFixedSizeIntervalGroupMembershipUserControl";
      this.Size = new System.Drawing.Size( 1342, 598 );
      this.Controls.SetChildIndex( this.m_labelSize, 0 );
      this.Controls.SetChildIndex( this.m_labelOrigin, 0 );
      this.Controls.SetChildIndex( this.m_timeSpanEditUserControlSize, 0 );
      this.Controls.SetChildIndex( this.m_timeSpanEditUserControlOrigin, 0 );
      this.ResumeLayout( false );
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label m_labelOrigin;
    private System.Windows.Forms.Label m_labelSize;
    private SysaVo.WinForms.Internal.UI.TimeSpanEditUserControl m_timeSpanEditUserControlSize;
    private SysaVo.WinForms.Internal.UI.TimeSpanEditUserControl m_timeSpanEditUserControlOrigin;

  }
}
