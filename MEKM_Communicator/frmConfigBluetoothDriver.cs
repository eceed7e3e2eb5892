using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM_Communicator
{
    /// <summary>
    /// Settings of the Bluetooth stick: whether orders found over Bluetooth are asked for before
    /// they run, and the MAC filter of the modules searched for. OK saves them (the owner restarts
    /// the stick), "Bluetooth off" ends with Abort (the owner stops the stick), Cancel changes
    /// nothing.
    /// </summary>
    public class frmConfigBluetoothDriver : TransForm
    {
        private readonly CommanderGlobalSettings settings;
        private CheckBox chkAskForBluetoothOrders;
        private Label lblMacFilter;
        private TextBox txtMacFilter;
        private Button btnOff;
        private Button btnOK;
        private Button btnCancel;

        public frmConfigBluetoothDriver()
        {
            settings = CommanderGlobalSettings.Settings;
            chkAskForBluetoothOrders = new CheckBox { Name = "chkAskForBluetoothOrders", Text = "Vor dem Ausführen von Bluetooth-Aufträgen fragen", Location = new Point(12, 12), Size = new Size(360, 20) };
            lblMacFilter = new Label { Name = "lblMacFilter", Text = "MAC-Filter (z.B. 123456,012345):", Location = new Point(12, 42), Size = new Size(360, 18) };
            txtMacFilter = new TextBox { Name = "txtMacFilter", Location = new Point(12, 62), Size = new Size(360, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            btnOff = new Button { Name = "btnOff", Text = "Bluetooth aus", Location = new Point(12, 98), Size = new Size(110, 25), DialogResult = DialogResult.Abort };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(206, 98), Size = new Size(80, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(292, 98), Size = new Size(80, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { chkAskForBluetoothOrders, lblMacFilter, txtMacFilter, btnOff, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Icon = Properties.Resources.Bluetooth;
            Name = "frmConfigBluetoothDriver";
            Text = "Bluetooth";
            Translate();
            chkAskForBluetoothOrders.Checked = !settings.AutoOrderBT;
            txtMacFilter.Text = settings.BluetoothMacFilter;
        }

        /// <summary>
        /// One entry of the MAC filter: the start of a Bluetooth address in hex digits without
        /// separators (1 to 12 digits), e.g. "000195".
        /// </summary>
        public static bool IsMacFilterValid(string MacFilter)
        {
            return MacFilter != null && Regex.IsMatch(MacFilter, "^[0-9A-Fa-f]{1,12}$");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string filter = txtMacFilter.Text.Replace(" ", "");
            foreach (string entry in filter.Split(','))
            {
                if (!IsMacFilterValid(entry))
                {
                    MessageBox.Show(this, Translate("MacFilterInvalid", "Ungültiger Eintrag im MAC-Filter:") + " \"" + entry + "\"", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtMacFilter.Focus();
                    return;
                }
            }
            settings.AutoOrderBT = !chkAskForBluetoothOrders.Checked;
            settings.BluetoothMacFilter = filter;
            // The settings are saved before being reloaded, as frmConfigComPort does.
            settings.SaveSettings();
            CommanderGlobalSettings.InitSettings();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
