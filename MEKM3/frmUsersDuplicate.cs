using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Duplicates the selected users (admin mode): each gets the given number of copies in its own
    /// group and scope, with all personal data and settings but without transponder (a copy is
    /// not valid until it gets one). On request the copies also get the driving rights of their
    /// original; those are written to the module links (foreign nm tables), so the caller then
    /// has to reload the whole tree instead of the single entry (ForeignNmChanges).
    /// </summary>
    public class frmUsersDuplicate : TransForm
    {
        private readonly Mekm3Sql Database;
        private readonly UserRowCollection userRows;

        private TableLayoutPanel tableLayoutPanel1;
        private Label lblInfo;
        private Label lblCount;
        private NumericUpDown numCount;
        private CheckBox chkDrivingRights;
        private FlowLayoutPanel flowButtons;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>True when driving rights were copied into the module links.</summary>
        public bool ForeignNmChanges { get; private set; }

        public frmUsersDuplicate(Mekm3Sql Database, UserRowCollection userRows)
        {
            this.Database = Database;
            this.userRows = userRows;
            InitializeComponent();
            Translate();
            lblInfo.Text = string.Format(Translate("Info", "{0} ausgewählte Benutzer duplizieren."), userRows == null ? 0 : userRows.Count);
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;
            btnOK.Enabled = userRows != null && userRows.Count > 0;
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblInfo = new Label();
            this.lblCount = new Label();
            this.numCount = new NumericUpDown();
            this.chkDrivingRights = new CheckBox();
            this.flowButtons = new FlowLayoutPanel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowButtons.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Padding = new Padding(6);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.Controls.Add(this.lblInfo, 0, 0);
            this.tableLayoutPanel1.SetColumnSpan(this.lblInfo, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCount, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.numCount, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkDrivingRights, 0, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.chkDrivingRights, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowButtons, 0, 3);
            this.tableLayoutPanel1.SetColumnSpan(this.flowButtons, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";

            this.lblInfo.AutoSize = true;
            this.lblInfo.Margin = new Padding(3, 3, 3, 10);
            this.lblInfo.Name = "lblInfo";

            this.lblCount.Anchor = AnchorStyles.Left;
            this.lblCount.AutoSize = true;
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "Anzahl Kopien je Benutzer:";

            this.numCount.Minimum = 1;
            this.numCount.Maximum = 1000;
            this.numCount.Value = 1;
            this.numCount.Name = "numCount";
            this.numCount.Width = 70;

            this.chkDrivingRights.AutoSize = true;
            this.chkDrivingRights.Name = "chkDrivingRights";
            this.chkDrivingRights.Text = "Fahrberechtigungen mitkopieren";

            this.flowButtons.AutoSize = true;
            this.flowButtons.Dock = DockStyle.Fill;
            this.flowButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flowButtons.Controls.Add(this.btnCancel);
            this.flowButtons.Controls.Add(this.btnOK);
            this.flowButtons.Name = "flowButtons";

            this.btnOK.Name = "btnOK";
            this.btnOK.AutoSize = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            this.btnCancel.Name = "btnCancel";
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmUsersDuplicate";
            this.Text = "Benutzer duplizieren";
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            this.flowButtons.ResumeLayout(false);
            this.flowButtons.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                int count = (int)numCount.Value;
                Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
                Database.FillUITable(Mekm3DataSet.UITables.UserLinks, Globals.NullDate);

                // Original -> its copies, for the driving rights.
                Dictionary<Guid, List<Guid>> copies = new Dictionary<Guid, List<Guid>>();
                List<Guid> sources = new List<Guid>(userRows.Rows.Keys);
                foreach (Guid userID in sources)
                {
                    DataSetMekm3.UsersRow source = Database.dsMekm3.Users.FindByUserID(userID);
                    if (source == null || source.IsDeleted) continue;
                    DataSetMekm3.UserLinksRow sourceLink = userRows.Links.ContainsKey(userID) ? userRows.Links[userID] : null;
                    List<Guid> newIDs = new List<Guid>();

                    for (int i = 0; i < count; i++)
                    {
                        DataSetMekm3.UsersRow row = Database.dsMekm3.Users.NewUsersRow();
                        foreach (DataColumn c in Database.dsMekm3.Users.Columns)
                        {
                            if (!c.AutoIncrement && !c.ReadOnly && c.ColumnName != "Timestamp")
                                row[c] = source[c];
                        }
                        Guid newID = Guid.NewGuid();
                        row.UserID = newID;
                        row.Transponder = 0;
                        row.IsValid = false;
                        row.CreationTime = DateTime.Now;
                        row.LastChangeTime = DateTime.Now;
                        Database.dsMekm3.Users.AddUsersRow(row);

                        Guid group = sourceLink != null ? sourceLink.UserGroup : source.UserGroup;
                        Guid scope = sourceLink != null ? sourceLink.ParentScope : source.ParentScope;
                        Database.dsMekm3.UserLinks.AddUserLinksRow(newID, Guid.NewGuid(), null, group, false, scope, false, true, false);
                        newIDs.Add(newID);
                    }
                    copies[userID] = newIDs;
                }
                Database.Update(Mekm3DataSet.UITables.Users, true);
                Database.Update(Mekm3DataSet.UITables.UserLinks);

                if (chkDrivingRights.Checked)
                {
                    using (MekmDt.ManualStep Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.TsAdd, MekmDt.Tables.Unknown))
                    {
                        foreach (KeyValuePair<Guid, List<Guid>> kv in copies)
                        {
                            HashSet<Guid> modules = new HashSet<Guid>();
                            foreach (DataSetDx.UserLinkDrivingRightsRow r in Database.Dx.taUserLinkDrivingRights.GetData(kv.Key).Rows)
                                modules.Add(r.ModulID);
                            if (modules.Count > 0 && kv.Value.Count > 0)
                            {
                                frmRightsProgress.AddUserModul(this, Database, Step, kv.Value, modules);
                                ForeignNmChanges = true;
                            }
                        }
                    }
                    if (ForeignNmChanges)
                    {
                        Database.FillUITable(Mekm3DataSet.UITables.nmModulUser, Globals.NullDate);
                        Database.MekmNotifyClient.SetNotify(new List<MEKM3.Remote.Client.MekmTableChangeFlags> { MEKM3.Remote.Client.MekmTableChangeFlags.ConstNmModulUserGetChanges, MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser });
                    }
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MessageStandard, Text, ex);
            }
            finally
            {
                Cursor.Current = cur;
            }
        }
    }
}
