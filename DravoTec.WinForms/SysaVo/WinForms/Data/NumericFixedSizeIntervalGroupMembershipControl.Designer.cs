using System;
using System.Windows.Forms;

namespace SysaVo.WinForms.Data
{
  partial class NumericFixedSizeIntervalGroupMembershipControl : GroupMembershipUserControl
  {
    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      m_label = new System.Windows.Forms.Label();
      m_labelSize = new System.Windows.Forms.Label();
      m_numericUpDownOrigin = new System.Windows.Forms.NumericUpDown();
      m_numericUpDownSize = new System.Windows.Forms.NumericUpDown();
      ((System.ComponentModel.ISupportInitialize)(m_numericUpDownOrigin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(m_numericUpDownSize)).BeginInit();
      this.SuspendLayout();

      // m_label

      m_label.AutoSize = true;
      m_label.Location = new System.Drawing.Point(4, 33);
      m_label.Name = "m_labelOrigin";
      m_label.Size = new System.Drawing.Size(35, 13);
      m_label.TabIndex = 2;
      m_label.Text = "label1";
      
      // m_labelSize
      
      m_labelSize.AutoSize = true;
      m_labelSize.Location = new System.Drawing.Point(4, 62);
      m_labelSize.Name = "m_labelSize";
      m_labelSize.Size = new System.Drawing.Size(35, 13);
      m_labelSize.TabIndex = 3;
      m_labelSize.Text = "label1";

      // m_numericUpDownOrigin

      m_numericUpDownOrigin.Location = new System.Drawing.Point(106, 31);
      m_numericUpDownOrigin.Maximum = new System.Decimal(new int[] {
                                        -1,
                                        -1,
                                        -1,
                                        0});
      m_numericUpDownOrigin.Minimum = System.Decimal.MinValue;
      m_numericUpDownOrigin.Name = "m_numericUpDownOrigin";
      m_numericUpDownOrigin.Size = new System.Drawing.Size(160, 20);
      m_numericUpDownOrigin.TabIndex = 8;

      // m_numericUpDownSize

      m_numericUpDownSize.Location = new System.Drawing.Point(106, 62);
      m_numericUpDownSize.Maximum = new System.Decimal(new int[] {
                                        -1,
                                        -1,
                                        -1,
                                        0});
      m_numericUpDownSize.Minimum = new System.Decimal(new int[] {
                                        1,
                                        0,
                                        0,
                                        0});
      m_numericUpDownSize.Name = "m_numericUpDownSize";
      m_numericUpDownSize.Size = new System.Drawing.Size(160, 20);
      m_numericUpDownSize.TabIndex = 9;
      m_numericUpDownSize.Value = new System.Decimal(new int[] {
                                        1,
                                        0,
                                        0,
                                        0});
      // NumericFixedSizeIntervalGroupMembershipControl

      this.Controls.Add(m_numericUpDownSize);
      this.Controls.Add(m_numericUpDownOrigin);
      this.Controls.Add(m_label);
      this.Controls.Add(m_labelSize);
      this.Name = "NumericFixedSizeIntervalGroupMembershipUserControl";
      this.Size = new System.Drawing.Size(1281, 667);
      this.Controls.SetChildIndex(m_labelSize, 0);
      this.Controls.SetChildIndex(m_label, 0);
      this.Controls.SetChildIndex(m_numericUpDownOrigin, 0);
      this.Controls.SetChildIndex(m_numericUpDownSize, 0);
      ((System.ComponentModel.ISupportInitialize)(m_numericUpDownOrigin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(m_numericUpDownSize)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label m_label;
    private System.Windows.Forms.Label m_labelSize;
    private System.Windows.Forms.NumericUpDown m_numericUpDownOrigin;
    private System.Windows.Forms.NumericUpDown m_numericUpDownSize;
  }
}
