using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM_Communicator
{
    /// <summary>
    /// Reads the order files (*.mekc) of the communicator's folder into the order list at start,
    /// one after the other with a progress bar, and then the modules known from them. A file that
    /// cannot be read is reported at the end and left out.
    /// </summary>
    public class frmLoadDir : TransForm
    {
        private readonly ctrlOrders DcOrders;
        private readonly MEKM3.DbIcons.MekmIcons MekmIcons;
        private readonly string[] Files;
        private Label lblFile;
        private ProgressBar progressBar;

        public frmLoadDir(ctrlOrders DcOrders, MEKM3.DbIcons.MekmIcons MekmIcons, string[] Files)
        {
            this.DcOrders = DcOrders;
            this.MekmIcons = MekmIcons;
            this.Files = Files;
            lblFile = new Label { Name = "lblFile", Location = new Point(12, 9), Size = new Size(400, 18), AutoEllipsis = true };
            progressBar = new ProgressBar { Name = "progressBar", Location = new Point(12, 32), Size = new Size(400, 20), Minimum = 0, Maximum = Math.Max(1, Files.Length) };
            Controls.AddRange(new Control[] { lblFile, progressBar });
            ClientSize = new Size(424, 64);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmLoadDir";
            Text = Translate("ReadOrders", "Aufträge einlesen");
            Translate();
            Shown += frmLoadDir_Shown;
        }

        private void frmLoadDir_Shown(object sender, EventArgs e)
        {
            Refresh();
            List<string> failed = new List<string>();
            Exception firstError = null;
            foreach (string file in Files)
            {
                lblFile.Text = Path.GetFileName(file);
                lblFile.Refresh();
                try
                {
                    DcOrders.AddOrderXml(file);
                }
                catch (Exception ex)
                {
                    failed.Add(Path.GetFileName(file));
                    if (firstError == null)
                        firstError = ex;
                }
                progressBar.PerformStep();
                Application.DoEvents();
            }
            DcOrders.ClearExistingModules();
            DcOrders.LoadExistingModules();
            DcOrders.RefreshModulIcons();
            if (failed.Count > 0)
                MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ShowDetail, "Mobile Easykey Communicator",
                    Translate("ReadOrderError", "Fehler beim Einlesen der mekm-Dateien!") + "\n\n" + string.Join("\n", failed) + "\n\n" + MEKM3.MekmTools.GetExceptionMessage(firstError, "\n"), firstError);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
