using System;
using System.Drawing;
using System.Windows.Forms;

using MekmSession;
using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Asks for one comment to be written to the login entries of a log row's user within a time
    /// range: in this module, in the modules selected in the tree (the session) or in all modules.
    /// CommentNr 1 edits the first comment, any other value the second one. The log control counts
    /// and writes the entries after OK.
    /// </summary>
    public class frmModulLogMultipleComments : TransForm
    {
        public enum SelectedModulTypes
        {
            ThisModule,
            SelectedModules,
            AllModules,
        }

        private Label lblComment;
        private TextBox txtComment;
        private Label lblFrom;
        private DateTimePicker dtpFrom;
        private Label lblTo;
        private DateTimePicker dtpTo;
        private GroupBox groupModules;
        private RadioButton optThisModule;
        private RadioButton optSelectedModules;
        private RadioButton optAllModules;
        private Button btnOK;
        private Button btnCancel;

        public frmModulLogMultipleComments()
            : this(null, null, null, 1)
        {
        }

        public frmModulLogMultipleComments(Mekm3Sql Database, Session session, DataSetDlLogView.DlLogViewRow row, int CommentNr)
        {
            lblComment = new Label { Name = "lblComment", Location = new Point(12, 12), Size = new Size(360, 18), Text = "Neuer Kommentar:" };
            txtComment = new TextBox { Name = "txtComment", Location = new Point(12, 32), Size = new Size(360, 20) };
            lblFrom = new Label { Name = "lblFrom", Location = new Point(12, 64), Size = new Size(80, 18), Text = "Von:" };
            dtpFrom = new DateTimePicker { Name = "dtpFrom", Location = new Point(100, 60), Size = new Size(272, 20), Format = DateTimePickerFormat.Custom };
            lblTo = new Label { Name = "lblTo", Location = new Point(12, 92), Size = new Size(80, 18), Text = "Bis:" };
            dtpTo = new DateTimePicker { Name = "dtpTo", Location = new Point(100, 88), Size = new Size(272, 20), Format = DateTimePickerFormat.Custom };
            groupModules = new GroupBox { Name = "groupModules", Location = new Point(12, 118), Size = new Size(360, 94), Text = "Module" };
            optThisModule = new RadioButton { Name = "optThisModule", Location = new Point(12, 18), Size = new Size(336, 22), Text = "Dieses Modul", Checked = true };
            optSelectedModules = new RadioButton { Name = "optSelectedModules", Location = new Point(12, 42), Size = new Size(336, 22), Text = "Ausgewählte Module" };
            optAllModules = new RadioButton { Name = "optAllModules", Location = new Point(12, 66), Size = new Size(336, 22), Text = "Alle Module" };
            groupModules.Controls.AddRange(new Control[] { optThisModule, optSelectedModules, optAllModules });
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(206, 222), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(292, 222), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblComment, txtComment, lblFrom, dtpFrom, lblTo, dtpTo, groupModules, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 259);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmModulLogMultipleComments";
            Text = "Kommentar für mehrere Einträge";
            Translate();
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;
            string pattern = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            dtpFrom.CustomFormat = pattern;
            dtpTo.CustomFormat = pattern;

            // Without a session there are no selected modules to write to.
            optSelectedModules.Enabled = session != null;
            if (row != null)
            {
                // The range starts with the day of the entry and ends now (log times are UTC).
                DateTime logTime = row.LogTime.ToLocalTime();
                dtpFrom.Value = logTime.Date;
                dtpTo.Value = DateTime.Now > logTime ? DateTime.Now : logTime;
                if (CommentNr == 1)
                    txtComment.Text = row.IsCommentNull() ? "" : row.Comment;
                else
                    txtComment.Text = row.IsComment2Null() ? "" : row.Comment2;
                if (Database != null)
                {
                    DataSetMekm3.ModulesRow modulRow = Database.dsMekm3.Modules.FindByModulID(row.ModulID);
                    if (modulRow != null) optThisModule.Text = modulRow.Name;
                }
            }
        }

        public SelectedModulTypes SelectedModulType
        {
            get
            {
                if (optAllModules.Checked) return SelectedModulTypes.AllModules;
                if (optSelectedModules.Checked) return SelectedModulTypes.SelectedModules;
                return SelectedModulTypes.ThisModule;
            }
        }

        public DateTime StartTimeUtc => dtpFrom.Value.ToUniversalTime();

        public DateTime EndTimeUtc => dtpTo.Value.ToUniversalTime();

        public string NewValue => txtComment.Text;

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty range changes nothing, so the dialog stays open.
            if (dtpTo.Value <= dtpFrom.Value)
            {
                dtpTo.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
