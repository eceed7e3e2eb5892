using System;
using System.Windows.Forms;
using System.Drawing;

namespace SysaVo.WinForms.Data
{
  partial class MacroEditUserControl
  {
    private void InitializeComponent()
    {
      m_richTextBox = new RichTextBox();

      this.SuspendLayout();

      // m_richTextBox

      m_richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      m_richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
      m_richTextBox.Location = new System.Drawing.Point(0, 0);
      m_richTextBox.Multiline = false;
      m_richTextBox.Name = "m_richTextBox";
      m_richTextBox.Size = new System.Drawing.Size(98, 18);
      m_richTextBox.TabIndex = 0;
      m_richTextBox.Text = "";

      m_richTextBox.TextChanged += new EventHandler(OnTextChangedInternal);
      m_richTextBox.KeyPress += new KeyPressEventHandler(OnKeyPressInternal);

      // MacroEditUserControl

      BorderStyle = BorderStyle.FixedSingle;
      this.Controls.Add(m_richTextBox);
      this.Name = "MacroEditUserControl";
      this.Size = new System.Drawing.Size(98, 18);

      this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.RichTextBox m_richTextBox;
  }
}
