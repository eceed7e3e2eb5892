using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Lists the single driving rights of the selected modules (or users) that a group right
    /// grants anyway, and removes them on OK. Nothing else changes: the group rights stay, so
    /// every driver keeps the same modules.
    /// </summary>
    public class frmRedundantDrivingRights : TransForm
    {
        private Label lblInfo;
        private ListView lvRights;
        private Button btnOK;
        private Button btnCancel;

        private Mekm3Sql Database;
        private readonly List<DataSetMekm3.nmModulUserRow> redundantRows = new List<DataSetMekm3.nmModulUserRow>();

        public frmRedundantDrivingRights()
        {
            lblInfo = new Label { Name = "lblInfo", Location = new Point(12, 9), Size = new Size(456, 30) };
            lvRights = new ListView { Name = "lvRights", Location = new Point(12, 42), Size = new Size(456, 260), View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            lvRights.Columns.Add("Modul", 220);
            lvRights.Columns.Add("Benutzer", 220);
            btnOK = new Button { Name = "btnOK", Location = new Point(302, 312), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(388, 312), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblInfo, lvRights, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(480, 349);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmRedundantDrivingRights";
            Text = "Redundante Einzelberechtigungen";
            Translate();
            btnOK.Text = Translate("Remove", "Entfernen");
            btnCancel.Text = CommonTranslations.Cancel;
        }

        public DialogResult ShowDialogByModuls(IWin32Window Owner, Mekm3Sql Database, ModulRowCollection SelectedModulRows)
        {
            return ShowDialog(Owner, Database, new HashSet<Guid>(SelectedModulRows.ModulIDs), null);
        }

        public DialogResult ShowDialogByUsers(IWin32Window Owner, Mekm3Sql Database, UserRowCollection SelectedUserRows)
        {
            return ShowDialog(Owner, Database, null, new HashSet<Guid>(SelectedUserRows.UserIDs));
        }

        private DialogResult ShowDialog(IWin32Window Owner, Mekm3Sql Database, HashSet<Guid> ModulIDs, HashSet<Guid> UserIDs)
        {
            this.Database = Database;
            redundantRows.Clear();
            lvRights.Items.Clear();
            Cursor SaveCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                foreach (KeyValuePair<Guid, Guid> pair in frmDbConfigDrivingRightType_CalcNmGroupResolve.ResolveGroupRights(Database.dsMekm3, null))
                {
                    if ((ModulIDs != null && !ModulIDs.Contains(pair.Key)) || (UserIDs != null && !UserIDs.Contains(pair.Value)))
                        continue;
                    DataSetMekm3.nmModulUserRow row = Database.dsMekm3.nmModulUser.FindByModulIDUserID(pair.Key, pair.Value);
                    if (row == null)
                        continue;
                    redundantRows.Add(row);
                    DataSetMekm3.ModulesRow modul = Database.dsMekm3.Modules.FindByModulID(pair.Key);
                    DataSetMekm3.UsersRow user = Database.dsMekm3.Users.FindByUserID(pair.Value);
                    lvRights.Items.Add(new ListViewItem(new string[] { modul == null ? pair.Key.ToString() : modul.Name, user == null ? pair.Value.ToString() : user.XName }));
                }
            }
            finally
            {
                Cursor.Current = SaveCursor;
            }

            if (redundantRows.Count == 0)
            {
                frmInfoBox.ShowDialog(Text, Translate("NoRedundantRights", "Es gibt keine Einzelberechtigungen, die schon durch Gruppenberechtigungen bestehen."));
                return DialogResult.Cancel;
            }
            lblInfo.Text = string.Format(Translate("RedundantRights", "{0} Einzelberechtigungen bestehen auch durch Gruppenberechtigungen und können entfernt werden:"), redundantRows.Count);
            return ShowDialog(Owner);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor SaveCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                foreach (DataSetMekm3.nmModulUserRow row in redundantRows)
                {
                    if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                        row.Delete();
                }
                Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
            }
            finally
            {
                Cursor.Current = SaveCursor;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
