/*
 * Shows a dialog in which the user either picks an existing profile of the given profile type or
 * names a new profile and picks the group to create it in. The constructor stores the database,
 * scopes and profile type, fits the two tree combos to the icon height, keeps the window on
 * screen, fills both combos and fixes the window height. After the dialog closes, the caller reads
 * ProfileID for the copy option, or NewProfileParentGroup, NewProfileParentScope and
 * NewProfileName for the new-profile option. The three event handlers enable btnOK only when the
 * chosen option has a selection, and for a new profile also a name.
 */
using MEKM3;
using MekmTranslator;
using System;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class frmModuleCrashRemoteTeach_CopyToProfile : TransForm
    {
        /// <summary>
        /// Set while the constructor writes the default name, so that txtNewProfileName_TextChanged
        /// does not switch the choice to the new-profile option.
        /// </summary>
        bool initializing = false;
        Mekm3Sql database;
        System.Collections.Generic.List<Guid> scopes;
        HybridProfileTypes profileType;

        /// <summary>
        /// Leaves database, scopes and profileType unset and loads no combo data.
        /// </summary>
        public frmModuleCrashRemoteTeach_CopyToProfile()
        {
            // Dieser Aufruf ist für den Designer erforderlich.
            InitializeComponent();

            Translate();
        }

        public frmModuleCrashRemoteTeach_CopyToProfile(Mekm3Sql Database, Guid ModulID,
            HybridProfileTypes ProfileType, string NewName, System.Drawing.Point LinksOben,
            System.Collections.Generic.List<Guid> Scopes, ValsaRa.SoftwareUser ActualSoftwareUser)
        {
            // Dieser Aufruf ist für den Designer erforderlich.
            InitializeComponent();

            Translate();

            // The designer gives these controls a fixed width of 100; filling makes them stretch
            // with the table column.
            txtNewProfileName.Dock = DockStyle.Fill;
            tvcmbProfiles.Dock = DockStyle.Fill;
            tvcmbGroups.Dock = DockStyle.Fill;

            database = Database;
            scopes = Scopes;
            profileType = ProfileType;

            tvcmbProfiles.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
            tvcmbProfiles.ElementIDName = "ProfileID";
            tvcmbProfiles.ElementParentName = "ParentGroup";
            tvcmbProfiles.ImageList = database.Icons.iListIcons;
            tvcmbGroups.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
            tvcmbGroups.ImageList = database.Icons.iListIcons;
            tvcmbGroups.RootIcon = MekmGuids.GuidProfileIcon.ToString();

            // Rows 0 and 2 hold the combos, so their height follows the icon size; with IconHeight
            // 16 and a vertical margin of 6 the row is 16 + 6 + 6 = 28.
            tableLayoutPanel4.RowStyles[0].Height = MekmUserSettings.UserSettings.IconHeight + 6 + tvcmbProfiles.Margin.Vertical;
            tableLayoutPanel4.RowStyles[2].Height = MekmUserSettings.UserSettings.IconHeight + 6 + tvcmbGroups.Margin.Vertical;

            // links oben positionieren
            Left = LinksOben.X;
            Top = LinksOben.Y;
            // Moves the window back inside the working area of the screen that holds the requested
            // corner; with a right edge of 1920, a width of 700 and Left 1500, Left becomes 1220.
            if (Right > System.Windows.Forms.Screen.FromPoint(LinksOben).WorkingArea.Right)
            {
                Left = System.Windows.Forms.Screen.FromPoint(LinksOben).WorkingArea.Right - Width;
            }
            if (Bottom > System.Windows.Forms.Screen.FromPoint(LinksOben).WorkingArea.Bottom)
            {
                Top = System.Windows.Forms.Screen.FromPoint(LinksOben).WorkingArea.Bottom - Height;
            }

            initializing = true;
            txtNewProfileName.Text = NewName;
            LoadIcmbProfiles(profileType, ModulID, ActualSoftwareUser);
            initializing = false;

            // Non-client height plus the group box, the OK/Cancel row and padding; setting the
            // minimum and maximum to this value allows resizing in width only.
            int height = Height - base.ClientSize.Height
                + groupSelectSource.Height + groupSelectSource.Margin.Vertical
                + tableLayoutOkCancel.Height + tableLayoutOkCancel.Margin.Vertical
                + Padding.Vertical + 6;
            this.MinimumSize = new System.Drawing.Size(0, height);
            this.MaximumSize = new System.Drawing.Size(int.MaxValue, height);
        }

        public Guid ProfileID
        {
            get
            {
                // Guid.Empty means the new-profile option is active or no profile is selected.
                if (optNewProfileIn.Checked || tvcmbProfiles.SelectedNode == null)
                {
                    return Guid.Empty;
                }
                else
                {
                    return tvcmbProfiles.SelectedID;
                }
            }
        }

        public Guid NewProfileParentGroup
        {
            get
            {
                // Guid.Empty can also be the synthetic root group added in LoadIcmbProfiles, so it
                // does not by itself mean the copy option.
                if (optCopy.Checked || tvcmbGroups.SelectedNode == null)
                {
                    return Guid.Empty;
                }
                else
                {
                    return tvcmbGroups.SelectedID;
                }
            }
        }

        public Guid NewProfileParentScope
        {
            get
            {
                if (optCopy.Checked || tvcmbGroups.SelectedNode == null)
                {
                    return Guid.Empty;
                }
                else
                {
                    return tvcmbGroups.SelectedScopeID;
                }
            }
        }

        public string NewProfileName
        {
            get
            {
                return txtNewProfileName.Text;
            }
        }

        private void LoadIcmbProfiles(HybridProfileTypes ProfileType, System.Guid ModulID, ValsaRa.SoftwareUser ActualSoftwareUser)
        {
            DataSetMekm3.ModulesRow rModule = database.dsMekm3.Modules.FindByModulID(ModulID);

            // Only profiles whose ProfileType column equals the enum's integer value are offered,
            // with the view right and the edit right passed to the combo.
            tvcmbProfiles.LoadData(
                database.dsMekm3.ProfileGroups,
                database.dsMekm3.Profiles.Select("ProfileType = " + ((int)ProfileType).ToString()),
                false, "", false, "", ActualSoftwareUser,
                ValsaRa.SoftwareUser.ScopeRightNames.ProfilesView,
                ValsaRa.SoftwareUser.ScopeRightNames.ProfilesEdit);

            // If the module row is not found or its Profile value cannot be read, the exception is
            // caught and no profile is preselected.
            try
            {
                tvcmbProfiles.Scopes = scopes;
                tvcmbProfiles.SelectedID = rModule.Profile;
            }
            catch (Exception)
            {
                tvcmbProfiles.SelectedID = Guid.Empty;
            }

            // A separate table starts with a root row whose ID is Guid.Empty and whose name is the
            // translated profiles caption, followed by every profile group; tvcmbGroups allows
            // Guid.Empty, so this root can be selected.
            var tvGroups = new DataSetMekm3.ProfileGroupsDataTable();
            tvGroups.AddProfileGroupsRow(Guid.Empty, (byte[])null, MekmGuids.GuidProfileIcon, MekmTranslator.CommonTranslations.Profiles, "", Guid.Empty, true, Guid.Empty);
            foreach (DataSetMekm3.ProfileGroupsRow row in database.dsMekm3.ProfileGroups)
            {
                tvGroups.AddProfileGroupsRow(row.GroupID, (byte[])null, row.Icon, row.Name, row.Description, row.Parent, row.IsScope, row.ParentScope);
            }

            // Both right parameters are the edit right here, unlike the profile combo.
            tvcmbGroups.LoadData(
                tvGroups, null,
                false, "", false, "", ActualSoftwareUser,
                ValsaRa.SoftwareUser.ScopeRightNames.ProfilesEdit,
                ValsaRa.SoftwareUser.ScopeRightNames.ProfilesEdit);

            try
            {
                tvcmbGroups.Scopes = scopes;
                // A null or empty scopes list throws here, and the root group is selected instead.
                tvcmbGroups.SelectedID = scopes[0];
            }
            catch (Exception)
            {
                tvcmbGroups.SelectedID = Guid.Empty;
            }
        }

        private void txtNewProfileName_TextChanged(object sender, EventArgs e)
        {
            // Typing a name selects the new-profile option.
            if (!initializing && !optNewProfileIn.Checked)
            {
                optNewProfileIn.Checked = true;
            }

            btnOK.Enabled = optCopy.Checked || txtNewProfileName.Text.Length > 0;
        }

        private void optNewProfile_CheckedChanged(object sender, EventArgs e)
        {
            // Wired only to optNewProfileIn, but it also runs when optCopy is checked, because
            // checking one radio button unchecks the other in the same panel.
            tvcmbProfiles.Enabled = optCopy.Checked;
            bool IsChecked;
            lblNewProfileName.Enabled = tvcmbGroups.Enabled = txtNewProfileName.Enabled = IsChecked = optNewProfileIn.Checked;

            if (IsChecked)
            {
                btnOK.Enabled = (tvcmbGroups.SelectedNode != null) && (txtNewProfileName.Text.Length > 0);
            }
            else
            {
                btnOK.Enabled = tvcmbProfiles.SelectedNode != null;
            }
        }

        private void tvcmbGroups_SelectedIDChanged(object sender, EventArgs e)
        {
            // Applies the same OK rule as optNewProfile_CheckedChanged whenever the group
            // selection changes.
            if (optNewProfileIn.Checked)
            {
                btnOK.Enabled = (tvcmbGroups.SelectedNode != null) && (txtNewProfileName.Text.Length > 0);
            }
            else
            {
                btnOK.Enabled = tvcmbProfiles.SelectedNode != null;
            }
        }
    }
}
