using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Entry of one unlock code for a software module and where it is kept (this computer or the
    /// database, the latter only with an open database). OK is accepted only when the program's
    /// code check reads the code (the MekmAutoSum constructor, which throws AutoSumException for
    /// a code that is not valid); the decoded module and date are shown while typing.
    /// </summary>
    public class frmSoftwareModulAdd : TransForm
    {
        /// <summary>Where a code is kept; the values equal frmSoftwareModules' storage column.</summary>
        public enum SavePositions
        {
            local,
            database
        }

        private TableLayoutPanel tableLayoutPanel1;
        private Label lblCode;
        private TextBox txtCode;
        private Label lblModul;
        private RadioButton rbLocal;
        private RadioButton rbDatabase;
        private FlowLayoutPanel flowButtons;
        private Button btnOK;
        private Button btnCancel;

        private MekmAutoSum autoSum = null;

        /// <summary>The code as the check decoded it (null until OK).</summary>
        public MekmAutoSum AutoSum { get { return autoSum; } }

        public SavePositions SavePosition { get { return rbDatabase.Checked ? SavePositions.database : SavePositions.local; } }

        public frmSoftwareModulAdd(bool DatabaseOpen)
        {
            InitializeComponent();
            Translate();
            rbDatabase.Enabled = DatabaseOpen;
            rbDatabase.Checked = DatabaseOpen;
            rbLocal.Checked = !DatabaseOpen;
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;
            ShowModul();
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblCode = new Label();
            this.txtCode = new TextBox();
            this.lblModul = new Label();
            this.rbLocal = new RadioButton();
            this.rbDatabase = new RadioButton();
            this.flowButtons = new FlowLayoutPanel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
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
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.Controls.Add(this.lblCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblModul, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.rbLocal, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.rbDatabase, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.flowButtons, 0, 4);
            this.tableLayoutPanel1.SetColumnSpan(this.flowButtons, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";

            this.lblCode.Anchor = AnchorStyles.Left;
            this.lblCode.AutoSize = true;
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "Freischaltcode:";
            this.txtCode.CharacterCasing = CharacterCasing.Upper;
            this.txtCode.MaxLength = 29;
            this.txtCode.Width = 260;
            this.txtCode.Font = new Font(FontFamily.GenericMonospace, 9F);
            this.txtCode.Name = "txtCode";
            this.txtCode.TextChanged += new EventHandler(this.txtCode_TextChanged);

            this.lblModul.AutoSize = true;
            this.lblModul.Name = "lblModul";

            this.rbLocal.AutoSize = true;
            this.rbLocal.Name = "rbLocal";
            this.rbLocal.Text = "Auf diesem Computer speichern";
            this.rbDatabase.AutoSize = true;
            this.rbDatabase.Name = "rbDatabase";
            this.rbDatabase.Text = "In der Datenbank speichern";

            this.flowButtons.AutoSize = true;
            this.flowButtons.Dock = DockStyle.Fill;
            this.flowButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flowButtons.Controls.Add(this.btnCancel);
            this.flowButtons.Controls.Add(this.btnOK);
            this.flowButtons.Name = "flowButtons";
            this.btnOK.AutoSize = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSoftwareModulAdd";
            this.Text = "Softwaremodul hinzufügen";
            this.flowButtons.ResumeLayout(false);
            this.flowButtons.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>The code decoded by the program's check; null when the check refuses it.</summary>
        private MekmAutoSum Check()
        {
            string code = txtCode.Text.Trim();
            // frmSoftwareModules.ImportKeys reads only codes of 23 or 29 characters.
            if (code.Length != 23 && code.Length != 29) return null;
            try
            {
                return new MekmAutoSum(code);
            }
            catch (AutoSumException)
            {
                return null;
            }
            catch (Exception)
            {
                // Characters outside the code alphabet make the decoding fail as well.
                return null;
            }
        }

        private void ShowModul()
        {
            MekmAutoSum sum = Check();
            if (sum != null)
            {
                lblModul.Text = sum.GetSoftwareModulName() + " - " + (sum.ValidUntil.Year <= 2000 ? Translate("NoExpiry", "unbegrenzt") : sum.ValidUntil.ToShortDateString());
                lblModul.ForeColor = SystemColors.ControlText;
            }
            else
            {
                lblModul.Text = Translate("InvalidCode", "Ungültiger Freischaltcode");
                lblModul.ForeColor = Color.Firebrick;
            }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            ShowModul();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            autoSum = Check();
            if (autoSum == null)
            {
                frmInfoBox.ShowDialog(this, Text, Translate("InvalidCode", "Ungültiger Freischaltcode"), frmInfoBox.InfoIcons.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
