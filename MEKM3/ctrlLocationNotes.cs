using System;
using System.ComponentModel;
using System.Windows.Forms;

using IxleRia.SolreLin;

namespace MEKM3
{
    /// <summary>
    /// Notes page of a location: the free text of Locations.Notes, saved when the editing ends.
    /// </summary>
    public class ctrlLocationNotes : InitTransLocation
    {
        private RwTextBox txtNotes;
        private bool Updating = false;

        public ctrlLocationNotes()
        {
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
            }
        }

        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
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
            this.Name = "ctrlLocationNotes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating || !Activated) return;

            Updating = true;
            try
            {
                if (SelectedLocationsRow != null)
                {
                    txtNotes.Text = SelectedLocationsRow.IsNull("Notes") ? "" : (string)SelectedLocationsRow["Notes"];
                    txtNotes.Enabled = softwareUser == null || softwareUser.IsAdmin || softwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.LocationsEdit, SelectedScope);
                }
                else
                {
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
            if (!Updating && SelectedLocationsRow != null)
            {
                SelectedLocationsRow["Notes"] = txtNotes.Text;
                SetChanged(false);
            }
        }
    }
}
