using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Small window at the bottom right of the screen that reports new alarms of modules, users
    /// and batteries since the last ones the user acknowledged, checked again every minute. The
    /// kinds shown follow the global settings (warnings, alarms, overdue, resets, limits, crashes).
    /// "Show" opens the alarm centre, "OK" acknowledges: the newest alarm IDs are kept, per
    /// software user in the database or, without login, in the user's settings. Closing only
    /// hides the window; frmMain ends it with ReallyClose.
    /// </summary>
    public class frmAlarmPopup : TransForm
    {
        private readonly frmMain main;
        private readonly Mekm3Sql database;
        private readonly SoftwareUser softwareUser;
        private int lastModulPopupID;
        private int lastUserPopupID;
        private int lastBatteryPopupID;
        private ValsaRaAlarm_T.NewAlarms newAlarms;
        private bool reallyClose;

        private Label lblText;
        private Button btnShow;
        private Button btnOK;
        private Timer tmrCheck;

        public frmAlarmPopup()
        {
            InitializeComponent();
        }

        public frmAlarmPopup(frmMain Main, Mekm3Sql Database, SoftwareUser SoftwareUser)
            : this()
        {
            main = Main;
            database = Database;
            softwareUser = SoftwareUser;
            TopMost = MekmGlobalSettings.GlobalSettings.ShowPopupOnTopAlways;
        }

        private void InitializeComponent()
        {
            lblText = new Label();
            btnShow = new Button();
            btnOK = new Button();
            tmrCheck = new Timer();
            SuspendLayout();

            lblText.Location = new Point(12, 12);
            lblText.Size = new Size(296, 96);
            lblText.Name = "lblText";

            btnShow.Location = new Point(132, 116);
            btnShow.Size = new Size(85, 25);
            btnShow.Name = "btnShow";
            btnShow.Text = "Anzeigen";
            btnShow.Click += btnShow_Click;

            btnOK.Location = new Point(223, 116);
            btnOK.Size = new Size(85, 25);
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;

            tmrCheck.Interval = 60000;
            tmrCheck.Tick += tmrCheck_Tick;

            ClientSize = new Size(320, 153);
            Controls.Add(lblText);
            Controls.Add(btnShow);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Name = "frmAlarmPopup";
            Text = "Alarme";
            FormClosing += frmAlarmPopup_FormClosing;
            ResumeLayout(false);
        }

        /// <summary>
        /// Starts watching for alarms newer than these IDs and shows the window when there are any.
        /// </summary>
        public void ShowPopups(int LastModulPopupID, int LastUserPopupID, int LastBatteryPopupID)
        {
            lastModulPopupID = LastModulPopupID;
            lastUserPopupID = LastUserPopupID;
            lastBatteryPopupID = LastBatteryPopupID;
            CheckAlarms();
            tmrCheck.Start();
        }

        /// <summary>
        /// New alarms were reported by the database: checked at once instead of at the next minute.
        /// </summary>
        public void RefreshPopups()
        {
            CheckAlarms();
        }

        private void tmrCheck_Tick(object sender, EventArgs e)
        {
            CheckAlarms();
        }

        private void CheckAlarms()
        {
            if (database == null || database.DbAlarm == null)
            {
                return;
            }
            try
            {
                newAlarms = database.DbAlarm.CountNewAlarmsByLevel(softwareUser, lastBatteryPopupID, lastUserPopupID, lastModulPopupID);
            }
            catch (Exception ex)
            {
                Console.WriteLine("frmAlarmPopup: " + ex.Message);
                return;
            }
            if (newAlarms == null || newAlarms.PopupCount <= 0)
            {
                return;
            }
            lblText.Text = FormatCount(CommonTranslations.Modules, newAlarms.ModulAlarms)
                + FormatCount(CommonTranslations.Users, newAlarms.UserAlarms)
                + FormatCount(CommonTranslations.Batteries, newAlarms.BatteryAlarms);
            Rectangle area = Screen.FromControl(main).WorkingArea;
            Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
            if (!Visible)
            {
                Show(MekmGlobalSettings.GlobalSettings.ShowPopupOnTopMekm ? main : null);
            }
        }

        private string FormatCount(string title, ValsaRaAlarm_T.NewAlarmTypes alarms)
        {
            if (alarms.TotalCount <= 0)
            {
                return "";
            }
            MekmGlobalSettings settings = MekmGlobalSettings.GlobalSettings;
            string text = title + ": " + alarms.TotalCount.ToString();
            if (settings.ShowPopupAlarm && alarms.Alarms > 0) text += "\n   " + CommonTranslations.Alarms + ": " + alarms.Alarms;
            if (settings.ShowPopupWarning && alarms.Warnings > 0) text += "\n   " + CommonTranslations.Warning + ": " + alarms.Warnings;
            if (settings.ShowPopupOverdue && alarms.Overdues > 0) text += "\n   " + CommonTranslations.Overdue + ": " + alarms.Overdues;
            if (settings.ShowPopupCrash && alarms.Crashes > 0) text += "\n   " + CommonTranslations.Crashes + ": " + alarms.Crashes;
            if (settings.ShowPopupReset && alarms.Resets > 0) text += "\n   " + CommonTranslations.ResetAlarm + ": " + alarms.Resets;
            if (settings.ShowPopupLimit && alarms.LimitChanged > 0) text += "\n   " + Translate("LimitChanged", "Grenzwerte geändert") + ": " + alarms.LimitChanged;
            return text + "\n";
        }

        /// <summary>
        /// The newest alarms shown count as seen; they are kept for the next start.
        /// </summary>
        private void Acknowledge()
        {
            if (newAlarms == null)
            {
                return;
            }
            lastModulPopupID = Math.Max(lastModulPopupID, newAlarms.ModulAlarms.MaxAlarmID);
            lastUserPopupID = Math.Max(lastUserPopupID, newAlarms.UserAlarms.MaxAlarmID);
            lastBatteryPopupID = Math.Max(lastBatteryPopupID, newAlarms.BatteryAlarms.MaxAlarmID);
            try
            {
                if (softwareUser == null || softwareUser.IsDefaultUser)
                {
                    MekmUserSettingsPerDatabase perDatabase = MekmUserSettings.UserSettings[database.DatabaseName];
                    perDatabase.LastFirstPopupAlarmID = lastModulPopupID;
                    perDatabase.LastFirstUserPopupAlarmID = lastUserPopupID;
                    perDatabase.LastFirstBatteryPopupAlarmID = lastBatteryPopupID;
                }
                else
                {
                    database.DbAlarm.SetLastModulPopupID(softwareUser.UserID, lastModulPopupID);
                    database.DbAlarm.SetLastUserPopupID(softwareUser.UserID, lastUserPopupID);
                    database.DbAlarm.SetLastBatteryPopupID(softwareUser.UserID, lastBatteryPopupID);
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.Unknown, Text, ex);
            }
            newAlarms = null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Acknowledge();
            Hide();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ctrlMain.MainTrees tree = ctrlMain.MainTrees.Modules;
            if (newAlarms != null && newAlarms.ModulAlarms.TotalCount == 0)
            {
                tree = newAlarms.UserAlarms.TotalCount > 0 ? ctrlMain.MainTrees.Users : ctrlMain.MainTrees.Batteries;
            }
            Acknowledge();
            Hide();
            main.MainWindow1.Goto(tree, ctrlMain.SubTabs.AlarmCenter);
            main.Activate();
        }

        private void frmAlarmPopup_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!reallyClose && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// Ends the window (database closed or another user logged in).
        /// </summary>
        public void ReallyClose()
        {
            reallyClose = true;
            tmrCheck.Stop();
            Close();
        }
    }
}
