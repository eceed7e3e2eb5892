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
    /// The participants of a training event (left side of the participants page): name,
    /// personnel number, check-in, check-out and the new expiration date of each participant.
    /// Adding and removing work on the event's participant tables in memory (the nm table holds
    /// the links, the view the shown rows); the training event window writes them when it is
    /// saved. NeedRefresh tells the page that the participants changed.
    /// </summary>
    public class ctrlTrainingEventParticipantsList : TransUserControl
    {
        public enum ShowTypes
        {
            AddDelete,
        }

        private Mekm3Sql Database;
        private DataSetMekm3.TrainingEventsRow TrainingEventRow;
        private DataSetTrainingEvents.ParticipantsViewDataTable dtParticipants;
        private DataSetTrainingEvents.nmTrainingeventUserDataTable dtParticipantsNm;
        private bool mayDelete = true;

        private DataGridView dgvParticipants;
        private DataGridViewTextBoxColumn colLastname;
        private DataGridViewTextBoxColumn colFirstname;
        private DataGridViewTextBoxColumn colPkNumber;
        private DataGridViewTextBoxColumn colCheckIn;
        private DataGridViewTextBoxColumn colCheckOut;
        private DataGridViewTextBoxColumn colExpirationDate;
        private DataGridViewButtonColumn colDelete;
        private Label lblCount;

        /// <summary>The delete button of a row was clicked (the row is selected).</summary>
        public event EventHandler ClickDeleted;
        /// <summary>DeleteEnabled may have changed (selection or rights).</summary>
        public event EventHandler EnableDeleted;
        /// <summary>Participants were added or removed.</summary>
        public event EventHandler NeedRefresh;

        public ctrlTrainingEventParticipantsList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvParticipants = new DataGridView();
            this.colLastname = new DataGridViewTextBoxColumn { Name = "colLastname", HeaderText = "Nachname", AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells };
            this.colFirstname = new DataGridViewTextBoxColumn { Name = "colFirstname", HeaderText = "Vorname", AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells };
            this.colPkNumber = new DataGridViewTextBoxColumn { Name = "colPkNumber", HeaderText = "Personalnummer", AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells };
            this.colCheckIn = new DataGridViewTextBoxColumn { Name = "colCheckIn", HeaderText = "Check-In", AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells };
            this.colCheckOut = new DataGridViewTextBoxColumn { Name = "colCheckOut", HeaderText = "Check-Out", AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells };
            this.colExpirationDate = new DataGridViewTextBoxColumn { Name = "colExpirationDate", HeaderText = "Ablaufdatum", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            this.colDelete = new DataGridViewButtonColumn { Name = "colDelete", HeaderText = "", Text = "X", UseColumnTextForButtonValue = true, Width = 24, AutoSizeMode = DataGridViewAutoSizeColumnMode.None };
            this.colDelete.DefaultCellStyle.ForeColor = Color.Firebrick;
            this.lblCount = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParticipants)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvParticipants
            // 
            this.dgvParticipants.AllowUserToAddRows = false;
            this.dgvParticipants.AllowUserToDeleteRows = false;
            this.dgvParticipants.AllowUserToResizeRows = false;
            this.dgvParticipants.BackgroundColor = SystemColors.Window;
            this.dgvParticipants.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParticipants.Columns.AddRange(new DataGridViewColumn[] { colLastname, colFirstname, colPkNumber, colCheckIn, colCheckOut, colExpirationDate, colDelete });
            this.dgvParticipants.Dock = DockStyle.Fill;
            this.dgvParticipants.Name = "dgvParticipants";
            this.dgvParticipants.ReadOnly = true;
            this.dgvParticipants.RowHeadersVisible = false;
            this.dgvParticipants.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvParticipants.TabIndex = 0;
            this.dgvParticipants.CellContentClick += new DataGridViewCellEventHandler(this.dgvParticipants_CellContentClick);
            this.dgvParticipants.SelectionChanged += new EventHandler(this.dgvParticipants_SelectionChanged);
            this.dgvParticipants.DragEnter += (s, e) => OnDragEnter(e);
            this.dgvParticipants.DragDrop += (s, e) => OnDragDrop(e);
            this.dgvParticipants.AllowDrop = true;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Dock = DockStyle.Bottom;
            this.lblCount.Name = "lblCount";
            this.lblCount.Padding = new Padding(0, 3, 0, 3);
            // 
            // ctrlTrainingEventParticipantsList
            // 
            this.Controls.Add(this.dgvParticipants);
            this.Controls.Add(this.lblCount);
            this.Name = "ctrlTrainingEventParticipantsList";
            this.Size = new Size(380, 180);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParticipants)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ShowTypes ShowType { get; set; } = ShowTypes.AddDelete;

        /// <summary>The user may remove participants (the delete buttons are shown).</summary>
        public bool MayDelete
        {
            get { return mayDelete; }
            set
            {
                mayDelete = value;
                colDelete.Visible = value && ShowType == ShowTypes.AddDelete;
                EnableDeleted?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Participants are selected and may be removed.</summary>
        public bool DeleteEnabled
        {
            get { return mayDelete && dgvParticipants.SelectedRows.Count > 0; }
        }

        internal void Init(Mekm3Sql Database, DataSetMekm3.TrainingEventsRow TrainingEventRow, DataSetTrainingEvents.ParticipantsViewDataTable dtParticipants, DataSetTrainingEvents.nmTrainingeventUserDataTable dtParticipantsNm, SoftwareUser softwareUser)
        {
            this.Database = Database;
            this.TrainingEventRow = TrainingEventRow;
            this.dtParticipants = dtParticipants;
            this.dtParticipantsNm = dtParticipantsNm;
            colLastname.HeaderText = CommonTranslations.LastName;
            colFirstname.HeaderText = CommonTranslations.FirstName;
            colPkNumber.HeaderText = CommonTranslations.PkNumber;
            colExpirationDate.HeaderText = CommonTranslations.ExpirationDate;
            RefreshData();
        }

        public void ReInit(DataSetMekm3.TrainingEventsRow TrainingEventRow, SoftwareUser softwareUser)
        {
            this.TrainingEventRow = TrainingEventRow;
            RefreshData();
        }

        private static string Date(DataRow row, string Column)
        {
            return row.IsNull(Column) ? "" : ((DateTime)row[Column]).ToShortDateString() + " " + ((DateTime)row[Column]).ToShortTimeString();
        }

        /// <summary>Shows the participants that are not marked deleted, sorted by name.</summary>
        public void RefreshData()
        {
            dgvParticipants.Rows.Clear();
            if (dtParticipants == null)
                return;
            List<DataSetTrainingEvents.ParticipantsViewRow> rows = new List<DataSetTrainingEvents.ParticipantsViewRow>();
            foreach (DataSetTrainingEvents.ParticipantsViewRow row in dtParticipants)
            {
                if (row.RowState != DataRowState.Deleted && !row.IsDeleted)
                    rows.Add(row);
            }
            rows.Sort((a, b) => string.Compare(a.Lastname + " " + a.Firstname, b.Lastname + " " + b.Firstname, StringComparison.CurrentCultureIgnoreCase));
            foreach (DataSetTrainingEvents.ParticipantsViewRow row in rows)
            {
                int n = dgvParticipants.Rows.Add(row.Lastname, row.Firstname, row.IsPkNumberNull() ? "" : row.PkNumber,
                    Date(row, "CheckIn"), Date(row, "CheckOut"), row.IsExpirationDateNull() ? "" : row.ExpirationDate.ToShortDateString());
                dgvParticipants.Rows[n].Tag = row.UserID;
            }
            dgvParticipants.ClearSelection();
            lblCount.Text = rows.Count.ToString() + " " + CommonTranslations.Users;
            EnableDeleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Adds the users that are not yet participants.</summary>
        public void AddParticipants(Guid[] UserIDs)
        {
            if (UserIDs == null || TrainingEventRow == null || dtParticipants == null)
                return;
            int added = 0;
            foreach (Guid userID in UserIDs)
            {
                DataSetTrainingEvents.ParticipantsViewRow view = dtParticipants.FindByTrainingEventIDUserID(TrainingEventRow.TrainingEventID, userID);
                if (view != null && !view.IsDeleted)
                    continue;
                DataSetMekm3.UsersRow user = Database.dsMekm3.Users.FindByUserID(userID);
                if (user == null)
                    continue;
                bool newView = view == null;
                if (newView)
                {
                    view = dtParticipants.NewParticipantsViewRow();
                    view.TrainingEventID = TrainingEventRow.TrainingEventID;
                    view.UserID = userID;
                    view.FormularDocumentCreated = false;
                }
                view.Lastname = user.XLastname ?? "";
                view.Firstname = user.XFirstname ?? "";
                view.PkNumber = user.XPkNumber ?? "";
                view.IsDeleted = false;
                if (newView)
                    dtParticipants.AddParticipantsViewRow(view);

                if (dtParticipantsNm != null && dtParticipantsNm.FindByTrainingEventIDUserID(TrainingEventRow.TrainingEventID, userID) == null)
                {
                    DataSetTrainingEvents.nmTrainingeventUserRow nm = dtParticipantsNm.NewnmTrainingeventUserRow();
                    nm.TrainingEventID = TrainingEventRow.TrainingEventID;
                    nm.UserID = userID;
                    nm.FormularDocumentCreated = false;
                    dtParticipantsNm.AddnmTrainingeventUserRow(nm);
                }
                added++;
            }
            if (added > 0)
            {
                RefreshData();
                NeedRefresh?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Removes the selected participants (their links are deleted, the shown rows marked deleted).</summary>
        public void RemoveSelectedParticipants()
        {
            if (!DeleteEnabled || TrainingEventRow == null)
                return;
            int removed = 0;
            foreach (DataGridViewRow gridRow in dgvParticipants.SelectedRows)
            {
                Guid userID = (Guid)gridRow.Tag;
                DataSetTrainingEvents.ParticipantsViewRow view = dtParticipants.FindByTrainingEventIDUserID(TrainingEventRow.TrainingEventID, userID);
                if (view != null)
                    view.IsDeleted = true;
                if (dtParticipantsNm != null)
                {
                    DataSetTrainingEvents.nmTrainingeventUserRow nm = dtParticipantsNm.FindByTrainingEventIDUserID(TrainingEventRow.TrainingEventID, userID);
                    if (nm != null)
                        nm.Delete();
                }
                removed++;
            }
            if (removed > 0)
            {
                RefreshData();
                NeedRefresh?.Invoke(this, EventArgs.Empty);
            }
        }

        private void dgvParticipants_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != colDelete.Index || !mayDelete)
                return;
            // The clicked row alone is removed.
            dgvParticipants.ClearSelection();
            dgvParticipants.Rows[e.RowIndex].Selected = true;
            // Raised after the click event: removing rows refills the grid.
            BeginInvoke((MethodInvoker)(() => ClickDeleted?.Invoke(this, EventArgs.Empty)));
        }

        private void dgvParticipants_SelectionChanged(object sender, EventArgs e)
        {
            EnableDeleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
