using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace ValsaRa
{
    /// <summary>
    /// Deletes the shift statistics of several modules (after a change of the shift model) while
    /// it shows the progress, module by module. A module that is locked by another program keeps
    /// its data and counts as an error; the count is returned to the caller.
    /// </summary>
    public class frmDeleteStat : TransForm
    {
        private readonly TaldaTia Dstat;
        private readonly List<Guid> ModulIDs;
        private readonly List<int> ModulNrs;
        private int errors;

        private Label lblStep;
        private ProgressBar progress;

        /// <summary>
        /// Deletes the shift data of the modules (IDs and numbers in the same order) and returns
        /// the number of modules whose data could not be deleted.
        /// </summary>
        public static int DeleteShiftsOnly(IWin32Window Owner, TaldaTia Dstat, List<Guid> ModulIDs, List<int> ModulNrs)
        {
            using (frmDeleteStat frm = new frmDeleteStat(Dstat, ModulIDs, ModulNrs))
            {
                frm.ShowDialog(Owner);
                return frm.errors;
            }
        }

        private frmDeleteStat(TaldaTia Dstat, List<Guid> ModulIDs, List<int> ModulNrs)
        {
            this.Dstat = Dstat;
            this.ModulIDs = ModulIDs;
            this.ModulNrs = ModulNrs;
            lblStep = new Label { Name = "lblStep", Location = new Point(12, 12), Size = new Size(380, 20) };
            progress = new ProgressBar { Name = "progress", Location = new Point(12, 40), Size = new Size(380, 18), Minimum = 0, Maximum = Math.Max(1, ModulIDs.Count) };
            Controls.AddRange(new Control[] { lblStep, progress });
            ClientSize = new Size(404, 72);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmDeleteStat";
            Text = Translate("DeleteShiftStatistics", "Schicht-Statistik löschen");
            Translate();
            Shown += frmDeleteStat_Shown;
        }

        private void frmDeleteStat_Shown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                for (int i = 0; i < ModulIDs.Count; i++)
                {
                    lblStep.Text = string.Format(Translate("DeleteShiftStatisticsStep", "Modul {0} von {1}"), i + 1, ModulIDs.Count);
                    progress.Value = i;
                    // Let the window paint between the modules.
                    Application.DoEvents();
                    try
                    {
                        if (!Dstat.DeleteShiftData(ModulIDs[i], ModulNrs[i]))
                        {
                            errors++;
                        }
                    }
                    catch (Exception)
                    {
                        errors++;
                    }
                }
                progress.Value = progress.Maximum;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            DialogResult = errors == 0 ? DialogResult.OK : DialogResult.Abort;
            Close();
        }
    }
}
