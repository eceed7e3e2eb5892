using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Settings of the selected users, batteries or software users, shown beside their master
    /// data: the roles and flags that UserRowCollection keeps for the whole selection (a mixed
    /// value shows as indeterminate). Users need at least one role; without one the role boxes
    /// are marked. A change of the software user's kind (program / API) changes which master
    /// data are mandatory and raises CriticalDataChanged.
    /// </summary>
    public class ctrlUserSettings : InitTransUser
    {
        private FlowLayoutPanel flowPanel;
        private CheckBox chkIsUser;
        private CheckBox chkIsMaster;
        private CheckBox chkIsGarage;
        private CheckBox chkIsLowSpeed;
        private CheckBox chkSwUserSoftware;
        private CheckBox chkSwUserApi;
        private CheckBox chkSwForceChangePassword;
        private CheckBox chkSwAutoLogout;
        private CheckBox chkAllowEmailReset;
        private CheckBox chkLocked;

        private bool Updating = false;
        private bool anyMandatoryFieldVisible = false;

        /// <summary>True while a user of the selection has no role, so the role boxes are marked.</summary>
        public bool AnyMandatoryFieldVisible { get { return anyMandatoryFieldVisible; } }

        public event EventHandler InvalidFieldsVisibleChanged;
        public event EventHandler CriticalDataChanged;

        public ctrlUserSettings()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll) Translate();
            }
        }

        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                bool user = UserType == UserTypes.User;
                bool sw = UserType == UserTypes.SwUser;
                chkIsUser.Visible = chkIsMaster.Visible = chkIsGarage.Visible = chkIsLowSpeed.Visible = user;
                chkSwUserSoftware.Visible = chkSwUserApi.Visible = chkSwForceChangePassword.Visible = chkSwAutoLogout.Visible = chkAllowEmailReset.Visible = sw;
                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        private CheckBox NewCheckBox(string Name, string Text)
        {
            CheckBox chk = new CheckBox();
            chk.AutoSize = true;
            chk.Name = Name;
            chk.Text = Text;
            chk.Margin = new Padding(5, 3, 15, 3);
            chk.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
            flowPanel.Controls.Add(chk);
            return chk;
        }

        private void InitializeComponent()
        {
            this.flowPanel = new FlowLayoutPanel();
            this.flowPanel.SuspendLayout();
            this.SuspendLayout();
            this.flowPanel.AutoSize = true;
            this.flowPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowPanel.Dock = DockStyle.Top;
            this.flowPanel.Name = "flowPanel";

            chkIsUser = NewCheckBox("chkIsUser", "Benutzer");
            chkIsMaster = NewCheckBox("chkIsMaster", "Master");
            chkIsGarage = NewCheckBox("chkIsGarage", "Werkstatt");
            chkIsLowSpeed = NewCheckBox("chkIsLowSpeed", "Langsamfahrt");
            chkSwUserSoftware = NewCheckBox("chkSwUserSoftware", "Programm-Anmeldung");
            chkSwUserApi = NewCheckBox("chkSwUserApi", "API-Anmeldung");
            chkSwForceChangePassword = NewCheckBox("chkSwForceChangePassword", "Passwort bei nächster Anmeldung ändern");
            chkSwAutoLogout = NewCheckBox("chkSwAutoLogout", "Automatisch abmelden");
            chkAllowEmailReset = NewCheckBox("chkAllowEmailReset", "Passwort per E-Mail zurücksetzen erlaubt");
            chkLocked = NewCheckBox("chkLocked", "Gesperrt");

            this.Controls.Add(this.flowPanel);
            this.Name = "ctrlUserSettings";
            this.flowPanel.ResumeLayout(false);
            this.flowPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating || !Activated) return;

            UserRowCollection rows = SelectedUserRows;
            Updating = true;
            try
            {
                bool any = rows != null && rows.Count > 0;
                flowPanel.Enabled = any;
                if (any)
                {
                    if (UserType == UserTypes.User)
                    {
                        chkIsUser.CheckState = rows.IsUser;
                        chkIsMaster.CheckState = rows.IsMaster;
                        chkIsGarage.CheckState = rows.IsGarage;
                        chkIsLowSpeed.CheckState = rows.IsLowSpeed;
                    }
                    else if (UserType == UserTypes.SwUser)
                    {
                        chkSwUserSoftware.CheckState = rows.IsSwUserSoftware;
                        chkSwUserApi.CheckState = rows.IsSwUserApi;
                        chkSwForceChangePassword.CheckState = rows.IsSwForceChangePassword;
                        chkSwAutoLogout.CheckState = rows.IsSwAutoLogout;
                        chkSwAutoLogout.Enabled = Database.LoginParam.SettingsParam.allowDisableAutoLogoutSwUser;
                        chkAllowEmailReset.CheckState = rows.AllowEmailReset;
                    }
                    chkLocked.CheckState = rows.Locked;
                }
            }
            finally
            {
                Updating = false;
            }
            MarkLabels();
        }

        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            UserRowCollection rows = SelectedUserRows;
            if (Updating || rows == null || rows.Count == 0) return;

            CheckBox chk = (CheckBox)sender;
            CheckState value = chk.Checked ? CheckState.Checked : CheckState.Unchecked;
            bool validMayBeChanged = false;
            bool masterOrGarageChanged = false;
            bool critical = false;

            if (chk == chkIsUser) { rows.IsUser = value; validMayBeChanged = true; }
            else if (chk == chkIsMaster) { rows.IsMaster = value; validMayBeChanged = masterOrGarageChanged = true; }
            else if (chk == chkIsGarage) { rows.IsGarage = value; validMayBeChanged = masterOrGarageChanged = true; }
            else if (chk == chkIsLowSpeed) { rows.IsLowSpeed = value; masterOrGarageChanged = true; }
            else if (chk == chkSwUserSoftware) { rows.IsSwUserSoftware = value; critical = true; }
            else if (chk == chkSwUserApi) { rows.IsSwUserApi = value; critical = true; }
            else if (chk == chkSwForceChangePassword) rows.IsSwForceChangePassword = value;
            else if (chk == chkSwAutoLogout) rows.IsSwAutoLogout = value;
            else if (chk == chkAllowEmailReset) rows.AllowEmailReset = value;
            else if (chk == chkLocked) { rows.Locked = value; validMayBeChanged = true; masterOrGarageChanged = true; }

            SetChanged(validMayBeChanged, masterOrGarageChanged);

            // The setters of IsUser/IsGarage may set other roles too, so the boxes are shown again.
            RefreshData(ValsaRa.SoftwareUser.ActualSoftwareUser, true);

            if (critical && CriticalDataChanged != null) CriticalDataChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Marks the role boxes red while a user of the selection has none of the roles user,
        /// master or garage (such a user is not valid), and reports when that state changes.
        /// </summary>
        public void MarkLabels()
        {
            bool missing = false;
            UserRowCollection rows = SelectedUserRows;
            if (UserType == UserTypes.User && rows != null && rows.Count > 0)
            {
                foreach (DataSetMekm3.UsersRow row in rows.Rows.Values)
                {
                    if (!row.IsUser && !row.IsMaster && !row.IsGarage) { missing = true; break; }
                }
            }

            Color back = missing ? Color.FromArgb(255, 160, 160) : Color.Empty;
            chkIsUser.BackColor = chkIsMaster.BackColor = chkIsGarage.BackColor = back;

            if (missing != anyMandatoryFieldVisible)
            {
                anyMandatoryFieldVisible = missing;
                if (InvalidFieldsVisibleChanged != null) InvalidFieldsVisibleChanged(this, EventArgs.Empty);
            }
        }
    }
}
