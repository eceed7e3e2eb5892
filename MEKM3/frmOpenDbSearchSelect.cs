using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Lists the SQL Server instances as the browser client finds them (AddServer may be called
    /// from its receive thread) and returns the one chosen.
    /// </summary>
    public class frmOpenDbSearchSelect : TransForm
    {
        private ListBox lstServers;
        private Label lblSearching;
        private Button btnOK;
        private Button btnCancel;

        public string SelectedServer { get; private set; } = "";

        public frmOpenDbSearchSelect()
        {
            InitializeComponent();
            Translate();
        }

        private void InitializeComponent()
        {
            lblSearching = new Label { Name = "lblSearching", Text = "Suche läuft...", Location = new Point(12, 9), Size = new Size(300, 18) };
            lstServers = new ListBox { Name = "lstServers", Location = new Point(12, 30), Size = new Size(300, 160), Sorted = true };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(146, 198), Size = new Size(80, 25), Enabled = false };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(232, 198), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            lstServers.SelectedIndexChanged += (s, e) => btnOK.Enabled = lstServers.SelectedIndex >= 0;
            lstServers.DoubleClick += btnOK_Click;
            btnOK.Click += btnOK_Click;

            Controls.AddRange(new Control[] { lblSearching, lstServers, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 235);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmOpenDbSearchSelect";
            Text = "SQL Server auswählen";
        }

        public void AddServer(string Server)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(AddServer), Server);
                return;
            }
            if (!lstServers.Items.Contains(Server))
            {
                lstServers.Items.Add(Server);
            }
            lblSearching.Text = string.Format(Translate("Found", "{0} gefunden"), lstServers.Items.Count);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstServers.SelectedItem == null)
            {
                return;
            }
            SelectedServer = lstServers.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
