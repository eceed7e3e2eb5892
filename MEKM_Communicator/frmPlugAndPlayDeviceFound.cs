using System;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM_Communicator
{
    /// <summary>
    /// Asks what a newly plugged-in FTDI device of unknown type is: the program cable, the
    /// infrared cable or a foreign device (its port is then ignored). Cancel leaves the port for
    /// the next plug-in.
    /// </summary>
    public class frmPlugAndPlayDeviceFound : TransForm
    {
        public enum PlugAndPlayDeviceFoundResults
        {
            Cancel,
            Cable,
            Infrared,
            Foreign,
        }

        private PlugAndPlayDeviceFoundResults result = PlugAndPlayDeviceFoundResults.Cancel;
        private Label lblInfo;
        private Button btnCable;
        private Button btnInfrared;
        private Button btnForeign;
        private Button btnCancel;

        /// <summary>Shows the question for the device on the port and returns the answer.</summary>
        public static PlugAndPlayDeviceFoundResults GetDeviceType(IWin32Window Owner, string Portname)
        {
            using (frmPlugAndPlayDeviceFound frm = new frmPlugAndPlayDeviceFound(Portname))
            {
                frm.ShowDialog(Owner);
                return frm.result;
            }
        }

        private frmPlugAndPlayDeviceFound(string Portname)
        {
            lblInfo = new Label { Name = "lblInfo", Location = new Point(12, 9), Size = new Size(400, 40) };
            btnCable = new Button { Name = "btnCable", Text = "Programmierkabel", Location = new Point(12, 58), Size = new Size(400, 30), Image = Properties.Resources.ProgramCable.ToBitmap(), ImageAlign = ContentAlignment.MiddleLeft };
            btnInfrared = new Button { Name = "btnInfrared", Text = "Infrarotkabel", Location = new Point(12, 94), Size = new Size(400, 30), Image = Properties.Resources.InfraredCable.ToBitmap(), ImageAlign = ContentAlignment.MiddleLeft };
            btnForeign = new Button { Name = "btnForeign", Text = "Fremdes Gerät (Anschluss nicht mehr abfragen)", Location = new Point(12, 130), Size = new Size(400, 30) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(332, 172), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnCable.Click += (s, e) => Answer(PlugAndPlayDeviceFoundResults.Cable);
            btnInfrared.Click += (s, e) => Answer(PlugAndPlayDeviceFoundResults.Infrared);
            btnForeign.Click += (s, e) => Answer(PlugAndPlayDeviceFoundResults.Foreign);
            Controls.AddRange(new Control[] { lblInfo, btnCable, btnInfrared, btnForeign, btnCancel });
            CancelButton = btnCancel;
            ClientSize = new Size(424, 209);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmPlugAndPlayDeviceFound";
            Text = "Mobile Easykey Communicator";
            Translate();
            lblInfo.Text = string.Format(Translate("DeviceFound", "An {0} wurde ein neues Gerät gefunden. Was ist angeschlossen?"), Portname);
        }

        private void Answer(PlugAndPlayDeviceFoundResults Result)
        {
            result = Result;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
