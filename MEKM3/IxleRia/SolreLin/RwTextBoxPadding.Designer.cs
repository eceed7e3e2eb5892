namespace IxleRia.SolreLin
{
    partial class RwTextBoxPadding
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private IxleRia.SolreLin.RwTextBox rwTextBox1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.rwTextBox1 = new IxleRia.SolreLin.RwTextBox();
            this.SuspendLayout();
            // 
            // rwTextBox1
            // 
            this.rwTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.rwTextBox1.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.rwTextBox1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.rwTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rwTextBox1.Location = new System.Drawing.Point(41, 46);
            this.rwTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.rwTextBox1.Name = "rwTextBox1";
            this.rwTextBox1.Size = new System.Drawing.Size(185, 13);
            this.rwTextBox1.TabIndex = 0;
            // 
            // RwTextBoxPadding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.rwTextBox1);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Name = "RwTextBoxPadding";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(407, 249);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
