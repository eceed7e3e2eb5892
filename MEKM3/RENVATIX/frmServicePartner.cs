using System;
using System.Drawing;
using System.Windows.Forms;
using MEKM3;
using MekmTranslator;

namespace RENVATIX
{
    /// <summary>
    /// Edits one service partner of the database settings: icon, name, address, e-mail, phone and
    /// description. The caller reads the values back after OK.
    /// </summary>
    public class frmServicePartner : TransForm
    {
        private readonly MEKM3.DbIcons.MekmIcons icons;
        private IxleRia.JaltaTec.AlvaNo icmbIcons;
        private Button btnAddIcon;
        private TextBox txtName;
        private TextBox txtAddress;
        private TextBox txtEmail;
        private TextBox txtPhone;
        private TextBox txtDescription;
        private Button btnOK;
        private Button btnCancel;

        public frmServicePartner(Mekm3Sql Database, MEKM3.DbIcons.MekmIcons Icons, Guid Icon, string Name, string Address, string Email, string Phone, string Description)
        {
            icons = Icons;
            InitializeComponent();
            Translate();

            Icons.IcmbGetIcons(icmbIcons, MEKM3.DbIcons.MekmIcons.IconTypes.ServicePartners);
            icmbIcons.ImageList = Icons.iListIcons;
            icmbIcons.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
            icmbIcons.Width = MekmUserSettings.UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8;
            btnAddIcon.Size = new Size(icmbIcons.Height, icmbIcons.Height);
            icmbIcons.SelectedValue = Icon;

            txtName.Text = Name;
            txtAddress.Text = Address;
            txtEmail.Text = Email;
            txtPhone.Text = Phone;
            txtDescription.Text = Description;
            CheckInput(null, EventArgs.Empty);
        }

        public Guid ServicePartnerIcon { get { return icmbIcons.SelectedValue; } }
        public string ServicePartnerName { get { return txtName.Text.Trim(); } }
        public string Address { get { return txtAddress.Text; } }
        public string Email { get { return txtEmail.Text.Trim(); } }
        public string Phone { get { return txtPhone.Text.Trim(); } }
        public string Description { get { return txtDescription.Text; } }

        /// <summary>
        /// OK needs a name and, when an e-mail is given, a valid one.
        /// </summary>
        private void CheckInput(object sender, EventArgs e)
        {
            btnOK.Enabled = txtName.Text.Trim().Length > 0 && (txtEmail.Text.Trim().Length == 0 || PhpMail.IsEmailValid(txtEmail.Text));
        }

        private void btnAddIcon_Click(object sender, EventArgs e)
        {
            Guid guid = icons.AddIcon(this, MEKM3.DbIcons.MekmIcons.IconTypes.ServicePartners);
            if (guid != Guid.Empty)
            {
                icmbIcons.Items.Add(guid, "", guid);
                icmbIcons.SelectedValue = guid;
                icmbIcons.Invalidate();
            }
        }

        private void InitializeComponent()
        {
            icmbIcons = new IxleRia.JaltaTec.AlvaNo();
            btnAddIcon = new Button();
            txtName = new TextBox();
            txtAddress = new TextBox();
            txtEmail = new TextBox();
            txtPhone = new TextBox();
            txtDescription = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            var table = new TableLayoutPanel();
            var iconPanel = new FlowLayoutPanel();
            var buttons = new FlowLayoutPanel();
            SuspendLayout();

            icmbIcons.DrawMode = DrawMode.OwnerDrawVariable;
            icmbIcons.DropDownStyle = ComboBoxStyle.DropDownList;
            icmbIcons.DropDownHeight = 350;
            icmbIcons.IntegralHeight = false;
            icmbIcons.Name = "icmbIcons";
            btnAddIcon.Name = "btnAddIcon";
            btnAddIcon.Text = "+";
            btnAddIcon.Click += btnAddIcon_Click;
            iconPanel.AutoSize = true;
            iconPanel.Margin = new Padding(0);
            iconPanel.Controls.Add(icmbIcons);
            iconPanel.Controls.Add(btnAddIcon);

            txtAddress.Multiline = true;
            txtAddress.Height = 60;
            txtDescription.Multiline = true;
            txtDescription.Height = 60;
            txtName.TextChanged += CheckInput;
            txtEmail.TextChanged += CheckInput;

            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.Dock = DockStyle.Fill;
            table.Padding = new Padding(6);
            AddRow(table, "Icon", CommonTranslations.IconText, iconPanel);
            AddRow(table, "Name", CommonTranslations.Name, txtName);
            AddRow(table, "Address", CommonTranslations.Address, txtAddress);
            AddRow(table, "Email", CommonTranslations.Email, txtEmail);
            AddRow(table, "Phone", CommonTranslations.Phone, txtPhone);
            AddRow(table, "Description", CommonTranslations.Description, txtDescription);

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
            ClientSize = new Size(420, 300);
            Controls.Add(table);
            Controls.Add(buttons);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmServicePartner";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CommonTranslations.ServicePartner;
            ResumeLayout(false);
            PerformLayout();
        }

        private static void AddRow(TableLayoutPanel table, string Name, string Caption, Control control)
        {
            int row = table.RowCount++;
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.Controls.Add(new Label { Name = "lbl" + Name, Text = Caption + ":", AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            control.Dock = control is TextBox ? DockStyle.Fill : DockStyle.None;
            table.Controls.Add(control, 1, row);
        }
    }
}
