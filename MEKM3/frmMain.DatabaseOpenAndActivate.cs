/*
 * Opens a SQL database for the main form and builds the window layout around it. OpenSqlDb may run
 * a backup first, shows a progress bar that Mekm3Sql_LoadStep advances while OpenSqlDbInternal
 * loads, and then either logs in a software user or shows alarm popups. ActivateMain activates the
 * main windows, runs firmware and online-statistic checks, and starts tmrAutoOpenGoto. The timer's
 * tick restores saved tabs, splitters and extra windows, then runs a saved goto-module command.
 * The reopening flag, MainWindow1, MainWindow2 and actualSoftwareUser are shared across these
 * methods, and the menu handlers open or close the second window.
 */
using ElviLix;
using NorlaRix;
using ValsaRa;
using static ValsaRa.MekmDd;
using static ValsaRa.MekmDg;
using static ValsaRa.MekmDsys;
using static ValsaRa.MekmDt;
using AlroLor;
using MEKM3;
using MEKM3;
using MekmTranslator;
using MEKM3;
using Microsoft.Win32;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Remoting;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class frmMain : TransForm, SoftwareRightsAdjustable
    {
        /// <summary>
        /// Returns true only when OpenSqlDbInternal succeeds and the form is not closing. While it
        /// runs, the menu is disabled and a wait cursor is shown; the finally block undoes both on
        /// every exit. Any exception is rethrown wrapped, keeping the same message, after the
        /// closed-database panel is shown again.
        /// </summary>
        private bool OpenSqlDb(string Host, string ServerName, string DbName, bool Restoring, bool ForceBackup, bool CheckLicense)
        {
            // The cursor is saved here so the finally block can restore it after a return or an
            // exception.
            Cursor oldCursor = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The closed-database menu is hidden during the open and shown again only on the
                // failure and exception paths.
                panelClosedMenue.Visible = false;
                panelClosedMenueShadow.Visible = false;

                // Keeps menu commands from starting while the database opens; the finally block
                // always re-enables the menu.
                mnuMain.Enabled = false;

                lblStatusDbClosed.Visible = false;
                string WindowsText = "";
                // Backup runs only when the database server is this host. The part of ServerName
                // before the first backslash or comma is compared with Host, ignoring case:
                // "PC1\SQLEXPRESS" and "PC1,1433" give "PC1", and a name with neither is compared whole.
                if (Host.ToUpperInvariant() == ServerName.Split('\\', ',')[0].ToUpperInvariant())
                {
                    // A label shows a single & as a mnemonic prefix, so it is doubled. For
                    // example, server "PC1\SQLEXPRESS" and database "A&B" give
                    // "PC1\SQLEXPRESS\A&&B", which displays as "PC1\SQLEXPRESS\A&B".
                    WindowsText = (ServerName + @"\" + DbName).Replace("&", "&&");
                }
                else
                {
                    // For a remote server, a requested backup is refused with a message box and
                    // ForceBackup is cleared, so the backup block below is skipped. The database
                    // is still opened.
                    if (ForceBackup)
                    {
                        frmInfoBox.ShowDialog(this, "Backup", "Backup nicht möglich!\nDatabase ist nicht auf dem SQL Server.");
                        ForceBackup = false;
                    }
                    // Remote servers are shown with the host in front, e.g.
                    // "PC2::PC1\SQLEXPRESS\Db".
                    WindowsText = (Host + "::" + ServerName + @"\" + DbName).Replace("&", "&&");
                }

                if (ForceBackup)
                {
                    try
                    {
                        // Both dialogs are disposed by using blocks: frmDest asks for the
                        // destination and frm1 runs the backup with those settings.
                        using (frmBackupRunning frm1 = new frmBackupRunning(this, ServerName, DbName))
                        {
                            using (frmBackupDestination frmDest = new frmBackupDestination(LocalAutoSums))
                            {
                                string shortDatabase = MekmDatabaseSettings.MakeShortDatabaseName(DbName);
                                var serverVersion = frmBackupRunning.GetServerVersion(ServerName);

                                // The backup runs only if the destination dialog returns OK. Any
                                // other result skips it without a message, and the open continues.
                                if (frmDest.ShowBackupDialog(this, shortDatabase, serverVersion) == DialogResult.OK)
                                {
                                    try
                                    {
                                        // Only the backslash is split here: "PC1\SQLEXPRESS" gives
                                        // "PC1".
                                        frm1.Host = ServerName.Split('\\')[0];
                                        frm1.ShrinkAfterBackup = false;
                                        frm1.BackupFilename = frmDest.LocalFilename;
                                        frm1.BackupFilenameIsTemp = frmDest.LocalFilenameIsTemp;
                                        frm1.FtpConnection = frmDest.FtpConnection;
                                        frm1.FtpFilename = frmDest.FtpDirFileName;
                                        frm1.FtpMaxContentSizeGB = frmDest.FtpMaxContentSizeGB;
                                        frm1.IsUserFtp = frmDest.IsUserFtp;
                                        frm1.SplitSizeMB = frmDest.SplitSizeMB;
                                        frm1.BackupPassword = frmDest.BackupPassword;

                                        // Abort reports frm1.LastException as an error and OK does
                                        // nothing. Every other result is shown as a warning that
                                        // the user cancelled the backup.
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
                                    catch (Exception e)
                                    {
                                        frmErrorBox.ShowDialog(this, 0, Translate("CreateBackupError", "Fehler beim Erstellen des Backups"), e);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Backup errors are shown but not rethrown, so the database is still
                        // opened after a failed backup.
                        frmErrorBox.ShowDialog(this, 0, Translate("CreateBackupError", "Fehler beim Erstellen des Backups"), e);
                    }
                }

                lblStatusDbOpening.Text = string.Format(Translate("Loading {0}", "{0} wird geladen"), WindowsText);
                lblStatusDbOpening.Visible = true;

                // The bar starts at zero; Mekm3Sql_LoadStep below steps this same bar while
                // OpenSqlDbInternal loads.
                progressDbLoading.Value = 0;
                progressDbLoading.Visible = true;

                bool IsOpend = OpenSqlDbInternal(Host, ServerName, DbName, Restoring, CheckLicense);

                // If the form began closing during the load, the method returns false at once
                // without touching the status controls. The finally block still restores the menu
                // and cursor.
                if (formclosing)
                {
                    return false;
                }

                if (IsOpend)
                {
                    progressDbLoading.Visible = false;
                    progressDbLoading.Value = 0;
                    lblStatusDbClosed.Visible = false;
                    lblStatusDbOpening.Visible = false;
                    lblStatusOpendDbName.Visible = true;

                    // With software rights active, a user must be logged in. Each branch tries a
                    // certificate login and falls back to the interactive LoginSoftwareUser when
                    // that fails.
                    if (Mekm3Database.Dg.SoftwareRightsActive)
                    {
                        // When MekmCrypt.K is null, auto-login is not attempted.
                        if (MekmCrypt.K == null)
                        {
                            if (!TryCertlogin())
                            {
                                LoginSoftwareUser(null, null, false);
                            }
                        }
                        else if (Mekm3Database.LoginParam.SettingsParam.autoLoginByDbOpen && !Mekm3Database.LoginParam.SettingsParam.forceTransponderAndPassword)
                        {
                            // Auto-login is tried only when it is configured for database open and
                            // transponder plus password is not forced. If no user results, the
                            // certificate login and then the manual login follow. If the default
                            // user results, only a certificate login is attempted.
                            frmSoftwareLogin.LoginShow(Mekm3Database, 0, 0, actualSoftwareUser, true);
                            if (actualSoftwareUser == null)
                            {
                                if (!TryCertlogin())
                                {
                                    LoginSoftwareUser(null, null, false);
                                }
                            }
                            else if (actualSoftwareUser.IsDefaultUser)
                            {
                                TryCertlogin();
                            }
                        }
                        else
                        {
                            if (!TryCertlogin())
                            {
                                LoginSoftwareUser(null, null, false);
                            }
                        }
                    }
                    else
                    {
                        // Without software rights there is no login. Alarm popups start at once,
                        // resuming from the alarm IDs last stored for this database name in the
                        // user settings.
                        AlarmPopupWindow = new frmAlarmPopup(this, Mekm3Database, null);
                        MekmUserSettingsPerDatabase userSettings = MekmUserSettings.UserSettings[Mekm3Database.DatabaseName];
                        AlarmPopupWindow.ShowPopups(userSettings.LastFirstPopupAlarmID, userSettings.LastFirstUserPopupAlarmID, userSettings.LastFirstBatteryPopupAlarmID);
                    }
                    MainWindow1.Visible = false;
                    reopening = false;
                }
                else
                {
                    // Failure path: restores the closed-database look and status, then calls
                    // CloseSqlDb so the form returns to the closed state.
                    splitContainerMain.Visible = false;
                    panelClosedMenue.Visible = true;
                    panelClosedMenueShadow.Visible = true;
                    splitContainerMain.Cursor = Cursors.Default;
                    progressDbLoading.Visible = false;
                    progressDbLoading.Value = 0;
                    lblStatusDbOpening.Visible = false;
                    lblStatusDbClosed.Visible = true;
                    CloseSqlDb(false, false);
                }

                return IsOpend;
            }
            catch (Exception e)
            {
                panelClosedMenue.Visible = true;
                panelClosedMenueShadow.Visible = true;
                splitContainerMain.Cursor = Cursors.Default;
                splitContainerMain.Visible = false;
                // The new exception keeps the original as InnerException. The finally block still
                // runs after this.
                throw new Exception(e.Message, e);
            }
            finally
            {
                mnuMain.Enabled = true;
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// Activates MainWindow1 for the open database and current user, and decides whether
        /// MainWindow2 is shown. It starts the timer that finishes the layout, then shows firmware
        /// and online-statistic warnings. There is no catch: exceptions propagate after the cursor
        /// is restored.
        /// </summary>
        private void ActivateMain()
        {
            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MainWindow1.Activate(Mekm3Database, actualSoftwareUser);
                // With AutoOpenInfoCenter, the splitter is restored but the first panel is
                // collapsed anyway, so MainWindow2 is not activated here. Otherwise, MainWindow2
                // is activated only when RestoreSplitter returns true.
                if (MekmGlobalSettings.GlobalSettings.AutoOpenInfoCenter)
                {
                    MekmUserSettings.UserSettings.RestoreSplitter(splitContainerMain, splitContainerMain.Name);
                    splitContainerMain.Panel1Collapsed = true;
                }
                else
                {
                    if (MekmUserSettings.UserSettings.RestoreSplitter(splitContainerMain, splitContainerMain.Name))
                    {
                        MainWindow2.Activate(Mekm3Database, actualSoftwareUser);
                    }
                }
                // The tick handler stops this timer first, so each start gives one layout pass.
                tmrAutoOpenGoto.Start();

                // The count is cast to a nullable int, so a null result counts as 0. A positive
                // count shows the dialog and then writes a firmware-warning trace on the devices
                // table, with the computer and Windows user name. The step is disposed by its
                // using block after the trace is added.
                int FirmwareCountWarn = ((int?)Mekm3Database.Dx.taDxModulesState.CountHybridVersionBetween(70, 21, 25, 255, 254)).GetValueOrDefault();
                if (FirmwareCountWarn > 0)
                {
                    using (frmImportantFirmwareupdateFound fm = new frmImportantFirmwareupdateFound((int)FirmwareCountWarn))
                    {
                        fm.ShowDialog(this);
                        using (ValsaRa.MekmDt.ManualStep st = ((Mekm3DataSet)Mekm3Database).Dt.AddManualStep(Guid.Empty, ValsaRa.MekmDt.TraceActions.Change, ValsaRa.MekmDt.Tables.Devices))
                        {
                            st.AddManualTrace(ValsaRa.MekmDt.Columns.DeviceComment, Guid.Empty, "", CommonTranslations.FirmwareWarning + " F-15..F-19 (" + SystemInformation.ComputerName + @"\" + SystemInformation.UserName + ")");
                        }
                    }
                }

                // A positive count also fetches a second, narrower count, and both are passed to
                // the dialog before the trace entry is written.
                int FirmwareCountError = ((int?)Mekm3Database.Dx.taDxModulesState.CountHybridVersionBetween(68, 0, 255, 255, 254)).GetValueOrDefault();
                if (FirmwareCountError > 0)
                {
                    int FirmwareCountErrorKnownErrors = ((int?)Mekm3Database.Dx.taDxModulesState.CountHybridVersionBetween(68, 0, 99, 255, 254)).GetValueOrDefault();
                    using (frmFoundFirmwareD fm = new frmFoundFirmwareD((int)FirmwareCountError, (int)FirmwareCountErrorKnownErrors))
                    {
                        fm.ShowDialog(this);
                        using (ValsaRa.MekmDt.ManualStep st = ((Mekm3DataSet)Mekm3Database).Dt.AddManualStep(Guid.Empty, ValsaRa.MekmDt.TraceActions.Change, ValsaRa.MekmDt.Tables.Devices))
                        {
                            st.AddManualTrace(ValsaRa.MekmDt.Columns.DeviceComment, Guid.Empty, "", CommonTranslations.FirmwareWarning + " D-xx (" + SystemInformation.ComputerName + @"\" + SystemInformation.UserName + ")");
                        }
                    }
                }

                // Runs only when database settings exist, the online statistic is valid, and the
                // config parameter is still "0" ("0" is also its default when missing). Setting
                // the parameter to "1" stops this check on later activations.
                if (MekmDatabaseSettings.DatabaseSettins != null && Mekm3Database.AutoSums.OnlineStatistic.Valid && Mekm3Database.DsysConfig.GetParamValueStringLive("2017.0.3-HideOnlinestatisticRecalcWarning", "0") == "0")
                {
                    if (MekmDatabaseSettings.DatabaseSettins.StatisticAutoDelete.Activated)
                    {
                        // With auto delete active, the warning is shown only when no user is
                        // logged in or the user is not an admin. Only an Abort result stores "1";
                        // for an admin nothing changes, so the check repeats next time.
                        if (actualSoftwareUser == null || !actualSoftwareUser.IsAdmin)
                        {
                            using (frmRecalcOnlinestatisticWarning f = new frmRecalcOnlinestatisticWarning(Mekm3Database.SqlConnectionString))
                            {
                                if (f.ShowDialog(this) == DialogResult.Abort)
                                {
                                    Mekm3Database.DsysConfig.SetParamValue("2017.0.3-HideOnlinestatisticRecalcWarning", "1", false);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without auto delete, the warning is suppressed permanently without being
                        // shown.
                        Mekm3Database.DsysConfig.SetParamValue("2017.0.3-HideOnlinestatisticRecalcWarning", "1", false);
                    }
                }
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// Refreshes the named tree in MainWindow1, and the same tree in MainWindow2 when that
        /// window exists and is activated. Profile trees take one argument, the others two. A
        /// TreeType not listed does nothing.
        /// </summary>
        public void RefershMain(TreeTypes TreeType)
        {
            switch (TreeType)
            {
                case TreeTypes.ModulesTree:
                    MainWindow1.MainTreeModule.RefreshData(true, false);
                    break;
                case TreeTypes.UsersTree:
                    MainWindow1.MainTreeUser.RefreshData(true, false);
                    break;
                case TreeTypes.BatteryTree:
                    MainWindow1.MainTreeBattery.RefreshData(true, false);
                    break;
                case TreeTypes.ProfilesTree:
                    MainWindow1.MainTreeProfile.RefreshData(true);
                    break;
                case TreeTypes.AlarmProfilesTree:
                    MainWindow1.MainTreeAlarmProfile.RefreshData(true);
                    break;
            }
            if (MainWindow2 != null && MainWindow2.Activated)
            {
                switch (TreeType)
                {
                    case TreeTypes.ModulesTree:
                        MainWindow2.MainTreeModule.RefreshData(true, false);
                        break;
                    case TreeTypes.UsersTree:
                        MainWindow2.MainTreeUser.RefreshData(true, false);
                        break;
                    case TreeTypes.BatteryTree:
                        MainWindow2.MainTreeBattery.RefreshData(true, false);
                        break;
                    case TreeTypes.ProfilesTree:
                        MainWindow2.MainTreeProfile.RefreshData(true);
                        break;
                    case TreeTypes.AlarmProfilesTree:
                        MainWindow2.MainTreeAlarmProfile.RefreshData(true);
                        break;
                }
            }
        }

        /// <summary>
        /// Stops the timer so it runs once. It then covers the content area with panelStart, using
        /// the form's background image, while tabs, pinned splitters and extra windows are
        /// restored. Afterwards it hides the panel and re-enables the top-left toolbar.
        /// </summary>
        private void tmrAutoOpenGoto_Tick(object sender, EventArgs e)
        {
            tmrAutoOpenGoto.Stop();
            Cursor.Current = Cursors.WaitCursor;
            panelStart.Location = new Point(0, 0);
            panelStart.Size = toolStripContainerTop.ContentPanel.Size;
            panelStart.BackgroundImage = BackgroundImage;
            panelStart.Visible = true;
            splitContainerMain.Visible = true;
            // On a first open with AutoOpenInfoCenter, MainWindow1 jumps to the modules
            // information center and closes its inner second window. When reopening, or without
            // the setting, the saved tabs of each activated window are restored.
            if (!reopening && MekmGlobalSettings.GlobalSettings.AutoOpenInfoCenter)
            {
                if (MainWindow1.Activated)
                {
                    MainWindow1.Goto("tabModulesTree", "tabModulesInformationCenter", "");
                    MainWindow1.CloseWindow2();
                    MainWindow1.Pinned = MekmUserSettings.UserSettings.RestoreSplitter(MainWindow1.splitContainerCtrlMain, MainWindow1.Name);
                }
                if (MainWindow2.Activated)
                {
                    MainWindow2.SelectedTabs = MekmUserSettings.UserSettings.GetMainTabs(MainWindow2.Name);
                    MainWindow2.Pinned = MekmUserSettings.UserSettings.RestoreSplitter(MainWindow2.splitContainerCtrlMain, MainWindow2.Name);
                }
            }
            else
            {
                if (MainWindow1.Activated)
                {
                    MainWindow1.SelectedTabs = MekmUserSettings.UserSettings.GetMainTabs(MainWindow1.Name);
                    MainWindow1.Pinned = MekmUserSettings.UserSettings.RestoreSplitter(MainWindow1.splitContainerCtrlMain, MainWindow1.Name);
                }
                if (MainWindow2.Activated)
                {
                    MainWindow2.SelectedTabs = MekmUserSettings.UserSettings.GetMainTabs(MainWindow2.Name);
                    MainWindow2.Pinned = MekmUserSettings.UserSettings.RestoreSplitter(MainWindow2.splitContainerCtrlMain, MainWindow2.Name);
                }
            }
            // Both windows are flagged ready only after their tabs and splitters are restored.
            MainWindow1.AutoOpenReady = true;
            MainWindow2.AutoOpenReady = true;
            // Extra windows are recreated when reopening or when SaveExtraWindow is set. Each
            // saved tab key that does not belong to MainWindow1 or MainWindow2 gets a frmMainX
            // with that key's tabs, and it is registered in ChildForms under its name.
            if (reopening || MekmUserSettings.UserSettings.SaveExtraWindow)
            {
                foreach (string actDbName in MekmUserSettings.UserSettings.GetMainTabsKeys())
                {
                    if (actDbName != MainWindow1.Name && actDbName != MainWindow2.Name)
                    {
                        frmMainX newMain = new frmMainX(actDbName, Mekm3Database, actualSoftwareUser, MekmUserSettings.UserSettings.GetMainTabs(actDbName));
                        newMain.Text = Text;
                        ChildForms.Add(newMain.Name, newMain);
                        newMain.ResizeEnd += ChildForm_ResizeEnd;
                        newMain.SizeChanged += ChildForm_SizeChanged;
                        MekmUserSettings.UserSettings.RestoreWindowPosition(newMain);
                        newMain.FormClosing += ChildForm_FormClosing;
                        newMain.FormClosed += ChildForm_Closed;
                        // Only the first direct child whose type is exactly SplitContainer gets
                        // the handler. Nested containers and subclasses are not matched by the
                        // GetType comparison.
                        if (MekmUserSettings.UserSettings.SaveWindowSize)
                        {
                            SplitContainer sc = null;
                            foreach (Control c in newMain.Controls)
                            {
                                if (c.GetType() == typeof(SplitContainer))
                                {
                                    sc = (SplitContainer)c;
                                    break;
                                }
                            }
                            if (sc != null)
                            {
                                sc.SplitterMoved += ChildForm_SplitterMoved;
                            }
                        }
                        if (actualSoftwareUser != null)
                        {
                            newMain.SetSoftwareRights(actualSoftwareUser);
                        }
                        newMain.Show();
                        // A window whose restored position left it minimized is set to Normal so
                        // it is visible.
                        if (newMain.WindowState == FormWindowState.Minimized)
                        {
                            newMain.WindowState = FormWindowState.Normal;
                        }
                    }
                }
            }
            reopening = false;
            panelStart.Visible = false;
            // Aligns the toolbar's right edge with the form's Right coordinate.
            toolTopLeft.Left = Right - toolTopLeft.Width;
            toolTopLeft.Enabled = true;

            // The saved goto-module command runs only after the layout is restored, and only when
            // both the command and its argument are non-null.
            if (savedGotoModulArg != null && savedGotoModulCmd != null)
            {
                ExecuteCommandlineArgGotoModule(savedGotoModulCmd, savedGotoModulArg);
            }
        }

        // Zusätzliches Fenster schließen
        private void mnuSplitMain1_Click(object sender, EventArgs e)
        {
            // Drawing is suspended and MainWindow1 is marked busy while MainWindow2 closes. The
            // finally block pairs DecBusy with IncBusy and resumes drawing. The splitter is saved
            // only if no exception occurred.
            try
            {
                ctrlMain.SuspendDrawing(this);
                MainWindow1.IncBusy(true, false, true);
                MainWindow2.Close();
                splitContainerMain.Panel1Collapsed = true;
            }
            finally
            {
                MainWindow1.DecBusy();
                ctrlMain.ResumeDrawing(this);
            }
            MekmUserSettings.UserSettings.SaveSplitter(splitContainerMain, splitContainerMain.Name);
        }

        // Zusätzliches Fenster öffnen
        private void mnuSplitMain2_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the close handler. The background service is handed to MainWindow2
                // before Activate, and then its saved tabs and pinned splitter are restored.
                ctrlMain.SuspendDrawing(this);
                MainWindow1.IncBusy(true, false, true);
                splitContainerMain.Panel1Collapsed = false;
                MainWindow2.SetBackgroundService(backgroundService);
                MainWindow2.Activate(Mekm3Database, actualSoftwareUser);
                MainWindow2.SelectedTabs = MekmUserSettings.UserSettings.GetMainTabs(MainWindow2.Name);
                MainWindow2.Pinned = MekmUserSettings.UserSettings.RestoreSplitter(MainWindow2.splitContainerCtrlMain, MainWindow2.Name);
            }
            finally
            {
                MainWindow1.DecBusy();
                ctrlMain.ResumeDrawing(this);
            }
            MekmUserSettings.UserSettings.SaveSplitter(splitContainerMain, splitContainerMain.Name);
        }

        /// <summary>
        /// For each load step, the bar's maximum is set to e.total and the bar is stepped once,
        /// unless that would pass the maximum. For example, with total 40 and value 40, NewValue is
        /// 41, so the bar stays full. The check assumes a Step of 1.
        /// </summary>
        private async void Mekm3Sql_LoadStep(object sender, Mekm3Sql.LoadStepEventArgs e)
        {
            try
            {
                progressDbLoading.Style = ProgressBarStyle.Continuous;
                if (progressDbLoading.Maximum != e.total)
                {
                    progressDbLoading.Maximum = e.total;
                }
                int NewValue = progressDbLoading.Value + 1;
                if (progressDbLoading.Maximum >= NewValue)
                {
                    progressDbLoading.PerformStep();
                }
                // The status strip is repainted right away; awaiting Task.Delay(1) then yields so
                // queued UI messages can run.
                statusStrip1.Refresh();
                await Task.Delay(1);
            }
            catch (NullReferenceException)
            {
                // Form wurde geschlossen
            }
            catch (ObjectDisposedException)
            {
                // Form wurde geschlossen
            }
        }
    }
}
