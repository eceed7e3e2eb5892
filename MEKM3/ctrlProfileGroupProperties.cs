/*
 * Shows and edits the icon, name and description of the selected profile group row. Init builds
 * the controls, binds the icon combo to the database icon list, sizes it from the user's icon
 * height and subscribes to icon additions, which InitDispose removes again. RefreshData copies the
 * row into the controls while Updating is set, so the edit handlers skip writing those values
 * back. User edits write to the row, mark the control changed and update the tree node's icon key
 * or text. Icons added while the control is inactive only set a flag, and the next RefreshData
 * then reloads the combo list.
 */
using ValsaRa;
using static MEKM3.MekmUserSettings;
using MEKM3.DbIcons;
using MekmTranslator;
using MEKM3;
using IxleRia.SolreLin;
using IxleRia.JaltaTec;
using System;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlProfileGroupProperties : InitTransProfile
    {
        public ctrlProfileGroupProperties()
        {
            // Outside pre-translation and the designer, the controls are built later in Init
            // instead.
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }

        /// <summary>
        /// True while RefreshData fills the controls; the change handlers return early so
        /// programmatic updates are not written back as edits.
        /// </summary>
        private bool Updating = false;

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);

            try
            {
                this.icmbIcons.ImageList = Database.Icons.iListIcons;
                // With an icon height of 16, a border width of 1 and a scrollbar width of 17, the
                // width is 16 + 2 + 17 + 8 = 43.
                this.icmbIcons.Width = UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8;
                this.icmbIcons.ItemHeight = UserSettings.IconHeight + 2;
                // Makes the add button a square as tall as the combo.
                btnAddIcon.Size = new System.Drawing.Size(icmbIcons.Height, icmbIcons.Height);

                Database.Icons.IconAdded += Icons_IconAdded;

                base.Init(Database, softwareUser);
            }
            finally
            {
                // Runs even when a step above throws.
                ResumeAllLayout();
            }
        }

        protected override void InitDispose()
        {
            Database.Icons.IconAdded -= Icons_IconAdded;
            base.InitDispose();
        }

        public void FocusToName()
        {
            txtName.Focus();
            txtName.SelectAll();
        }

        /// <summary>
        /// Starts true so the first RefreshData fills the icon list.
        /// </summary>
        private bool iconsAdded = true;

        private void Icons_IconAdded(Guid IconID, MekmIcons.IconTypes IconType)
        {
            // Only profile group icons belong in this combo.
            if (IconType == MekmIcons.IconTypes.ProfileGroups)
            {
                if (Activated)
                {
                    if (icmbIcons.Items.FindValue(IconID) == -1)
                    {
                        icmbIcons.Items.Add(IconID, "", IconID);
                    }
                    // Repaints when the added icon is the one already selected, so its image
                    // shows.
                    if (icmbIcons.SelectedIndex != -1 && icmbIcons.SelectedValue == IconID)
                    {
                        icmbIcons.Invalidate();
                    }
                }
                else
                {
                    // Inactive controls defer the reload to the next RefreshData.
                    iconsAdded = true;
                }
            }
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Prevents a nested refresh while one is running.
            if (Updating) return;
            if (!Activated) return;

            Updating = true;

            if (iconsAdded)
            {
                Database.Icons.IcmbGetIcons(icmbIcons, MekmIcons.IconTypes.ProfileGroups);
                iconsAdded = false;
            }

            try
            {
                // With no row, the first icon is selected, a default name is shown only when the
                // scope is empty, and every input is disabled.
                if (SelectedProfileGroupRow == null)
                {
                    icmbIcons.SelectedIndex = 0;
                    txtName.Text = SelectedScope == Guid.Empty ? CommonTranslations.Profiles : "";
                    txtDescription.Text = "";
                    icmbIcons.Enabled = false;
                    txtName.Enabled = false;
                    txtDescription.Enabled = false;
                    lblIcon.Enabled = false;
                    btnAddIcon.Enabled = false;
                    lblName.Enabled = false;
                    lblDescription.Enabled = false;

                    return;
                }

                // Scope rows show their icon as a fixed picture instead of the combo and stay
                // read-only.
                if (SelectedProfileGroupRow.IsScope)
                {
                    picIcon.Visible = true;
                    icmbIcons.Visible = false;
                    btnAddIcon.Visible = false;
                    picIcon.Image = Database.Icons.GetIconFromListOrDB(SelectedProfileGroupRow.Icon);
                }
                else
                {
                    picIcon.Visible = false;
                    icmbIcons.Visible = true;
                    btnAddIcon.Visible = true;
                    // FindValue gives -1 when the icon is not in the list, which clears the
                    // selection.
                    icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedProfileGroupRow.Icon);
                }
                txtName.Text = SelectedProfileGroupRow.Name;
                txtDescription.Text = SelectedProfileGroupRow.Description;

                icmbIcons.Enabled = !SelectedProfileGroupRow.IsScope;
                txtName.Enabled = !SelectedProfileGroupRow.IsScope;
                txtDescription.Enabled = !SelectedProfileGroupRow.IsScope;
                lblIcon.Enabled = !SelectedProfileGroupRow.IsScope;
                btnAddIcon.Enabled = !SelectedProfileGroupRow.IsScope;
                lblName.Enabled = !SelectedProfileGroupRow.IsScope;
                lblDescription.Enabled = !SelectedProfileGroupRow.IsScope;
            }
            finally
            {
                Updating = false;
            }
        }

        private void icmbIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating || SelectedProfileGroupRow == null) return;
            SelectedProfileGroupRow.Icon = icmbIcons.SelectedValue;
            // Keeps an existing "X" prefix on the node's image key when swapping in the new icon.
            if (SelNode.ImageKey.StartsWith("X"))
            {
                ChangeTreeNodeIconName(("X" + icmbIcons.SelectedValue.ToString()), null);
            }
            else
            {
                ChangeTreeNodeIconName(icmbIcons.SelectedValue.ToString(), null);
            }
            SetChanged(true);
        }

        private void btnAddIcon_Click(object sender, EventArgs e)
        {
            if (SelectedProfileGroupRow == null) return;

            // Guid.Empty means no icon was added, so the selection and change state stay as they
            // are.
            Guid _IconID = Database.Icons.AddIcon(this, MekmIcons.IconTypes.ProfileGroups);
            if (_IconID != Guid.Empty)
            {
                icmbIcons.Items.Add(_IconID, "", _IconID);
                icmbIcons.SelectedValue = _IconID;
                SetChanged(true);
            }
        }

        private void txtName_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Updating || SelectedProfileGroupRow == null) return;
            SelectedProfileGroupRow.Name = txtName.Text;
            SetChanged(true);
            // Passes null for the icon so only the node text changes.
            ChangeTreeNodeIconName(null, txtName.Text);
        }

        private void txtDescription_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Updating || SelectedProfileGroupRow == null) return;
            SelectedProfileGroupRow.Description = txtDescription.Text;
            SetChanged(true);
        }
    }
}
