using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Window of the trace log (who changed what in the database), opened from the tools menu: one
    /// page each for the database configuration, the logins, the confidential data and the backups
    /// and exports (the trees and the scheduler show their own changes).
    /// </summary>
    public class frmTraceLog : TransForm, SoftwareRightsAdjustable
    {
        private readonly Mekm3Sql database;
        private SoftwareUser softwareUser;
        private readonly TabControl tabLogs;
        private readonly ctrlTraceLog[] traceLogs;

        public frmTraceLog(Mekm3Sql Database, SoftwareUser SoftwareUser)
        {
            database = Database;
            softwareUser = SoftwareUser;
            traceLogs = new[] { TreeTypes.DBSettings, TreeTypes.Login, TreeTypes.ConfidentialLog, TreeTypes.BackupExportLog }
                .Select(t => new ctrlTraceLog { Name = "traceLog" + t, Dock = DockStyle.Fill, TreeType = t }).ToArray();
            tabLogs = new TabControl { Name = "tabLogs", Dock = DockStyle.Fill };
            string[] texts = { Translate("DbConfig", "Datenbankkonfiguration"), Translate("Login", "Anmeldungen"), Translate("ConfidentialLog", "Vertrauliche Daten"), Translate("BackupExportLog", "Sicherungen und Exporte") };
            for (int i = 0; i < traceLogs.Length; i++)
            {
                TabPage page = new TabPage(texts[i]) { Name = "tab" + traceLogs[i].TreeType };
                page.Controls.Add(traceLogs[i]);
                tabLogs.TabPages.Add(page);
            }
            tabLogs.SelectedIndexChanged += (s, e) => traceLogs[tabLogs.SelectedIndex].Activate(database, softwareUser);
            Controls.Add(tabLogs);
            ClientSize = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Icon = RessourceIcons.TraceLog;
            Name = "frmTraceLog";
            Text = Translate("TraceLog", "Trace-Log");
            Translate();
            Shown += (s, e) => traceLogs[tabLogs.SelectedIndex].Activate(database, softwareUser);
            FormClosing += (s, e) => { foreach (ctrlTraceLog traceLog in traceLogs) traceLog.Close(); };
        }

        /// <summary>
        /// Reloads the entries (the database reports new trace entries).
        /// </summary>
        public void RefreshData(bool ForceReload)
        {
            foreach (ctrlTraceLog traceLog in traceLogs.Where(t => t.Activated))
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
            foreach (ctrlTraceLog traceLog in traceLogs)
            {
                traceLog.SetSoftwareUser(softwareUser);
            }
        }
    }
}
