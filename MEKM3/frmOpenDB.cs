using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MekmTranslator;
using MEKM3.Remote.Client;

namespace MEKM3
{
    /// <summary>
    /// Chooses a database of the program: the host of its database synchronisation service, the
    /// SQL Server (server\instance, offered as the browser client finds them or searched for) and
    /// the database (the server's "mekm..." databases, without the prefix). Create asks for the
    /// name of a new database instead. When the choice is restricted to one server, only that
    /// server is offered.
    /// </summary>
    public class frmOpenDB : TransForm
    {
        public enum DbAdminTypes
        {
            DB_ADMIN_OPENDB,
            DB_ADMIN_JUSTOPENDB,
            Create,
            BuildNumberDiag,
        }

        private readonly DbAdminTypes adminType;
        private readonly MekmSqlBrowserClient browserClient;
        private readonly string thisServerOnly;
        private readonly string lastDb;

        private Label lblHost;
        private TextBox txtHost;
        private Label lblServer;
        private ComboBox cmbServer;
        private Button btnSearch;
        private Label lblDatabase;
        private ComboBox cmbDatabase;
        private Button btnRefresh;
        private Label lblNewDatabase;
        public TextBox txtNewDatabase;
        private CheckBox chkStripTimestamp;
        private CheckBox chkForceBackup;
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;

        public frmOpenDB()
            : this(false, false, null, null, "", "", DbAdminTypes.DB_ADMIN_OPENDB, null, "")
        {
        }

        public frmOpenDB(bool ShowForceBackup, bool AllowSqlAuthentification, string FixedSqlUser, string FixedSqlPassword,
            string LastServer, string ThisServerOnly, DbAdminTypes AdminType, MekmSqlBrowserClient BrowserClient, string LastDb)
        {
            adminType = AdminType;
            browserClient = BrowserClient;
            thisServerOnly = ThisServerOnly ?? "";
            lastDb = LastDb ?? "";
            InitializeComponent();
            Translate();

            chkForceBackup.Visible = ShowForceBackup;
            bool create = AdminType == DbAdminTypes.Create;
            lblNewDatabase.Visible = txtNewDatabase.Visible = chkStripTimestamp.Visible = create;
            lblDatabase.Visible = cmbDatabase.Visible = btnRefresh.Visible = !create;
            if (create)
            {
                txtNewDatabase.Text = lastDb;
                Text = Translate("CreateDatabase", "Datenbank erzeugen");
            }

            if (thisServerOnly != "")
            {
                cmbServer.Items.Add(thisServerOnly);
                cmbServer.Text = thisServerOnly;
                cmbServer.Enabled = false;
                btnSearch.Enabled = false;
            }
            else
            {
                string server = string.IsNullOrEmpty(LastServer) ? Environment.MachineName + "\\SQLEXPRESS" : LastServer;
                cmbServer.Items.Add(server);
                cmbServer.Text = server;
            }
            txtHost.Text = GetHost(cmbServer.Text);
        }

        private void InitializeComponent()
        {
            lblServer = new Label { Name = "lblServer", Text = "SQL Server (Rechner\\Instanz):", Location = new Point(12, 12), Size = new Size(360, 16) };
            cmbServer = new ComboBox { Name = "cmbServer", Location = new Point(12, 30), Size = new Size(300, 21) };
            btnSearch = new Button { Name = "btnSearch", Text = "Suchen...", Location = new Point(318, 29), Size = new Size(80, 23) };
            lblHost = new Label { Name = "lblHost", Text = "Rechner des Datenbank Synchronisierungsdienstes:", Location = new Point(12, 60), Size = new Size(380, 16) };
            txtHost = new TextBox { Name = "txtHost", Location = new Point(12, 78), Size = new Size(300, 20) };
            lblDatabase = new Label { Name = "lblDatabase", Text = "Datenbank:", Location = new Point(12, 108), Size = new Size(360, 16) };
            cmbDatabase = new ComboBox { Name = "cmbDatabase", Location = new Point(12, 126), Size = new Size(300, 21) };
            btnRefresh = new Button { Name = "btnRefresh", Text = "Aktualisieren", Location = new Point(318, 125), Size = new Size(80, 23) };
            lblNewDatabase = new Label { Name = "lblNewDatabase", Text = "Name der neuen Datenbank:", Location = new Point(12, 108), Size = new Size(360, 16) };
            txtNewDatabase = new TextBox { Name = "txtNewDatabase", Location = new Point(12, 126), Size = new Size(300, 20) };
            chkStripTimestamp = new CheckBox { Name = "chkStripTimestamp", Text = "Zeitstempel aus dem Namen entfernen", Location = new Point(12, 152), Size = new Size(380, 20) };
            chkForceBackup = new CheckBox { Name = "chkForceBackup", Text = "Vor dem Öffnen eine Datensicherung erstellen", Location = new Point(12, 152), Size = new Size(380, 20) };
            lblMessage = new Label { Name = "lblMessage", Location = new Point(12, 176), Size = new Size(386, 32), ForeColor = Color.DarkRed };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(232, 214), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(318, 214), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };

