using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;
using MEKM3.DbIcons;

namespace MEKM3
{
    /// <summary>
    /// Properties page of the modules tree: the icon and name of a module or a module group, and
    /// the type, profile, crash profile, disconnected and locked state of the selected modules
    /// (several at once through SelectedModulRows). The tree follows through
    /// ChangeTreeNodeIconName; every edit is saved at once.
    /// </summary>
    public partial class ctrlModulProperties : InitTransModul
    {
        /// <summary>
        /// Set while RefreshData fills the controls, so the change handlers do not write back.
        /// </summary>
        private bool Updating = false;

        /// <summary>
        /// Both start true so the first RefreshData fills the icon combos.
        /// </summary>
        private bool iconsAdded = true;
        private bool groupIconsAdded = true;

        private bool mayEdit = true;
        private bool mayDisconnect = true;
        private bool mayLock = true;

        /// <summary>
        /// The module type of each item of icmbModulType, by its index.
        /// </summary>
        private readonly List<int> modulTypes = new List<int>();

        public ctrlModulProperties()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll) Translate();
            }
        }

        protected override void PreTranslate()
        {
            Translate("Disconnected", "Abgemeldet");
            Translate("SecurityCheck", "Soll die Eigenschaft '{0}'\nfür {1} Module verändert werden?");
            base.PreTranslate();
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                lblIcon.Text = CommonTranslations.IconText + ":";
                lblName.Text = CommonTranslations.Name + ":";
                lblModulType.Text = CommonTranslations.ModulType + ":";
                lblProfile.Text = CommonTranslations.Profile + ":";
                lblCrashProfile.Text = CommonTranslations.CrashProfile + ":";
                chkDisconnected.Text = Translate("Disconnected", "Abgemeldet");
                chkLocked.Text = CommonTranslations.Locked;

                icmbIcons.ImageList = Database.Icons.iListIcons;
                icmbGroupIcons.ImageList = Database.Icons.iListIcons;
                icmbModulType.ImageList = Database.Icons.iListIcons;
                icmbIcons.Width = icmbGroupIcons.Width = MekmUserSettings.UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8;
                icmbIcons.ItemHeight = icmbGroupIcons.ItemHeight = icmbModulType.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                btnAddIcon.Size = new Size(icmbIcons.Height, icmbIcons.Height);
                Database.Icons.IconAdded += Icons_IconAdded;

                // The module types the program knows, with their names and icons.
                foreach (RENVATIX.DataSetLocal.DiModulTypesRow row in Database.Di.dsDi.DiModulTypes)
                {
                    if (GlobalModulTypes.GetPossibleProperties(row.ID) == GlobalModulTypes.PossiblePropertiesNone)
                        continue;
                    modulTypes.Add(row.ID);
                    icmbModulType.Items.Add(row.Icon, row.Name, row.Icon);
                }

                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        protected override void InitDispose()
        {
            Database.Icons.IconAdded -= Icons_IconAdded;
            base.InitDispose();
        }

        private void Icons_IconAdded(Guid IconID, MekmIcons.IconTypes IconType)
        {
            if (IconType == MekmIcons.IconTypes.Modules)
                iconsAdded = true;
            if (IconType == MekmIcons.IconTypes.ModulGroups)
                groupIconsAdded = true;
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating || !Activated) return;

            SetSoftwareRights(softwareUser);
            RefreshData();
        }

        private void RefreshData()
        {
            Updating = true;
            tableLayoutPanel1.SuspendLayout();
            try
            {
                if (iconsAdded)
                {
                    Database.Icons.IcmbGetIcons(icmbIcons, MekmIcons.IconTypes.Modules);
                    iconsAdded = false;
                }
                if (groupIconsAdded)
                {
                    Database.Icons.IcmbGetIcons(icmbGroupIcons, MekmIcons.IconTypes.ModulGroups);
                    groupIconsAdded = false;
                }

                DataSetMekm3.ModulGroupsRow group = RootSelected ? null : SelectedModulGroupRow;
                bool modules = !RootSelected && group == null && SelectedModulRows != null && SelectedModulRows.Count > 0;
                BackColor = modules && SelectedModulRows.Count > 1 ? Color.Moccasin : MekmColors.BackgroundLightGray;

                // A group shows its icon and name; a scope is shown but not edited.
                icmbGroupIcons.Visible = group != null;
                icmbIcons.Visible = group == null;
                if (group != null)
                {
                    icmbGroupIcons.SelectedIndex = icmbGroupIcons.Items.FindValue(group.Icon);
                    txtName.Text = group.Name;
                    SetPhoto(group.Icon, true);
                }
                else if (SelectedModulRow != null)
                {
                    icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedModulRow.Icon);
                    txtName.Text = SelectedModulRow.Name;
                    SetPhoto(SelectedModulRow.Icon, false);
                }
                else
                {
                    icmbIcons.SelectedIndex = -1;
                    txtName.Text = "";
                    SetPhoto(Guid.Empty, false);
                }
                bool editGroup = group != null && !group.IsScope && mayEdit;
                flowLayoutPanel1.Enabled = txtName.Enabled = editGroup || (SelectedModulRow != null && mayEdit);
                btnAddIcon.Visible = flowLayoutPanel1.Enabled;

                // Type, profiles and states of the selected modules (of one or several).
                lblModulType.Visible = icmbModulType.Visible = modules;
                chkDisconnected.Visible = chkLocked.Visible = modules;
                HybridProfileTypes? profileType = modules ? SelectedModulRows.HybridProfileType : null;
                HybridProfileTypes? crashProfileType = modules ? SelectedModulRows.CrashProfileType : null;
                lblProfile.Visible = tcmbProfile.Visible = profileType != null;
                lblCrashProfile.Visible = tcmbCrashProfile.Visible = crashProfileType != null;
                if (modules)
                {
                    icmbModulType.SelectedIndex = modulTypes.IndexOf(SelectedModulRows.ModulType);
                    icmbModulType.Enabled = mayEdit;
                    if (profileType != null)
                        LoadProfiles(tcmbProfile, profileType.Value, SelectedModulRows.Profile);
                    if (crashProfileType != null)
                        LoadProfiles(tcmbCrashProfile, crashProfileType.Value, SelectedModulRows.CrashProfile);
                    tcmbProfile.Enabled = tcmbCrashProfile.Enabled = mayEdit;
                    chkDisconnected.CheckState = SelectedModulRows.Disconnected;
                    chkDisconnected.Enabled = mayDisconnect;
                    chkLocked.CheckState = SelectedModulRows.Locked;
                    chkLocked.Enabled = mayLock;
                }
            }
            finally
            {
                tableLayoutPanel1.ResumeLayout(true);
                Height = tableLayoutPanel1.PreferredSize.Height;
                Updating = false;
            }
        }

        /// <summary>
        /// Fills a profile combo with the profiles of a type and shows the given one; a profile of
        /// another type, or the selection's "different" value, shows no profile.
        /// </summary>
        private void LoadProfiles(ctrlTreeCombo tcmb, HybridProfileTypes profileType, Guid profile)
        {
            // The image list measures the combo (CreateGraphics): only once the page has its
            // window, or Mono keeps the combo's window outside the page (never shown again).
            if (tcmb.ImageList == null && IsHandleCreated)
                tcmb.ImageList = Database.Icons.iListIcons;
            tcmb.LoadData(Database.dsMekm3.ProfileGroups,
                Database.dsMekm3.Profiles.Select("ProfileType = " + ((int)profileType).ToString()),
                true, "<< " + CommonTranslations.NoProfile + " >>", false, "", SoftwareUser.ActualSoftwareUser,
                SoftwareUser.ScopeRightNames.ProfilesView, SoftwareUser.ScopeRightNames.ProfilesAdd);
            try
            {
                tcmb.SelectedID = profile;
            }
            catch
            {
                tcmb.SelectedID = Guid.Empty;
            }
        }

        /// <summary>
        /// Shows the icon as a picture where the global settings say so and the icon has one.
        /// </summary>
        private void SetPhoto(Guid id, bool IsGroup)
        {
            Image image = null;
            if (id != Guid.Empty && (IsGroup ? MekmGlobalSettings.GlobalSettings.ctrlModulProperties_ViewModulgroupPicture : MekmGlobalSettings.GlobalSettings.ctrlModulProperties_ViewModulPicture))
                image = Database.Icons.GetPicture(id, false);
            picPng.Image = image;
            picPng.Visible = image != null;
            tableLayoutPanel1.ColumnStyles[2].Width = image != null ? image.Width + picPng.Margin.Horizontal : 0;
        }

        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (softwareUser == null || softwareUser.IsAdmin || SelectedModulRows == null)
            {
                mayEdit = mayDisconnect = mayLock = true;
                return;
            }
            List<Guid> scopes = SelectedModulRows.Scopes;
            mayEdit = softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesEdit, scopes);
            mayDisconnect = softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesDisconnected, scopes);
            mayLock = softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesLock, scopes);
        }

        /// <summary>
        /// Saves a change of the selected modules that their programming depends on (type,
        /// profiles): they are marked for programming, as the crash thresholds page does.
        /// </summary>
        private void SetChangedAndDirty()
        {
            SetChanged(true);
            foreach (DataSetMekm3.ModulesRow row in SelectedModulRows)
                Database.DxCenterView.taDxModulesStateProg.SetDirtyByModulID(row.ModulID);
        }

        /// <summary>
        /// The node's image key keeps its "X" (invalid) prefix and its "L" (several links) suffix
        /// around the new icon.
        /// </summary>
        private string IconKey(Guid icon)
        {
            string key = SelNode.ImageKey;
            return (key.StartsWith("X") ? "X" : "") + icon.ToString() + (key.EndsWith("L") ? "L" : "");
        }

        private void icmbIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating || SelectedModulRow == null || icmbIcons.SelectedIndex == -1)
                return;
            SelectedModulRow.Icon = icmbIcons.SelectedValue;
            SetPhoto(SelectedModulRow.Icon, false);
            SetChanged(false);
            ChangeTreeNodeIconName(IconKey(icmbIcons.SelectedValue), null);
        }

        private void icmbGroupIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating || SelectedModulGroupRow == null || icmbGroupIcons.SelectedIndex == -1)
                return;
            SelectedModulGroupRow.Icon = icmbGroupIcons.SelectedValue;
            SetPhoto(SelectedModulGroupRow.Icon, true);
            SetChanged(false);
            ChangeTreeNodeIconName(IconKey(icmbGroupIcons.SelectedValue), null);
        }

        private void btnAddIcon_Click(object sender, EventArgs e)
        {
            Guid newIconId;
            if (SelectedModulGroupRow != null)
            {
                newIconId = Database.Icons.AddIcon(this, MekmIcons.IconTypes.ModulGroups);
                if (newIconId != Guid.Empty)
                {
                    icmbGroupIcons.Items.Add(newIconId, "", newIconId);
                    icmbGroupIcons.SelectedValue = newIconId;
                }
            }
            else if (SelectedModulRow != null)
            {
                newIconId = Database.Icons.AddIcon(this, MekmIcons.IconTypes.Modules);
                if (newIconId != Guid.Empty)
                {
                    icmbIcons.Items.Add(newIconId, "", newIconId);
                    icmbIcons.SelectedValue = newIconId;
                }
            }
        }

        private void txtName_EditEnd(object sender, CancelEventArgs e)
        {
            if (Updating)
                return;
            if (SelectedModulGroupRow != null)
            {
                if (txtName.Text.Trim() == "")
                    return;
                SelectedModulGroupRow.Name = txtName.Text;
                SetChanged(false);
                ChangeTreeNodeIconName(null, txtName.Text);
            }
            else if (SelectedModulRow != null)
            {
                // A module without a name is invalid (IsModulValid): the tree marks it.
                SelectedModulRow.Name = txtName.Text;
                SetChanged(true);
                ChangeTreeNodeIconName(null, txtName.Text);
            }
        }

        private void icmbModulType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating || icmbModulType.SelectedIndex == -1)
                return;
            if (SecurityCheck(lblModulType.Text))
            {
                SelectedModulRows.ModulType = modulTypes[icmbModulType.SelectedIndex];
                SetChangedAndDirty();
            }
            // The profile rows follow the new type.
            RefreshData();
        }

        private void tcmbProfile_SelectedIDChanged(object sender, EventArgs e)
        {
            if (Updating)
                return;
            if (SecurityCheck(lblProfile.Text))
            {
                SelectedModulRows.Profile = tcmbProfile.SelectedID;
                SetChangedAndDirty();
            }
            else
                RefreshData();
        }

        private void tcmbCrashProfile_SelectedIDChanged(object sender, EventArgs e)
        {
            if (Updating)
                return;
            if (SecurityCheck(lblCrashProfile.Text))
            {
                SelectedModulRows.CrashProfile = tcmbCrashProfile.SelectedID;
                SetChangedAndDirty();
            }
            else
                RefreshData();
        }

        private void chkDisconnected_CheckStateChanged(object sender, EventArgs e)
        {
            if (Updating || chkDisconnected.CheckState == CheckState.Indeterminate)
                return;
            if (SecurityCheck(chkDisconnected.Text))
            {
                SelectedModulRows.Disconnected = chkDisconnected.CheckState;
                SetChanged(true);
            }
            else
                RefreshData();
        }

        private void chkLocked_CheckStateChanged(object sender, EventArgs e)
        {
            if (Updating || chkLocked.CheckState == CheckState.Indeterminate)
                return;
            if (SecurityCheck(chkLocked.Text))
            {
                SelectedModulRows.Locked = chkLocked.CheckState;
                SetChanged(true);
            }
            // A type without users keeps no lock: the box shows what was stored.
            RefreshData();
        }
    }
}
