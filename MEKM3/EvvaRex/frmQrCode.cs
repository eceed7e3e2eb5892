using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MekmTranslator;
using QRCoder;

namespace EvvaRex
{
    /// <summary>
    /// The pairing code of the mobile app (MEKM APP) as a QR code: the value that the API 2 driver
    /// stores as the database parameter "AppQrCode".
    /// </summary>
    public class frmQrCode : TransForm
    {
        private PictureBox picQrCode;

        public frmQrCode(string QrCode)
        {
            Image image;
            // QRCoder's PNG renderer writes each module's pixels itself (its GDI+ renderer widens every module
            // by a pixel where GDI+ is libgdiplus, so that dense codes cannot be read there).
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(QrCode, QRCodeGenerator.ECCLevel.M))
            {
                image = Image.FromStream(new MemoryStream(new PngByteQRCode(data).GetGraphic(4)));
            }
            picQrCode = new PictureBox { Name = "picQrCode", Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White, Image = image };
            Controls.Add(picQrCode);
            ClientSize = image.Size;
            Name = "frmQrCode";
            Translate();
            Text = Translate("Title", "MEKM APP: QR-Code");
        }
    }
}
