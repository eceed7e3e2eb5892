using System;
using System.Drawing;
using System.Windows.Forms;

namespace MekmHelp
{
    /// <summary>
    /// Shown when no program is registered to open a PDF document (handbook, help): tells the
    /// user to install a PDF reader and links to a download page.
    /// </summary>
    public class frmNoAcrobatReader : MekmTranslator.TransForm
    {
        private const string ReaderDownloadUrl = "https://get.adobe.com/reader/";

        public frmNoAcrobatReader()
        {
            InitializeComponent();
            Translate();
            btnOK.Text = MekmTranslator.CommonTranslations.OK;
            lnkDownload.Text = ReaderDownloadUrl;
        }

        private void lnkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(ReaderDownloadUrl);
            }
            catch (Exception ex)
            {
                // No web browser registered either.
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox picInfo;
        private Label lblText;
        private LinkLabel lnkDownload;
        private Button btnOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.picInfo = new PictureBox();
            this.lblText = new Label();
            this.lnkDownload = new LinkLabel();
            this.btnOK = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.picInfo, 0, 0);
            this.tableLayoutPanel1.SetRowSpan(this.picInfo, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblText, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lnkDownload, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(6);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // picInfo
            // 
            this.picInfo.Image = SystemIcons.Information.ToBitmap();
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new Size(48, 48);
            this.picInfo.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picInfo.TabIndex = 0;
            this.picInfo.TabStop = false;
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.MaximumSize = new Size(360, 0);
            this.lblText.Name = "lblText";
            this.lblText.Padding = new Padding(0, 6, 0, 6);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "Zum Anzeigen des Dokuments wird ein PDF-Anzeigeprogramm benötigt.\nBitte installieren Sie ein PDF-Anzeigeprogramm, z.B. den Adobe Acrobat Reader:";
            // 
            // lnkDownload
            // 
            this.lnkDownload.AutoSize = true;
            this.lnkDownload.Name = "lnkDownload";
            this.lnkDownload.TabIndex = 2;
            this.lnkDownload.TabStop = true;
            this.lnkDownload.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkDownload_LinkClicked);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmNoAcrobatReader
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnOK;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNoAcrobatReader";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PDF-Anzeigeprogramm fehlt";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