            btnSearch.Click += btnSearch_Click;
            btnRefresh.Click += btnRefresh_Click;
            btnOK.Click += btnOK_Click;
            cmbServer.TextChanged += cmbServer_TextChanged;
            txtNewDatabase.TextChanged += txtNewDatabase_TextChanged;
            chkStripTimestamp.CheckedChanged += txtNewDatabase_TextChanged;
            Shown += frmOpenDB_Shown;
            FormClosed += frmOpenDB_FormClosed;

            Controls.AddRange(new Control[] { lblServer, cmbServer, btnSearch, lblHost, txtHost, lblDatabase, cmbDatabase, btnRefresh,
                lblNewDatabase, txtNewDatabase, chkStripTimestamp, chkForceBackup, lblMessage, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(410, 251);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmOpenDB";
            Text = "Datenbank öffnen";
        }

        #region Result

        /// <summary>Computer of the database synchronisation service.</summary>
        public string SelectedHost { get; private set; } = "";
        /// <summary>SQL Server as server\instance.</summary>
        public string SelectedServer { get; private set; } = "";
        /// <summary>Database name without the "mekm" prefix.</summary>
        public string SelectedDB { get; private set; } = "";
        public string SelectedHostServerInstance
        {
            get { return SelectedHost.ToUpperInvariant() == SelectedServer.Split('\\')[0].ToUpperInvariant() ? SelectedServer : SelectedHost + "::" + SelectedServer; }
        }
        public bool ForceBackup
        {
            get { return chkForceBackup.Visible && chkForceBackup.Checked; }
        }
        public bool StripTimestamp
        {
            get { return chkStripTimestamp.Checked; }
            set { chkStripTimestamp.Checked = value; }
        }

        #endregion

        /// <summary>
        /// "host::server\instance" names the host of the service apart; otherwise it is the
        /// server's computer.
        /// </summary>
        private static string GetHost(string server)
        {
            int i = server.IndexOf("::", StringComparison.Ordinal);
            if (i >= 0)
            {
                return server.Substring(0, i);
            }
            string host = server.Split('\\')[0];
            return host == "." || host.ToLowerInvariant() == "(local)" ? Environment.MachineName : host;
        }

        private static string GetServer(string server)
        {
            int i = server.IndexOf("::", StringComparison.Ordinal);
            return i >= 0 ? server.Substring(i + 2) : server;
        }

        private void cmbServer_TextChanged(object sender, EventArgs e)
        {
            txtHost.Text = GetHost(cmbServer.Text);
            cmbDatabase.Items.Clear();
        }

        /// <summary>
        /// A restored backup keeps its name without the "_yyyy-MM-dd_HH-mm" the backup file got.
        /// </summary>
        private void txtNewDatabase_TextChanged(object sender, EventArgs e)
        {
            if (!chkStripTimestamp.Checked)
            {
                return;
            }
            string name = txtNewDatabase.Text;
            if (name.Length > 17 && name[name.Length - 17] == '_' && DateTime.TryParseExact(name.Substring(name.Length - 16), "yyyy'-'MM'-'dd'_'HH'-'mm", null, System.Globalization.DateTimeStyles.None, out _))
            {
                txtNewDatabase.Text = name.Substring(0, name.Length - 17);
            }
        }

        private void frmOpenDB_Shown(object sender, EventArgs e)
        {
            if (browserClient != null && thisServerOnly == "")
            {
                browserClient.SqlInstance += browserClient_SqlInstance;
                try
                {
                    browserClient.StartGetInstances();
                }
                catch (Exception ex)
                {
                    lblMessage.Text = ex.Message;
                }
            }
            if (adminType != DbAdminTypes.Create)
            {
                cmbDatabase.Text = lastDb;
            }
        }

        private void frmOpenDB_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (browserClient != null)
            {
                browserClient.SqlInstance -= browserClient_SqlInstance;
            }
        }

