using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Before the driving rights are switched from group rights to single rights, the single
    /// rights every group right stands for are worked out: each link of a module group (with its
    /// sub-groups) to a user group (with its sub-groups) gives a right of every module linked in
    /// the one to every user (or battery, as the link says) linked in the other. The result,
    /// without doubles, is dtResolveNmGroups. The work runs while the window is shown; Cancel
    /// stops it and the dialog returns Cancel.
    /// </summary>
    public class frmDbConfigDrivingRightType_CalcNmGroupResolve : TransForm
    {
        private Label lblInfo;
        private ProgressBar progressBar1;
        private Button btnCancel;

        private readonly Mekm3Sql Database;
        private bool abort;

        public DataSetDx.nmModulUserRedundantDataTable dtResolveNmGroups = new DataSetDx.nmModulUserRedundantDataTable();

        public frmDbConfigDrivingRightType_CalcNmGroupResolve()
            : this(null)
        {
        }

        public frmDbConfigDrivingRightType_CalcNmGroupResolve(Mekm3Sql Database)
        {
            this.Database = Database;
            lblInfo = new Label { Name = "lblInfo", Location = new Point(12, 12), Size = new Size(360, 20), Text = "Gruppenberechtigungen werden aufgelöst..." };
            progressBar1 = new ProgressBar { Name = "progressBar1", Location = new Point(12, 38), Size = new Size(360, 20) };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(292, 68), Size = new Size(80, 25) };
            btnCancel.Click += (s, e) => abort = true;
            Controls.AddRange(new Control[] { lblInfo, progressBar1, btnCancel });
            CancelButton = btnCancel;
            ClientSize = new Size(384, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmDbConfigDrivingRightType_CalcNmGroupResolve";
            Text = "Einzelberechtigungen";
            Translate();
            btnCancel.Text = CommonTranslations.Cancel;
            Shown += frmDbConfigDrivingRightType_CalcNmGroupResolve_Shown;
        }

        private void frmDbConfigDrivingRightType_CalcNmGroupResolve_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            DialogResult = Calc() ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>The group and all groups below it.</summary>
        private static List<Guid> GroupWithSubGroups(Guid GroupID, Dictionary<Guid, List<Guid>> Children)
        {
            List<Guid> result = new List<Guid>();
            Stack<Guid> open = new Stack<Guid>();
            open.Push(GroupID);
            while (open.Count > 0)
            {
                Guid g = open.Pop();
                if (result.Contains(g))
                    continue;
                result.Add(g);
                List<Guid> children;
                if (Children.TryGetValue(g, out children))
                    foreach (Guid c in children)
                        open.Push(c);
            }
            return result;
        }

        private bool Calc()
        {
            dtResolveNmGroups.Clear();
            progressBar1.Maximum = Math.Max(1, Database.dsMekm3.nmModulgroupUsergroup.Count);
            int done = 0;
            List<KeyValuePair<Guid, Guid>> pairs = ResolveGroupRights(Database.dsMekm3, () =>
            {
                progressBar1.Value = Math.Min(progressBar1.Maximum, ++done);
                Application.DoEvents();
                return abort;
            });
            if (pairs == null || abort)
                return false;
            foreach (KeyValuePair<Guid, Guid> pair in pairs)
                dtResolveNmGroups.AddnmModulUserRedundantRow(pair.Key, pair.Value);
            return true;
        }

        /// <summary>
        /// The (ModulID, UserID) pairs the group rights stand for, without doubles. Step is called
        /// once per group right and stops the work (result null) by returning true.
        /// </summary>
        internal static List<KeyValuePair<Guid, Guid>> ResolveGroupRights(DataSetMekm3 ds, Func<bool> Step)
        {
            Dictionary<Guid, List<Guid>> modulGroupChildren = new Dictionary<Guid, List<Guid>>();
            foreach (DataSetMekm3.ModulGroupsRow g in ds.ModulGroups)
            {
                if (g.RowState == DataRowState.Deleted)
                    continue;
                if (!modulGroupChildren.ContainsKey(g.Parent))
                    modulGroupChildren[g.Parent] = new List<Guid>();
                modulGroupChildren[g.Parent].Add(g.GroupID);
            }
            Dictionary<Guid, List<Guid>> userGroupChildren = new Dictionary<Guid, List<Guid>>();
            foreach (DataSetMekm3.UserGroupsRow g in ds.UserGroups)
            {
                if (g.RowState == DataRowState.Deleted)
                    continue;
                if (!userGroupChildren.ContainsKey(g.Parent))
                    userGroupChildren[g.Parent] = new List<Guid>();
                userGroupChildren[g.Parent].Add(g.GroupID);
            }

            // The live links of the modules and users, by group.
            Dictionary<Guid, List<Guid>> modulesOfGroup = new Dictionary<Guid, List<Guid>>();
            foreach (DataSetMekm3.ModulLinksRow l in ds.ModulLinks)
            {
                if (l.RowState == DataRowState.Deleted || l.Deleted)
                    continue;
                if (!modulesOfGroup.ContainsKey(l.ModulGroup))
                    modulesOfGroup[l.ModulGroup] = new List<Guid>();
                modulesOfGroup[l.ModulGroup].Add(l.ModulID);
            }
            Dictionary<Guid, List<DataSetMekm3.UserLinksRow>> usersOfGroup = new Dictionary<Guid, List<DataSetMekm3.UserLinksRow>>();
            foreach (DataSetMekm3.UserLinksRow l in ds.UserLinks)
            {
                if (l.RowState == DataRowState.Deleted || l.Deleted)
                    continue;
                if (!usersOfGroup.ContainsKey(l.UserGroup))
                    usersOfGroup[l.UserGroup] = new List<DataSetMekm3.UserLinksRow>();
                usersOfGroup[l.UserGroup].Add(l);
            }

            HashSet<KeyValuePair<Guid, Guid>> seen = new HashSet<KeyValuePair<Guid, Guid>>();
            List<KeyValuePair<Guid, Guid>> result = new List<KeyValuePair<Guid, Guid>>();
            foreach (DataSetMekm3.nmModulgroupUsergroupRow r in ds.nmModulgroupUsergroup)
            {
                if (Step != null && Step())
                    return null;
                if (r.RowState == DataRowState.Deleted)
                    continue;

                List<Guid> modules = new List<Guid>();
                foreach (Guid g in GroupWithSubGroups(r.ModulGroupID, modulGroupChildren))
                {
                    List<Guid> m;
                    if (modulesOfGroup.TryGetValue(g, out m))
                        modules.AddRange(m);
                }
                List<Guid> users = new List<Guid>();
                foreach (Guid g in GroupWithSubGroups(r.UserGroupID, userGroupChildren))
                {
                    List<DataSetMekm3.UserLinksRow> u;
                    if (usersOfGroup.TryGetValue(g, out u))
                        foreach (DataSetMekm3.UserLinksRow l in u)
                            if ((r.ForUsers && l.IsUser) || (r.ForBatteries && l.IsBattery))
                                users.Add(l.UserID);
                }
                foreach (Guid modulID in modules)
                    foreach (Guid userID in users)
                    {
                        KeyValuePair<Guid, Guid> pair = new KeyValuePair<Guid, Guid>(modulID, userID);
                        if (seen.Add(pair))
                            result.Add(pair);
                    }
            }
            return result;
        }
    }
}
