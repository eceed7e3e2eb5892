using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Window of the trace log (who changed what in the database), opened from the tools menu.
    /// </summary>
    public class frmTraceLog : TransForm, SoftwareRightsAdjustable
    {
        private readonly Mekm3Sql database;
        private SoftwareUser softwareUser;
        private ctrlTraceLog traceLog;

        public frmTraceLog(Mekm3Sql Database, SoftwareUser SoftwareUser)
        {
            database = Database;
            softwareUser = SoftwareUser;
            traceLog = new ctrlTraceLog { Name = "traceLog", Dock = DockStyle.Fill };
            Controls.Add(traceLog);
            ClientSize = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Icon = RessourceIcons.TraceLog;
            Name = "frmTraceLog";
            Text = Translate("TraceLog", "Trace-Log");
            Translate();
            Shown += (s, e) => traceLog.Activate(database, softwareUser);
            FormClosing += (s, e) => traceLog.Close();
        }

        /// <summary>
        /// Reloads the entries (the database reports new trace entries).
        /// </summary>
        public void RefreshData(bool ForceReload)
        {
            if (traceLog.Activated)
            {
                traceLog.RefreshData(softwareUser, ForceReload);
            }
        }

        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            this.softwareUser = softwareUser;
            if (softwareUser != null && !softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.HistoryWindowView))
            {
                Close();
                return;
            }
            traceLog.SetSoftwareUser(softwareUser);
        }
    }
}
