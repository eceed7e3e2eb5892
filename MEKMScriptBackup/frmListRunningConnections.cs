using System;
using System.Drawing;
using System.Windows.Forms;
using MEKM3.Remote.Client;
using MekmTranslator;
using ValsaRa;

namespace _MEKMScriptBackup
{
    /// <summary>
    /// Lists the other programs still logged in at the database (table DsysLogin) before a
    /// maintenance job starts on it. The list refreshes itself while it is open; the user goes on
    /// once the others have ended (or on purpose while they still run) or cancels.
    /// </summary>
    public class frmListRunningConnections : TransForm
    {
        private const int RefreshIntervalMs = 5000;

        private readonly MekmDsysLogin DsysLogin;
        private readonly MekmTcpNotifyClient NotifyClient;
        private Label lblInfo;
        private ListView lvConnections;
        private Button btnRefresh;
        private Button btnOK;
        private Button btnCancel;
        private Timer tmrRefresh;

        /// <summary>
        /// Shows the programs logged in at the database besides this one. With none and
        /// AlwaysShow false the job goes on at once (OK) without a dialog.
        /// </summary>
        /// <param name="NotifyClient">Notify client of the database: a notice of it refreshes the list at once (it is connected here when it is not yet).</param>
        /// <param name="DbVersion">Version of the database, shown in the title.</param>
        /// <param name="DsysLogin">Login of this program (its own row is not listed).</param>
        /// <param name="DsysConfig">Configuration of the database.</param>
        public static DialogResult ShowRunningConnections(Form Owner, MekmTcpNotifyClient NotifyClient, int DbVersion, MekmDsysLogin DsysLogin, MekmDsysConfig DsysConfig, bool AlwaysShow)
        {
            using (frmListRunningConnections frm = new frmListRunningConnections(NotifyClient, DbVersion, DsysLogin))
            {
                if (frm.FillList() == 0 && !AlwaysShow)
                    return DialogResult.OK;
                return frm.ShowDialog(Owner);
            }
        }

        private frmListRunningConnections(MekmTcpNotifyClient NotifyClient, int DbVersion, MekmDsysLogin DsysLogin)
        {
            this.DsysLogin = DsysLogin;
            this.NotifyClient = NotifyClient;
            lblInfo = new Label { Name = "lblInfo", Location = new Point(12, 9), Size = new Size(560, 36), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            lvConnections = new ListView { Name = "lvConnections", Location = new Point(12, 48), Size = new Size(560, 220), View = View.Details, FullRowSelect = true, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            lvConnections.Columns.Add(Translate("ColProgram", "Programm"), 130);
            lvConnections.Columns.Add(Translate("ColHost", "Computer"), 120);
            lvConnections.Columns.Add(Translate("ColUser", "Benutzer"), 140);
            lvConnections.Columns.Add(Translate("ColStart", "Gestartet"), 80);
            lvConnections.Columns.Add(Translate("ColLastContact", "Letzter Kontakt"), 80);
            btnRefresh = new Button { Name = "btnRefresh", Text = "Aktualisieren", Location = new Point(12, 278), Size = new Size(100, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btnOK = new Button { Name = "btnOK", Text = "Fortfahren", Location = new Point(406, 278), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(492, 278), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            tmrRefresh = new Timer { Interval = RefreshIntervalMs };
            btnRefresh.Click += (s, e) => FillList();
            tmrRefresh.Tick += (s, e) => FillList();
            Controls.AddRange(new Control[] { lblInfo, lvConnections, btnRefresh, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(584, 315);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmListRunningConnections";
            Text = Translate("RunningConnections", "Angemeldete Programme") + " (DB " + DbVersion + ")";
            Translate();
            Shown += frmListRunningConnections_Shown;
            FormClosed += (s, e) => tmrRefresh.Stop();
        }

        private void frmListRunningConnections_Shown(object sender, EventArgs e)
        {
            if (NotifyClient != null)
            {
                NotifyClient.Notify += (s, a) => { if (!IsDisposed) FillList(); };
                try
                {
                    if (!NotifyClient.Connected)
                        NotifyClient.Connect();
                }
                catch (Exception)
                {
                    // No notify service: the timer alone refreshes the list.
                }
            }
            tmrRefresh.Start();
        }

        /// <summary>Reads the logins anew; returns the number of other programs still running.</summary>
        private int FillList()
        {
            DateTime alive = DateTime.UtcNow.AddMinutes(-MekmDsysLogin.LockTimeoutMinutes);
            lvConnections.BeginUpdate();
            try
            {
                lvConnections.Items.Clear();
                foreach (DataSetDsysLogin.DsysLoginRow row in DsysLogin.GetData())
                {
                    if (row.ID == DsysLogin.LoginID || row.LastContact < alive)
                        continue;
                    ListViewItem item = new ListViewItem(row.ProgramName);
                    item.SubItems.Add(row.HostName);
                    item.SubItems.Add(row.UserName);
                    item.SubItems.Add(row.StartTime.ToLocalTime().ToString("g"));
                    item.SubItems.Add(row.LastContact.ToLocalTime().ToString("T"));
                    lvConnections.Items.Add(item);
                }
            }
            finally
            {
                lvConnections.EndUpdate();
            }
            int count = lvConnections.Items.Count;
            lblInfo.Text = count == 0
                ? Translate("NoOtherConnections", "Kein anderes Programm ist an der Datenbank angemeldet.")
                : Translate("OtherConnections", "Diese Programme sind noch an der Datenbank angemeldet. Bitte beenden Sie sie, bevor Sie fortfahren.");
            return count;
        }
    }
}
