namespace DravoTec.WinForms.Internal.UI {
    partial class AxisScalePage {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.m_autoScaleRadio = new System.Windows.Forms.RadioButton();
            this.m_fixedScaleRadio = new System.Windows.Forms.RadioButton();
            this.m_useLogCheck = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.m_stepFixedRadio = new System.Windows.Forms.RadioButton();
            this.m_stepAutoRadio = new System.Windows.Forms.RadioButton();
            this.m_minFixedText = new System.Windows.Forms.TextBox();
            this.m_maxFixedText = new System.Windows.Forms.TextBox();
            this.m_majorFixedText = new System.Windows.Forms.TextBox();
            this.m_minorFixedText = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.m_displayUnitDropdown = new SysaVo.WinForms.Internal.UI.DropDownImageButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(132, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(130, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 7;
            // 
            // m_autoScaleRadio
            // 
            this.m_autoScaleRadio.AutoSize = true;
            this.m_autoScaleRadio.Location = new System.Drawing.Point(9, 13);
            this.m_autoScaleRadio.Name = "m_autoScaleRadio";
            this.m_autoScaleRadio.Size = new System.Drawing.Size(164, 17);
            this.m_autoScaleRadio.TabIndex = 11;
            this.m_autoScaleRadio.TabStop = true;
            this.m_autoScaleRadio.UseVisualStyleBackColor = true;
            // 
            // m_fixedScaleRadio
            // 
            this.m_fixedScaleRadio.AutoSize = true;
            this.m_fixedScaleRadio.Location = new System.Drawing.Point(9, 36);
            this.m_fixedScaleRadio.Name = "m_fixedScaleRadio";
            this.m_fixedScaleRadio.Size = new System.Drawing.Size(109, 17);
            this.m_fixedScaleRadio.TabIndex = 15;
            this.m_fixedScaleRadio.TabStop = true;
            this.m_fixedScaleRadio.UseVisualStyleBackColor = true;
            // 
            // m_useLogCheck
            // 
            this.m_useLogCheck.AutoSize = true;
            this.m_useLogCheck.Location = new System.Drawing.Point(9, 37);
            this.m_useLogCheck.Name = "m_useLogCheck";
            this.m_useLogCheck.Size = new System.Drawing.Size(110, 17);
            this.m_useLogCheck.TabIndex = 19;
            this.m_useLogCheck.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 22;
            // 
            // m_stepFixedRadio
            // 
            this.m_stepFixedRadio.AutoSize = true;
            this.m_stepFixedRadio.Location = new System.Drawing.Point(9, 26);
            this.m_stepFixedRadio.Name = "m_stepFixedRadio";
            this.m_stepFixedRadio.Size = new System.Drawing.Size(100, 17);
            this.m_stepFixedRadio.TabIndex = 15;
            this.m_stepFixedRadio.TabStop = true;
            this.m_stepFixedRadio.UseVisualStyleBackColor = true;
            // 
            // m_stepAutoRadio
            // 
            this.m_stepAutoRadio.AutoSize = true;
            this.m_stepAutoRadio.Location = new System.Drawing.Point(9, 3);
            this.m_stepAutoRadio.Name = "m_stepAutoRadio";
            this.m_stepAutoRadio.Size = new System.Drawing.Size(99, 17);
            this.m_stepAutoRadio.TabIndex = 11;
            this.m_stepAutoRadio.TabStop = true;
            this.m_stepAutoRadio.UseVisualStyleBackColor = true;
            // 
            // m_minFixedText
            // 
            this.m_minFixedText.Location = new System.Drawing.Point(65, 59);
            this.m_minFixedText.Name = "m_minFixedText";
            this.m_minFixedText.Size = new System.Drawing.Size(62, 20);
            this.m_minFixedText.TabIndex = 28;
            this.m_minFixedText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnRequireNumbers);
            // 
            // m_maxFixedText
            // 
            this.m_maxFixedText.Location = new System.Drawing.Point(172, 59);
            this.m_maxFixedText.Name = "m_maxFixedText";
            this.m_maxFixedText.Size = new System.Drawing.Size(62, 20);
            this.m_maxFixedText.TabIndex = 29;
            this.m_maxFixedText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnRequireNumbers);
            // 
            // m_majorFixedText
            // 
            this.m_majorFixedText.Location = new System.Drawing.Point(65, 49);
            this.m_majorFixedText.Name = "m_majorFixedText";
            this.m_majorFixedText.Size = new System.Drawing.Size(62, 20);
            this.m_majorFixedText.TabIndex = 30;
            this.m_majorFixedText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnRequireNumbers);
            // 
            // m_minorFixedText
            // 
            this.m_minorFixedText.Location = new System.Drawing.Point(172, 49);
            this.m_minorFixedText.Name = "m_minorFixedText";
            this.m_minorFixedText.Size = new System.Drawing.Size(62, 20);
            this.m_minorFixedText.TabIndex = 31;
            this.m_minorFixedText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnRequireNumbers);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.m_autoScaleRadio);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.m_fixedScaleRadio);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.m_minFixedText);
            this.panel1.Controls.Add(this.m_maxFixedText);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(244, 87);
            this.panel1.TabIndex = 32;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.m_stepFixedRadio);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.m_stepAutoRadio);
            this.panel2.Controls.Add(this.m_majorFixedText);
            this.panel2.Controls.Add(this.m_minorFixedText);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 87);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(244, 78);
            this.panel2.TabIndex = 33;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.m_displayUnitDropdown);
            this.panel3.Controls.Add(this.m_useLogCheck);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 165);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(244, 58);
            this.panel3.TabIndex = 34;
            // 
            // m_displayUnitDropdown
            // 
            this.m_displayUnitDropdown.BackColor = System.Drawing.SystemColors.Control;
            this.m_displayUnitDropdown.ButtonImage = null;
            this.m_displayUnitDropdown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.m_displayUnitDropdown.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.m_displayUnitDropdown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.m_displayUnitDropdown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.m_displayUnitDropdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_displayUnitDropdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_displayUnitDropdown.ItemsPerRow = 1;
            this.m_displayUnitDropdown.Location = new System.Drawing.Point(83, 8);
            this.m_displayUnitDropdown.Name = "m_displayUnitDropdown";
            this.m_displayUnitDropdown.RespectImageSize = false;
            this.m_displayUnitDropdown.SelectedIndex = -1;
            this.m_displayUnitDropdown.SelectedValue = null;
            this.m_displayUnitDropdown.Size = new System.Drawing.Size(79, 23);
            this.m_displayUnitDropdown.TabIndex = 23;
            this.m_displayUnitDropdown.UseVisualStyleBackColor = false;
            // 
            // AxisScalePage
            // 
            this.AutoSize = true;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "AxisScalePage";
            this.Size = new System.Drawing.Size(244, 223);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton m_autoScaleRadio;
        private System.Windows.Forms.RadioButton m_fixedScaleRadio;
        private System.Windows.Forms.CheckBox m_useLogCheck;
        private SysaVo.WinForms.Internal.UI.DropDownImageButton m_displayUnitDropdown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton m_stepFixedRadio;
        private System.Windows.Forms.RadioButton m_stepAutoRadio;
        private System.Windows.Forms.TextBox m_minFixedText;
        private System.Windows.Forms.TextBox m_maxFixedText;
        private System.Windows.Forms.TextBox m_majorFixedText;
        private System.Windows.Forms.TextBox m_minorFixedText;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
    }
}
