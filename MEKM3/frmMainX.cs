using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// A further main view of the open database in its own window (Windows menu "new window");
    /// its tabs are kept under its name like those of the two main views.
    /// </summary>
    public class frmMainX : TransForm, SoftwareRightsAdjustable
    {
        private readonly ctrlMain mainView;
        private readonly Mekm3Sql database;

        public string MainName { get; }

        public frmMainX(string MainName, Mekm3Sql Database, SoftwareUser SoftwareUser, string SelectedTabs)
        {
            this.MainName = MainName;
            database = Database;
            mainView = new ctrlMain { Name = MainName, Dock = DockStyle.Fill, SuspendDrawingWhileDeactivated = true };
            Controls.Add(mainView);
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            Name = MainName;
            Icon = frmMain.FrmMainInstance?.Icon;
            KeyPreview = true;
            Translate();

            mainView.SetBackgroundService(frmMain.backgroundService);
            mainView.Activate(Database, SoftwareUser);
            if (!string.IsNullOrEmpty(SelectedTabs))
            {
                mainView.SelectedTabs = SelectedTabs;
            }
            mainView.Pinned = MekmUserSettings.UserSettings.RestoreSplitter(mainView.splitContainerCtrlMain, MainName);
            mainView.AutoOpenReady = true;
            KeyDown += (s, e) => mainView.BeforeKeyDown(e);
            FormClosed += (s, e) => mainView.Close();
        }

        public string GetSelectedTabs()
        {
            return mainView.SelectedTabs;
        }

        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            mainView.SetSoftwareRights(softwareUser);
        }
    }
}
