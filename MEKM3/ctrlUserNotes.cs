using System;
using System.ComponentModel;
using System.Windows.Forms;

using IxleRia.SolreLin;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Notes page of a user, battery or software operator: the free text of Users.Notes, stored
    /// encrypted like the other personal data (key2), saved when the editing ends. Editable with
    /// the edit right of the kind of user for the scopes of the selection.
    /// </summary>
    public class ctrlUserNotes : InitTransUser
    {
        private RwTextBox txtNotes;
        private bool Updating = false;

        public ctrlUserNotes()
        {
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
            }
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        private void InitializeComponent()
        {
            this.txtNotes = new RwTextBox();
            this.SuspendLayout();
            this.txtNotes.Dock = DockStyle.Fill;
            this.txtNotes.Multiline = true;
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.ScrollBars = ScrollBars.Vertical;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.EditEnd += new CancelEventHandler(this.txtNotes_EditEnd);
            this.Controls.Add(this.txtNotes);
            this.Name = "ctrlUserNotes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SoftwareUser.ScopeRightNames EditRight
        {
            get
            {
                switch (UserType)
                {
                    case UserTypes.Battery:
                        return SoftwareUser.ScopeRightNames.BatteryEdit;
                    default:
                        return SoftwareUser.ScopeRightNames.UsersEdit;
                }
            }
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating || !Activated) return;

            Updating = true;
            try
            {
                if (SelectedUserRow != null)
                {
                    txtNotes.Text = SelectedUserRow.IsNull("Notes") ? "" : SelectedUserRow.GetX("Notes") ?? "";
                    txtNotes.Enabled = softwareUser == null || softwareUser.IsAdmin || softwareUser.HasScopeRightForAllScopes(EditRight, SelectedUserRows.Scopes);
                }
                else
                {
                    // No single user selected (a group or several users): nothing to show.
                    txtNotes.Text = "";
                    txtNotes.Enabled = false;
                }
            }
            finally
            {
                Updating = false;
            }
        }

        private void txtNotes_EditEnd(object sender, CancelEventArgs e)
        {
            if (!Updating && SelectedUserRow != null)
            {
                SelectedUserRow.SetX("Notes", txtNotes.Text);
                SetChanged(false);
            }
        }
    }
}
