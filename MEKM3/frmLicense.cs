using System;
using System.Drawing;
using System.Windows.Forms;

using IxleRia.SolreLin;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Entry of a licence for the database: licence text, licence code and activation code, with
    /// the database ID shown for ordering. OK is accepted only when the program's licence check
    /// accepts text and code (RwLic.LicenseVersion != 0, the same check MekmDsysConfig applies to
    /// the stored licences); otherwise the dialog says so and stays open. An activation code is
    /// accepted only for a time licence and only when RwLic can read it.
    /// </summary>
    public class frmLicense : TransForm
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblDbID;
        private TextBox txtDbID;
        private Label lblLicenseText;
        private TextBox txtLicenseText;
        private Label lblLicenseCode;
        private TextBox txtLicenseCode;
        private Label lblActivationCode;
        private TextBox txtActivationCode;
        private Label lblVersion;
        private FlowLayoutPanel flowButtons;
        private Button btnOK;
        private Button btnCancel;

        private Button btnFromFile;
        private bool isReseller = false;

        public string LicenseText { get { return txtLicenseText.Text.Trim(); } }
        public string LicenseCode { get { return txtLicenseCode.Text.Trim(); } }
        public string ActivationCode { get { return txtActivationCode.Text.Trim(); } }
        /// <summary>The accepted licence is a reseller licence (RwLic.IsReseller).</summary>
        public bool IsReseller { get { return isReseller; } }

        /// <param name="Current">A licence to show at the start (null: empty fields).</param>
        /// <param name="DBID">The identity of the database the licence is issued for.</param>
        /// <param name="ReadOnly">Only show the licence, no entry.</param>
        /// <param name="AllowFile">Offers reading text and code from a licence file (two lines, RwLic).</param>
        public frmLicense(RwLic Current, long DBID, bool ReadOnly, bool AllowFile)
        {
            InitializeComponent();
            Translate();

            txtDbID.Text = DBID.ToString();
            if (Current != null)
            {
                txtLicenseText.Text = Current.LicenseText;
                txtLicenseCode.Text = Current.LicenseCode;
            }
            txtLicenseText.ReadOnly = txtLicenseCode.ReadOnly = txtActivationCode.ReadOnly = ReadOnly;
            btnOK.Visible = !ReadOnly;
            btnFromFile.Visible = AllowFile && !ReadOnly;
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = ReadOnly ? CommonTranslations.OK : CommonTranslations.Cancel;
            ShowVersion();
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblDbID = new Label();
            this.txtDbID = new TextBox();
            this.lblLicenseText = new Label();
            this.txtLicenseText = new TextBox();
            this.lblLicenseCode = new Label();
            this.txtLicenseCode = new TextBox();
            this.lblActivationCode = new Label();
            this.txtActivationCode = new TextBox();
            this.lblVersion = new Label();
            this.flowButtons = new FlowLayoutPanel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.btnFromFile = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowButtons.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Padding = new Padding(6);
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblDbID, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDbID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblLicenseText, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtLicenseText, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblLicenseCode, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtLicenseCode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblActivationCode, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtActivationCode, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblVersion, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowButtons, 0, 5);
            this.tableLayoutPanel1.SetColumnSpan(this.flowButtons, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";

            this.lblDbID.Anchor = AnchorStyles.Left;
            this.lblDbID.AutoSize = true;
            this.lblDbID.Name = "lblDbID";
            this.lblDbID.Text = "Datenbank-ID:";
            this.txtDbID.Dock = DockStyle.Fill;
            this.txtDbID.ReadOnly = true;
            this.txtDbID.Name = "txtDbID";

            this.lblLicenseText.AutoSize = true;
            this.lblLicenseText.Name = "lblLicenseText";
            this.lblLicenseText.Text = "Lizenztext:";
            this.txtLicenseText.Dock = DockStyle.Fill;
            this.txtLicenseText.Multiline = true;
            this.txtLicenseText.ScrollBars = ScrollBars.Vertical;
            this.txtLicenseText.Name = "txtLicenseText";
            this.txtLicenseText.TextChanged += new EventHandler(this.txt_TextChanged);

            this.lblLicenseCode.Anchor = AnchorStyles.Left;
            this.lblLicenseCode.AutoSize = true;
            this.lblLicenseCode.Name = "lblLicenseCode";
            this.lblLicenseCode.Text = "Lizenzcode:";
            this.txtLicenseCode.Dock = DockStyle.Fill;
            this.txtLicenseCode.Name = "txtLicenseCode";
            this.txtLicenseCode.TextChanged += new EventHandler(this.txt_TextChanged);

            this.lblActivationCode.Anchor = AnchorStyles.Left;
            this.lblActivationCode.AutoSize = true;
            this.lblActivationCode.Name = "lblActivationCode";
            this.lblActivationCode.Text = "Aktivierungscode:";
            this.txtActivationCode.Dock = DockStyle.Fill;
            this.txtActivationCode.Name = "txtActivationCode";

            this.lblVersion.AutoSize = true;
            this.lblVersion.Name = "lblVersion";

            this.flowButtons.AutoSize = true;
            this.flowButtons.Dock = DockStyle.Fill;
            this.flowButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flowButtons.Controls.Add(this.btnCancel);
            this.flowButtons.Controls.Add(this.btnOK);
            this.flowButtons.Controls.Add(this.btnFromFile);
            this.flowButtons.Name = "flowButtons";

            this.btnOK.AutoSize = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnFromFile.AutoSize = true;
            this.btnFromFile.Name = "btnFromFile";
            this.btnFromFile.Text = "Aus Datei...";
            this.btnFromFile.Click += new EventHandler(this.btnFromFile_Click);

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(520, 320);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmLicense";
            this.Text = "Lizenz eingeben";
            this.flowButtons.ResumeLayout(false);
            this.flowButtons.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>The version the licence check gives for text and code; 0 when it refuses them.</summary>
        private int CheckedVersion()
        {
            try
            {
                if (LicenseText.Length == 0 || LicenseCode.Length < 5) return 0;
                return new RwLic(LicenseText, LicenseCode).LicenseVersion;
            }
            catch (Exception)
            {
                // A code the check cannot read (too short, no digits) is refused like a wrong one.
                return 0;
            }
        }

        /// <summary>
        /// An activation code belongs only to a time licence, and RwLic must be able to read it
        /// (DaysLeft not int.MinValue); any other activation code is refused, since no check of
        /// the program could accept it.
        /// </summary>
        private bool ActivationAccepted()
        {
            try
            {
                RwLic lic = new RwLic(LicenseText, LicenseCode, ActivationCode);
                return lic.IsTime && lic.DaysLeft != int.MinValue;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void ShowVersion()
        {
            int version = CheckedVersion();
            lblVersion.Text = version != 0
                ? string.Format(Translate("LicenseVersion", "Gültige Lizenz bis Version {0}"), new RwLic(LicenseText, LicenseCode).FormattedLicenseVersion)
                : Translate("LicenseInvalid", "Lizenzcode passt nicht zum Lizenztext");
            lblVersion.ForeColor = version != 0 ? SystemColors.ControlText : Color.Firebrick;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            ShowVersion();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckedVersion() == 0)
            {
                frmInfoBox.ShowDialog(this, Text, Translate("LicenseInvalid", "Lizenzcode passt nicht zum Lizenztext"), frmInfoBox.InfoIcons.Error);
                return;
            }
            if (ActivationCode.Length > 0 && !ActivationAccepted())
            {
                frmInfoBox.ShowDialog(this, Text, Translate("ActivationInvalid", "Der Aktivierungscode passt nicht zu dieser Lizenz"), frmInfoBox.InfoIcons.Error);
                return;
            }
            isReseller = new RwLic(LicenseText, LicenseCode).IsReseller;
            DialogResult = DialogResult.OK;
            Close();
        }
    
        /// <summary>Fills text and code from a licence file; the check on OK stays the same.</summary>
        private void btnFromFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dia = new OpenFileDialog())
            {
                dia.CheckFileExists = true;
                if (dia.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    RwLic lic = new RwLic(dia.FileName);
                    txtLicenseText.Text = lic.LicenseText;
                    txtLicenseCode.Text = lic.LicenseCode;
                    txtActivationCode.Text = lic.LicenseActivation ?? "";
                }
                catch (Exception ex)
                {
                    frmInfoBox.ShowDialog(this, Text, ex.Message, frmInfoBox.InfoIcons.Error);
                }
            }
        }
    }
}
