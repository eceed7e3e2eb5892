using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Window of one training event (TrainingEvents): name, date, the expiration date it renews
    /// (an expiration date of the users or a module class) with its new date, and the trainer.
    /// A new event is created in the given scope when it is saved the first time. Without the
    /// add/edit right on the event's scope, or when the scope is not viewable, the window only
    /// shows the event. A saved event has a second page with its participants (nmTrainingeventUser),
    /// written with the event.
    /// </summary>
    public class frmTrainingEvent : TransForm
    {
        private readonly Mekm3Sql Database;
        private readonly List<Guid> viewableScopes;
        private readonly Guid Scope;
        private readonly bool isNew;
        private readonly SoftwareUser softwareUser;
        private readonly DataSetTrainingEvents.ParticipantsViewDataTable dtParticipants = new DataSetTrainingEvents.ParticipantsViewDataTable();
        private readonly DataSetTrainingEvents.nmTrainingeventUserDataTable dtParticipantsNm = new DataSetTrainingEvents.nmTrainingeventUserDataTable();
        private TabControl tabEvent;
        private TabPage tabPageEvent, tabPageParticipants;
        private ctrlTrainingEventsParticipants Participants;

        /// <summary>The event shown (the key of the window in ctrlTrainingEvents).</summary>
        public readonly Guid ID;

        private TableLayoutPanel tableLayoutPanel1;
        private Label lblName, lblDate, lblExpirationType, lblExpirationDate, lblTrainerName, lblTrainerTitle, lblTrainerMail, lblTrainerPhone;
        private TextBox txtName, txtTrainerName, txtTrainerTitle, txtTrainerMail, txtTrainerPhone;
        private DateTimePicker dtpDate, dtpExpirationDate;
        private ComboBox cmbExpirationType;
        private FlowLayoutPanel flowButtons;
        private Button btnSave, btnClose;

        private class ExpirationTypeItem
        {
            public readonly Guid ID;
            public readonly string Name;
            public ExpirationTypeItem(Guid ID, string Name) { this.ID = ID; this.Name = Name; }
            public override string ToString() { return Name; }
        }

        /// <summary>A new event in the given scope.</summary>
        public frmTrainingEvent(List<Guid> viewableScopes, Mekm3Sql Database, Guid ID, Guid Scope, SoftwareUser softwareUser)
            : this(viewableScopes, Database, ID, Scope, true, softwareUser)
        {
        }

        /// <summary>An existing event.</summary>
        public frmTrainingEvent(List<Guid> viewableScopes, Mekm3Sql Database, Guid ID, SoftwareUser softwareUser)
            : this(viewableScopes, Database, ID, Guid.Empty, false, softwareUser)
        {
        }

        private frmTrainingEvent(List<Guid> viewableScopes, Mekm3Sql Database, Guid ID, Guid Scope, bool isNew, SoftwareUser softwareUser)
        {
            this.Database = Database;
            this.viewableScopes = viewableScopes ?? new List<Guid>();
            this.ID = ID;
            this.isNew = isNew;
            this.softwareUser = softwareUser;

            InitializeComponent();
            Translate();
            btnSave.Text = CommonTranslations.SaveButton;
            btnClose.Text = CommonTranslations.Close;
            FillExpirationTypes();

            Database.FillUITable(Mekm3DataSet.UITables.TrainingEvents, Globals.NullDate);
            DataSetMekm3.TrainingEventsRow row = isNew ? null : Database.dsMekm3.TrainingEvents.FindByTrainingEventID(ID);
            if (!isNew && row == null)
                throw new Exception(Translate("NotFound", "Die Schulung wurde nicht gefunden."));
            this.Scope = isNew ? Scope : row.ParentScope;

            if (row != null)
            {
                txtName.Text = row.Name;
                dtpDate.Value = row.TrainingEventDate.ToLocalTime();
                SelectExpirationType(row.ExpirationType);
                dtpExpirationDate.Value = ClampDate(row.ExpirationDate);
                txtTrainerName.Text = row.IsNull("TrainerName") ? "" : row.TrainerName;
                txtTrainerTitle.Text = row.IsNull("TrainerTitle") ? "" : row.TrainerTitle;
                txtTrainerMail.Text = row.IsNull("TrainerMail") ? "" : row.TrainerMail;
                txtTrainerPhone.Text = row.IsNull("TrainerPhone") ? "" : row.TrainerPhone;
                Text = row.Name;
                ShowParticipants(row);
            }
            else
            {
                dtpDate.Value = DateTime.Now;
                Text = CommonTranslations.NewTrainingEvent;
                if (cmbExpirationType.Items.Count > 0) cmbExpirationType.SelectedIndex = 0;
            }
            SetSoftwareRights(softwareUser);
        }

        /// <summary>The participants page of the saved event: its links, with the names of the users.</summary>
        private void ShowParticipants(DataSetMekm3.TrainingEventsRow row)
        {
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT TrainingEventID, UserID, CheckIn, CheckOut, ExpirationDate, FormularDocumentCreated, Timestamp FROM nmTrainingeventUser WHERE TrainingEventID = @ID", Database.Connection))
            {
                da.SelectCommand.Parameters.AddWithValue("@ID", ID);
                da.Fill(dtParticipantsNm);
            }
            foreach (DataSetTrainingEvents.nmTrainingeventUserRow nm in dtParticipantsNm)
            {
                DataSetMekm3.UsersRow user = Database.dsMekm3.Users.FindByUserID(nm.UserID);
                DataSetTrainingEvents.ParticipantsViewRow view = dtParticipants.NewParticipantsViewRow();
                foreach (string column in new[] { "TrainingEventID", "UserID", "CheckIn", "CheckOut", "ExpirationDate", "FormularDocumentCreated" })
                    view[column] = nm[column];
                view.Lastname = user?.XLastname ?? "";
                view.Firstname = user?.XFirstname ?? "";
                view.PkNumber = user?.XPkNumber ?? "";
                view.IsDeleted = user == null || user.IsDeleted;
                dtParticipants.AddParticipantsViewRow(view);
            }
            dtParticipants.AcceptChanges();
            Participants = new ctrlTrainingEventsParticipants { Dock = DockStyle.Fill, Name = "Participants" };
            tabPageParticipants.Controls.Add(Participants);
            tabEvent.TabPages.Add(tabPageParticipants);
            Participants.Init(Database, row, dtParticipants, dtParticipantsNm, softwareUser);
        }

        /// <summary>Writes the participants added and removed on the page.</summary>
        private void SaveParticipants()
        {
            using (SqlDataAdapter da = new SqlDataAdapter())
            {
                da.InsertCommand = new SqlCommand("INSERT INTO nmTrainingeventUser (TrainingEventID, UserID, FormularDocumentCreated) VALUES (@TrainingEventID, @UserID, 0)", Database.Connection);
                da.InsertCommand.Parameters.Add("@TrainingEventID", System.Data.SqlDbType.UniqueIdentifier, 0, "TrainingEventID");
                da.InsertCommand.Parameters.Add("@UserID", System.Data.SqlDbType.UniqueIdentifier, 0, "UserID");
                da.DeleteCommand = new SqlCommand("DELETE FROM nmTrainingeventUser WHERE TrainingEventID = @TrainingEventID AND UserID = @UserID", Database.Connection);
                da.DeleteCommand.Parameters.Add("@TrainingEventID", System.Data.SqlDbType.UniqueIdentifier, 0, "TrainingEventID").SourceVersion = System.Data.DataRowVersion.Original;
                da.DeleteCommand.Parameters.Add("@UserID", System.Data.SqlDbType.UniqueIdentifier, 0, "UserID").SourceVersion = System.Data.DataRowVersion.Original;
                da.Update(dtParticipantsNm);
            }
        }

        private DateTime ClampDate(DateTime Date)
        {
            if (Date < dtpExpirationDate.MinDate) return dtpExpirationDate.MinDate;
            if (Date > dtpExpirationDate.MaxDate) return dtpExpirationDate.MaxDate;
            return Date;
        }

        /// <summary>The named expiration dates of the users, then the module classes (as the event list shows them).</summary>
        private void FillExpirationTypes()
        {
            cmbExpirationType.Items.Clear();
            if (MekmDatabaseSettings.DatabaseSettins != null)
            {
                var exp = MekmDatabaseSettings.DatabaseSettins.ExpirationDate;
                for (int i = 0; i < exp.AlarmName.Length; i++)
                {
                    if (!string.IsNullOrWhiteSpace(exp.AlarmName[i]))
                        cmbExpirationType.Items.Add(new ExpirationTypeItem(exp.AlarmGuid[i], exp.AlarmName[i]));
                }
            }
            foreach (DataSetDsys.ModulClassesRow mc in Database.DsysConfig.ModulClasses)
                cmbExpirationType.Items.Add(new ExpirationTypeItem(mc.ID, mc.Name));
        }

        private void SelectExpirationType(Guid ExpirationType)
        {
            for (int i = 0; i < cmbExpirationType.Items.Count; i++)
            {
                if (((ExpirationTypeItem)cmbExpirationType.Items[i]).ID == ExpirationType)
                {
                    cmbExpirationType.SelectedIndex = i;
                    return;
                }
            }
            cmbExpirationType.SelectedIndex = -1;
        }

        /// <summary>Editing needs TrainingEventsAddEdit on the event's scope (none: no user, or an admin).</summary>
        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            bool mayEdit = softwareUser == null || softwareUser.IsAdmin ||
                (viewableScopes.Contains(Scope) && softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.TrainingEventsAddEdit, Scope));
            foreach (Control c in new Control[] { txtName, dtpDate, cmbExpirationType, dtpExpirationDate, txtTrainerName, txtTrainerTitle, txtTrainerMail, txtTrainerPhone })
                c.Enabled = mayEdit;
            btnSave.Enabled = mayEdit;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                frmInfoBox.ShowDialog(this, Text, Translate("NameMissing", "Bitte geben Sie einen Namen für die Schulung ein."), frmInfoBox.InfoIcons.Warning);
                txtName.Focus();
                return;
            }
            try
            {
                Database.FillUITable(Mekm3DataSet.UITables.TrainingEvents, Globals.NullDate);
                DataSetMekm3.TrainingEventsRow row = Database.dsMekm3.TrainingEvents.FindByTrainingEventID(ID);
                bool add = row == null;
                if (add)
                {
                    row = Database.dsMekm3.TrainingEvents.NewTrainingEventsRow();
                    row.TrainingEventID = ID;
                    row.Deleted = false;
                    row.ParentScope = Scope;
                    row.UserID = MekmDt.ActualUser;
                    row.Icon = Guid.Empty;
                }
                ExpirationTypeItem type = cmbExpirationType.SelectedItem as ExpirationTypeItem;
                row.Name = txtName.Text.Trim();
                row.TrainingEventDate = dtpDate.Value.ToUniversalTime();
                row.ExpirationType = type == null ? Guid.Empty : type.ID;
                row.ExpirationDate = dtpExpirationDate.Value.Date;
                row.TrainerName = txtTrainerName.Text.Trim();
                row.TrainerTitle = txtTrainerTitle.Text.Trim();
                row.TrainerMail = txtTrainerMail.Text.Trim();
                row.TrainerPhone = txtTrainerPhone.Text.Trim();
                row.TrainerLastChange = DateTime.Now;
                if (add) Database.dsMekm3.TrainingEvents.AddTrainingEventsRow(row);
                Database.Update(Mekm3DataSet.UITables.TrainingEvents);
                Text = row.Name;
                if (Participants == null)
                    ShowParticipants(row);
                else
                    SaveParticipants();
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MessageStandard, Text, ex);
            }
        }

        private Label NewLabel(string Name, string Text)
        {
            Label l = new Label();
            l.Anchor = AnchorStyles.Left;
            l.AutoSize = true;
            l.Name = Name;
            l.Text = Text;
            return l;
        }

        private TextBox NewTextBox(string Name, int MaxLength)
        {
            TextBox t = new TextBox();
            t.Dock = DockStyle.Fill;
            t.MaxLength = MaxLength;
            t.Name = Name;
            return t;
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblName = NewLabel("lblName", "Name:");
            this.lblDate = NewLabel("lblDate", "Datum:");
            this.lblExpirationType = NewLabel("lblExpirationType", "Ablaufdatum Typ:");
            this.lblExpirationDate = NewLabel("lblExpirationDate", "Neues Ablaufdatum:");
            this.lblTrainerName = NewLabel("lblTrainerName", "Schulungsleiter:");
            this.lblTrainerTitle = NewLabel("lblTrainerTitle", "Titel:");
            this.lblTrainerMail = NewLabel("lblTrainerMail", "E-Mail:");
            this.lblTrainerPhone = NewLabel("lblTrainerPhone", "Telefon:");
            this.txtName = NewTextBox("txtName", 100);
            this.txtTrainerName = NewTextBox("txtTrainerName", 100);
            this.txtTrainerTitle = NewTextBox("txtTrainerTitle", 100);
            this.txtTrainerMail = NewTextBox("txtTrainerMail", 255);
            this.txtTrainerPhone = NewTextBox("txtTrainerPhone", 50);
            this.dtpDate = new DateTimePicker();
            this.dtpExpirationDate = new DateTimePicker();
            this.cmbExpirationType = new ComboBox();
            this.flowButtons = new FlowLayoutPanel();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.tabEvent = new TabControl();
            this.tabPageEvent = new TabPage();
            this.tabPageParticipants = new TabPage();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowButtons.SuspendLayout();
            this.SuspendLayout();

            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
            this.dtpDate.Name = "dtpDate";
            this.dtpExpirationDate.Format = DateTimePickerFormat.Short;
            this.dtpExpirationDate.Name = "dtpExpirationDate";
            this.cmbExpirationType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbExpirationType.Dock = DockStyle.Fill;
            this.cmbExpirationType.Name = "cmbExpirationType";

            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Padding = new Padding(6);
            this.tableLayoutPanel1.RowCount = 9;
            Control[,] grid = {
                { lblName, txtName }, { lblDate, dtpDate }, { lblExpirationType, cmbExpirationType }, { lblExpirationDate, dtpExpirationDate },
                { lblTrainerName, txtTrainerName }, { lblTrainerTitle, txtTrainerTitle }, { lblTrainerMail, txtTrainerMail }, { lblTrainerPhone, txtTrainerPhone } };
            for (int r = 0; r < grid.GetLength(0); r++)
            {
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
                this.tableLayoutPanel1.Controls.Add(grid[r, 0], 0, r);
                this.tableLayoutPanel1.Controls.Add(grid[r, 1], 1, r);
            }
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tabPageEvent.Controls.Add(this.tableLayoutPanel1);
            this.tabPageEvent.Name = "tabPageEvent";
            this.tabPageEvent.Text = "Schulung";
            this.tabPageParticipants.Name = "tabPageParticipants";
            this.tabPageParticipants.Text = "Teilnehmer";
            this.tabEvent.Dock = DockStyle.Fill;
            this.tabEvent.Name = "tabEvent";
            this.tabEvent.TabPages.Add(this.tabPageEvent);

            this.flowButtons.AutoSize = true;
            this.flowButtons.Dock = DockStyle.Bottom;
            this.flowButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flowButtons.Controls.Add(this.btnClose);
            this.flowButtons.Controls.Add(this.btnSave);
            this.flowButtons.Name = "flowButtons";
            this.btnSave.AutoSize = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.AutoSize = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new EventHandler(delegate { Close(); });

            this.ClientSize = new Size(780, 480);
            this.Controls.Add(this.tabEvent);
            this.Controls.Add(this.flowButtons);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmTrainingEvent";
            this.flowButtons.ResumeLayout(false);
            this.flowButtons.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
