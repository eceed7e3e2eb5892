using System;
using System.Drawing;
using System.Windows.Forms;
using MEKM3;
using MekmTranslator;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// The database page of the service mode: shows the database the driver service runs on and
    /// edits the server and database of its settings (service.xml). A new database is tested
    /// before it is saved; the service opens it at its next start.
    /// </summary>
    public class ctrlDbSettings : TransUserControl
    {
        public event EventHandler BeforeOpenDatabase;
        public event EventHandler BeforeCloseDatabase;
        public event EventHandler AutoSumsChanged;
        public event EventHandler RunningDatabaseNameChanged;

        private IDriversInterface drivers;
        private string runningDatabaseName = "";
        private readonly Label lblRunning;
        private readonly TextBox txtServer;
        private readonly TextBox txtDatabase;
        private readonly Button btnSave;
        private readonly Button btnRemove;

        public ctrlDbSettings()
        {
            TableLayoutPanel table = new TableLayoutPanel { Name = "table", Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(6) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            lblRunning = new Label { Name = "lblRunningValue", AutoSize = true };
            txtServer = new TextBox { Name = "txtServer", Anchor = AnchorStyles.Left | AnchorStyles.Right };
            txtDatabase = new TextBox { Name = "txtDatabase", Anchor = AnchorStyles.Left | AnchorStyles.Right };
            btnSave = new Button { Name = "btnSave", Text = "Datenbank übernehmen", AutoSize = true };
            btnRemove = new Button { Name = "btnRemove", Text = "Ohne Datenbank", AutoSize = true };
            table.Controls.Add(new Label { Name = "lblRunning", Text = "Laufende Datenbank", AutoSize = true }, 0, 0);
            table.Controls.Add(lblRunning, 1, 0);
            table.Controls.Add(new Label { Name = "lblServer", Text = "SQL-Server", AutoSize = true }, 0, 1);
            table.Controls.Add(txtServer, 1, 1);
            table.Controls.Add(new Label { Name = "lblDatabase", Text = "Datenbank", AutoSize = true }, 0, 2);
            table.Controls.Add(txtDatabase, 1, 2);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Name = "buttons", AutoSize = true, Anchor = AnchorStyles.Left };
            buttons.Controls.Add(btnSave);
            buttons.Controls.Add(btnRemove);
            table.Controls.Add(buttons, 1, 3);
            Controls.Add(table);
            btnSave.Click += btnSave_Click;
            btnRemove.Click += btnRemove_Click;
            Name = "ctrlDbSettings";
            Translate();
            txtServer.Text = ServiceSettings.Settings.ServerName;
            txtDatabase.Text = ServiceSettings.Settings.DbName;
        }

        /// <summary>
        /// The driver service the page shows; null while it is not reached.
        /// </summary>
        public IDriversInterface Drivers
        {
            get { return drivers; }
            set
            {
                drivers = value;
                string name = "";
                try
                {
                    name = drivers != null ? drivers.FullDatabaseName : "";
                }
                catch (Exception)
                {
                    // The service has gone: no running database.
                }
                lblRunning.Text = name == "" ? "-" : name;
                if (name != runningDatabaseName)
                {
                    runningDatabaseName = name;
                    RunningDatabaseNameChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// "server\database" of the service, "" without database or service.
        /// </summary>
        public string RunningDatabaseName
        {
            get { return runningDatabaseName; }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string server = txtServer.Text.Trim();
            string database = txtDatabase.Text.Trim();
            if (server == "" || database == "")
                return;
            BeforeOpenDatabase?.Invoke(this, EventArgs.Empty);
            try
            {
                using (var connection = SqlEx.NewSqlConnection(MekmSqlSettings.GetSqlConnectionString(server, "mekm" + database)))
                {
                    connection.Open();
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(FindForm(), ErrorNums.ConnectionError, server + "\\" + database, ex);
                return;
            }
            SaveSettings(server, database);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            BeforeCloseDatabase?.Invoke(this, EventArgs.Empty);
            SaveSettings("", "");
        }

        private void SaveSettings(string server, string database)
        {
            ServiceSettings settings = ServiceSettings.Settings;
            if (settings.ServerName != "" && settings.DbName != "")
            {
                settings.LastServerName = settings.ServerName;
                settings.LastDbName = settings.DbName;
            }
            settings.ServerName = server;
            settings.DbName = database;
            ServiceSettings.SaveSettings();
            txtServer.Text = server;
            txtDatabase.Text = database;
            AutoSumsChanged?.Invoke(this, EventArgs.Empty);
            MessageBox.Show(this, Translate("RestartService", "Die Einstellungen wurden gespeichert.\nDer Dienst verwendet sie nach seinem nächsten Start."), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
