using System;
using System.Drawing;
using System.Windows.Forms;
using IxleRia.RwImageCombos;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Edits one SMS action of a profile: the event, its options (falling edge, delay, combined
    /// with SMS channel 6, latched), the time window, the description and what is sent. The caller
    /// fills and reads the public controls and properties.
    /// </summary>
    public class frmProfileSmsActionEdit : TransForm
    {
        public RwImageCombo icmbAction;
        public TextBox txtDescription;
        public CheckBox chkSendToBase;
        public TextBox txtPhoneNumbers;
        public TextBox txtSmsText;
        private CheckBox chkFallingEdge;
        private NumericUpDown numDelay;
        private CheckBox chkCombineWithSms6;
        private CheckBox chkLatched;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// The time window is stored as times of 1 January 2000; equal start and end mean the
        /// action is not limited to a time window.
        /// </summary>
        private static readonly DateTime TimeBase = new DateTime(2000, 1, 1);

        public frmProfileSmsActionEdit(Form OwnerForm, Mekm3Sql Database, Guid Profile, short EventNumber, bool FallingEdge, int Delay, bool CombinedWithSms6, bool Latched, DateTime StartTime, DateTime EndTime)
        {
            InitializeComponent();
            Translate();
            if (OwnerForm != null)
                Owner = OwnerForm;

            icmbAction.ImageList = Database?.Icons?.iListIcons;
            foreach (SmsActionTypes type in Enum.GetValues(typeof(SmsActionTypes)))
            {
                if (type == SmsActionTypes.SmsKeine)
                    continue;
                icmbAction.Items.Add((short)type, GlobalSmsActionTypes.GetSmsActionDefaultName(type), GlobalSmsActionTypes.GetSmsActionDefaultIconGuid(type).ToString());
            }

            chkFallingEdge.Checked = FallingEdge;
            numDelay.Value = Math.Max(numDelay.Minimum, Math.Min(numDelay.Maximum, Delay));
            chkCombineWithSms6.Checked = CombinedWithSms6;
            chkLatched.Checked = Latched;
            dtpFrom.Value = TimeBase + StartTime.TimeOfDay;
            dtpTo.Value = TimeBase + EndTime.TimeOfDay;
            icmbAction.SelectedIndexChanged += icmbAction_SelectedIndexChanged;
            icmbAction_SelectedIndexChanged(null, EventArgs.Empty);
        }

        public bool FallingEdge { get { return chkFallingEdge.Enabled && chkFallingEdge.Checked; } }
        public int Delay { get { return numDelay.Enabled ? (int)numDelay.Value : 0; } }
        public bool CombineWithSms6 { get { return chkCombineWithSms6.Enabled && chkCombineWithSms6.Checked; } }
        public bool Latched { get { return chkLatched.Enabled && chkLatched.Checked; } }
        public DateTime FromTime { get { return TimeBase + dtpFrom.Value.TimeOfDay; } }
        public DateTime ToTime { get { return TimeBase + dtpTo.Value.TimeOfDay; } }

        /// <summary>
        /// Only the options the chosen event supports can be set; OK needs an event.
        /// </summary>
        private void icmbAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            object value = icmbAction.SelectedValue;
            PossibleSmsActionProperties possible = GlobalSmsActionTypes.GetPossibleProperties(value == null ? 0 : (int)(short)value);
            chkFallingEdge.Enabled = possible.HasFallingEdgeEvent;
            numDelay.Enabled = possible.HasDelay || possible.HasDelayCombine;
            chkCombineWithSms6.Enabled = possible.HasCombineSms6;
            chkLatched.Enabled = possible.HasLatched;
            btnOK.Enabled = value != null && possible.IsValid;
        }

        private void InitializeComponent()
        {
            icmbAction = new RwImageCombo();
            txtDescription = new TextBox();
            chkSendToBase = new CheckBox();
            txtPhoneNumbers = new TextBox();
            txtSmsText = new TextBox();
            chkFallingEdge = new CheckBox();
            numDelay = new NumericUpDown();
            chkCombineWithSms6 = new CheckBox();
            chkLatched = new CheckBox();
            dtpFrom = new DateTimePicker();
            dtpTo = new DateTimePicker();
            btnOK = new Button();
            btnCancel = new Button();
            var table = new TableLayoutPanel();
            var timePanel = new FlowLayoutPanel();
            var buttons = new FlowLayoutPanel();
            SuspendLayout();

            icmbAction.Name = "icmbAction";
            icmbAction.DropDownStyle = ComboBoxStyle.DropDownList;
            chkFallingEdge.Name = "chkFallingEdge";
            chkFallingEdge.Text = "Fallende Flanke";
            chkFallingEdge.AutoSize = true;
            numDelay.Name = "numDelay";
            numDelay.Maximum = 3600;
            chkCombineWithSms6.Name = "chkCombineWithSms6";
            chkCombineWithSms6.Text = "Nur mit SMS-Kanal 6";
            chkCombineWithSms6.AutoSize = true;
            chkLatched.Name = "chkLatched";
            chkLatched.Text = "Gespeichert";
            chkLatched.AutoSize = true;
            dtpFrom.Name = "dtpFrom";
            dtpFrom.Format = DateTimePickerFormat.Time;
            dtpFrom.ShowUpDown = true;
            dtpFrom.Width = 90;
            dtpTo.Name = "dtpTo";
            dtpTo.Format = DateTimePickerFormat.Time;
            dtpTo.ShowUpDown = true;
            dtpTo.Width = 90;
            timePanel.AutoSize = true;
            timePanel.Margin = new Padding(0);
            timePanel.Controls.Add(dtpFrom);
            timePanel.Controls.Add(new Label { Text = "-", AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(3, 6, 3, 0) });
            timePanel.Controls.Add(dtpTo);
            chkSendToBase.Name = "chkSendToBase";
            chkSendToBase.Text = "An die Basisstation (PC) senden";
            chkSendToBase.AutoSize = true;
            txtDescription.Name = "txtDescription";
            txtPhoneNumbers.Name = "txtPhoneNumbers";
            txtSmsText.Name = "txtSmsText";
            txtSmsText.Multiline = true;
            txtSmsText.Height = 60;

            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.Dock = DockStyle.Fill;
            table.Padding = new Padding(6);
            AddRow(table, "lblAction", "Ereignis", icmbAction);
            AddRow(table, "lblOptions", "", chkFallingEdge);
            AddRow(table, "lblDelay", "Verzögerung (s)", numDelay);
            AddRow(table, "lblCombine", "", chkCombineWithSms6);
            AddRow(table, "lblLatched", "", chkLatched);
            AddRow(table, "lblTime", "Zeitfenster", timePanel);
            AddRow(table, "lblDescription", "Beschreibung", txtDescription);
            AddRow(table, "lblSendToBase", "", chkSendToBase);
            AddRow(table, "lblPhoneNumbers", "Telefonnummern", txtPhoneNumbers);
            AddRow(table, "lblSmsText", "SMS-Text", txtSmsText);

            btnOK.Name = "btnOK";
            btnOK.Text = CommonTranslations.OK;
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = CommonTranslations.Cancel;
            btnCancel.DialogResult = DialogResult.Cancel;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.AutoSize = true;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);

            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(460, 400);
            Controls.Add(table);
            Controls.Add(buttons);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmProfileSmsActionEdit";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "SMS-Aktion";
            ResumeLayout(false);
            PerformLayout();
        }

        private static void AddRow(TableLayoutPanel table, string LabelName, string Caption, Control control)
        {
            int row = table.RowCount++;
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            if (Caption.Length > 0)
                table.Controls.Add(new Label { Name = LabelName, Text = Caption + ":", AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            if (control is TextBox || control is ComboBox)
                control.Dock = DockStyle.Fill;
            table.Controls.Add(control, 1, row);
        }
    }
}
