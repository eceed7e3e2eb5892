using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Shows the unlock codes read from files (each already decoded by the program's code check,
    /// the MekmAutoSum constructor, in frmSoftwareModules.ImportKeys) and asks where to keep them.
    /// Codes of modules this program does not know any more are marked; the caller skips them.
    /// </summary>
    public class frmSoftwareModulAddList : TransForm
    {
        private TableLayoutPanel tableLayoutPanel1;
        private ListView lvCodes;
        private RadioButton rbLocal;
        private RadioButton rbDatabase;
        private FlowLayoutPanel flowButtons;
        private Button btnOK;
        private Button btnCancel;

        public frmSoftwareModulAdd.SavePositions SavePosition
        {
            get { return rbDatabase.Checked ? frmSoftwareModulAdd.SavePositions.database : frmSoftwareModulAdd.SavePositions.local; }
        }

        public frmSoftwareModulAddList(List<MekmAutoSum> AutoSums, bool DatabaseOpen)
        {
            InitializeComponent();
            Translate();
            lvCodes.Columns.Add(Translate("Modul", "Softwaremodul"), 200);
            lvCodes.Columns.Add(Translate("ValidUntil", "Gültig bis"), 90);
            lvCodes.Columns.Add(Translate("Code", "Freischaltcode"), 230);
            foreach (MekmAutoSum sum in AutoSums)
            {
                ListViewItem item = new ListViewItem(sum.GetSoftwareModulName());
                item.SubItems.Add(sum.ValidUntil.Year <= 2000 ? Translate("NoExpiry", "unbegrenzt") : sum.ValidUntil.ToShortDateString());
                item.SubItems.Add(sum.KeyCode);
                if (!MekmAutoSum.InstalledModulesList.Contains(sum.SoftwareModul))
                {
                    item.ForeColor = System.Drawing.Color.Gray;
                    item.ToolTipText = Translate("ObsoleteKey", "Dieser Freischaltcode ist veraltet und hat keine Funktion mehr");
                }
                lvCodes.Items.Add(item);
            }
            rbDatabase.Enabled = DatabaseOpen;
            rbDatabase.Checked = DatabaseOpen;
            rbLocal.Checked = !DatabaseOpen;
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lvCodes = new ListView();
            this.rbLocal = new RadioButton();
            this.rbDatabase = new RadioButton();
            this.flowButtons = new FlowLayoutPanel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowButtons.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Padding = new Padding(6);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Controls.Add(this.lvCodes, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbLocal, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rbDatabase, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowButtons, 0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";

            this.lvCodes.Dock = DockStyle.Fill;
            this.lvCodes.FullRowSelect = true;
            this.lvCodes.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvCodes.ShowItemToolTips = true;
            this.lvCodes.View = View.Details;
            this.lvCodes.Name = "lvCodes";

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
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(560, 320);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSoftwareModulAddList";
            this.Text = "Freischaltcodes importieren";
            this.flowButtons.ResumeLayout(false);
            this.flowButtons.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
