using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Shows the images stored with a log entry (up to five, each with its caption) together with
    /// the module, the action and the comments of the entry.
    /// </summary>
    public class frmLogImages : TransForm
    {
        private PictureBox picModul;
        private Label lblModul;
        private PictureBox picAction;
        private Label lblAction;
        private Label lblComments;
        private FlowLayoutPanel flowImages;
        private Button btnClose;

        public frmLogImages()
            : this(null, Guid.Empty, 0, DateTime.MinValue, null, "", null, "", null, null)
        {
        }

        public frmLogImages(MekmDx Dx, Guid ModulID, int MemPos, DateTime LogTime, Image ModulImage, string ModulText, Image ActionImage, string ActionText, string Comment, string Comment2)
        {
            picModul = new PictureBox { Name = "picModul", Location = new Point(12, 12), Size = new Size(16, 16), SizeMode = PictureBoxSizeMode.Zoom, Image = ModulImage };
            lblModul = new Label { Name = "lblModul", Location = new Point(34, 12), Size = new Size(300, 18), Text = ModulText };
            picAction = new PictureBox { Name = "picAction", Location = new Point(340, 12), Size = new Size(16, 16), SizeMode = PictureBoxSizeMode.Zoom, Image = ActionImage };
            lblAction = new Label { Name = "lblAction", Location = new Point(362, 12), Size = new Size(300, 18), Text = ActionText + "  " + (LogTime == DateTime.MinValue ? "" : LogTime.ToLocalTime().ToString()) };
            lblComments = new Label { Name = "lblComments", Location = new Point(12, 36), Size = new Size(650, 36) };
            flowImages = new FlowLayoutPanel { Name = "flowImages", Location = new Point(12, 78), Size = new Size(650, 330), AutoScroll = true, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            btnClose = new Button { Name = "btnClose", Location = new Point(582, 416), Size = new Size(80, 25), DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Controls.AddRange(new Control[] { picModul, lblModul, picAction, lblAction, lblComments, flowImages, btnClose });
            CancelButton = btnClose;
            ClientSize = new Size(674, 453);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmLogImages";
            Text = "Bilder";
            Translate();
            btnClose.Text = CommonTranslations.Close;

            // Comments are listed one a line, the first before the second.
            lblComments.Text = (Comment ?? "") + (string.IsNullOrEmpty(Comment2) ? "" : "\n" + Comment2);

            DataSetDx.DxLogImagesRow row = Dx?.GetDxLogImageRow(ModulID, MemPos, LogTime);
            if (row == null) return;
            AddImage(row, row.Table.Columns["Image1"], row.Table.Columns["Caption1"]);
            AddImage(row, row.Table.Columns["Image2"], row.Table.Columns["Caption2"]);
            AddImage(row, row.Table.Columns["Image3"], row.Table.Columns["Caption3"]);
            AddImage(row, row.Table.Columns["Image4"], row.Table.Columns["Caption4"]);
            AddImage(row, row.Table.Columns["Image5"], row.Table.Columns["Caption5"]);
        }

        /// <summary>Adds one image with its caption; an empty image column adds nothing.</summary>
        private void AddImage(DataSetDx.DxLogImagesRow row, System.Data.DataColumn colImage, System.Data.DataColumn colCaption)
        {
            if (row.IsNull(colImage)) return;
            byte[] data = (byte[])row[colImage];
            if (data.Length == 0) return;
            GroupBox group = new GroupBox { Size = new Size(310, 260), Text = row.IsNull(colCaption) ? "" : (string)row[colCaption] };
            PictureBox pic = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            using (MemoryStream ms = new MemoryStream(data))
                pic.Image = new Bitmap(Image.FromStream(ms));
            group.Controls.Add(pic);
            flowImages.Controls.Add(group);
        }
    }
}
