/*
 * Opens a SQL database for the main form and prepares the window for it. OpenSqlDbInternal first
 * connects a TCP notify client, then builds the Mekm3Sql object with that client, checks storage
 * and license state, runs one-time recalculations gated by configuration flags, enables menus,
 * adds custom help menu entries, logs the connection and finally evaluates auto sums and module
 * license counts. It returns false at the first failed connect or open step, after showing an
 * error or quietly on an abort, and leaves Mekm3Database and MekmNotifyClient as the shared state
 * that GetSqlAddress, CustomMnuItem_Click and ShowMaxModulCountWarning read. The notify client's
 * ConnectionLost handler lets the user reconnect the same client in a retry loop, and
 * Mekm3Database's RefreshTraceHist event refreshes an open trace log window.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Runtime.Remoting;
using System.Runtime.InteropServices;

using MEKM3;
using ElviLix;
using MEKM3;
using MekmTranslator;
using MEKM3;
using MEKM3;
using MekmGlobalException;
using RENVATIX;

namespace MEKM3
{
    public partial class frmMain : TransForm, ValsaRa.SoftwareRightsAdjustable
    {
        #region SQL Database    

        /// <summary>
        /// Opens a MANAGER Sql-Database on the specified Sqlserver
        /// </summary>
        /// <param name="Host">Name of Server</param>
        /// <param name="ServerName">Name of SqlServerInstance</param>
        /// <param name="DbName">Name of Sql-Database e.g. "Demo" --> "mekmDemo"</param>
        /// <param name="Restoring">Defines whether we want to restore a databaseBackup </param>
        /// <param name="CheckLicense">Defines whether the license is checked</param>
        /// <returns>true - database opened</returns>
        private bool OpenSqlDbInternal(string Host, string ServerName, string DbName, bool Restoring, bool CheckLicense)
        {
            // Keeps the cursor in effect on entry; the outer finally puts it back on every exit,
            // including each early return false, while the body switches to the wait cursor before
            // its long phases.
            Cursor oldCursor = Cursor.Current;
            try
            {
                // Resets the current user ID of ValsaRa.MekmDt to Guid.Empty at the start of every
                // open attempt, so it stays empty even when the method later returns false.
                ValsaRa.MekmDt.ActualUser = Guid.Empty;

                // store last opened database for FormModul UserSettings
                MekmUserSettings.UserSettings.LastDbName = DbName;

                // SQL Parameters (Host, ServerName, Db, Instance, Driver)
                string DatabaseName = "mekm" + DbName;
                // Records server and full database name for the global exception handler, e.g.
                // ServerName "SRV\SQLEXPRESS" and DbName "Demo" give "SRV\SQLEXPRESS\mekmDemo"; it
                // is set before any connect attempt, so errors thrown while opening already carry
                // it.
                MekmGlobalException.CatchGlobalException.LastServerDatabase = ServerName + "\\" + DatabaseName;

                // MEKM3 SYNCH
                try
                {
                    // get Texttranslations for message-text Boxes
                    Remote.Client.MekmTcpNotifyException.DatabaseError = CommonTranslations.DatabaseError;
                    // The translated texts go into static members before the client is created, so
                    // exceptions raised while connecting can use them; the reconnect handler
                    // assigns them again before its own Connect.
                    Remote.Client.MekmTcpNotifyException.DatabaseVersionError = CommonTranslations.DatabaseVersionError;

                    // open notify client
                    MekmNotifyClient = new Remote.Client.MekmTcpNotifyClient(this, Host, ServerName + "\\" + DbName);
                    // The notify client is built with the plain DbName, without the "mekm" prefix
                    // that DatabaseName carries. Handlers are attached only after Connect has
                    // returned without throwing.
                    MekmNotifyClient.Connect();
                    MekmNotifyClient.ThreadException += new System.Threading.ThreadExceptionEventHandler(MekmNotifyClient_ThreadException);
                    MekmNotifyClient.Notify += new EventHandler<Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
                    MekmNotifyClient.ConnectionLost += new EventHandler<Remote.Client.MekmTcpNotifyClientConnectionLostEventArgs>(MekmNotifyClient_ConnectionLost);
                }
                catch (Exception e)
                {
                    // Any failure in creating, connecting or subscribing the client clears the
                    // field, so no half-built client stays referenced; the method then shows the
                    // error and returns false before any database open is tried.
                    MekmNotifyClient = null;

                    // error notify client
                    frmErrorBox.ShowDialog(this, ErrorNums.ConnectToMekmDatabaseError,
                        "Mobile Easykey Manager",
                        string.Format(Translate("NotifyServerError", "Die Verbindung mit dem Datenbank Synchronisierungsdienst '{0}'\nauf Rechner {1} ist fehlgeschlagen!"), "Mobile Easykey Database", Host) + "\n\n" + e.Message, e);

                    // fail
                    return false;
                }

                // Mekm3Sql.LoadStep is a static event: the handler is attached only for the
                // duration of the construction and removed in finally, so repeated open attempts
                // don't stack handlers.
                try
                {
                    // open database
                    Mekm3Sql.LoadStep += new EventHandler<Mekm3Sql.LoadStepEventArgs>(Mekm3Sql_LoadStep);
                    // The connected notify client is handed to Mekm3Sql, so the database object is
                    // only built after the client connected successfully.
                    Mekm3Database = new Mekm3Sql(this, MekmNotifyClient, Host, ServerName, DatabaseName, Restoring, CheckLicense);

                    // to statusbar
                    if (ElviLix.MekmCrypt.K == null)
                    {
                        // The auto-delete status icon depends only on whether MekmCrypt.K is null;
                        // the label itself is shown whenever the global setting
                        // GetDisableAutoDelete is true.
                        lblDisableAutoDelete.Image = RessourceIcons.DisableAutoDeleteServiceBackup.ToBitmap();
                    }
                    else
                    {
                        lblDisableAutoDelete.Image = RessourceIcons.DisableAutoDelete.ToBitmap();
                    }
                    lblDisableAutoDelete.Visible = MekmGlobalSettings.GlobalSettings.GetDisableAutoDelete;
                }
                catch (ValsaRa.SmoMissingException S)
                {
                    // error Sql
                    frmErrorBox.ShowDialog(this, ErrorNums.SqlCreateError,
                        "Mobile Easykey Manager",
                        string.Format(Translate("SqlOpenError", "Fehler beim Öffnen der Datenbank {0}"), ServerName + "\\" + DbName) + "\n\n" + S.Message, S);

                    // A missing-SMO error shows the translated open error together with the
                    // exception's own message and ends with false.
                    return false;
                }
                catch (ValsaRa.DatabaseLockedAbortException)
                {
                    // A DatabaseLockedAbortException ends the open quietly with false, without any
                    // dialog.
                    return false;
                }
                catch (Exception e)
                {
                    // A generic exception whose message is exactly "UserAbort" counts as a cancel
                    // and returns false without a dialog; any other message is shown through
                    // MekmTools.GetExceptionMessage.
                    if(e.Message != "UserAbort")
                        frmErrorBox.ShowDialog(this, ErrorNums.SqlCreateError,
                        "Mobile Easykey Manager",
                        string.Format(Translate("SqlOpenError", "Fehler beim Öffnen der Datenbank {0}"), ServerName + "\\" + DbName) + "\n\n" + MekmTools.GetExceptionMessage(e), e);

                    return false;
                }
                finally
                {
                    // Removing with a new delegate instance works because delegates compare by
                    // target and method, so this detaches the handler added above whether
                    // construction succeeded or threw.
                    Mekm3Sql.LoadStep -= new EventHandler<Mekm3Sql.LoadStepEventArgs>(Mekm3Sql_LoadStep);
                }

                // --- database read OK ---

                try
                {
                    // massenspeicheralarm für jede datenbank
                    frmDbSizeWarning.TestDbSizeWarning(this, Mekm3Database);
                }
                catch { }

                // enabling license check
                tmrTestLicense.Stop();
                // TestLicenseStart returns the remaining license days, negative once expired.
                // Below -60 the check runs every minute, otherwise every five minutes; e.g. -61
                // gives 60000 ms, while -60 or 10 give 300000 ms. The timer is stopped first, so
                // the interval of a previously opened database doesn't keep running.
                int LicenseDays = frmLicenseExpired.TestLicenseStart(this, Mekm3Database.DsysConfig);
                if (LicenseDays < -60)
                {
                    tmrTestLicense.Interval = 60000; // alle 1 min
                }
                else
                {
                    tmrTestLicense.Interval = 300000; // alle 5 min
                }
                // only activate the timer if actual license terminates
                if (Mekm3Database.DsysConfig.LicenseTillDate.Year < 9999)
                {
                    // A LicenseTillDate in year 9999 leaves the license timer stopped; any earlier
                    // year starts it with the interval chosen above.
                    tmrTestLicense.Start();
                }

                // license status warning label
                if (LicenseDays < 0)
                {
                    // The default text has no {0} placeholder, so the day count only appears if
                    // the translation uses it; the label turns orange-red.
                    lblLicenseWarning.Text = string.Format(Translate("LicenseAlarm", "Achtung! Diese Lizenz ist abgelaufen!"), LicenseDays.ToString());
                    lblLicenseWarning.BackColor = Color.OrangeRed;
                    lblLicenseWarning.Visible = true;
                }
                else if (LicenseDays < 30)
                {
                    // E.g. LicenseDays 12 shows the "only 12 days" warning and keeps the label's
                    // current BackColor; 30 days or more hides a visible label, e.g. 45.
                    lblLicenseWarning.Text = string.Format(Translate("LicenseWarning", "Achtung! Diese Lizenz ist nur noch {0} Tage gültig!"), LicenseDays.ToString());
                    lblLicenseWarning.Visible = true;
                }
                else if (lblLicenseWarning.Visible)
                {
                    lblLicenseWarning.Visible = false;
                }

                // Sets the wait cursor for the one-time recalculations below; it is set again
                // before later phases of the open.
                Cursor.Current = Cursors.WaitCursor;

                // 4127 - recalc expiration date for all modules

                try
                {
                    // Each recalculation below is gated by a DsysConfig parameter read with
                    // default "1", so a database without the parameter runs it once; the flag is
                    // written as "0" only after the work succeeded, so when it throws, a warning
                    // box appears and the same recalculation runs again on the next open.
                    if (Mekm3Database.DsysConfig.GetParamValueString("RecalcExpirationDates", "1") == "1")
                    {
                        // init
                        Mekm3Database.Update();

                        // normal
                        foreach (var usersRow in Mekm3Database.dsMekm3.Users)
                        {
                            // First pass covers non-battery users only, skipping deleted rows; the
                            // Update before the loop saves pending changes before any calculation.
                            if (!usersRow.IsDeleted && !usersRow.IsBattery)
                            {
                                CalcExpirationDate.Calc(usersRow, Mekm3Database.dsMekm3.UI_AlarmProfiles);
                            }
                        }
                        Mekm3Database.Update();// for trigger modules

                        // battery
                        foreach (var usersRow in Mekm3Database.dsMekm3.Users)
                        {
                            // Battery users are calculated in a second pass, only after the
                            // non-battery results were saved by the Update above.
                            if (!usersRow.IsDeleted && usersRow.IsBattery)
                            {
                                CalcExpirationDate.Calc(usersRow, Mekm3Database.dsMekm3.UI_AlarmProfiles);
                            }
                        }
                        Mekm3Database.Update();// for trigger modules


                        // done
                        Mekm3Database.DsysConfig.SetParamValue("RecalcExpirationDates", "0", false);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, CommonTranslations.Warning);
                }
                // 4211 - recalc all modul states uvv for modul alarm profile "ZentraleMekmUvv"

                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    if (Mekm3Database.DsysConfig.GetParamValueString("RecalcAllUvv", "1") == "1")
                    {
                        // Only the alarm profile with the fixed ID
                        // MekmGuids.GuidAlarmProfileDefaultUvvForSmart is recalculated; if the
                        // table lacks it, nothing is calculated but the flag is still cleared.
                        DataSetMekm3.UI_AlarmProfilesRow R = Mekm3Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(MekmGuids.GuidAlarmProfileDefaultUvvForSmart);
                        if (R != null)
                        {
                            ModulesStateUvvCalc.CalcByUIAlarmProfile(Mekm3Database, R);
                        }
                        Mekm3Database.DsysConfig.SetParamValue("RecalcAllUvv", "0", false);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, CommonTranslations.Warning);
                }

                // 5930 -recalc UVV Daytimes where Daydistance <> dddd...

                try
                {
                    if (Mekm3Database.DsysConfig.GetParamValueString("RecalcUvvDaytimes", "1") == "1")
                    {
                        // This recalculation runs through the Dx table adapter for all modules in
                        // one call rather than row by row here.
                        Mekm3Database.Dx.taDxModulesStateUvv.CalcDaytimesForAllModules();
                        Mekm3Database.DsysConfig.SetParamValue("RecalcUvvDaytimes", "0", false);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, CommonTranslations.Warning);
                }
                
                // 5933
                // recalcutlate all ModulesStateBtrCalc

                try
                {
                    if (Mekm3Database.DsysConfig.GetParamValueString("RecalcModulStateBtrCalc", "1") == "1")
                    {
                        // Recalculates the battery state for every module of the opened database
                        // in one call.
                        ModulesStateBtrCalc.CalcByAll(Mekm3Database);
                        Mekm3Database.DsysConfig.SetParamValue("RecalcModulStateBtrCalc", "0", false);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, CommonTranslations.Warning);
                }

                // update 5929
                // missing RIDs will gerneate now

                try
                {
                    // Not gated by a flag: the check dialog gets Dx on every successful open, and
                    // its errors only produce a warning box.
                    frmCheckCC.ShowDialog(this, Mekm3Database.Dx);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, CommonTranslations.Warning);
                }

                Cursor.Current = Cursors.WaitCursor;

                // mnues
                mnuDebugWlanBt.Enabled = true;
                mnuClose.Enabled = true;
                // EasyCloud and backup both depend on BackupPossible (with software rights, the
                // login then applies the user's backup right). The tooltips explain why they are
                // unavailable.
                mnuEasyCloud.Enabled = mnuBackup.Enabled = btxBackup.Enabled = mnuBackupScript.Enabled = Mekm3Database.BackupPossible;
                // When backup is possible the menu tooltips are cleared and the toolbar button
                // shows the menu text; otherwise backup menu and button share one translated
                // explanation and EasyCloud gets its own.
                if (Mekm3Database.BackupPossible)
                {
                    mnuBackup.ToolTipText = "";
                    btxBackup.ToolTipText = mnuBackup.Text;
                    mnuEasyCloud.ToolTipText = "";
                }
                else
                {
                    mnuBackup.ToolTipText =
                        btxBackup.ToolTipText = Translate("BackupImpossible",
                        "Die Backup-Funktion steht nur zur Verfügung,\n" +
                        "wenn der Database und der SQL-Server auf\n" +
                        "dem selben Rechner installiert sind!");
                    mnuEasyCloud.ToolTipText = Translate("EasyCloudeImpossible",
                        "Die EasyCloud steht nur zur Verfügung,\n" +
                        "wenn der Database und der SQL-Server auf\n" +
                        "dem selben Rechner installiert sind!");
                }


                // Restore stays disabled while a database is open; configuration, software
                // modules, scheduler, split views and new window become available.
                mnuRestore.Enabled = false;
                mnuConfigDB.Enabled = true;
                mnuSoftwareModules.Enabled = true;

                // These helpers enable every drop-down item of mnuTools and mnuExportImport.
                mnuToolsEnabled(true);
                mnuEditEnabled(true);
                mnuSplitMain1.Enabled = true;
                mnuSplitMain2.Enabled = true;
                mnuAddNewWindow.Enabled = true;
                // Ignoring auto sums is switched off again on every open.
                mnuIgnorAutoSums.Enabled = false;
                mnuSheduler.Enabled = true;

                // software rights active -> we show the login menues
                if (Mekm3Database.Dg.SoftwareRightsActive)
                {
                    // With software rights active, table reader configuration, its separator and
                    // the login menu and status item are shown and enabled.
                    mnuConfigTableReader.Visible = true;
                    toolSeparatorAfterSwRights.Visible = true;
                    mnuLogin.Enabled = true;
                    mnuLogin.Visible = true;
                    staLogin.Enabled = true;
                    staLogin.Visible = true;
                }
                else
                {
                    mnuConfigTableReader.Visible = false;
                    // Without active software rights, the separator and mnuSwRights are shown only
                    // outside LightMode, when the SoftwareRights auto sum is valid and either
                    // nobody is logged in (actualSoftwareUser null) or the user is an admin; all
                    // login items are hidden.
                    toolSeparatorAfterSwRights.Visible = !GlobalVersion.LightMode &&
                        ((Mekm3Database.AutoSums.SoftwareRights.Valid) && ((actualSoftwareUser == null) || actualSoftwareUser.IsAdmin));

                    mnuSwRights.Visible = !GlobalVersion.LightMode &&
                        ((Mekm3Database.AutoSums.SoftwareRights.Valid) && ((actualSoftwareUser == null) || actualSoftwareUser.IsAdmin));
                    mnuLogin.Enabled = false;
                    mnuLogin.Visible = false;
                    mnuLogout.Visible = false;
                    mnuChangePassword.Visible = false;
                    staLogin.Visible = false;
                }


                // custom menue

                ToolStripSeparator Sep = null;
                int CountMenues = 1; // 1, because of the Toolstrip "Plugins..." already added

                // Checks five slots, CustomMenueName0..4 with CustomMenueDest0..4, and uses a slot
                // only when both values are non-blank. The separator is inserted once, before the
                // first used slot, and items follow in slot order from index 1 of mnuHelp; e.g.
                // slots 0 and 3 filled put the separator at 1, slot 0 at 2 and slot 3 at 3.
                for (int i = 0; i < 5; i++)
                {
                    string Menue = Mekm3Database.DsysConfig.GetParamValueString("CustomMenueName" + i.ToString(), "");
                    string Dest = Mekm3Database.DsysConfig.GetParamValueString("CustomMenueDest" + i.ToString(), "");
                    if (!string.IsNullOrWhiteSpace(Menue) && !string.IsNullOrWhiteSpace(Dest))
                    {
                        // Seperator
                        if (Sep == null)
                        {
                            Sep = new ToolStripSeparator();
                            // The separator's Tag "CustomMenue" sets it apart from the items,
                            // whose Tag holds the destination read by CustomMnuItem_Click.
                            Sep.Tag = "CustomMenue";
                            mnuHelp.DropDownItems.Insert(CountMenues++, Sep);
                        }
                        // menueitem
                        ToolStripMenuItem tsmi = new ToolStripMenuItem(Menue);
                        tsmi.Tag = Dest;
                        tsmi.Click += new EventHandler(CustomMnuItem_Click);
                        mnuHelp.DropDownItems.Insert(CountMenues++, tsmi);
                    }
                }


                // neue Verbindung zur DB in der Protokollliste anlegen

                using (ValsaRa.MekmDt.ManualStep S = Mekm3Database.Dt.AddManualStep(
                    Guid.Empty, // user
                    ValsaRa.MekmDt.TraceActions.DatabaseConnect,
                    ValsaRa.MekmDt.Tables.Proj))
                {
                    S.AddManualTrace(
                        ValsaRa.MekmDt.Columns.ProjName, // sortfield
                        Guid.Empty,
                        "", // old value
                        System.Windows.Forms.SystemInformation.ComputerName + "\\" + System.Windows.Forms.SystemInformation.UserName);
                }


                Cursor.Current = Cursors.WaitCursor;

                // Subscribed only after a successful open, so the trace log refresh is never wired
                // to a database that failed to open.
                Mekm3Database.RefreshTraceHist += new EventHandler(Mekm3Database_RefreshTraceHist);

                // (SQL server name, Instance and Database in Statusbar)
                tmrAutoDelete.Start();
                // Calling the tick handler directly with null arguments runs the auto-delete check
                // once right away instead of waiting for the first timer interval.
                tmrAutoDelete_Tick(null, null);
                if (GlobalVersion.HandbuchMode)
                {
                    // HandbuchMode shows fixed placeholder text instead of the real server
                    // address.
                    lblStatusOpendDbName.Text = "Server\\Instanz\\Datenbank";
                }
                else
                {
                    lblStatusOpendDbName.Text = GetSqlAddress();
                }
            }
            finally
            {
                Cursor.Current = oldCursor;
            }

            // --- reseller inactive ? ---

            MekmAutoSums.IsResellerInactive = Mekm3Database.dsMekm3.Modules.Select("Deleted='false'").Length > 10;

            // ---AutoSums ---
            DoAutoSums();
            // The reseller flag set just before counts non-deleted modules of any type: more than
            // 10 marks the reseller code inactive, e.g. 11 sets it and 10 does not. It is set
            // before DoAutoSums and DoCheckAutoSums(false) run, and the info box below appears
            // only when the resulting auto sums are a reseller version.
            DoCheckAutoSums(false);

            // reseller inactive warning ?
            if (ActualAutoSums.IsResellerVersion && MekmAutoSums.IsResellerInactive)
            {
                frmInfoBox.Show(this,
                    Translate("ResellerVersion", "Händlerversion"),
                    Translate("ResellerVersionGotDeactivated", "Der Freischaltcode für die Händlerversion wurde deaktiviert,\nda die Händlerversion nur für maximal 10 Module gültig ist."),
                    frmInfoBox.InfoIcons.Information);
            }

            // With ShowWarning false, opening shows only the over-limit and missing-license cases,
            // never the near-limit hints.
            ShowMaxModulCountWarning(false, 0);

            // Empties the set of user IDs whose backup warning was suppressed and re-arms
            // testBackupWarning, so each opened database starts with fresh backup warning state.
            UserIdsSupressBackupWarning.Clear();
            testBackupWarning = true;

            // Reached only after connect and open succeeded; failures of the recalculations and
            // checks above only warn and do not change the result.
            return true;

        }

        /// <summary>
        /// get the address of the opened database for the statusbar
        /// </summary>
        /// <returns>
        /// sql server on notify host -> ServerInstance\Database
        /// otherwise                 -> NotifyHost::ServerInstance\Database
        /// </returns>
        private string GetSqlAddress()
        {
            // Compares case-insensitively: when ServerInstance equals NotifyHost or starts with
            // NotifyHost plus "\", the host is already in the address. E.g. host "SRV", instance
            // "srv\SQLEXPRESS", database "mekmDemo" give "srv\SQLEXPRESS\mekmDemo"; host "APP"
            // with the same instance gives "APP::srv\SQLEXPRESS\mekmDemo".
            if (Mekm3Database.ServerInstance.ToUpper().StartsWith(Mekm3Database.NotifyHost.ToUpper() + "\\") ||
                Mekm3Database.ServerInstance.ToUpper() == Mekm3Database.NotifyHost.ToUpper())
            {
                // "&" is doubled so WinForms shows a literal ampersand instead of treating it as a
                // mnemonic prefix; the authentication user postfix is appended after that
                // replacement.
                return (Mekm3Database.ServerInstance + "\\" + Mekm3Database.DatabaseName).Replace("&", "&&") + 
                    MekmSqlSettings.SqlAuthentificationPostfixUserName;
            }
            else
            {
                return (Mekm3Database.NotifyHost + "::" + Mekm3Database.ServerInstance + "\\" + Mekm3Database.DatabaseName).Replace("&", "&&") + 
                    MekmSqlSettings.SqlAuthentificationPostfixUserName;
            }
        }

        /// <summary>
        /// Handles clicks on the custom help menu entries built during the open; their Tag holds
        /// the configured destination.
        /// </summary>
        private void CustomMnuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            if (tsmi != null)
            {
                // A missing Tag becomes an empty string, which matches neither branch below, so
                // the click does nothing.
                string Content = tsmi.Tag?.ToString() ?? "";
                // The prefix check is case-insensitive; http and https destinations go to
                // Process.Start, which opens them with the system's handler.
                if ((Content.ToLowerInvariant().StartsWith("http://")) ||
                    (Content.ToLowerInvariant().StartsWith("https://")))
                {
                    System.Diagnostics.Process.Start(Content);
                }
                else
                {
                    // Non-URL content is acted on only if it parses as a GUID; any other text
                    // leads to no action.
                    Guid Doc;
                    // open guid or datei
                    if (Guid.TryParse(Content, out Doc))
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            MekmDocuments.DataSetDocuments.DocumentsListRow DL = Mekm3Database.Doc.GetDocumentRow(Doc);
                            // Loads the document row and its stored bytes by GUID and unzips them
                            // into a temporary file named after the row's Name.
                            string TempFile = Mekm3Database.ZipDocuments.UnZipArray(this, Mekm3Database.Doc.GetDocument(Doc), DL.Name, true, true);
                            // A non-empty path is opened with its associated program. Since this
                            // test covers every non-empty string, the else branch runs only for
                            // null: an empty result returns without a dialog, while null shows the
                            // uncompress error.
                            if (!string.IsNullOrEmpty(TempFile))
                            {
                                System.Diagnostics.Process.Start(TempFile);
                            }
                            else if (TempFile != "")
                            {
                                frmErrorBox.ShowDialog(this, ErrorNums.UnCompressError, CommonTranslations.Documents,
                                    Translate("UncompressError", "Fehler beim Entpacken der Datei!"));
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception, including one from a missing document row, shows the
                            // uncompress error; the finally restores the default cursor.
                            frmErrorBox.ShowDialog(this, ErrorNums.UnCompressError, CommonTranslations.Documents, ex);
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts non-deleted modules whose ModulType isn't 0; outside demo and reseller mode
        /// ModulType 255 is excluded too, and ActualAutoSums.MaxModulCount is the limit. Demo and
        /// reseller builds show one error when NoLicenseCount is positive or the count exceeds Max.
        /// The normal build reports failed modules first, then an over-limit error, then, only with
        /// ShowWarning, the near-limit hints.
        /// </summary>
        internal void ShowMaxModulCountWarning(bool ShowWarning, int NoLicenseCount)
        {
            int ModuleCount;
            if (GlobalVersion.DemoMode || GlobalVersion.ResellerMode)
            {
                ModuleCount = Mekm3Database.dsMekm3.Modules.Select("(Deleted='false') AND (ModulType<>0)").Length;
            }
            else
            {
                ModuleCount = Mekm3Database.dsMekm3.Modules.Select("(Deleted='false') AND (ModulType<>0) AND (ModulType<>255)").Length;
            }
            int Max = ActualAutoSums.MaxModulCount;
            if (GlobalVersion.DemoMode)
            {
                if ((NoLicenseCount > 0) || (ModuleCount > Max))
                {
                    frmInfoBoxRtf.ShowDialog(this, Translate("Demoversion", "Demoversion (nicht lizenziert)"),
                        "<size1><b>" + string.Format(Translate("NoLicenseOnlyXModules", "Ohne Datenbank-Lizenz können maximal\n{0} Module verwendet werden!"), Max),
                        frmInfoBoxRtf.InfoIcons.Error);
                }
            }
            else if (GlobalVersion.ResellerMode)
            {
                if ((NoLicenseCount > 0) || (ModuleCount > Max))
                {
                    frmInfoBoxRtf.ShowDialog(this, MekmTranslator.CommonTranslations.ResellerLicense,
                        "<size1><b>" + string.Format(Translate("ResellerLicenseOnlyXModules", "Mit einer Händler-Lizenz können maximal\n{0} Module verwendet werden!"), Max),
                        frmInfoBoxRtf.InfoIcons.Error);
                }
            }
            else
            {
                if (NoLicenseCount == 1)
                {
                    frmInfoBoxRtf.ShowDialog(this, MekmTranslator.CommonTranslations.InsufficientModulLicenses,
                        "<size1><b>" + Translate("CouldNotAddModul", "1 Modul konnte nicht hinzugefügt\noder geändert werden!") + "</b>\n<size-1>\n" +
                        "<size1>" + string.Format(Translate("DatabaseModulesCountFull", "Die Datenbank enthält bereits <b>{0}</b> Module<sup>*</sup>"), ModuleCount.ToString()) + "\n<size1>" +
                        string.Format(Translate("ToLessLicenses", "Lizenzcodes liegen jedoch <b>nur für {0}</b> Module vor!"), Max) + "\n<size-3>\n" +
                        "<size1>" + Translate("CannotAddModules", "Es können <b>keine weiteren Module</b><sup>*</sup>\nhinzugefügt werden!") + "\n<size3>\n" +
                        "<size0>" + Translate("DontCountNoEasykey", "*) Module mit Modultyp \"<i>Kein Easykey</i>\" werden nicht mitgezählt."),
                        frmInfoBoxRtf.InfoIcons.Error);
                }
                else if (NoLicenseCount > 1)
                {
                    frmInfoBoxRtf.ShowDialog(this, MekmTranslator.CommonTranslations.InsufficientModulLicenses,
                        "<size1><b>" + string.Format(Translate("CouldNotAddModules", "{0} Module konnten nicht hinzugefügt\noder geändert werden!"), NoLicenseCount) + "</b>\n<size-1>\n" +
                        "<size1>" + string.Format(Translate("DatabaseModulesCountFull", "Die Datenbank enthält bereits <b>{0}</b> Module<sup>*</sup>"), ModuleCount.ToString()) + "\n<size1>" +
                        string.Format(Translate("ToLessLicenses", "Lizenzcodes liegen jedoch <b>nur für {0}</b> Module vor!"), Max) + "\n<size-3>\n" +
                        "<size1>" + Translate("CannotAddModules", "Es können <b>keine weiteren Module</b><sup>*</sup>\nhinzugefügt werden!") + "\n<size3>\n" +
                        "<size0>" + Translate("DontCountNoEasykey", "*) Module mit Modultyp \"<i>Kein Easykey</i>\" werden nicht mitgezählt."),
                        frmInfoBoxRtf.InfoIcons.Error);
                }
                else if (ModuleCount > Max)
                {
                    // Only the first matching branch shows; e.g. with Max 100, a count of 101
                    // shows this error with a Next button even when ShowWarning is false.
                    frmInfoBoxRtf.ShowDialog(this, MekmTranslator.CommonTranslations.InsufficientModulLicenses,
                        "<size1>" + string.Format(Translate("DatabaseModulesCount", "Die Datenbank enthält derzeit <b>{0}</b> Module<sup>*</sup>"), ModuleCount.ToString()) + "\n<size1>" +
                        string.Format(Translate("ToLessLicenses", "Lizenzcodes liegen jedoch <b>nur für {0}</b> Module vor!"), Max) + "\n<size-3>\n" +
                        "<size1>" + Translate("CannotAddModules", "Es können <b>keine weiteren Module</b><sup>*</sup>\nhinzugefügt werden!") + "\n<size3>\n" +
                        "<size0>" + Translate("DontCountNoEasykey", "*) Module mit Modultyp \"<i>Kein Easykey</i>\" werden nicht mitgezählt."),
                        frmInfoBoxRtf.InfoIcons.Error, MekmTranslator.CommonTranslations.Next);
                }
                else if ((ShowWarning) && (ModuleCount >= Max))
                {
                    // With ShowWarning and Max 100: count 100 says no more modules fit, 99 says
                    // one more, 90 to 98 reach the last branch showing Max minus count, e.g. 95
                    // gives 5 and 98 gives 2, and 89 or fewer show nothing.
                    frmInfoBoxRtf.ShowDialog(this, MekmTranslator.CommonTranslations.ModulLicenses,
                        "<size1>" + string.Format(Translate("DatabaseModulesCount", "Die Datenbank enthält derzeit <b>{0}</b> Module<sup>*</sup>"), ModuleCount.ToString()) + "\n<size1>" +
                        string.Format(Translate("NearlyToLessLicenses", "Lizenzcodes liegen für bis zu <b>{0}</b> Module vor."), Max) + "\n<size-3>\n" +
                        "<size1>" + Translate("CannotAddModules", "Es können <b>keine weiteren Module</b><sup>*</sup>\nhinzugefügt werden!") + "\n<size3>\n" +
                        "<size0>" + Translate("DontCountNoEasykey", "*) Module mit Modultyp \"<i>Kein Easykey</i>\" werden nicht mitgezählt."),
                        frmInfoBoxRtf.InfoIcons.Warning);
                }
                else if ((ShowWarning) && (ModuleCount + 1 >= Max))
                {
                    frmInfoBoxRtf.ShowDialog(this, MekmTranslator.CommonTranslations.ModulLicenses,
                        "<size1>" + string.Format(Translate("DatabaseModulesCount", "Die Datenbank enthält derzeit <b>{0}</b> Module<sup>*</sup>"), ModuleCount.ToString()) + "\n<size1>" +
                        string.Format(Translate("NearlyToLessLicenses", "Lizenzcodes liegen für bis zu <b>{0}</b> Module vor."), Max) + "\n<size-3>\n" +
                        "<size1>" + Translate("CannOnlyAddOneModule", "Es kann nur noch <b>ein weiteres Module</b><sup>*</sup>\nhinzugefügt werden!") + "\n<size3>\n" +
                        "<size0>" + Translate("DontCountNoEasykey", "*) Module mit Modultyp \"<i>Kein Easykey</i>\" werden nicht mitgezählt."),
                        frmInfoBoxRtf.InfoIcons.Warning);
                }
                else if ((ShowWarning) && (ModuleCount + 10 >= Max))
                {
                    frmInfoBoxRtf.ShowDialog(this, MekmTranslator.CommonTranslations.ModulLicenses,
                        "<size1>" + string.Format(Translate("DatabaseModulesCount", "Die Datenbank enthält derzeit <b>{0}</b> Module<sup>*</sup>"), ModuleCount.ToString()) + "\n<size1>" +
                        string.Format(Translate("NearlyToLessLicenses", "Lizenzcodes liegen für bis zu <b>{0}</b> Module vor."), Max) + "\n<size-3>\n" +
                        "<size1>" + string.Format(Translate("CannOnlyAddXModules", "Es können nur noch <b>{0} weitere Module</b><sup>*</sup>\nhinzugefügt werden!"), Max - ModuleCount) + "\n<size3>\n" +
                        "<size0>" + Translate("DontCountNoEasykey", "*) Module mit Modultyp \"<i>Kein Easykey</i>\" werden nicht mitgezählt."),
                        frmInfoBoxRtf.InfoIcons.Warning);
                }
            }
        }

        private void mnuToolsEnabled(bool enabled)
        {
            // Each item is cast to ToolStripItem, so separators are toggled along with menu items.
            foreach (var item in mnuTools.DropDownItems)
            {
                ((ToolStripItem)item).Enabled = enabled;
            }
        }
        private void mnuEditEnabled(bool enabled)
        {
            // Toggles every item of mnuExportImport in the same way.
            foreach (var item in mnuExportImport.DropDownItems)
            {
                ((ToolStripItem)item).Enabled = enabled;
            }
        }

        #endregion

        #region Notify Server

        /// <summary>
        /// Shows Abort, Retry and Cancel; only Retry starts reconnecting, any other choice leaves
        /// the client disconnected.
        /// </summary>
        private void MekmNotifyClient_ConnectionLost(object sender, Remote.Client.MekmTcpNotifyClientConnectionLostEventArgs e)
        {
            if (frmErrorBox.ShowDialog(this, ErrorNums.ConnectToMekmDatabaseError,
                    Translate("NotifyServerBroken", "Verbindung verloren!"),
                    string.Format(Translate("NotifyServerBrokenMessage", "Die Verbindung zum Datenbank Synchronisierdienst\n'{0}' auf Rechner {1}\nwurde unterbrochen!\n\nBitte stellen Sie die Verbindung wieder her!\nAndernfalls werden Änderungen von anderen\nBenutzern nicht mehr erkannt."),
                    "Mobile Easykey Database",
                    e.Hostname), null, frmErrorBox.ErrorButtons.AbortRetryCancel) == DialogResult.Retry)
            {
                // Repeats until Connect succeeds or the user picks anything but Retry in the
                // failure dialog; there is no attempt limit.
                do
                {
                    try
                    {
                        // Uses the form's own Cursor property, reset to Default on both the
                        // success and the failure path.
                        this.Cursor = Cursors.WaitCursor;
                        // wiederherstellen
                        Remote.Client.MekmTcpNotifyException.DatabaseError = CommonTranslations.DatabaseError;
                        Remote.Client.MekmTcpNotifyException.DatabaseVersionError = CommonTranslations.DatabaseVersionError;
                        // Reconnects the same client instance, so the handlers attached during the
                        // open stay in place.
                        MekmNotifyClient.Connect();
                        this.Cursor = Cursors.Default;
                        break;
                    }
                    catch (Exception E)
                    {
                        this.Cursor = Cursors.Default;

                        // The failure dialog adds the exception message and the client's Hostname;
                        // any answer other than Retry leaves the loop.
                        if (frmErrorBox.ShowDialog(this, ErrorNums.ConnectToMekmDatabaseError,
                                Translate("NotifyServerReconnectError", "Keine Verbindung!"),
                                string.Format(Translate("NotifyServerReconnectErrorMessage", "Die Verbindung zum Datenbank Synchronisierdienst\n'{0}' auf Rechner {1}\nkonnte nicht wieder aufgebaut werden!\n\n{2}\n\nBitte stellen Sie die Verbindung wieder her!\nAndernfalls werden Änderungen von anderen\nBenutzern nicht mehr erkannt."),
                                "Mobile Easykey Database",
                                MekmNotifyClient.Hostname,
                                E.Message), E, frmErrorBox.ErrorButtons.AbortRetryCancel) != DialogResult.Retry)
                        {
                            break;
                        }
                    }
                }
                while (true);
            }
        }

        #endregion

        private void Mekm3Database_RefreshTraceHist(object sender, EventArgs e)
        {
            // Does nothing unless a child form is registered under the key "frmTraceLog" and
            // really is a frmTraceLog.
            if (ChildForms.TryGetValue("frmTraceLog", out Form c) && c is frmTraceLog)
            {
                // with true -> close, if filter params differ to actual filter params
                ((frmTraceLog)c).RefreshData(false);
            }
        }
    }
}
