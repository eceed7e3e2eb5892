/*
 * Logs software users and administrators into the main form, with a null user meaning logout to
 * the default user. Each path writes a login or logout trace entry and starts or stops the idle
 * auto-logout hook, then hands the new user to SetSoftwareRights. SetSoftwareRights reads
 * actualSoftwareUser as well as its argument, so the login methods assign that field before
 * calling it. SetSoftwareRights sets the menus and passes the user on to both main windows, each
 * rights-aware child form, the driver interface and a rebuilt alarm popup. Timers defer the backup
 * warning and the config refresh, and CloseAllChilds rebuilds the two main controls.
 */
using ValsaRa;
using MekmTranslator;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class frmMain : TransForm, SoftwareRightsAdjustable
    {
        #region Methoden

        /// <summary>
        /// A null user logs out: a trace entry is written for the previous user if it has a
        /// non-empty ID, the default user takes over, the idle hook stops and service admin mode
        /// ends. A non-null user also needs a non-null dgUser, which is dereferenced straight away.
        /// The method returns false only for a locked account. It returns true when the forced
        /// password dialog is cancelled, and in that case actualSoftwareUser, the idle hook and the
        /// rights stay as they were.
        /// </summary>
        public bool LoginSoftwareUser(DataSetMekm3.UsersRow user, DataSetDg.UsersRow dgUser, bool IsWinLogon)
        {
            // Lock expiry and password age are both compared against the server's date, not the
            // local clock.
            DateTime serverDate = Mekm3Database.Dsys.GetServerDate();

            if (user == null)
            {
                if (actualSoftwareUser != null && actualSoftwareUser.UserID != Guid.Empty)
                {
                    using (MekmDt.ManualStep MStep = Mekm3Database.Dt.AddManualStep(actualSoftwareUser.UserID, MekmDt.TraceActions.Logout, MekmDt.Tables.SoftwareUser))
                    {
                        MStep.AddManualTrace(MekmDt.Columns.LoginLogout, actualSoftwareUser.UserID, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                    }
                }

                actualSoftwareUser = SoftwareUser.GetDefaultUser(Mekm3Database.Dg, RessourceIcons.SwLogin.ToBitmap());

                idleHook.Stop();

                ServiceMode.SetServiceAdmin(false);
            }
            else
            {
                // The lock is checked before the try counter is reset, so a locked account keeps
                // its counter. Example: SwLoginLockedUntil set ten minutes after the server date
                // shows the locked message and returns false.
                if (!dgUser.IsSwLoginLockedUntilNull() && dgUser.SwLoginLockedUntil > serverDate)
                {
                    frmInfoBox.ShowDialog(this, @"Mobile Easykey Manager", Translate(@"PwLocked", @"Ihr Zugang ist gesperrt!" + "\n" + @"Bitte wenden Sie sich an Ihren Administrator"));
                    return false;
                }

                // The counter is reset and then persisted by Update before any password dialog can
                // appear.
                Mekm3Database.Dg.SetUserLoginTryCount(user.UserID, 0);
                Mekm3Database.Update();

                if (dgUser.HasPassword)
                {
                    // A maxAge of 0 turns the expiry test off. With maxAge 90 and a password
                    // created 100 days before the server date, creation plus 90 days lies in the
                    // past, so the change dialog opens.
                    if (dgUser.SwForceChangePassword
                        || (Mekm3Database.LoginParam.UserLogin.maxAge > 0 && dgUser.SwLoginCreatePasswordDate.AddDays(Mekm3Database.LoginParam.UserLogin.maxAge) < serverDate))
                    {
                        using (frmSwUserForceChangePassword f = new frmSwUserForceChangePassword(Mekm3Database, user, IsWinLogon))
                        {
                            // The empty OK branch lets the login carry on. Any other dialog result
                            // ends the method here.
                            if (f.ShowDialog(this) == DialogResult.OK)
                            {
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                }

                // The icon image is looked up in the image list by the user's icon number turned
                // into a string.
                actualSoftwareUser = SoftwareUser.GetSoftwareUser(Mekm3Database.Dg, user.XFirstNameLastName, user.XEmail, Mekm3Database.Icons.iListIcons.Images[user.Icon.ToString()], user.UserID, user.Icon, user.SwHideBackupWarning);

                // A Windows logon needs both the general and the LDAP auto-logout flags, while any
                // other logon needs only the general flag.
                if ((IsWinLogon && Mekm3Database.LoginParam.SettingsParam.autoLogoutSwUsers && Mekm3Database.LoginParam.SettingsParam.autoLogoutSwUsersLDAP)
                    || (!IsWinLogon && Mekm3Database.LoginParam.SettingsParam.autoLogoutSwUsers))
                {
                    // A user's own opt-out counts only while the settings allow opting out.
                    if (Mekm3Database.LoginParam.SettingsParam.allowDisableAutoLogoutSwUser && user.SwDisableAutoLogout)
                    {
                        idleHook.Stop();
                    }
                    else
                    {
                        idleHook.Start(Mekm3Database.LoginParam.SettingsParam.autoLogoutSwUsersMinutes);
                    }
                }
                else
                {
                    idleHook.Stop();
                }

                using (MekmDt.ManualStep MStep = Mekm3Database.Dt.AddManualStep(actualSoftwareUser == null ? Guid.Empty : actualSoftwareUser.UserID, MekmDt.TraceActions.Login, MekmDt.Tables.SoftwareUser))
                {
                    MStep.AddManualTrace(MekmDt.Columns.LoginLogout, actualSoftwareUser == null ? Guid.Empty : actualSoftwareUser.UserID, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                }

                // Every successful normal-user login leaves service admin mode off.
                ServiceMode.SetServiceAdmin(false);
            }

            // Both branches meet here, so logout and login update the rights the same way.
            SetSoftwareRights(actualSoftwareUser);
            UpdateIndoorLocatorConfigRight(actualSoftwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.IndoorLocatorConfig));

            return true;
        }

        /// <summary>
        /// Works like LoginSoftwareUser with these differences: the try count is reset without an
        /// Update call, a service admin turns service mode on before the password check,
        /// auto-logout has no per-user opt-out, and the online statistic warning is handled after
        /// the rights are set.
        /// </summary>
        public bool LoginAdministrator(DataSetDg.DgSwAdminRow admin, bool IsWinLogon)
        {
            DateTime serverDate = Mekm3Database.Dsys.GetServerDate();

            if (!admin.IsLockedUntilNull() && admin.LockedUntil > serverDate)
            {
                frmInfoBox.ShowDialog(this, @"Mobile Easykey Manager", Translate(@"AdminPwLocked", @"Ihr Zugang ist gesperrt!"));
                return false;
            }

            // Service mode is on while the password dialog is shown, and stays on if that dialog
            // is cancelled and the method returns early.
            if (admin.Service)
            {
                ServiceMode.SetServiceAdmin(admin.Service);
            }

            // The in-memory row and the stored counter are both reset.
            admin.LoginTryCount = 0;
            Mekm3Database.Dg.SetLoginTryCount(admin.SwAdminID, 0);

            if (admin.HasPassword)
            {
                if (admin.ForceChangePassword
                    || (Mekm3Database.LoginParam.AdminLogin.maxAge > 0 && admin.CreatePasswordDate.AddDays(Mekm3Database.LoginParam.AdminLogin.maxAge) < serverDate))
                {
                    using (frmSwUserForceChangePassword f = new frmSwUserForceChangePassword(Mekm3Database, admin, IsWinLogon))
                    {
                        if (f.ShowDialog(this) == DialogResult.OK)
                        {
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
            }

            // Service and normal admins differ only in the icon and the boolean passed to
            // GetAdminUser.
            if (admin.Service)
            {
                actualSoftwareUser = SoftwareUser.GetAdminUser(Mekm3Database.Dg, admin.SwAdminID, admin.XName_WithoutServiceMode, admin.XEmail, RessourceIcons.SwServiceAdmin.ToBitmap(), true, admin.HideBackupWarning);
            }
            else
            {
                actualSoftwareUser = SoftwareUser.GetAdminUser(Mekm3Database.Dg, admin.SwAdminID, admin.XName_WithoutServiceMode, admin.XEmail, RessourceIcons.SwAdmin.ToBitmap(), false, admin.HideBackupWarning);
            }

            if ((IsWinLogon && Mekm3Database.LoginParam.SettingsParam.autoLogoutAdmins && Mekm3Database.LoginParam.SettingsParam.autoLogoutAdminsLDAP)
                || (!IsWinLogon && Mekm3Database.LoginParam.SettingsParam.autoLogoutAdmins))
            {
                idleHook.Start(Mekm3Database.LoginParam.SettingsParam.autoLogoutAdminsMinutes);
            }
            else
            {
                idleHook.Stop();
            }

            using (MekmDt.ManualStep MStep = Mekm3Database.Dt.AddManualStep(actualSoftwareUser == null ? Guid.Empty : actualSoftwareUser.UserID, MekmDt.TraceActions.Login, MekmDt.Tables.SoftwareUser))
            {
                MStep.AddManualTrace(MekmDt.Columns.LoginLogout, actualSoftwareUser == null ? Guid.Empty : actualSoftwareUser.UserID, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
            }

            // Only a non-service admin clears service mode here, so a service admin keeps the
            // state set above.
            if (!admin.Service)
            {
                ServiceMode.SetServiceAdmin(false);
            }

            SetSoftwareRights(actualSoftwareUser);
            UpdateIndoorLocatorConfigRight(actualSoftwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.IndoorLocatorConfig));

            // The warning logic runs only when the database settings are loaded, the online
            // statistic is valid and the hide parameter still reads "0", which is also its default
            // when it is missing.
            if (MekmDatabaseSettings.DatabaseSettins != null && Mekm3Database.AutoSums.OnlineStatistic.Valid && Mekm3Database.DsysConfig.GetParamValueStringLive(@"2017.0.3-HideOnlinestatisticRecalcWarning", "0") == "0")  //online statistic is used
            {
                // With auto delete on, only admins see the warning, and an Abort result stores "1"
                // so it is not shown again. With auto delete off, "1" is stored at once and the
                // check is skipped from then on.
                if (MekmDatabaseSettings.DatabaseSettins.StatisticAutoDelete.Activated)
                {
                    if (actualSoftwareUser != null && actualSoftwareUser.IsAdmin)
                    {
                        using (frmRecalcOnlinestatisticWarning frm = new frmRecalcOnlinestatisticWarning(Mekm3Database.SqlConnectionString))
                        {
                            if (frm.ShowDialog(this) == DialogResult.Abort)
                            {
                                Mekm3Database.DsysConfig.SetParamValue(@"2017.0.3-HideOnlinestatisticRecalcWarning", "1", false);
                            }
                        }
                    }
                }
                else
                {
                    Mekm3Database.DsysConfig.SetParamValue(@"2017.0.3-HideOnlinestatisticRecalcWarning", "1", false);
                }
            }

            return true;
        }

        /// <summary>
        /// Applies a user's rights to the whole main window. With a null argument, only the
        /// login-related menu items and the rights menu are set before returning. The enabled
        /// states, child forms and popups stay untouched.
        /// </summary>
        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            // Trace entries written from now on are attributed to this user, or to Guid.Empty when
            // the user is null.
            MekmDt.ActualUser = (softwareUser == null ? Guid.Empty : softwareUser.UserID);

            // The rights menu needs the rights module to be valid or active, and a current user
            // that is null or an admin. Light mode always hides it. The test reads
            // actualSoftwareUser, not the argument.
            bool UseSwRights = ((Mekm3Database.AutoSums.SoftwareRights.Valid || Mekm3Database.Dg.SoftwareRightsActive) && (actualSoftwareUser == null || actualSoftwareUser.IsAdmin));
            mnuSwRights.Visible = (!GlobalVersion.LightMode & UseSwRights);
            toolSeparatorAfterSwRights.Visible = (!GlobalVersion.LightMode & UseSwRights);

            if (softwareUser == null)
            {
                mnuLogin.Visible = true;
                mnuLogout.Visible = false;
                mnuChangePassword.Visible = false;
                return;
            }
            else
            {
                // The name stays empty for the default user, so the status label then shows only
                // the icon.
                string LoggedInName = "";
                if (softwareUser.IsDefaultUser)
                {
                    mnuLogin.Visible = true;
                    mnuLogout.Visible = false;
                    mnuChangePassword.Visible = false;
                }
                else
                {
                    if (actualSoftwareUser.IsAdmin)
                    {
                        // The & is doubled because menu and label text treat a single & as a
                        // mnemonic marker. When the row or the name is missing, CryptError is
                        // shown. IsAdmin is read from actualSoftwareUser, but the ID comes from
                        // softwareUser.
                        LoggedInName = Mekm3Database.Dg.GetSwAdminRow(softwareUser.UserID)?.XName?.Replace(@"&", @"&&") ?? CommonTranslations.CryptError;
                    }
                    else
                    {
                        LoggedInName = Mekm3Database.dsMekm3.Users.FindByUserID(softwareUser.UserID)?.XName?.Replace(@"&", @"&&") ?? CommonTranslations.CryptError;
                    }

                    mnuLogout.Text = string.Format(Translate(@"MenuLogoutUser", "'{0}' ausloggen (Strg-Leer)"), LoggedInName);

                    mnuLogin.Visible = false;
                    mnuLogout.Visible = true;
                    mnuChangePassword.Visible = true;
                }

                // Spring is switched off and the width reset before the text and image change,
                // then switched back on, so the label is sized again for the new text.
                staLogin.Spring = false;
                staLogin.Width = 16;
                staLogin.Text = LoggedInName;
                staLogin.Image = softwareUser.Icon;
                staLogin.Spring = true;
            }

            // Backup needs both a database that allows it and the CreateBackup right. The three
            // controls share one value.
            mnuBackup.Enabled = btxBackup.Enabled = mnuBackupScript.Enabled = (Mekm3Database.BackupPossible && softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.CreateBackup));

            mnuClose.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.CloseDatabase);
            mnuExit.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.ExitProgram);
            mnuConfigHW.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.HardwaresettingsView);
            mnuDebugWlanBt.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.HardwaresettingsView);
            mnuGlobalSettings.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.GlobalsettingsView);
            mnuSoftwareModules.Enabled = !GlobalVersion.LightMode && softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.SoftwaremodulesView);
            mnuConfigDB.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.DbConfigView);
            mnuTraceLog.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.HistoryWindowView);
            mnuSelroniaPanel.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.HardwaresettingsView);
            mnuEvroLinConfig.Enabled = !ServiceMode.Active && softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.GlobalsettingsEdit);
            mnuSheduler.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.ShedulerView);
            mnuService.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.ServiceWindowView);
            mnuStatisticActivate.Enabled = mnuStatisticConfig.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.StatisticConfig);
            mnuStatistic.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.ExcelStatisticView);
            
            mnuCrashTool.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.Crashwertfindung);
            mnuMekConfigTool.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.ConfigTool);

            // Import needs the global right plus the add right across all scopes, for either
            // modules or users.
            mnuImport.Enabled = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.ImportElements) && (softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesAdd, Guid.Empty) || softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersAdd, Guid.Empty));
            mnuExport.Enabled = softwareUser.HasAnyScopeRight(SoftwareUser.ScopeRightNames.ModulesExport) || softwareUser.HasAnyScopeRight(SoftwareUser.ScopeRightNames.UsersExport) || softwareUser.HasAnyScopeRight(SoftwareUser.ScopeRightNames.BatteryExport);

            // The Communicator's import rights of another version are all the communication centre's edit right here.
            mnuCommunicatorImportFiles.Enabled = softwareUser.HasAnyScopeRight(SoftwareUser.ScopeRightNames.CommcenterEdit);
            // Exporting icons follows the same right as importing files.
            mnuCommunicatorExportIcons.Enabled = mnuCommunicatorImportFiles.Enabled;

            MainWindow1.SetSoftwareRights(softwareUser);
            MainWindow2.SetSoftwareRights(softwareUser);

            // The loop runs over a copy of the values, so a child form that changes ChildForms
            // during its update cannot break the enumeration.
            Form[] ChildFormsListe = new Form[ChildForms.Count];
            ChildForms.Values.CopyTo(ChildFormsListe, 0);

            foreach (Form f in ChildFormsListe)
            {
                if (f is SoftwareRightsAdjustable)
                {
                    (f as SoftwareRightsAdjustable).SetSoftwareRights(softwareUser);
                }
            }

            if (driverUserInterface != null)
            {
                driverUserInterface.SetSoftwareRights(softwareUser);
            }

            // Errors while closing the old popup are ignored. The finally block always creates a
            // new popup for the current user, so AlarmPopupWindow is never left null.
            try
            {
                if (AlarmPopupWindow != null)
                {
                    AlarmPopupWindow.ReallyClose();
                    AlarmPopupWindow.Dispose();
                    AlarmPopupWindow = null;
                }
            }
            catch
            {
            }
            finally
            {
                AlarmPopupWindow = new frmAlarmPopup(this, Mekm3Database, actualSoftwareUser);
            }

            // For the default user, popups resume from IDs stored in the local per-database user
            // settings. For a named user they resume from IDs kept in the alarm database under the
            // user's ID.
            if (actualSoftwareUser == null || actualSoftwareUser.IsDefaultUser)
            {
                MekmUserSettingsPerDatabase per = MekmUserSettings.UserSettings[Mekm3Database.DatabaseName];
                AlarmPopupWindow.ShowPopups(per.LastFirstPopupAlarmID, per.LastFirstUserPopupAlarmID, per.LastFirstBatteryPopupAlarmID);
            }
            else
            {
                int LastPopupID;
                int LastUserPopupID;
                int LastBatteryID;
                Mekm3Database.DbAlarm.GetLastPopupID(actualSoftwareUser.UserID, out LastPopupID, out LastUserPopupID, out LastBatteryID);

                AlarmPopupWindow.ShowPopups(LastPopupID, LastUserPopupID, LastBatteryID);
            }

            // The firstAdmin flag is cleared before the navigation, so only the first admin login
            // opens the rights tree.
            if (softwareUser.IsAdmin && Mekm3Database.DsysConfig.GetParamValueBool("firstAdmin", false))
            {
                Mekm3Database.DsysConfig.SetParamValue("firstAdmin", false, false);
                MainWindow1.Goto(ctrlMain.MainTrees.SwRights, ctrlMain.SubTabs.Properties);
            }

            // The backup warning is not shown here but deferred to the timer tick.
            if (testBackupWarning && !actualSoftwareUser.IsDefaultUser && !UserIdsSupressBackupWarning.Contains(actualSoftwareUser.UserID))
            {
                tmrBackupWarning.Start();
            }
        }

        /// <summary>
        /// The timer is stopped first, so each start gives one check. If the warning test returns
        /// true, the warning is turned off for the session when backup is impossible or the user
        /// may create one. Otherwise only this user is suppressed, and later logins by other users
        /// can still trigger it.
        /// </summary>
        private void tmrBackupWarning_Tick(object sender, EventArgs e)
        {
            tmrBackupWarning.Stop();

            if (testBackupWarning && !actualSoftwareUser.IsDefaultUser && !UserIdsSupressBackupWarning.Contains(actualSoftwareUser.UserID) && frmDbBackupWarning.TestDbBackupWarning(this, Mekm3Database, Mekm3Database.BackupPossible, actualSoftwareUser))
            {
                if (!Mekm3Database.BackupPossible || actualSoftwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.CreateBackup))
                {
                    testBackupWarning = false;
                }
                else
                {
                    UserIdsSupressBackupWarning.Add(actualSoftwareUser.UserID);
                }
            }
        }

        /// <summary>
        /// At most one history window exists, kept in ChildForms under a fixed key. The first call
        /// creates it, wires the resize and closing handlers, restores its position and shows it.
        /// Later calls reload the existing window with the new transponder and the current user. In
        /// both cases a minimized window is restored.
        /// </summary>
        public void ShowTransponderHist(long Transponder, int TransponderType)
        {
            Form f;
            frmTransponderHist frm = null;
            if (!ChildForms.TryGetValue(@"frmTransponderHist", out f))
            {
                ChildForms.Add(@"frmTransponderHist", frm = new frmTransponderHist(this, Mekm3Database, Transponder, TransponderType, actualSoftwareUser));
                frm.ResizeEnd += new EventHandler(ChildForm_ResizeEnd);
                frm.SizeChanged += new EventHandler(ChildForm_SizeChanged);
                MekmUserSettings.UserSettings.RestoreWindowPosition(frm);
                frm.FormClosing += new FormClosingEventHandler(ChildForm_FormClosing);
                frm.FormClosed += new FormClosedEventHandler(ChildForm_Closed);
                frm.Show();
            }
            else
            {
                frm = (frmTransponderHist)f;
                frm.LoadTransponder(Transponder, TransponderType, actualSoftwareUser);
                frm.Activate();
                frm.Show();
            }
            if (frm.WindowState == FormWindowState.Minimized)
            {
                frm.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// A transponder of 0 or less is ignored. While software rights are active, the login
        /// dialog is tried first, and if LoginShow returns true no history window opens.
        /// </summary>
        private void backgroundService_TransponderChangedAfter(object sender, SolreVik.MekmTransponderEventArgs e)
        {
            if (e.Transponder > 0)
            {
                if (Mekm3Database.Dg.SoftwareRightsActive)
                {
                    if (frmSoftwareLogin.LoginShow(Mekm3Database, e.Transponder, e.TransponderType, actualSoftwareUser, false))
                    {
                        return;
                    }
                }

                ShowTransponderHist(e.Transponder, e.TransponderType);
            }
        }

        #endregion

        /// <summary>
        /// Stopped first, so one start gives one refresh. Config values are refreshed and login
        /// parameters reset, each only when its object exists. Any exception is swallowed so the
        /// timer tick cannot end in an unhandled error.
        /// </summary>
        private void tmrRefreshDsys_Tick(object sender, EventArgs e)
        {
            tmrRefreshDsys.Stop();

            try
            {
                if (Mekm3Database != null && Mekm3Database.DsysConfig != null)
                {
                    Mekm3Database.DsysConfig.Refresh();
                }

                if (Mekm3Database != null && Mekm3Database.LoginParam != null)
                {
                    Mekm3Database.LoginParam.ResetLogin();
                }
            }
            catch { }
        }

        /// <summary>
        /// IsClosing stays true for the whole teardown and is reset in finally even if a step
        /// throws. Child forms are closed and the dictionary cleared. Both main controls are
        /// closed, removed, disposed and replaced by fresh hidden instances, with MainWindow2 in
        /// Panel1 and MainWindow1 in Panel2 as before.
        /// </summary>
        private void CloseAllChilds()
        {
            IsClosing = true;
            try
            {
                frmSoftwareLogin.LoginClose();

                foreach (Form f in ChildForms.Values)
                {
                    f.Close();
                }

                ChildForms.Clear();

                // The split container is hidden first, so the removal and re-adding of the
                // controls happens out of view.
                splitContainerMain.Visible = false;
                MainWindow2.Close();
                MainWindow1.Close();
                splitContainerMain.Panel1.Controls.Remove(MainWindow2);
                splitContainerMain.Panel2.Controls.Remove(MainWindow1);
                MainWindow2.Dispose();
                MainWindow1.Dispose();
                MainWindow2 = new ctrlMain();
                this.MainWindow2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.MainWindow2.Location = new System.Drawing.Point(0, 0);
                this.MainWindow2.Name = "MainWindow2";
                this.MainWindow2.Size = new System.Drawing.Size(150, 290);
                this.MainWindow2.SuspendDrawingWhileDeactivated = true;
                this.MainWindow2.TabIndex = 0;
                this.MainWindow2.Visible = false;
                MainWindow1 = new ctrlMain();
                this.MainWindow1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.MainWindow1.Location = new System.Drawing.Point(0, 0);
                this.MainWindow1.Name = "MainWindow1";
                this.MainWindow1.Size = new System.Drawing.Size(150, 290);
                this.MainWindow1.SuspendDrawingWhileDeactivated = true;
                this.MainWindow1.TabIndex = 0;
                this.MainWindow1.Visible = false;
                splitContainerMain.Panel1.Controls.Add(this.MainWindow2);
                splitContainerMain.Panel2.Controls.Add(this.MainWindow1);
            }
            finally
            {
                IsClosing = false;
            }
        }
    }
}
