using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Asks how to look for SQL Servers: the instances of one computer (by IP address), a server
    /// named by hand (with "\instance" it is taken as it is, without, its instances are asked
    /// for), or every server of the network.
    /// </summary>
    public class frmOpenDbSearchServer : TransForm
    {
        public enum SearchModes
        {
            Both,
            All,
            Single,
            SeachInstances,
            SeachManuelServer,
            SeachNetwork,
        }

        private RadioButton optNetwork;
        private RadioButton optAddress;
        private RadioButton optServer;
        private TextBox txtAddress;
        private TextBox txtServer;
        private Button btnOK;
        private Button btnCancel;

        public SearchModes SeachMode { get; private set; } = SearchModes.SeachNetwork;
        public IPAddress IPAddress { get; private set; }
        public string ServerName { get; private set; } = "";

        public frmOpenDbSearchServer()
        {
            InitializeComponent();
            Translate();
        }

        private void InitializeComponent()
        {
            optNetwork = new RadioButton { Name = "optNetwork", Text = "Im Netzwerk suchen", Location = new Point(12, 12), Size = new Size(300, 20), Checked = true };
            optAddress = new RadioButton { Name = "optAddress", Text = "Instanzen eines Rechners (IP-Adresse)", Location = new Point(12, 40), Size = new Size(300, 20) };
            txtAddress = new TextBox { Name = "txtAddress", Location = new Point(30, 62), Size = new Size(282, 20) };
            optServer = new RadioButton { Name = "optServer", Text = "Server (Rechner oder Rechner\\Instanz)", Location = new Point(12, 92), Size = new Size(300, 20) };
            txtServer = new TextBox { Name = "txtServer", Location = new Point(30, 114), Size = new Size(282, 20) };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(146, 148), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(232, 148), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            txtAddress.TextChanged += (s, e) => optAddress.Checked = true;
            txtServer.TextChanged += (s, e) => optServer.Checked = true;

            Controls.AddRange(new Control[] { optNetwork, optAddress, txtAddress, optServer, txtServer, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 185);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmOpenDbSearchServer";
            Text = "SQL Server suchen";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (optAddress.Checked)
            {
                IPAddress address;
                if (!IPAddress.TryParse(txtAddress.Text.Trim(), out address))
                {
                    frmInfoBox.ShowDialog(this, Text, Translate("InvalidAddress", "Ungültige IP-Adresse!"), frmInfoBox.InfoIcons.Error);
                    return;
                }
                IPAddress = address;
                SeachMode = SearchModes.SeachInstances;
            }
            else if (optServer.Checked)
            {
                if (txtServer.Text.Trim() == "")
                {
                    return;
                }
                ServerName = txtServer.Text.Trim();
                SeachMode = SearchModes.SeachManuelServer;
            }
            else
            {
                SeachMode = SearchModes.SeachNetwork;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
