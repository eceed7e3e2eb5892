using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using SysaVo.WinForms;

namespace DravoTec.WinForms.Internal.UI
{
    partial class PointLabelsForm 
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.autoArrange = new System.Windows.Forms.CheckBox();
            this.m_alignmentText = new System.Windows.Forms.Label();
            this.alignmentLabel = new System.Windows.Forms.Label();
            this.showBorder = new System.Windows.Forms.CheckBox();
            this.showBackground = new System.Windows.Forms.CheckBox();
            this.separator2 = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.Label();
            this.showPointLabels = new System.Windows.Forms.CheckBox();
            this.pointLabelBorderColorpicker = new DravoTec.WinForms.Internal.UI.ColorPickerButton();
            this.pointLabelBackgroundColorpicker = new DravoTec.WinForms.Internal.UI.ColorPickerButton();
            this.m_fontPicker = new FontPicker();
            this._alignmentControl = new DravoTec.WinForms.Internal.UI.LabelAlignSelector();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label2.Location = new System.Drawing.Point(2, 183);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(266, 1);
            this.label2.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(5, 38);
            this.label3.Name = "m_commandsColor";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label1.Location = new System.Drawing.Point(2, 125);
            this.label1.Name = "separator4";
            this.label1.Size = new System.Drawing.Size(266, 1);
            this.label1.TabIndex = 18;
            // 
            // autoArrange
            // 
            this.autoArrange.AutoSize = true;
            this.autoArrange.BackColor = System.Drawing.Color.Transparent;
            this.autoArrange.Location = new System.Drawing.Point(12, 270);
            this.autoArrange.Name = "m_preventCollisions";
            this.autoArrange.Size = new System.Drawing.Size(109, 17);
            this.autoArrange.TabIndex = 25;
            this.autoArrange.UseVisualStyleBackColor = false;
            // 
            // m_alignmentText
            // 
            this.m_alignmentText.AutoSize = true;
            this.m_alignmentText.BackColor = System.Drawing.Color.Transparent;
            this.m_alignmentText.Location = new System.Drawing.Point(71, 191);
            this.m_alignmentText.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.m_alignmentText.Name = "m_alignmentText";
            this.m_alignmentText.Size = new System.Drawing.Size(52, 13);
            this.m_alignmentText.TabIndex = 23;
            // 
            // alignmentLabel
            // 
            this.alignmentLabel.AutoSize = true;
            this.alignmentLabel.BackColor = System.Drawing.Color.Transparent;
            this.alignmentLabel.Location = new System.Drawing.Point(12, 191);
            this.alignmentLabel.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.alignmentLabel.Name = "m_labelAlignment";
            this.alignmentLabel.Size = new System.Drawing.Size(56, 13);
            this.alignmentLabel.TabIndex = 22;
            // 
            // showBorder
            // 
            this.showBorder.AutoSize = true;
            this.showBorder.BackColor = System.Drawing.Color.Transparent;
            this.showBorder.Location = new System.Drawing.Point(12, 158);
            this.showBorder.Name = "m_showBorder";
            this.showBorder.Size = new System.Drawing.Size(113, 17);
            this.showBorder.TabIndex = 20;
            this.showBorder.UseVisualStyleBackColor = false;
            // 
            // showBackground
            // 
            this.showBackground.AutoSize = true;
            this.showBackground.BackColor = System.Drawing.Color.Transparent;
            this.showBackground.Location = new System.Drawing.Point(12, 134);
            this.showBackground.Name = "m_showBackground";
            this.showBackground.Size = new System.Drawing.Size(140, 17);
            this.showBackground.TabIndex = 19;
            this.showBackground.UseVisualStyleBackColor = false;
            // 
            // separator2
            // 
            this.separator2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.separator2.Location = new System.Drawing.Point(3, 261);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(266, 1);
            this.separator2.TabIndex = 24;
            // 
            // separator1
            // 
            this.separator1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.separator1.Location = new System.Drawing.Point(2, 30);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(266, 1);
            this.separator1.TabIndex = 16;
            // 
            // showPointLabels
            // 
            this.showPointLabels.AutoSize = true;
            this.showPointLabels.BackColor = System.Drawing.Color.Transparent;
            this.showPointLabels.Location = new System.Drawing.Point(5, 7);
            this.showPointLabels.Name = "m_showPointLabels";
            this.showPointLabels.Size = new System.Drawing.Size(114, 17);
            this.showPointLabels.TabIndex = 15;
            this.showPointLabels.UseVisualStyleBackColor = false;
            // 
            // pointLabelBorderColorpicker
            // 
            this.pointLabelBorderColorpicker.AlwaysPaintBorderAndArrow = true;
            this.pointLabelBorderColorpicker.BackColor = System.Drawing.SystemColors.Control;
            this.pointLabelBorderColorpicker.DefaultColor = System.Drawing.Color.Empty;
            this.pointLabelBorderColorpicker.Enabled = false;
            this.pointLabelBorderColorpicker.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pointLabelBorderColorpicker.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.pointLabelBorderColorpicker.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.pointLabelBorderColorpicker.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.pointLabelBorderColorpicker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointLabelBorderColorpicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pointLabelBorderColorpicker.Location = new System.Drawing.Point(200, 154);
            this.pointLabelBorderColorpicker.Name = "m_pointLabelBorderColorpicker";
            this.pointLabelBorderColorpicker.Palette = null;
            this.pointLabelBorderColorpicker.SelectedColor = System.Drawing.Color.Empty;
            this.pointLabelBorderColorpicker.Size = new System.Drawing.Size(60, 23);
            this.pointLabelBorderColorpicker.TabIndex = 28;
            this.pointLabelBorderColorpicker.UseVisualStyleBackColor = false;
            // 
            // pointLabelBackgroundColorpicker
            // 
            this.pointLabelBackgroundColorpicker.AlwaysPaintBorderAndArrow = true;
            this.pointLabelBackgroundColorpicker.BackColor = System.Drawing.SystemColors.Control;
            this.pointLabelBackgroundColorpicker.DefaultColor = System.Drawing.Color.Empty;
            this.pointLabelBackgroundColorpicker.Enabled = false;
            this.pointLabelBackgroundColorpicker.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pointLabelBackgroundColorpicker.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.pointLabelBackgroundColorpicker.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.pointLabelBackgroundColorpicker.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.pointLabelBackgroundColorpicker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointLabelBackgroundColorpicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pointLabelBackgroundColorpicker.Location = new System.Drawing.Point(200, 130);
            this.pointLabelBackgroundColorpicker.Name = "m_pointLabelBackgroundColorpicker";
            this.pointLabelBackgroundColorpicker.Palette = null;
            this.pointLabelBackgroundColorpicker.SelectedColor = System.Drawing.Color.Empty;
            this.pointLabelBackgroundColorpicker.Size = new System.Drawing.Size(60, 23);
            this.pointLabelBackgroundColorpicker.TabIndex = 27;
            this.pointLabelBackgroundColorpicker.UseVisualStyleBackColor = false;
            // 
            // m_fontPicker
            // 
            this.m_fontPicker.BackColor = System.Drawing.Color.Transparent;
            this.m_fontPicker.DisplayCompact = false;
            this.m_fontPicker.Location = new System.Drawing.Point(11, 57);
            this.m_fontPicker.Name = "m_fontPicker";
            this.m_fontPicker.ShowGradientBackground = false;
            this.m_fontPicker.Size = new System.Drawing.Size(252, 56);
            this.m_fontPicker.TabIndex = 26;
            // 
            // _alignmentControl
            // 
            this._alignmentControl.BackColor = System.Drawing.Color.Transparent;
            this._alignmentControl.Location = new System.Drawing.Point(198, 189);
            this._alignmentControl.Name = "m_alignmentControl";
            this._alignmentControl.Size = new System.Drawing.Size(62, 67);
            this._alignmentControl.TabIndex = 29;
            this._alignmentControl.Text = "labelAlignSelector1";
            //
            // this
            //
            this.Controls.Add(this._alignmentControl);
            this.Controls.Add(this.pointLabelBorderColorpicker);
            this.Controls.Add(this.pointLabelBackgroundColorpicker);
            this.Controls.Add(this.m_fontPicker);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.autoArrange);
            this.Controls.Add(this.m_alignmentText);
            this.Controls.Add(this.alignmentLabel);
            this.Controls.Add(this.showBorder);
            this.Controls.Add(this.showBackground);
            this.Controls.Add(this.separator2);
            this.Controls.Add(this.separator1);
            this.Controls.Add(this.showPointLabels);
            this.Name = "PointLabelsForm";
            this.Size = new System.Drawing.Size(270, 295);
            this.Controls.SetChildIndex(this.showPointLabels, 0);
            this.Controls.SetChildIndex(this.separator1, 0);
            this.Controls.SetChildIndex(this.separator2, 0);
            this.Controls.SetChildIndex(this.showBackground, 0);
            this.Controls.SetChildIndex(this.showBorder, 0);
            this.Controls.SetChildIndex(this.alignmentLabel, 0);
            this.Controls.SetChildIndex(this.m_alignmentText, 0);
            this.Controls.SetChildIndex(this.autoArrange, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.m_fontPicker, 0);
            this.Controls.SetChildIndex(this.pointLabelBackgroundColorpicker, 0);
            this.Controls.SetChildIndex(this.pointLabelBorderColorpicker, 0);
            this.Controls.SetChildIndex(this._alignmentControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