        private void browserClient_SqlInstance(object sender, MekmSqlBrowserClientEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<MekmSqlBrowserClientEventArgs>(browserClient_SqlInstance), sender, e);
                return;
            }
            foreach (string instance in e.Instances)
            {
                if (!cmbServer.Items.Contains(instance))
                {
                    cmbServer.Items.Add(instance);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            using (frmOpenDbSearchServer frm = new frmOpenDbSearchServer())
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                if (frm.SeachMode == frmOpenDbSearchServer.SearchModes.SeachManuelServer && frm.ServerName.Contains("\\"))
                {
                    cmbServer.Text = frm.ServerName;
                    return;
                }
                using (frmOpenDbSearchSelect select = new frmOpenDbSearchSelect())
                {
                    EventHandler<MekmSqlBrowserClientEventArgs> add = (s, a) => { foreach (string instance in a.Instances) select.AddServer(instance); };
                    browserClient.SqlInstance += add;
                    try
                    {
                        switch (frm.SeachMode)
                        {
                            case frmOpenDbSearchServer.SearchModes.SeachInstances:
                                browserClient.StartGetInstances(frm.IPAddress);
                                break;
                            case frmOpenDbSearchServer.SearchModes.SeachManuelServer:
                                browserClient.StartGetInstances(frm.ServerName);
                                break;
                            default:
                                browserClient.StartGetInstances();
                                break;
                        }
                        if (select.ShowDialog(this) == DialogResult.OK)
                        {
                            cmbServer.Text = select.SelectedServer;
                        }
                    }
                    catch (Exception ex)
                    {
                        frmErrorBox.ShowDialog(this, ErrorNums.KeyProgrammierfehlerFrmOpenDbAutoSearch, "Mobile Easykey Manager", ex);
                    }
                    finally
                    {
                        browserClient.SqlInstance -= add;
                    }
                }
            }
        }

        /// <summary>
        /// Lists the program's databases on the server ("mekm" + name).
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string server = GetServer(cmbServer.Text.Trim());
            if (server == "")
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            lblMessage.Text = "";
            cmbDatabase.Items.Clear();
            try
            {
                using (SqlConnection con = new SqlConnection(MekmSqlSettings.GetSqlConnectionString(server, "master")))
                using (SqlCommand cmd = new SqlCommand("SELECT name FROM sys.databases WHERE name LIKE @prefix ORDER BY name", con))
                {
                    cmd.Parameters.AddWithValue("@prefix", "mekm%");
                    con.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            cmbDatabase.Items.Add(reader.GetString(0).Substring(4));
                        }
                    }
                }
                if (cmbDatabase.Items.Count > 0 && cmbDatabase.Text == "")
                {
                    cmbDatabase.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lblMessage.Text = ex.Message;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string server = GetServer(cmbServer.Text.Trim());
            string host = txtHost.Text.Trim();
            string db = adminType == DbAdminTypes.Create ? txtNewDatabase.Text.Trim() : cmbDatabase.Text.Trim();
            if (db.StartsWith("mekm", StringComparison.OrdinalIgnoreCase) && adminType != DbAdminTypes.Create && !cmbDatabase.Items.Contains(db))
            {
                db = db.Substring(4);
            }
            if (server == "" || host == "" || db == "")
            {
                lblMessage.Text = Translate("MissingValues", "Bitte Server, Rechner und Datenbank angeben!");
                return;
            }
            if (db.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || db.Contains("]") || db.Length > 100)
            {
                lblMessage.Text = Translate("InvalidDatabaseName", "Der Datenbankname enthält ungültige Zeichen!");
                return;
            }
            SelectedServer = server;
            SelectedHost = host;
            SelectedDB = db;
            DialogResult = DialogResult.OK;
        }
    }
}
