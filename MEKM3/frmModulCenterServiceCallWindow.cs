using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Details of one service call (module, type, state, dates and who changed it). Opened for
    /// cancelling, it also offers to cancel the call. The names of the persons follow the
    /// ServiceCallCenter*UserView rights; without them the data protection text is shown.
    /// </summary>
    public class frmModulCenterServiceCallWindow : TransForm
    {
        private readonly Mekm3Sql Database;
        private DataSetDxServiceCall.DxServiceCallViewRow row;
        private SoftwareUser actualSoftwareUser;
        private readonly bool cancelMode;

        private TableLayoutPanel tableDetails;
        private TextBox txtDescription;
        private Button btnCancelServiceCall;
        private Button btnClose;

        /// <summary>The service call shown.</summary>
        public Guid ID { get; private set; }

        public frmModulCenterServiceCallWindow()
            : this(null, null, null, false)
        {
        }

        public frmModulCenterServiceCallWindow(Mekm3Sql Database, DataSetDxServiceCall.DxServiceCallViewRow row, SoftwareUser actualSoftwareUser, bool Cancel)
        {
            this.Database = Database;
            this.actualSoftwareUser = actualSoftwareUser;
            this.cancelMode = Cancel;

            tableDetails = new TableLayoutPanel { Name = "tableDetails", Location = new Point(12, 12), Size = new Size(460, 300), ColumnCount = 2, AutoScroll = true, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            tableDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170));
            tableDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            txtDescription = new TextBox { Name = "txtDescription", Location = new Point(12, 318), Size = new Size(460, 80), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            btnCancelServiceCall = new Button { Name = "btnCancelServiceCall", Location = new Point(12, 408), Size = new Size(160, 25), Text = "Service-Call stornieren", Visible = Cancel, Anchor = AnchorStyles.Left | AnchorStyles.Bottom };
            btnClose = new Button { Name = "btnClose", Location = new Point(392, 408), Size = new Size(80, 25), DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            btnCancelServiceCall.Click += btnCancelServiceCall_Click;
            Controls.AddRange(new Control[] { tableDetails, txtDescription, btnCancelServiceCall, btnClose });
            CancelButton = btnClose;
            ClientSize = new Size(484, 445);
            MinimumSize = new Size(400, 300);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmModulCenterServiceCallWindow";
            Text = "Service-Call";
            Translate();
            btnClose.Text = CommonTranslations.Close;

            RefreshData(row);
        }

        private bool MayView(SoftwareUser.ScopeRightNames Right)
        {
            return actualSoftwareUser == null || actualSoftwareUser.IsAdmin || (row != null && actualSoftwareUser.HasScopeRightForModul(Right, row.ModulID));
        }

        private string PersonName(Guid UserID, SoftwareUser.ScopeRightNames Right)
        {
            if (UserID == Guid.Empty) return "";
            if (!MayView(Right)) return CommonTranslations.Dataprotection;
            DataSetMekm3.UsersRow user = Database?.dsMekm3.Users.FindByUserID(UserID);
            if (user != null) return user.XName;
            DataTable admins = Database?.Dg?.dtSwAdmins;
            if (admins != null && admins.PrimaryKey.Length == 1 && admins.Columns.Contains("Name"))
            {
                DataRow admin = admins.Rows.Find(UserID);
                if (admin != null) return admin["Name"] as string ?? "";
            }
            return UserID.ToString();
        }

        private static string FormatDate(DataRow Row, string Column)
        {
            if (Row.IsNull(Column)) return "";
            DateTime d = (DateTime)Row[Column];
            return d == Globals.NullDate ? "" : d.ToShortDateString() + " " + d.ToLongTimeString();
        }

        private static Guid GetGuid(DataRow Row, string Column)
        {
            return Row.IsNull(Column) ? Guid.Empty : (Guid)Row[Column];
        }

        private void AddLine(string Caption, string Value)
        {
            tableDetails.Controls.Add(new Label { Text = Caption + ":", AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 4, 3, 4) });
            tableDetails.Controls.Add(new Label { Text = Value ?? "", AutoSize = true, Margin = new Padding(3, 4, 3, 4) });
        }

        /// <summary>
        /// Shows the newly loaded row of this service call (null: the call is gone).
        /// </summary>
        public void RefreshData(DataSetDxServiceCall.DxServiceCallViewRow row)
        {
            this.row = row;
            tableDetails.SuspendLayout();
            tableDetails.Controls.Clear();
            if (row == null)
            {
                txtDescription.Text = "";
                btnCancelServiceCall.Enabled = false;
                tableDetails.ResumeLayout();
                return;
            }
            ID = row.ID;
            Text = "Service-Call " + row.Nr.ToString("000000");
            AddLine(Translate("Nr", "Nr."), row.Nr.ToString("000000"));
            AddLine(CommonTranslations.Modul, row.IsNull("ModulName") ? "" : row.ModulName);
            AddLine(Translate("Manufacturer", "Hersteller"), row.IsNull(DataSetDxServiceCall.cManufacturer) ? "" : row.Manufacturer);
            AddLine(Translate("SerialNumber", "Seriennummer"), row.IsNull(DataSetDxServiceCall.cSerialNumber) ? "" : row.SerialNumber);
            AddLine(Translate("ServiceCallType", "Art"), TranslateEnum((ServiceCallTypeEnums)row.ServiceCallType));
            AddLine(Translate("ServiceCallState", "Status"), TranslateEnum((ServiceCallStatesEnum)row.ServiceCallState));
            AddLine(Translate("Priority", "Priorität"), TranslateEnum((ServiceCallPriorityEnums)row.Priority));
            AddLine(Translate("DateCreated", "Erstellt"), FormatDate(row, "DateCreated"));
            AddLine(Translate("CreatedBy", "Erstellt von"), PersonName(GetGuid(row, DataSetDxServiceCall.cSwUserID), SoftwareUser.ScopeRightNames.ServiceCallCenterCreateUserView));
            AddLine(Translate("WorkStartBy", "Arbeit begonnen von"), PersonName(GetGuid(row, DataSetDxServiceCall.cWorkStartBy), SoftwareUser.ScopeRightNames.ServiceCallCenterWorkStartUserView));
            AddLine(Translate("WorkEndBy", "Arbeit beendet von"), PersonName(GetGuid(row, DataSetDxServiceCall.cWorkEndBy), SoftwareUser.ScopeRightNames.ServiceCallCenterWorkEndUserView));
            AddLine(Translate("DateCompleted", "Abgeschlossen"), FormatDate(row, "DateCompleted"));
            AddLine(Translate("CompletedBy", "Arbeit abgeschlossen von"), PersonName(GetGuid(row, DataSetDxServiceCall.cCompletedBy), SoftwareUser.ScopeRightNames.ServiceCallCenterCompleteUserView));
            AddLine(Translate("DateCanceled", "Storniert"), FormatDate(row, "DateCanceled"));
            AddLine(Translate("CanceledBy", "Storniert von"), PersonName(GetGuid(row, DataSetDxServiceCall.cCanceledBy), SoftwareUser.ScopeRightNames.ServiceCallCenterStornoUserView));
            AddLine(Translate("Location", "Standort"), row.IsNull("Location") ? "" : row.Location);
            tableDetails.ResumeLayout();
            txtDescription.Text = row.IsNull(DataSetDxServiceCall.cDescription) ? "" : row.Description;
            SetCancelButton();
        }

        /// <summary>
        /// The operator changed: the names and the cancel button follow the new rights.
        /// </summary>
        public void RefreshData(SoftwareUser actualSoftwareUser)
        {
            this.actualSoftwareUser = actualSoftwareUser;
            RefreshData(row);
        }

        private void SetCancelButton()
        {
            ServiceCallStatesEnum state = (ServiceCallStatesEnum)row.ServiceCallState;
            bool open = state == ServiceCallStatesEnum.Created || state == ServiceCallStatesEnum.Sent || state == ServiceCallStatesEnum.Read ||
                        state == ServiceCallStatesEnum.Working || state == ServiceCallStatesEnum.Finished;
            btnCancelServiceCall.Enabled = cancelMode && open && MayView(SoftwareUser.ScopeRightNames.ServiceCallCenterStorno);
        }

        private void btnCancelServiceCall_Click(object sender, EventArgs e)
        {
            if (row == null) return;
            if (frmQuestionBox.ShowYesNoDialog(this, btnCancelServiceCall.Text, string.Format(Translate("CancelQuestion", "Service-Call Auftrag {0} jetzt stornieren?"), row.Nr.ToString("00000"))) != DialogResult.Yes)
                return;
            try
            {
                using (SqlConnection connection = SqlEx.NewSqlConnection(Database.SqlConnectionString))
                using (SqlCommand command = new SqlCommand("UPDATE DxServiceCall SET ServiceCallState = @State, DateCanceled = @Date, CanceledBy = @User WHERE (ID = @ID)", connection))
                {
                    command.Parameters.AddWithValue("@State", (byte)ServiceCallStatesEnum.CancelManual);
                    command.Parameters.AddWithValue("@Date", DateTime.Now);
                    command.Parameters.AddWithValue("@User", actualSoftwareUser == null ? (object)DBNull.Value : actualSoftwareUser.UserID);
                    command.Parameters.AddWithValue("@ID", row.ID);
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.SqlWriteError, btnCancelServiceCall.Text, ex.Message, ex);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
