using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using static MEKM3.Mekm_Enums;

using ElviLix;
using MEKM3.DbIcons;
using MekmTranslator;
using RENVATIX;
using ValsaRa;

namespace MEKM3
{
    public partial class frmMain : TransForm, SoftwareRightsAdjustable
    {
        // Key parts the constructor appends its placeholders to.
        private static string xA = "";
        private static string xC = "";

        /// <summary>
        /// True when another instance of the program took over this start (single instance): the
        /// constructor returned before building the window, Program.Main ends without running it.
        /// </summary>
        internal bool OtherInstanceRunning
        {
            get { return singleInstance != null && !singleInstance.IsFirstInstance; }
        }

        /// <summary>
        /// The software-module licences in force: those of the open database, or the local ones
        /// while no database is open.
        /// </summary>
        public MekmAutoSums ActualAutoSums
        {
            get
            {
                if (Mekm3Database != null && Mekm3Database.AutoSums != null)
                {
                    return Mekm3Database.AutoSums;
                }
                return LocalAutoSums;
            }
        }

        #region Start and end

        private void frmMain_Shown(object sender, EventArgs e)
        {
            if (Splash != null && !Splash.IsDisposed)
            {
                Splash.Close();
                Splash = null;
            }
            Activate();
            ApplyViewSettings();

            if (Branding.MEKM_Key_Error == 1)
            {
                frmInfoBox.ShowDialog(this, "Mobile Easykey Manager", Translate("MEKM_Key_Error", "Der Parameter für das Konfigurationsverzeichnis ('dir') ist zu lang!\nEs dürfen maximal 50 Zeichen angegeben sein."), frmInfoBox.InfoIcons.Error);
            }
            else if (Branding.MEKM_Key_Error == 2)
            {
                frmInfoBox.ShowDialog(this, "Mobile Easykey Manager", Translate("MEKM_Key_Error", "Der Parameter für das Konfigurationsverzeichnis ('dir') enthält ungültige Zeichen!\nGültig sind nur Zeichen die in auch einem Dateinamen enthalten sein dürfen."), frmInfoBox.InfoIcons.Error);
            }

            // The window starts with the database closed: its menu (open, new database, settings)
            // shows until a database opens.
            panelClosedMenue.Visible = true;
            panelClosedMenueShadow.Visible = true;

            // The menu tags, the update search and the automatic open run once the window shows.
            tmrStart.Start();
        }

        private void tmrStart_Tick(object sender, EventArgs e)
        {
            tmrStart.Stop();

            clsMain.AssignMainMenuTags(mnuMain);

            // The command line of this start may ask for a module (the same arguments a second
            // instance hands over through singleInstance_NewInstanceCall).
            ReadCommandlineArgs(Environment.GetCommandLineArgs());

            try
            {
                DoSearchForUpdates();
            }
            catch (Exception ex)
            {
                Console.WriteLine("SearchForUpdates: " + ex.Message);
            }

            MekmGlobalSettings settings = MekmGlobalSettings.GlobalSettings;
            if (settings.AutoOpenDatabase && !string.IsNullOrWhiteSpace(settings.AutoOpenDatabaseName))
            {
                // host\instance\database, as the global settings store it.
                string[] p = settings.AutoOpenDatabaseName.Split('\\');
                if (p.Length == 3)
                {
                    OpenDatabase(p[0], p[0] + "\\" + p[1], p[2], false);
                }
                else if (p.Length == 1 && settings.AutoOpenSqlServerName != "")
                {
                    OpenDatabase(settings.AutoOpenSqlServerName.Split('\\')[0], settings.AutoOpenSqlServerName, p[0], false);
                }
            }
            else if (settings.AutoOpenLastDatabase && MekmUserSettings.UserSettings.LastDbServer != "" && MekmUserSettings.UserSettings.LastDbName != "")
            {
                string server = MekmUserSettings.UserSettings.LastDbServer;
                OpenDatabase(server.Split('\\')[0], server, MekmUserSettings.UserSettings.LastDbName, false);
            }
            else if (settings.AutoOpenAuto)
            {
                OpenDatabaseDialog();
            }
        }

