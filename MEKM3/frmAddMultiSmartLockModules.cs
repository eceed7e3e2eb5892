using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Creation of a numbered series of smart-lock modules: type, name pattern (%T the type,
    /// %N the serial number as four hex digits) and the first and last serial number, both
    /// included. After OK the same window is shown modeless as the progress of the creation
    /// (ProgressCount, ProgressStep); its Cancel then raises Abort.
    /// </summary>
    public class frmAddMultiSmartLockModules : TransForm
    {
        private Label lblType;
        private ComboBox cmbType;
        private Label lblName;
        private TextBox txtName;
        private Label lblSnrStart;
        private NumericUpDown numSnrStart;
        private Label lblSnrEnd;
        private NumericUpDown numSnrEnd;
        private ProgressBar progressBar1;
        private Button btnOK;
        private Button btnCancel;

        private Point dialogLocation;
        private bool running;

        /// <summary>Raised by Cancel while the modules are being created.</summary>
        public event EventHandler Abort;

        public frmAddMultiSmartLockModules()
        {
            lblType = new Label { Name = "lblType", Location = new Point(12, 15), Size = new Size(110, 18), Text = "Modultyp:" };
            cmbType = new ComboBox { Name = "cmbType", Location = new Point(128, 12), Size = new Size(200, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            lblName = new Label { Name = "lblName", Location = new Point(12, 42), Size = new Size(110, 18), Text = "Name (%T, %N):" };
            txtName = new TextBox { Name = "txtName", Location = new Point(128, 39), Size = new Size(200, 20) };
            lblSnrStart = new Label { Name = "lblSnrStart", Location = new Point(12, 69), Size = new Size(110, 18), Text = "Erste Nummer:" };
            numSnrStart = new NumericUpDown { Name = "numSnrStart", Location = new Point(128, 66), Size = new Size(100, 20), Minimum = 0, Maximum = 0xFFFF, Hexadecimal = true };
            lblSnrEnd = new Label { Name = "lblSnrEnd", Location = new Point(12, 96), Size = new Size(110, 18), Text = "Letzte Nummer:" };
            numSnrEnd = new NumericUpDown { Name = "numSnrEnd", Location = new Point(128, 93), Size = new Size(100, 20), Minimum = 0, Maximum = 0xFFFF, Hexadecimal = true };
            progressBar1 = new ProgressBar { Name = "progressBar1", Location = new Point(12, 122), Size = new Size(316, 18), Visible = false };
            btnOK = new Button { Name = "btnOK", Location = new Point(162, 150), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(248, 150), Size = new Size(80, 25) };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[] { lblType, cmbType, lblName, txtName, lblSnrStart, numSnrStart, lblSnrEnd, numSnrEnd, progressBar1, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(340, 187);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmAddMultiSmartLockModules";
            Text = "Smart-Lock-Module anlegen";
            Translate();
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;

            foreach (ModulTypes type in new ModulTypes[] { ModulTypes.smartlock, ModulTypes.smartlockV2, ModulTypes.smartlockV3 })
                cmbType.Items.Add(new TypeItem(type));
            cmbType.SelectedIndex = cmbType.Items.Count - 1;

            string name = MekmUserSettings.UserSettings.frmAddMultiSmartLockModules_Name;
            txtName.Text = string.IsNullOrEmpty(name) ? "%T %N" : name;
            int snr = Math.Max(0, Math.Min(0xFFFF, MekmUserSettings.UserSettings.frmAddMultiSmartLockModules_Snr));
            numSnrStart.Value = snr;
            numSnrEnd.Value = Math.Min(0xFFFF, snr + 15);
        }

        private class TypeItem
        {
            public readonly ModulTypes Type;
            public TypeItem(ModulTypes Type) { this.Type = Type; }
            public override string ToString() { return MekmLanguages.TranslateEnum(Type); }
        }

        public ModulTypes ModulType
        {
            get { return ((TypeItem)cmbType.SelectedItem).Type; }
        }

        public string ModulName
        {
            get { return txtName.Text; }
        }

        public int SnrStart
        {
            get { return (int)numSnrStart.Value; }
        }

        public int SnrEnd
        {
            get { return (int)numSnrEnd.Value; }
        }

        /// <summary>Switches the window to the progress of that many modules.</summary>
        public int ProgressCount
        {
            get { return progressBar1.Maximum; }
            set
            {
                running = true;
                progressBar1.Maximum = Math.Max(1, value);
                progressBar1.Value = 0;
                progressBar1.Visible = true;
                cmbType.Enabled = txtName.Enabled = numSnrStart.Enabled = numSnrEnd.Enabled = false;
                btnOK.Visible = false;
                btnCancel.DialogResult = DialogResult.None;
            }
        }

        public void ProgressStep()
        {
            if (progressBar1.Value < progressBar1.Maximum)
                progressBar1.Value++;
            progressBar1.Refresh();
        }

        /// <summary>Puts the progress window where the dialog stood.</summary>
        public void ResumeLocation()
        {
            Location = dialogLocation;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0 || numSnrEnd.Value < numSnrStart.Value)
            {
                (txtName.Text.Trim().Length == 0 ? (Control)txtName : numSnrEnd).Focus();
                return;
            }
            MekmUserSettings.UserSettings.frmAddMultiSmartLockModules_Name = txtName.Text;
            dialogLocation = Location;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (running)
            {
                btnCancel.Enabled = false;
                Abort?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
