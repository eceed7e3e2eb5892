using System.Drawing;
using System.Windows.Forms;

namespace MekmGlobalException
{
    /// <summary>
    /// Shows a long text (the details of an error) read-only. Save closes with OK, so the caller
    /// saves the text; Close closes with Cancel.
    /// </summary>
    public class frmText : MekmTranslator.TransForm
    {
        public frmText(string Caption, string Text)
        {
            InitializeComponent();
            Translate();
            this.Text = Caption;
            txtText.Text = (Text ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            txtText.Select(0, 0);
            btnClose.Text = MekmTranslator.CommonTranslations.Close;
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private TextBox txtText;
        private FlowLayoutPanel flowButtons;
        private Button btnSave;
        private Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtText = new TextBox();
            this.flowButtons = new FlowLayoutPanel();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.flowButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtText
            // 
            this.txtText.Dock = DockStyle.Fill;
            this.txtText.Font = new Font(FontFamily.GenericMonospace, 8.25F);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.ReadOnly = true;
            this.txtText.ScrollBars = ScrollBars.Both;
            this.txtText.TabIndex = 1;
            this.txtText.WordWrap = false;
            // 
            // flowButtons
            // 
            this.flowButtons.AutoSize = true;
            this.flowButtons.Controls.Add(this.btnClose);
            this.flowButtons.Controls.Add(this.btnSave);
            this.flowButtons.Dock = DockStyle.Bottom;
            this.flowButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flowButtons.Name = "flowButtons";
            this.flowButtons.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.DialogResult = DialogResult.OK;
            this.btnSave.MinimumSize = new Size(75, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Speichern...";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.MinimumSize = new Size(75, 23);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 0;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmText
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(640, 420);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.flowButtons);
            this.MinimizeBox = false;
            this.Name = "frmText";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.flowButtons.ResumeLayout(false);
            this.flowButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