        private void frmMain_Disposed(object sender, EventArgs e)
        {
            try
            {
                ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
                MekConfigTool.Started -= MekConfigTool_Started;
                if (singleInstance != null)
                {
                    singleInstance.Dispose();
                    singleInstance = null;
                }
                if (catchGlobalException != null)
                {
                    catchGlobalException.Dispose();
                    catchGlobalException = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A second start of the program hands its command line over to this instance: the
        /// window comes to the front and a module asked for on that command line is shown.
        /// </summary>
        private void singleInstance_NewInstanceCall(object sender, SingleInstances.SingleInstanceCommandlineEventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();
            BringToFront();
            if (e != null && e.CommandlineArgs != null)
            {
                ReadCommandlineArgs(e.CommandlineArgs);
            }
        }

        /// <summary>
        /// "-gotomodul=NAME" names a module (by name or address): with an open database it
        /// is shown at once, otherwise the request is kept until the main window is ready
        /// (tmrAutoOpenGoto_Tick).
        /// </summary>
        private void ReadCommandlineArgs(string[] args)
        {
            for (int i = 1; i < args.Length; i++)
            {
                string arg = args[i].TrimStart('-', '/');
                if (arg.StartsWith("goto", StringComparison.OrdinalIgnoreCase))
                {
                    int sep = arg.IndexOfAny(new[] { '=', ':' });
                    string cmd = sep < 0 ? arg : arg.Substring(0, sep);
                    string value = sep < 0 ? (i + 1 < args.Length ? args[++i] : "") : arg.Substring(sep + 1);
                    if (Mekm3Database != null && MainWindow1.AutoOpenReady)
                    {
                        ExecuteCommandlineArgGotoModule(cmd, value);
                    }
                    else
                    {
                        savedGotoModulCmd = cmd;
                        savedGotoModulArg = value;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the module named on the command line ("gotomodul=NAME", the name or the address
        /// of the module) in the first main window.
        /// </summary>
        private void ExecuteCommandlineArgGotoModule(string cmd, string arg)
        {
            savedGotoModulCmd = null;
            savedGotoModulArg = null;
            if (Mekm3Database == null || string.IsNullOrWhiteSpace(arg))
            {
                return;
            }
            arg = arg.Trim().Trim('"');
            foreach (DataSetMekm3.ModulesRow row in Mekm3Database.dsMekm3.Modules)
            {
                if (!row.Deleted
                    && (string.Equals(row.Name, arg, StringComparison.OrdinalIgnoreCase) || string.Equals(row.Address, arg, StringComparison.OrdinalIgnoreCase)))
                {
                    MainWindow1.Goto(ctrlMain.MainTrees.Modules, row.ModulID, ctrlMain.SubTabs.Properties);
                    Activate();
                    return;
                }
            }
        }

        #endregion

        #region Open, new, reset and restart of the database

        private void mnuClosed_Click(object sender, EventArgs e)
        {
            if (sender == mnxOpen)
            {
                OpenDatabaseDialog();
            }
            else if (sender == mnxNew)
            {
                NewDatabase();
            }
            else if (sender == mnxGlobalSettings)
            {
                DoMainMenu(eMainMenuTags.GlobalSettings, mnuGlobalSettings);
            }
            else if (sender == mnxDocumentation)
            {
                DoMainMenu(eMainMenuTags.Documentation, mnuDocumentation);
            }
        }

        /// <summary>
        /// Asks for host, server\instance and database and opens it.
        /// </summary>
        private void OpenDatabaseDialog()
        {
            MekmGlobalSettings settings = MekmGlobalSettings.GlobalSettings;
            using (Remote.Client.MekmSqlBrowserClient browserClient = new Remote.Client.MekmSqlBrowserClient(this))
            {
                using (frmOpenDB f = new frmOpenDB(false,
                    settings.AllowSqlAuthentification,
                    settings.UseFixedSqlAuthentification ? settings.FixedSqlAuthetificationUser : null,
                    settings.UseFixedSqlAuthentification ? settings.FixedSqlAuthetificationPassword : null,
                    MekmUserSettings.UserSettings.LastDbServer,
                    settings.AutoOpenSqlServer ? settings.AutoOpenSqlServerName : "",
                    frmOpenDB.DbAdminTypes.DB_ADMIN_OPENDB,
                    browserClient,
                    MekmUserSettings.UserSettings.LastDbName))
                {
                    if (f.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    MekmUserSettings.UserSettings.LastDbServer = f.SelectedServer;
                    OpenDatabase(f.SelectedHost, f.SelectedServer, f.SelectedDB, f.ForceBackup);
                }
            }
        }

        /// <summary>
        /// Opens the database and, when it is open, the main window on it: the main trees, the
        /// maintenance shutdown check and the login hint.
        /// </summary>
        private bool OpenDatabase(string Host, string ServerName, string DbName, bool ForceBackup)
        {
            bool opened;
            try
            {
                opened = OpenSqlDb(Host, ServerName, DbName, false, ForceBackup, true);
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.SqlCreateError, "Mobile Easykey Manager",
                    string.Format(Translate("SqlOpenError", "Fehler beim Öffnen der Datenbank {0}"), ServerName + "\\" + DbName) + "\n\n" + ex.Message, ex);
                opened = false;
            }
            if (opened)
            {
                ActivateMain();
                MaintenanceShutDown();
                StartDrivers();
                tmrDatabaseOpend.Start();
                tmrRefreshDsys.Start();
            }
            return opened;
        }

        /// <summary>
        /// Creates a new, empty database "mekm" + name on the chosen server and opens it; opening
        /// brings its tables to the program's version.
        /// </summary>
        private void NewDatabase()
        {
            MekmGlobalSettings settings = MekmGlobalSettings.GlobalSettings;
            using (Remote.Client.MekmSqlBrowserClient browserClient = new Remote.Client.MekmSqlBrowserClient(this))
            {
                using (frmOpenDB f = new frmOpenDB(false,
                    settings.AllowSqlAuthentification,
                    settings.UseFixedSqlAuthentification ? settings.FixedSqlAuthetificationUser : null,
                    settings.UseFixedSqlAuthentification ? settings.FixedSqlAuthetificationPassword : null,
                    MekmUserSettings.UserSettings.LastDbServer,
                    settings.AutoOpenSqlServer ? settings.AutoOpenSqlServerName : "",
                    frmOpenDB.DbAdminTypes.Create,
                    browserClient,
                    ""))
                {
                    if (f.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    string dbName = f.txtNewDatabase.Text.Trim();
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        using (SqlConnection con = new SqlConnection(MekmSqlSettings.GetSqlConnectionString(f.SelectedServer, "master")))
                        using (SqlCommand cmd = new SqlCommand("DECLARE @sql nvarchar(max) = N'CREATE DATABASE ' + QUOTENAME(@name); EXEC (@sql);", con))
                        {
                            cmd.Parameters.AddWithValue("@name", "mekm" + dbName);
                            con.Open();
                            cmd.ExecuteNonQuery();
                        }
                        // The new database gets its tables now: opening it logs the program in (DsysLogin) first.
                        using (SqlConnection con = new SqlConnection(MekmSqlSettings.GetSqlConnectionString(f.SelectedServer, "mekm" + dbName)))
                        using (ValsaRa.MekmDsys dsys = new ValsaRa.MekmDsys(con, false))
                            dsys.UpdateDatabase(false);
                    }
                    catch (Exception ex)
                    {
                        Cursor = Cursors.Default;
                        frmErrorBox.ShowDialog(this, ErrorNums.CreateDatabaseError, Translate("CreateDatabase", "Datenbank Erzeugen"),
                            Translate("CreateDatabaseError", "Fehler beim Erzeugen der Datenbank!") + "\n\n" + ex.Message, ex);
                        return;
                    }
                    Cursor = Cursors.Default;
                    MekmUserSettings.UserSettings.LastDbServer = f.SelectedServer;
                    OpenDatabase(f.SelectedHost, f.SelectedServer, dbName, false);
                }
            }
        }

        /// <summary>
        /// Closes the open database and opens it again (after the maintenance shutdown, after the
        /// database configuration asked for a restart).
        /// </summary>
        private void RestartDatabase()
        {
            if (Mekm3Database == null)
            {
                return;
            }
            string host = Mekm3Database.NotifyHost;
            string server = Mekm3Database.ServerInstance;
            string dbName = Mekm3Database.DatabaseName;
            if (dbName.StartsWith("mekm", StringComparison.OrdinalIgnoreCase))
            {
                dbName = dbName.Substring(4);
            }
            reopening = true;
            SaveExtraWindows();
            CloseSqlDb(false, false);
            OpenDatabase(host, server, dbName, false);
        }

        /// <summary>
        /// A configuration change that takes effect only after the database was closed and opened
        /// again (set by frmDbConfig).
        /// </summary>
        internal bool RestartDatabasePending;

        internal string RestartDatabasePendingText
        {
            get { return Translate("RestartDatabasePendingWarning", "Es steht noch ein Neustart der Datenbank aus!\n\nUm die Datenbankkonfiguration zu öffnen, muss die Datenbank\nzuerst neu gestartet (geschlossen und wieder geöffnet werden).\n\nSoll die Datenbank jetzt neu gestartet werden?"); }
        }

        internal void RestartDatabaseNow()
        {
            RestartDatabasePending = false;
            RestartDatabase();
        }

        /// <summary>
        /// The hidden "reset database" entry (File menu with Shift+Ctrl): after a question, the
        /// database's data is reset the way the maintenance shutdown does it, then it is reopened.
        /// </summary>
        private void mnuResetDatabase_Click(object sender, EventArgs e)
        {
            if (Mekm3Database == null)
            {
                return;
            }
            if (frmQuestionBox.ShowYesNoDialog(this, mnuResetDatabase.Text.Replace("&&", "&"),
                Translate("ResetDatabaseQuestion", "Sollen alle Daten der Datenbank zurückgesetzt werden?")) != DialogResult.Yes)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                bool dontDelete = MekmDsys.Session.DontDeleteData;
                MekmDsys.Session.DontDeleteData = true;
                try
                {
                    MekmDsys.Session.DatabaseReset();
                }
                finally
                {
                    MekmDsys.Session.DontDeleteData = dontDelete;
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.Unknown, mnuResetDatabase.Text.Replace("&&", "&"), ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            RestartDatabase();
        }

        /// <summary>
        /// Logs the Windows user on whose account is stored with an administrator or software
        /// user of the open database (Windows logon); false when none matches.
        /// </summary>
        private bool TryCertlogin()
        {
            if (Mekm3Database == null)
            {
                return false;
            }
            string logon = Environment.UserName;
            string domain = Environment.UserDomainName;
            try
            {
                foreach (DataSetDg.DgSwAdminRow admin in Mekm3Database.Dg.GetSwAdminDataTableValidOnly())
                {
                    if (!admin.IsSwWinLogonNameNull()
                        && string.Equals(admin.XSwWinLogonName_DecryptInServiceMode, logon, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(admin.XSwWinDomainName_DecryptInServiceMode, domain, StringComparison.OrdinalIgnoreCase))
                    {
                        return LoginAdministrator(admin, true);
                    }
                }
                foreach (DataSetDg.UsersRow dgUser in Mekm3Database.Dg.GetSwUsersDataTable())
                {
                    if (!dgUser.IsDeleted && dgUser.IsSwUserSoftware
                        && string.Equals(dgUser.XSwWinLogonName_DecryptInServiceMode, logon, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(dgUser.XSwWinDomainName_DecryptInServiceMode, domain, StringComparison.OrdinalIgnoreCase))
                    {
                        DataSetMekm3.UsersRow user = Mekm3Database.dsMekm3.Users.FindByUserID(dgUser.UserID);
                        if (user != null)
                        {
                            return LoginSoftwareUser(user, dgUser, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("TryCertlogin: " + ex.Message);
            }
            return false;
        }

        #endregion

        #region Global settings, licences and title

        /// <summary>
        /// Applies Global.xml to the window: which database entries the closed-database panel and
        /// the file menu offer, and the auto-delete hint.
        /// </summary>
        private void DoGlobalSettings()
        {
            MekmGlobalSettings settings = MekmGlobalSettings.GlobalSettings;
            bool autoOpens = settings.AutoOpenDatabase || settings.AutoOpenLastDatabase;

            mnxNew.Visible = mnuRestore.Visible = !settings.AutoOpenHideNewDB;
            mnuBackup.Visible = btxBackup.Visible = !settings.AutoOpenHideBackup;
            toolSeparatorAfterBackupRestore.Visible = !settings.AutoOpenHideBackup || !settings.AutoOpenHideNewDB;
            mnxOpen.Visible = !(autoOpens && settings.AutoOpenHideOpenClose);
            mnuClose.Visible = !(autoOpens && settings.AutoOpenHideOpenClose);

            lblDisableAutoDelete.Visible = settings.GetDisableAutoDelete;
            MekmCrypt.IgnorMekmCryptNoKeyException = settings.IgnorMekmCryptNoKeyException;
            mnuCrashTool.Visible = Mekm3Database != null && File.Exists(Path.Combine(Application.StartupPath, "Crashwertfindung.exe"));
        }

        /// <summary>
        /// Applies the software-module licences in force to the menus and the program modes
        /// (demo, reseller), and sets the title accordingly.
        /// </summary>
        private void DoAutoSums()
        {
            MekmAutoSums sums = ActualAutoSums;
            if (sums == null)
            {
                return;
            }
            GlobalVersion.DemoMode = sums.IsDemoVersion;
            GlobalVersion.ResellerMode = sums.IsResellerVersion && !MekmAutoSums.IsResellerInactive;

            mnuSheduler.Visible = btxSheduler.Visible = sums.Sheduler.Valid;
            mnuTraceLog.Visible = btxTraceLog.Visible = sums.TraceLog.Valid;
            mnuService.Visible = sums.Service.Valid;
            mnuStatistic.Visible = btxStatistic.Visible = sums.OfflineStatistic.Valid;
            mnuStatisticActivate.Visible = mnuStatisticConfig.Visible = sums.OnlineStatistic.Valid;
            mnuGps.Visible = sums.OutdoorLocator.Valid;
            mnuEasyCloud.Visible = sums.Backup_Cloud.Valid;
            mnuSwRights.Visible = toolSeparatorAfterSwRights.Visible = Mekm3Database != null && !GlobalVersion.LightMode
                && (sums.SoftwareRights.Valid || Mekm3Database.Dg.SoftwareRightsActive) && (actualSoftwareUser == null || actualSoftwareUser.IsAdmin);
            mnuIgnorAutoSums.Image = MekmAutoSum.DisableAll ? RessourceIcons.Delete.ToBitmap() : null;
            SetTitle();
        }

        /// <summary>
        /// Reports licences of the open database that have run out (one message for all);
        /// ShowAlways also reports when every licence is in force.
        /// </summary>
        private void DoCheckAutoSums(bool ShowAlways)
        {
            MekmAutoSums sums = ActualAutoSums;
            if (sums == null)
            {
                return;
            }
            List<string> expired = new List<string>();
            foreach (MekmAutoSum autoSum in sums.DatabaseSoftwareModules)
            {
                if (sums.SingleSoftwareModulValid(autoSum.SoftwareModul) == MekmAutoSums.SoftwareModulValidTypes.expired)
                {
                    string name = autoSum.GetSoftwareModulName();
                    if (!expired.Contains(name))
                    {
                        expired.Add(name);
                    }
                }
            }
            if (expired.Count == 1)
            {
                frmInfoBox.ShowDialog(this, mnuSoftwareModules.Text.Replace("&&", "&"),
                    string.Format(Translate("OneLicenseRunOut", "Die Lizenz für das Modul '{0}' ist abgelaufen!"), expired[0]), frmInfoBox.InfoIcons.Warning);
            }
            else if (expired.Count > 1)
            {
                frmInfoBox.ShowDialog(this, mnuSoftwareModules.Text.Replace("&&", "&"),
                    Translate("SomeLicensesRunOut", "Die Lizenzen für folgende Module sind abgelaufen:") + "\n\n" + string.Join("\n", expired), frmInfoBox.InfoIcons.Warning);
            }
            else if (ShowAlways)
            {
                frmInfoBox.ShowDialog(this, mnuSoftwareModules.Text.Replace("&&", "&"), mnuSoftwareModules.Text.Replace("&&", "&"), frmInfoBox.InfoIcons.Information);
            }
        }

        /// <summary>
        /// Title: program and version, the configuration folder when one is given, the licence
        /// state (demo, reseller, not licensed) and service mode.
        /// </summary>
        private void SetTitle()
        {
            string title;
            if (GlobalVersion.HandbuchMode)
            {
                title = "Mobile Easykey Manager";
            }
            else if (Branding.MEKM_Key_Error == 0 && Branding.MEKM_Key != "MEKM")
            {
                title = "Mobile Easykey Manager 2025 SR2 (" + Branding.MEKM_Key + ")";
            }
            else
            {
                title = "Mobile Easykey Manager 2025 SR2";
            }

            MekmAutoSums sums = ActualAutoSums;
            if (GlobalVersion.DemoMode)
            {
                title += " - " + Translate("Demoversion", "Demoversion (nicht lizenziert)");
            }
            else if (sums != null && sums.IsResellerVersion)
            {
                title += " - " + (MekmAutoSums.IsResellerInactive
                    ? Translate("ResellerVersionInactive", "Händlerversion (ungültig)")
                    : Translate("ResellerVersion", "Händlerversion"));
            }
            else if (Mekm3Database != null && Mekm3Database.DsysConfig != null && Mekm3Database.DsysConfig.LicenseTillDate < DateTime.Today)
            {
                title += " - " + Translate("NotLicense", "nicht lizenziert");
            }

            if (ServiceMode.Active)
            {
                title += " (Service-Mode)";
            }
            Text = title;
        }

        #endregion

        #region Program update

        /// <summary>
        /// Background update search (thread pool): the answer is shown on the window's thread.
        /// </summary>
        private void SerachProgUpdate(object state)
        {
            string urlNew = state as string;
            try
            {
                searchProgUpdateException = null;
                string result = MekmGlobalHttp.GetResponseStringWithAutoProxy(MekmGlobalSettings.GlobalSettings.GlobalMekmHttpDir + urlNew);
                searchProgUpdateResult = result;
                if (result != null && result.StartsWith("MobileEasykeyManager") && !IsDisposed)
                {
                    BeginInvoke(new Action<bool>(SearchProgUpdateShowPopup), false);
                }
            }
            catch (Exception ex)
            {
                searchProgUpdateException = ex;
            }
        }

        /// <summary>
        /// Shows the answer of the update server: "MobileEasykeyManager" followed by lines with
        /// the newer version, its text and the download address. ShowNoUpdate tells the user also
        /// when there is none (manual search).
        /// </summary>
        private void SearchProgUpdateShowPopup(bool ShowNoUpdate)
        {
            string[] lines = (searchProgUpdateResult ?? "").Replace("\r", "").Split('\n');
            string version = lines.Length > 1 ? lines[1].Trim() : "";
            string info = lines.Length > 2 ? string.Join("\n", lines, 2, lines.Length - 2).Trim() : "";
            string title = mnuSoftwareDownload.Text.Replace("&&", "&");

            if (version == "")
            {
                if (ShowNoUpdate)
                {
                    frmInfoBox.ShowDialog(this, title, Translate("NoUpdateAvailable", "Sie verwenden bereits die aktuelle Version."), frmInfoBox.InfoIcons.Information);
                }
                return;
            }
            string url = null;
            foreach (string line in lines)
            {
                if (line.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || line.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    url = line.Trim();
                }
            }
            string message = string.Format(Translate("UpdateAvailable", "Die Version {0} steht zum Download bereit."), version) + (info == "" ? "" : "\n\n" + info);
            if (url == null)
            {
                frmInfoBox.ShowDialog(this, title, message, frmInfoBox.InfoIcons.Information);
            }
            else if (frmQuestionBox.ShowYesNoDialog(this, title, message + "\n\n" + Translate("OpenDownload", "Download-Seite jetzt öffnen?")) == DialogResult.Yes)
            {
                Process.Start(url);
            }
        }

        #endregion

        #region Main menu

        /// <summary>
        /// Menu tag of a clicked item: the tag clsMain gave it by name, or, for the tool buttons,
        /// status labels and items named otherwise, the item of the main menu it stands for.
        /// </summary>
        private eMainMenuTags GetMainMenuTag(object sender)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item?.Tag is eMainMenuTags tag)
            {
                return tag;
            }
            if (item is ToolStripMenuItem menuItem)
            {
                clsMain.AssignMainMenuTag(menuItem);
                if (menuItem.Tag is eMainMenuTags tag2)
                {
                    return tag2;
                }
            }
            if (sender == btxBackup) return eMainMenuTags.Backup;
            if (sender == btxConfigDB || sender == lblStatusOpendDbName) return eMainMenuTags.ConfigDB;
            if (sender == btxCommunicatorImportFiles || sender == mnuCommunicatorImportFiles) return eMainMenuTags.CommunicatorImportFiles;
            if (sender == mnuCommunicatorExportIcons) return eMainMenuTags.CommunicatorExportIcons;
            if (sender == btxSheduler) return eMainMenuTags.Sheduler;
            if (sender == btxTraceLog) return eMainMenuTags.TraceLog;
            if (sender == btxStatistic) return eMainMenuTags.StatisticExport;
            if (sender == staLogin) return eMainMenuTags.Login;
            if (sender == mnuGlobalSettings) return eMainMenuTags.GlobalSettings;
            if (sender == mnuEasyCloud) return eMainMenuTags.EasyCloud;
            if (sender == mnuDebugWlanBt) return eMainMenuTags.DebugWlanBt;
            if (sender == mnuConfigHW) return eMainMenuTags.ConfigHw;
            // Its Tag keeps the path of the remote-support program (frmMain's constructor).
            if (sender == mnuRemoteAccess) return eMainMenuTags.RemoteAccess;
            return eMainMenuTags.None;
        }

        /// <summary>
        /// Handler of (nearly) every main menu item and tool button: picks the action by the
        /// item's tag.
        /// </summary>
        private void mnuClick_Click(object sender, EventArgs e)
        {
            DoMainMenu(GetMainMenuTag(sender), sender);
        }

        internal void DoMainMenu(eMainMenuTags tag, object sender)
        {
            switch (tag)
            {
                // ---- File
                case eMainMenuTags.Backup:
                    DoBackup();
                    break;
                case eMainMenuTags.BackupScript:
                    StartProgram("MEKMScriptBackup.exe", Mekm3Database == null ? "" :
                        "-lng:" + MekmLanguages.LanguageID + " " + QuoteArgument(Mekm3Database.NotifyHost) + " " + QuoteArgument(Mekm3Database.ServerInstance) + " " + QuoteArgument(Mekm3Database.DatabaseName.Substring(4)));
                    break;
                case eMainMenuTags.Restore:
                    StartProgram("MEKMScriptBackup.exe", "-restore -lng:" + MekmLanguages.LanguageID);
                    break;
                case eMainMenuTags.SwRights:
                    // Nobody is logged on yet (rights not in force): the rights tree is shown first.
                    MainWindow1.EnableSwRights();
                    MainWindow1.Goto(ctrlMain.MainTrees.SwRights, ctrlMain.SubTabs.Properties);
                    break;
                case eMainMenuTags.Login:
                    if (Mekm3Database != null && Mekm3Database.Dg.SoftwareRightsActive)
                    {
                        frmSoftwareLogin.LoginShow(Mekm3Database, 0, 0, actualSoftwareUser, false);
                    }
                    break;
                case eMainMenuTags.Logout:
                    frmSoftwareLogin.LoginClose();
                    LoginSoftwareUser(null, null, false);
                    break;
                case eMainMenuTags.ChangePassword:
                    ChangePassword();
                    break;
                case eMainMenuTags.AsHardwareConfigure:
                case eMainMenuTags.ConfigHw:
                    OpenChild("frmDriverSettings");
                    break;
                case eMainMenuTags.DebugWlanBt:
                    // The monitoring window of the driver chosen among those registered in the database, one a driver.
                    if (Mekm3Database != null)
                        using (frmDebugSelectDriver f = new frmDebugSelectDriver(Mekm3Database.Dd))
                            if (f.ShowDialog(this) == DialogResult.OK)
                                OpenChild("frmDebugPanel_" + f.SelectedDriver, () => new frmDebugPanel(Mekm3Database.Dd, Mekm3Database, f.SelectedDriver, f.SelectedName, f.SelectedDriverType));
                    break;
                case eMainMenuTags.GlobalSettings:
                    using (frmGlobalSettings f = new frmGlobalSettings(this, actualSoftwareUser, ActualAutoSums))
                    {
                        if (f.ShowDialog(this) == DialogResult.OK)
                        {
                            MekmGlobalSettings.ReloadGlobalSettings();
                            DoGlobalSettings();
                        }
                    }
                    break;
                case eMainMenuTags.ConfigDB:
                    if (Mekm3Database != null)
                    {
                        // A change of the last configuration waits for a restart of the database.
                        if (RestartDatabasePending)
                        {
                            if (frmQuestionBox.ShowYesNoDialog(this, mnuConfigDB.Text.Replace("&&", "&"), RestartDatabasePendingText) == DialogResult.Yes)
                            {
                                RestartDatabaseNow();
                            }
                            break;
                        }
                        OpenChild("frmDbConfig");
                    }
                    break;
                case eMainMenuTags.SoftwareModules:
                    using (frmSoftwareModules f = new frmSoftwareModules(Mekm3Database, ActualAutoSums, Mekm3Database?.AutoSums?.DatabaseCodes ?? "", Mekm3Database != null))
                    {
                        if (f.ShowDialog(this) == DialogResult.OK)
                        {
                            if (Mekm3Database == null)
                            {
                                LocalAutoSums = new MekmAutoSums();
                                GlobalVersion.DevMode = LocalAutoSums.DevEnv.Valid;
                            }
                            DoAutoSums();
                            DoCheckAutoSums(false);
                        }
                    }
                    break;
                case eMainMenuTags.Close:
                    CloseSqlDb(false, false);
                    break;
                case eMainMenuTags.Exit:
                    Close();
                    break;

                // ---- Export / import
                case eMainMenuTags.Import:
                    MainWindow1.ImportParts();
                    break;
                case eMainMenuTags.Export:
                case eMainMenuTags.ExportModules:
                    using (frmExportModules f = new frmExportModules(Mekm3Database, actualSoftwareUser))
                    {
                        f.ShowDialog(this);
                    }
                    break;
                case eMainMenuTags.ExportUsers:
                    using (frmExportUsers f = new frmExportUsers(Mekm3Database, actualSoftwareUser, UserTypes.User))
                    {
                        f.ShowDialog(this);
                    }
                    break;
                case eMainMenuTags.ExportBatteries:
                    using (frmExportUsers f = new frmExportUsers(Mekm3Database, actualSoftwareUser, UserTypes.Battery))
                    {
                        f.ShowDialog(this);
                    }
                    break;
                case eMainMenuTags.CommunicatorImportFiles:
                    OpenChild("CommunicatorImportFiles");
                    break;
                case eMainMenuTags.CommunicatorExportIcons:
                    OpenChild("CommunicatorExportIcons");
                    break;

                // ---- Tools
                case eMainMenuTags.TraceLog:
                    OpenChild("frmTraceLog");
                    break;
                case eMainMenuTags.Sheduler:
                    OpenChild("frmSheduler");
                    break;
                case eMainMenuTags.Service:
                    MainWindow1.Goto(ctrlMain.MainTrees.Modules, ctrlMain.SubTabs.ServiceCall);
                    break;
                case eMainMenuTags.StatisticExport:
                    if (File.Exists(MekmStatisticPath))
                    {
                        // centerX centerY iconHeight database connectionString [softwareUser]
                        Process.Start(MekmStatisticPath, Mekm3Database == null ? "" : (Left + Width / 2) + " " + (Top + Height / 2) + " " + MekmUserSettings.UserSettings.IconHeight + " "
                            + QuoteArgument(Mekm3Database.DatabaseName) + " " + QuoteArgument(Mekm3Database.SqlConnectionString)
                            + (actualSoftwareUser == null || actualSoftwareUser.IsDefaultUser ? "" : " " + actualSoftwareUser.UserID.ToString()));
                    }
                    else
                    {
                        frmErrorBox.ShowDialog(this, ErrorNums.MessageStandard, mnuStatistic.Text.Replace("&&", "&"), Translate("StatisticModulNotFound", "Statistikmodul nicht gefunden!"));
                    }
                    break;
                case eMainMenuTags.StatisticActivate:
                case eMainMenuTags.StatisticConfig:
                    using (frmStatisticActivate f = new frmStatisticActivate(Mekm3Database))
                    {
                        f.ShowDialog(this);
                    }
                    break;
                case eMainMenuTags.Gps:
                    // The module window has no GPS page; the info centre holds the GPS view (its GPS button).
                    MainWindow1.Goto(ctrlMain.MainTrees.Modules, ctrlMain.SubTabs.InfoCenter);
                    break;
                case eMainMenuTags.SelroniaPanel:
                    StartProgram(MekmGlobalSettings.GlobalSettings.IndoorLocatorExe.Replace("%Manager%", Application.StartupPath), "-P mobileeasykey");
                    break;
                case eMainMenuTags.EvroLinConfig:
                    StartProgram(MekmGlobalSettings.GlobalSettings.EvroLinConfigExe.Replace("%Manager%", Application.StartupPath), "");
                    break;
                case eMainMenuTags.EvvaRexQrCode:
                    OpenChild("EvvaRexQrCode");
                    break;
                case eMainMenuTags.CrashTool:
                    mnuCrashTool_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.MekConfigTool:
                    mnuMekConfigTool_Click(sender, EventArgs.Empty);
                    break;

                // ---- View
                case eMainMenuTags.Toolbar:
                    MekmUserSettings.UserSettings.ViewToolbar2 = !MekmUserSettings.UserSettings.ViewToolbar2;
                    ApplyViewSettings();
                    break;
                case eMainMenuTags.Statusbar:
                    MekmUserSettings.UserSettings.ViewStatusbar = !MekmUserSettings.UserSettings.ViewStatusbar;
                    ApplyViewSettings();
                    break;
                case eMainMenuTags.BtrFormatAuto:
                    ChangeBtrFormat(MekmUserSettings.BtrFormats.Auto);
                    break;
                case eMainMenuTags.BtrFormatHours:
                    ChangeBtrFormat(MekmUserSettings.BtrFormats.Hours);
                    break;
                case eMainMenuTags.BtrFormatHoursWithFraction:
                    ChangeBtrFormat(MekmUserSettings.BtrFormats.HoursWithFraction);
                    break;
                case eMainMenuTags.BtrFormatHoursMinutes:
                    ChangeBtrFormat(MekmUserSettings.BtrFormats.HoursMinutes);
                    break;
                case eMainMenuTags.BtrFormatHoursMinutesSeconds:
                    ChangeBtrFormat(MekmUserSettings.BtrFormats.HoursMinutesSeconds);
                    break;
                case eMainMenuTags.IconSize:
                    // The four size entries share one tag; the item tells the size.
                    if (sender == mnuIconSize16) ChangeIconHeight(MekmUserSettings.IconSizeTypes.Icon16);
                    else if (sender == mnuIconSize24) ChangeIconHeight(MekmUserSettings.IconSizeTypes.Icon24);
                    else if (sender == mnuIconSize32) ChangeIconHeight(MekmUserSettings.IconSizeTypes.Icon32);
                    else if (sender == mnuIconSize48) ChangeIconHeight(MekmUserSettings.IconSizeTypes.Icon48);
                    break;

                // ---- Windows
                case eMainMenuTags.SplitMain1:
                    mnuSplitMain1_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.SplitMain2:
                    mnuSplitMain2_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.AddNewWindow:
                    AddNewWindow();
                    break;
                case eMainMenuTags.WindowsPos1024x768:
                    mnu1024x768_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.WindowsPos1280x1024:
                    mnu1280x1024_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.WindowsPos1280x800:
                    mnu1280x800_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.WindowsPos1360x768:
                    mnu1360x768_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.SaveExtraWindow:
                    mnuSaveExtraWindow_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.SaveWindowSize:
                    mnuSaveWindowSize_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.SaveWindowPos:
                    mnuSaveWindowPos_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.SaveWindowPosRelative:
                    mnuSaveWindowPosRelative_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.TreeSaveOpend:
                case eMainMenuTags.TreeSaveClosed:
                case eMainMenuTags.TreeOpenAll:
                case eMainMenuTags.TreeCloseAll:
                    mnuTreeViewSaveOptions_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.TreeSaveSelected:
                    mnuTreeViewSaveSelected_Click(sender, EventArgs.Empty);
                    break;

                // ---- Help
                case eMainMenuTags.Documentation:
                    MekmHelp.MekmOpenDoc.OpenDoc(this, Path.Combine(Application.StartupPath, "Mobile Easykey Manager.pdf"), MekmLanguages.LanguageID.ToLowerInvariant());
                    break;
                case eMainMenuTags.SupportMail:
                    using (frmMailHelpdesk f = new frmMailHelpdesk("Mobile Easykey Manager 2025 SR2", ""))
                    {
                        f.ShowDialog(this);
                    }
                    break;
                case eMainMenuTags.MobileEasykeyInternet:
                    Process.Start(MekmGlobalSettings.GlobalSettings.JaldaLixManagerHttpDir);
                    break;
                case eMainMenuTags.SoftwareDownload:
                    SearchForProgUpdate("25.0.2.0922", false);
                    break;
                case eMainMenuTags.RemoteAccess:
                    if (mnuRemoteAccess.Tag is string remoteAccessFile && File.Exists(remoteAccessFile))
                    {
                        Process.Start(remoteAccessFile);
                    }
                    break;
                case eMainMenuTags.FtpSupport:
                case eMainMenuTags.RemoteServiceBilling:
                    mnuFernwartungsabrechung_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.About:
                    using (frmAbout f = new frmAbout(true))
                    {
                        f.ShowDialog(this);
                    }
                    break;

                // ---- Developer entries
                case eMainMenuTags.IgnorAutoSums:
                    mnuIgnorAutoSums_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.SimulateError:
                case eMainMenuTags.SimulateError2:
                    mnuSimulateError_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.SimulateCriticalError:
                    mnuSimulateCriticalError_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.SimulateCritcalErrorUnknown:
                    mnuSimulateCriticalErrorUnknown_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.SimulateLicenseExpiration:
                    mnuSimulateLicenseExpiration_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.SimulateServiceMode10:
                    mnuSimulateServiceMode10_Click(sender, EventArgs.Empty);
                    break;
                case eMainMenuTags.ForceServiceMode:
                    mnuForceServiceMode_Click(sender, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// Shows or hides the tool bar (the quick buttons of the open database) and the status bar
        /// as the user's settings say, and marks the view menu items.
        /// </summary>
        private void ApplyViewSettings()
        {
            toolTopLeft.Visible = MekmUserSettings.UserSettings.ViewToolbar2;
            statusStrip1.Visible = MekmUserSettings.UserSettings.ViewStatusbar;
            mnuToolbar.Image = MekmUserSettings.UserSettings.ViewToolbar2 ? RessourceIcons.CheckboxChecked.ToBitmap() : RessourceIcons.Checkbox.ToBitmap();
            mnuStatusbar.Image = MekmUserSettings.UserSettings.ViewStatusbar ? RessourceIcons.CheckboxChecked.ToBitmap() : RessourceIcons.Checkbox.ToBitmap();
        }

        private void mnuTools_DropDownOpening(object sender, EventArgs e)
        {
            bool open = Mekm3Database != null;
            // The crash tool and the config tool are offered only where they are installed.
            mnuCrashTool.Visible = open && File.Exists(Path.Combine(Application.StartupPath, "Crashwertfindung.exe"));
            mnuMekConfigTool.Visible = File.Exists(Path.Combine(Application.StartupPath, "MEK Config Tool\\MEKConfigTool.exe"));
            mnuEvroLinConfig.Visible = File.Exists(MekmGlobalSettings.GlobalSettings.EvroLinConfigExe.Replace("%Manager%", Application.StartupPath));
            mnuSelroniaPanel.Visible = File.Exists(MekmGlobalSettings.GlobalSettings.IndoorLocatorExe.Replace("%Manager%", Application.StartupPath));
        }

        private void StartProgram(string file, string arguments)
        {
            string path = Path.IsPathRooted(file) ? file : Path.Combine(Application.StartupPath, file);
            if (File.Exists(path))
            {
                Process.Start(path, arguments);
            }
            else
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MessageStandard, "Mobile Easykey Manager", string.Format(CommonTranslations.FileNotFound, Path.GetFileName(path)));
            }
        }

        /// <summary>
        /// Backup of the open database, as the forced backup before opening makes it.
        /// </summary>
        private void DoBackup()
        {
            if (Mekm3Database == null || !Mekm3Database.BackupPossible || backup != null)
            {
                return;
            }
            string server = Mekm3Database.ServerInstance;
            string dbName = Mekm3Database.DatabaseName;
            try
            {
                using (frmBackupRunning frm1 = new frmBackupRunning(this, server, dbName))
                using (frmBackupDestination frmDest = new frmBackupDestination(ActualAutoSums))
                {
                    if (frmDest.ShowBackupDialog(this, MekmDatabaseSettings.MakeShortDatabaseName(dbName), frmBackupRunning.GetServerVersion(server)) != DialogResult.OK)
                    {
                        return;
                    }
                    frm1.Host = server.Split('\\')[0];
                    frm1.ShrinkAfterBackup = false;
                    frm1.BackupFilename = frmDest.LocalFilename;
                    frm1.BackupFilenameIsTemp = frmDest.LocalFilenameIsTemp;
                    frm1.FtpConnection = frmDest.FtpConnection;
                    frm1.FtpFilename = frmDest.FtpDirFileName;
                    frm1.FtpMaxContentSizeGB = frmDest.FtpMaxContentSizeGB;
                    frm1.IsUserFtp = frmDest.IsUserFtp;
                    frm1.SplitSizeMB = frmDest.SplitSizeMB;
                    frm1.BackupPassword = frmDest.BackupPassword;
                    backup = frm1;
                    try
                    {
                        switch (frm1.ShowDialog(this))
                        {
                            case DialogResult.Abort:
                                frmErrorBox.ShowDialog(this, 0, Translate("CreateBackupError", "Fehler beim Erstellen des Backups"), frm1.LastException);
                                break;
                            case DialogResult.OK:
                                break;
                            default:
                                frmInfoBox.ShowDialog(this, CommonTranslations.Backup, Translate("BackupAbortedByUser", "Datensicherung wurde abgebrochen"), frmInfoBox.InfoIcons.Warning);
                                break;
                        }
                    }
                    finally
                    {
                        backup = null;
                    }
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, 0, Translate("CreateBackupError", "Fehler beim Erstellen des Backups"), ex);
            }
        }

        /// <summary>
        /// The logged-in user changes his password (the dialog that forces a change, here asked
        /// for by the user).
        /// </summary>
        private void ChangePassword()
        {
            if (Mekm3Database == null || actualSoftwareUser == null || actualSoftwareUser.IsDefaultUser)
            {
                return;
            }
            if (actualSoftwareUser.IsAdmin)
            {
                DataSetDg.DgSwAdminRow admin = Mekm3Database.Dg.GetSwAdminRow(actualSoftwareUser.UserID);
                if (admin != null)
                {
                    using (frmSwUserForceChangePassword f = new frmSwUserForceChangePassword(Mekm3Database, admin, false))
                    {
                        f.ShowDialog(this);
                    }
                }
            }
            else
            {
                DataSetMekm3.UsersRow user = Mekm3Database.dsMekm3.Users.FindByUserID(actualSoftwareUser.UserID);
                if (user != null)
                {
                    using (frmSwUserForceChangePassword f = new frmSwUserForceChangePassword(Mekm3Database, user, false))
                    {
                        f.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// A further main window (frmMainX) on the open database.
        /// </summary>
        private void AddNewWindow()
        {
            if (Mekm3Database == null)
            {
                return;
            }
            int nr = 3;
            while (ChildForms.ContainsKey("MainWindow" + nr.ToString()))
            {
                nr++;
            }
            frmMainX newMain = new frmMainX("MainWindow" + nr.ToString(), Mekm3Database, actualSoftwareUser, "");
            newMain.Text = Text;
            ShowChild(newMain.Name, newMain);
            if (actualSoftwareUser != null)
            {
                newMain.SetSoftwareRights(actualSoftwareUser);
            }
        }

        #endregion

        #region Child windows

        /// <summary>
        /// Opens the child window of that name (one not named below made by Create), or brings it to the
        /// front when it is open already.
        /// </summary>
        public void OpenChild(string Name, Func<Form> Create = null)
        {
            Form f;
            if (ChildForms.TryGetValue(Name, out f))
            {
                if (f.WindowState == FormWindowState.Minimized)
                {
                    f.WindowState = FormWindowState.Normal;
                }
                f.Activate();
                return;
            }
            switch (Name)
            {
                case "frmTraceLog":
                    if (Mekm3Database != null)
                        f = new frmTraceLog(Mekm3Database, actualSoftwareUser);
                    break;
                case "frmSheduler":
                    if (Mekm3Database != null)
                        f = new frmSheduler(Mekm3Database);
                    break;
                case "frmDriverSettings":
                    f = new SolreVik.frmDriverSettings(Text, SolreVik.DriverConfigXml.ConfigDir, false, "", false, false, backgroundService,
                        Mekm3Database == null ? null : new MekmDsysService(Mekm3Database.SqlConnectionString), Mekm3Database?.Dd, ftdi, ActualAutoSums);
                    break;
                case "frmDbConfig":
                    if (Mekm3Database != null)
                        f = new frmDbConfig(this, Mekm3Database, actualSoftwareUser);
                    break;
                case "CommunicatorImportFiles":
                    ImportOrderFiles();
                    break;
                case "EvvaRexQrCode":
                    // The app's pairing code as the driver service's API 2 driver stored it in the database.
                    if (Mekm3Database != null)
                    {
                        string qrCode = Mekm3Database.DsysConfig.GetParamValueStringLive("AppQrCode", "");
                        if (qrCode == "")
                            frmErrorBox.ShowDialog(this, ErrorNums.MekmAppNoQrCode, mnuEvvaRexQrCode.Text, Translate("AppNoQrCode", "Die Datenbank enthält keinen QR-Code für die MEKM APP: ihn speichert der Treiber der API 2, wenn das Zertifikat MobileEasyKeyApi.cer im API-Ordner seiner Treibereinstellungen liegt."));
                        else
                            f = new EvvaRex.frmQrCode(qrCode);
                    }
                    break;
                case "CommunicatorExportIcons":
                    // The module icons of the open database for the Communicator, saved to a file the user chooses.
                    if (Mekm3Database != null)
                        using (SaveFileDialog dialog = new SaveFileDialog())
                        {
                            dialog.Title = mnuCommunicatorExportIcons.Text.Replace("&&", "&");
                            dialog.Filter = "*.xml|*.xml";
                            try
                            {
                                if (dialog.ShowDialog(this) == DialogResult.OK)
                                    Mekm3Database.Icons.ExportModulIcons(dialog.FileName, true);
                            }
                            catch (IOException ex)
                            {
                                frmErrorBox.ShowDialog(this, ErrorNums.SaveFileError, dialog.Title, ex);
                            }
                        }
                    break;
                default:
                    f = Create?.Invoke();
                    break;
            }
            if (f == null)
            {
                return;
            }
            if (f is SoftwareRightsAdjustable && actualSoftwareUser != null)
            {
                ((SoftwareRightsAdjustable)f).SetSoftwareRights(actualSoftwareUser);
            }
            ShowChild(Name, f);
        }

        private void ShowChild(string Name, Form f)
        {
            f.Name = Name;
            ChildForms.Add(Name, f);
            f.ResizeEnd += ChildForm_ResizeEnd;
            f.SizeChanged += ChildForm_SizeChanged;
            MekmUserSettings.UserSettings.RestoreWindowPosition(f);
            f.FormClosing += ChildForm_FormClosing;
            f.FormClosed += ChildForm_Closed;
            f.Show();
            if (f.WindowState == FormWindowState.Minimized)
            {
                f.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Shows the user or battery of that ID in the first main window (from the transponder
        /// history).
        /// </summary>
        public void OpenTransponder(Guid UserID)
        {
            if (Mekm3Database == null || UserID == Guid.Empty)
            {
                return;
            }
            DataSetMekm3.UsersRow user = Mekm3Database.dsMekm3.Users.FindByUserID(UserID);
            if (user == null)
            {
                return;
            }
            ctrlMain.MainTrees tree = user.IsBattery ? ctrlMain.MainTrees.Batteries
                : user.UserType == 2 ? ctrlMain.MainTrees.SwRights
                : ctrlMain.MainTrees.Users;
            MainWindow1.Goto(tree, UserID, ctrlMain.SubTabs.Properties);
            Activate();
        }

        private void ChildForm_ResizeEnd(object sender, EventArgs e)
        {
            MekmUserSettings.UserSettings.SaveWindowPosition((Form)sender);
        }

        private void ChildForm_SizeChanged(object sender, EventArgs e)
        {
            Form f = (Form)sender;
            // Maximizing or restoring ends no ResizeEnd, so the state is saved here.
            if (f.Visible && f.WindowState != FormWindowState.Minimized)
            {
                MekmUserSettings.UserSettings.SaveWindowPosition(f);
            }
            if (f.WindowState == FormWindowState.Maximized)
            {
                tmrMdiChildMaximized.Start();
            }
        }

        private void ChildForm_SplitterMoved(object sender, SplitterEventArgs e)
        {
            SplitContainer sc = (SplitContainer)sender;
            Form f = sc.FindForm();
            if (f != null)
            {
                MekmUserSettings.UserSettings.SaveSplitter(sc, f.Name);
            }
        }

        private void ChildForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form f = (Form)sender;
            MekmUserSettings.UserSettings.SaveWindowPosition(f);
            // A further main window closed by the user drops its saved tabs; closing all windows
            // (IsClosing) keeps them for the next start.
            if (!IsClosing && f is frmMainX && e.CloseReason == CloseReason.UserClosing)
            {
                MekmUserSettings.UserSettings.RemoveMainTabs(((frmMainX)f).MainName);
            }
        }

        private void ChildForm_Closed(object sender, FormClosedEventArgs e)
        {
            Form f = (Form)sender;
            f.ResizeEnd -= ChildForm_ResizeEnd;
            f.SizeChanged -= ChildForm_SizeChanged;
            f.FormClosing -= ChildForm_FormClosing;
            f.FormClosed -= ChildForm_Closed;
            // While all children are closed, CloseAllChilds clears the list itself.
            if (!IsClosing)
            {
                foreach (KeyValuePair<string, Form> p in new List<KeyValuePair<string, Form>>(ChildForms))
                {
                    if (p.Value == f)
                    {
                        ChildForms.Remove(p.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Shortly after a child window was maximized: it fills the working area of the main
        /// window's screen.
        /// </summary>
        private void tmrMdiChildMaximized_Tick(object sender, EventArgs e)
        {
            tmrMdiChildMaximized.Stop();
            foreach (Form f in ChildForms.Values)
            {
                if (f.WindowState == FormWindowState.Maximized && f.Visible)
                {
                    Screen screen = Screen.FromControl(this);
                    if (!screen.WorkingArea.Contains(f.Bounds))
                    {
                        f.WindowState = FormWindowState.Normal;
                        f.Bounds = screen.WorkingArea;
                        f.WindowState = FormWindowState.Maximized;
                    }
                }
            }
        }

        #endregion

        #region Notify client

        /// <summary>
        /// A change notice of the database (the data set reloads the changed tables itself): new
        /// alarms are checked for the popup at once.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify), sender, e);
                return;
            }
            if (Mekm3Database == null || formclosing || e.ChangedTables == null || e.RefreshMode != Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
            {
                return;
            }
            if (AlarmPopupWindow != null
                && (e.ChangedTables.Contains(Remote.Client.MekmTableChangeFlags.TablePopupAlarm) || e.ChangedTables.Contains(Remote.Client.MekmTableChangeFlags.TablePopupAlarmInit)))
            {
                AlarmPopupWindow.RefreshPopups();
            }
        }

        #endregion

        #region Background service (drivers) and the status bar

        /// <summary>
        /// Starts the drivers and internal workers of the open database. While the driver service
        /// runs on this computer, the background service starts only what belongs to the program.
        /// Start runs on a worker thread; closing the database waits for startDriversRunning.
        /// </summary>
        private void StartDrivers()
        {
            bool serviceRunning = false;
            try
            {
                serviceRunning = new MekmDsysService(Mekm3Database.SqlConnectionString).IsMekmServiceRunning();
            }
            catch
            {
                // kein Dienst oder kein Dienste-Manager vorhanden
            }
            startDriversRunning = true;
            backgroundService = new NorlaRix.BackgroundService(Mekm3Database.DatabaseName, Mekm3Database.SqlConnectionString, MekmNotifyClient, ActualAutoSums, SystemInformation.ComputerName, SystemInformation.UserName, false, serviceRunning);
            driverUserInterface = new SolreVik.DriverWorkerUserInterface(this, MekmUserSettings.UserSettings.IconHeight, Mekm3Database.SqlConnectionString, MekmNotifyClient, ActualAutoSums);
            backgroundService.TransponderChanged += backgroundService_TransponderChanged;
            backgroundService.TransponderChangedAfter += backgroundService_TransponderChangedAfter;
            backgroundService.ErrorMessage += backgroundService_ErrorMessage;
            backgroundService.WorkerStateChanged += backgroundService_WorkerStateChanged;
            backgroundService.InterfaceConnected += backgroundService_InterfaceConnected;
            backgroundService.InterfacePreModulXchangeConnected += backgroundService_InterfaceConnected;
            backgroundService.InterfaceStartOrder += backgroundService_InterfaceStartOrder;
            backgroundService.InterfaceDisconnected += backgroundService_InterfaceDisconnected;
            backgroundService.InterfaceModulDone += backgroundService_InterfaceModulDone;
            backgroundService.InterfaceNewModul += backgroundService_InterfaceNewModul;
            MainWindow1.SetBackgroundService(backgroundService);
            MainWindow2.SetBackgroundService(backgroundService);
            NorlaRix.BackgroundService service = backgroundService;
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    service.Start();
                }
                catch (Exception ex)
                {
                    backgroundService_ErrorMessage(service, new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotStartDriver, WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver, "", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
                finally
                {
                    startDriversRunning = false;
                }
            });
        }

        /// <summary>
        /// Status-bar icon of a worker label (named "sta" + the worker's name): the EvroLin
        /// workers show their own icon, every other driver the hardware icon; other labels have
        /// none.
        /// </summary>
        private Icon GetWorkerIcon(string Name)
        {
            if (Name == null || !Name.StartsWith("sta") || Name == staLogin.Name)
            {
                return null;
            }
            if (Name.IndexOf("EvroLin", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return RessourceIcons.EvroLin;
            }
            return RessourceIcons.ConfigHW;
        }

        /// <summary>
        /// Removes the worker labels (plug-and-play and drivers) from the status bar.
        /// </summary>
        private void StatusBarDisableAllPnP()
        {
            for (int i = statusStrip1.Items.Count - 1; i >= 0; i--)
            {
                ToolStripItem item = statusStrip1.Items[i];
                if (item is ToolStripStatusLabel && item.Tag is string && item != staLogin)
                {
                    statusStrip1.Items.RemoveAt(i);
                    item.Dispose();
                }
            }
            statusWorkers.Clear();
            lblPnP_Ticks.Visible = false;
            lastPnPToolTipText = "";
            toolTipPnP.Hide(statusStrip1);
        }

        private ToolStripStatusLabel GetWorkerLabel(string workerName)
        {
            string name = "sta" + workerName;
            foreach (ToolStripItem item in statusStrip1.Items)
            {
                if (item.Name == name && item is ToolStripStatusLabel)
                {
                    return (ToolStripStatusLabel)item;
                }
            }
            ToolStripStatusLabel label = new ToolStripStatusLabel();
            label.Name = name;
            label.Tag = "Stopped";
            label.ToolTipText = workerName;
            label.MouseHover += StatusBarPnP_MouseHover;
            label.MouseLeave += StatusBarPnP_MouseLeave;
            label.MouseUp += StatusBarPnP_MouseUp;
            statusStrip1.Items.Insert(statusStrip1.Items.IndexOf(lblPnP_Ticks), label);
            return label;
        }

        /// <summary>
        /// The workers shown in the status bar, by the name of their label.
        /// </summary>
        private readonly Dictionary<string, SolreVik.MekmWorker> statusWorkers = new Dictionary<string, SolreVik.MekmWorker>();

        private ToolStripStatusLabel SetWorkerState(string workerName, string state)
        {
            ToolStripStatusLabel label = GetWorkerLabel(workerName);
            label.Tag = state;
            Icon workerIcon = GetWorkerIcon(label.Name);
            if (workerIcon == null)
            {
                label.Text = workerName;
                return label;
            }
            switch (state)
            {
                case "Wait": label.Image = MekmManagerIcons.GetImage(workerIcon, MekmManagerIcons.AddConnectionBroken); break;
                case "Error": label.Image = MekmManagerIcons.GetImage(workerIcon, MekmManagerIcons.AddAlertRed); break;
                case "Running": label.Image = workerIcon.ToBitmap(); break;
                case "Stopped": label.Image = MekmManagerIcons.GetImage(workerIcon, MekmManagerIcons.AddConnectionStopped); break;
                case "Stopping": label.Image = MekmManagerIcons.GetImage(workerIcon, MekmManagerIcons.AddConnectionStopping); break;
                case "Starting": label.Image = MekmManagerIcons.GetImage(workerIcon, MekmManagerIcons.AddConnectionStarting); break;
                default: label.Image = MekmManagerIcons.GetGrayImage(workerIcon, label.BackColor); break;
            }
            return label;
        }

        private void StatusBarPnP_MouseHover(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item == null)
            {
                return;
            }
            lastPnPToolTipText = string.IsNullOrEmpty(item.ToolTipText) ? item.Text : item.ToolTipText;
            tmr_PnPToolTip.Start();
        }

        private void StatusBarPnP_MouseLeave(object sender, EventArgs e)
        {
            tmr_PnPToolTip.Stop();
            toolTipPnP.Hide(statusStrip1);
        }

        private void StatusBarPnP_MouseUp(object sender, MouseEventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (e.Button == MouseButtons.Right && item != null)
            {
                ContextMenuDrivers.Tag = item;
                ContextMenuDrivers.Show(statusStrip1, statusStrip1.PointToClient(Control.MousePosition));
            }
        }

        /// <summary>
        /// Shows the tool tip of the status-bar label under the mouse after the hover delay.
        /// </summary>
        private void tmr_PnPToolTip_Tick(object sender, EventArgs e)
        {
            tmr_PnPToolTip.Stop();
            if (!string.IsNullOrEmpty(lastPnPToolTipText))
            {
                Point p = statusStrip1.PointToClient(Control.MousePosition);
                toolTipPnP.Show(lastPnPToolTipText, statusStrip1, p.X, p.Y - 20 - statusStrip1.Height, 5000);
            }
        }

        private void ContextMenuDrivers_Opened(object sender, EventArgs e)
        {
            ToolStripItem item = ContextMenuDrivers.Tag as ToolStripItem;
            string state = item?.Tag as string;
            ContextMenueDrivers_Name.Text = item == null ? "" : (string.IsNullOrEmpty(item.ToolTipText) ? item.Text : item.ToolTipText);
            bool isWorker = item != null && statusWorkers.ContainsKey(item.Name);
            ContextMenueDrivers_StartDriver.Enabled = isWorker && (state == "Stopped" || state == "Error");
            ContextMenueDrivers_StopDriver.Enabled = isWorker && (state == "Running" || state == "Wait" || state == "Starting");
            // The reader kind can be written only into an FTDI chip behind a plugged-in port.
            bool isFtdiPort = ftdi != null && item != null && !isWorker && ftdi.IsFtdi(item.ToolTipText ?? "");
            ContextMenueDrivers_SeparatorFTDIKennung.Visible = isFtdiPort;
            ContextMenueDrivers_FTDIKennung.Visible = isFtdiPort;
            tmr_PnPToolTip.Stop();
            toolTipPnP.Hide(statusStrip1);
        }

        private void ContextMenuDrivers_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
            {
                ContextMenuDrivers.Tag = null;
            }
        }

        private void ContextMenueDrivers_HardwareKonfiguration_Click(object sender, EventArgs e)
        {
            DoMainMenu(eMainMenuTags.ConfigHw, mnuConfigHW);
        }

        private void ContextMenueDrivers_StartDriver_Click(object sender, EventArgs e)
        {
            SolreVik.MekmWorker worker;
            string name = (ContextMenuDrivers.Tag as ToolStripItem)?.Name;
            if (name != null && statusWorkers.TryGetValue(name, out worker))
            {
                string error = worker.StartWorker(false, false);
                if (!string.IsNullOrEmpty(error))
                {
                    frmInfoBox.ShowDialog(this, ContextMenueDrivers_StartDriver.Text.Replace("&&", "&"), error, frmInfoBox.InfoIcons.Error);
                }
            }
        }

        private void ContextMenueDrivers_StopDriver_Click(object sender, EventArgs e)
        {
            SolreVik.MekmWorker worker;
            string name = (ContextMenuDrivers.Tag as ToolStripItem)?.Name;
            if (name != null && statusWorkers.TryGetValue(name, out worker))
            {
                worker.StoppWorker();
            }
        }

        /// <summary>
        /// Writes the kind of reader (table, cable, infrared, none) as the description into the
        /// EEPROM of the FTDI chip behind the chosen port (the description PortsFTDI reads the
        /// kind back from).
        /// </summary>
        private void ContextMenueDrivers_SetFTDI_Click(object sender, EventArgs e)
        {
            string portname = (ContextMenuDrivers.Tag as ToolStripItem)?.ToolTipText;
            if (ftdi == null || string.IsNullOrEmpty(portname))
            {
                return;
            }
            string description = sender == ContextMenueDrivers_SetFTDI_Table ? "D+M Table-Reader"
                : sender == ContextMenueDrivers_SetFTDI_Cable ? "D+M ProgramCable"
                : sender == ContextMenueDrivers_SetFTDI_Infrared ? "D+M ProgramCableIR"
                : "USB Serial Port";
            Cursor = Cursors.WaitCursor;
            try
            {
                if (!ftdi.SetFtdiParams(portname, "FTDI", "FT", description))
                {
                    frmInfoBox.ShowDialog(this, ContextMenueDrivers_FTDIKennung.Text.Replace("&&", "&"), string.Format(CommonTranslations.FileNotFound, portname), frmInfoBox.InfoIcons.Error);
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.Unknown, ContextMenueDrivers_FTDIKennung.Text.Replace("&&", "&"), ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void backgroundService_TransponderChanged(object sender, SolreVik.MekmTransponderEventArgs e)
        {
            // The software login takes a transponder held to a reader while it is open.
            if (frmSoftwareLogin.LoginOpend && e.Transponder > 0 && Mekm3Database != null)
            {
                frmSoftwareLogin.LoginShow(Mekm3Database, e.Transponder, e.TransponderType, actualSoftwareUser, false);
            }
        }

        private void backgroundService_ErrorMessage(object sender, NorlaRix.MekmBackgroundServiceErrorEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<NorlaRix.MekmBackgroundServiceErrorEventArgs>(backgroundService_ErrorMessage), sender, e);
                return;
            }
            // The database icon turns red; a message the worker marks for it is shown as well.
            BackgroundError = true;
            BackgroundErrorShow();
            if (e.ShowWarning)
            {
                frmErrorBox.ShowDialog(this, e.ErrorNum, e.SourceName, e.Message + (string.IsNullOrEmpty(e.DetailedMessage) ? "" : "\n\n" + e.DetailedMessage), e.Ex);
            }
        }

        private void backgroundService_WorkerStateChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(backgroundService_WorkerStateChanged), sender, e);
                return;
            }
            SolreVik.MekmWorker worker = sender as SolreVik.MekmWorker;
            if (worker == null)
            {
                return;
            }
            string state;
            switch (worker.WorkerState)
            {
                case WorkerStateType.ErrorStopped:
                case WorkerStateType.Error: state = "Error"; break;
                case WorkerStateType.Running: state = "Running"; break;
                case WorkerStateType.Stopping: state = "Stopping"; break;
                case WorkerStateType.Starting: state = "Starting"; break;
                case WorkerStateType.WaitForRestart: state = "Wait"; break;
                default: state = "Stopped"; break;
            }
            statusWorkers["sta" + worker.WorkerID.ToString("N")] = worker;
            SetWorkerState(worker.WorkerID.ToString("N"), state).ToolTipText = worker.FullName;
        }

        private void backgroundService_InterfaceConnected(object sender, SolreVik.MekmOrderWorkerConnectModulEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<SolreVik.MekmOrderWorkerConnectModulEventArgs>(backgroundService_InterfaceConnected), sender, e);
                return;
            }
            if (driverUserInterface != null)
            {
                driverUserInterface.InterfaceConnected(sender, e);
            }
        }

        private void backgroundService_InterfaceStartOrder(object sender, SolreVik.MekmOrderWorkerDoOrderEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<SolreVik.MekmOrderWorkerDoOrderEventArgs>(backgroundService_InterfaceStartOrder), sender, e);
                return;
            }
            if (driverUserInterface != null)
            {
                driverUserInterface.InterfaceStartOrder(sender, e);
            }
        }

        private void backgroundService_InterfaceDisconnected(object sender, SolreVik.MekmOrderWorkerDisconnectedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<SolreVik.MekmOrderWorkerDisconnectedEventArgs>(backgroundService_InterfaceDisconnected), sender, e);
                return;
            }
            if (driverUserInterface != null)
            {
                driverUserInterface.InterfaceDisconnected(sender, e);
            }
        }

        private void backgroundService_InterfaceModulDone(object sender, SolreVik.MekmOrderWorkerModulDoneEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<SolreVik.MekmOrderWorkerModulDoneEventArgs>(backgroundService_InterfaceModulDone), sender, e);
                return;
            }
            if (driverUserInterface != null)
            {
                driverUserInterface.InterfaceModulDone(sender, e);
            }
            // A module read by a driver may have new values for the trees.
            RefershMain(TreeTypes.ModulesTree);
        }

        private void backgroundService_InterfaceNewModul(object sender, SolreVik.MekmOrderWorkerConnectNewModulEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<SolreVik.MekmOrderWorkerConnectNewModulEventArgs>(backgroundService_InterfaceNewModul), sender, e);
                return;
            }
            if (driverUserInterface != null)
            {
                driverUserInterface.InterfaceNewModul(sender, e);
            }
        }

        #endregion
    }
}
