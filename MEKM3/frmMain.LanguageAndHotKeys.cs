/*
 * Handles switching the display language, menu state that depends on service mode, menu items
 * shown only while Shift and Control are held, a launcher for the program named by MEKMSupport,
 * and global hotkeys for the main form. A language change rebuilds the language menu from
 * MekmLanguages and reloads the translations. With a database open, it also closes the child
 * windows and reactivates the main windows, so everything is translated again. Hotkeys arrive
 * through idleHook_HotKeyPressed. Ctrl+Space runs the idle-timeout path, F1 starts the support
 * program, and the remaining keys click a named search, search-next, search-previous or refresh
 * button near the focused control. That button lookup searches the focused control's visible
 * descendants first and then climbs through its parents until a match is found.
 */
using MekmTranslator;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.AccessControl;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class frmMain : TransForm, ValsaRa.SoftwareRightsAdjustable
    {
        /// <summary>
        /// Runs when service mode switches on or off. It refreshes the title, the login status
        /// text, the logout menu caption, the enabled state of the EvroLin configuration item and
        /// the simulation menu item.
        /// </summary>
        private void ServiceMode_ActiveChanged(Object sender, EventArgs e)
        {
            frmSoftwareLogin.LoginClose();   // Man könnte sich einloggen bevor der Servicemode inaktiv wurde. Dann darf die Loginmaske nicht aktiv bleiben.
            SetTitle();

            // For a null or default user, staLogin and mnuLogout are left untouched and keep
            // whatever text they had before.
            if (actualSoftwareUser != null && !actualSoftwareUser.IsDefaultUser)
            {
                String Username;

                if (actualSoftwareUser.IsAdmin)
                {
                    // Admins are looked up in the software admin rows and other users in the Users
                    // table. A missing row or a null name falls back to
                    // CommonTranslations.CryptError. Each & is doubled because WinForms treats a
                    // single & in item text as a mnemonic marker; a name "R&D" is stored as "R&&D"
                    // so it displays with its ampersand.
                    Username = Mekm3Database.Dg.GetSwAdminRow(actualSoftwareUser.UserID)?.XName?.Replace("&", "&&") ?? CommonTranslations.CryptError;
                }
                else
                {
                    Username = Mekm3Database.dsMekm3.Users.FindByUserID(actualSoftwareUser.UserID)?.XName?.Replace("&", "&&") ?? CommonTranslations.CryptError;
                }
                if (!actualSoftwareUser.IsDefaultUser)
                {
                    staLogin.Text = Username;
                    // The key and default text match the entry in PreTranslate, and {0} receives
                    // the escaped name.
                    mnuLogout.Text = string.Format(Translate("MenuLogoutUser", "'{0}' ausloggen (Strg-Leer)"), Username);
                }
            }


            // The configuration item is enabled only outside service mode, and then only with no
            // user logged in or with a user holding the GlobalsettingsEdit global right.
            mnuEvroLinConfig.Enabled = !ServiceMode.Active && (actualSoftwareUser == null || actualSoftwareUser.HasGlobalRight(ValsaRa.SoftwareUser.GlobalRightNames.GlobalsettingsEdit));

            // The simulation flag picks both the icon and the caption wording.
            // SimulateServiceModeTime fills in the seconds, so a value of 10 gives a caption
            // ending in "in 10 Sekunden".
            if (ServiceMode.SimulateServiceModeActive)
            {

                mnuForceServiceMode.Image = RessourceIcons.ForceServiceModeOn.ToBitmap();
                mnuSimulateServiceMode10.Text = String.Format("Simuliere ServiceMode AUS in {0} Sekunden", SimulateServiceModeTime);
            }
            else
            {
                mnuForceServiceMode.Image = RessourceIcons.ForceServiceModeOff.ToBitmap();
                mnuSimulateServiceMode10.Text = String.Format("Simuliere ServiceMode in {0} Sekunden", SimulateServiceModeTime);
            }
        }
        private void mnuHelp_DropDownOpening(object sender, EventArgs e)
        {
            // The mask keeps only the Shift and Control bits, so an extra Alt does not matter. The
            // item is shown only while both keys are held as Help opens, and any opening without
            // them hides it again.
            mnuFernwartungsabrechung.Visible = ((ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control));
        }
        /// <summary>
        /// Unlike the Help menu, this handler only ever makes the language menu visible. Opening
        /// View without the keys leaves its visibility as it was.
        /// </summary>
        private void mnuView_DropDownOpening(object sender, EventArgs e)
        {
            if ((ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
            {
                mnuLanguage.Visible = true;
            }
        }
        /// <summary>
        /// The item list is rebuilt only while Shift and Control are held; otherwise the items from
        /// the previous build stay in place. Each entry's position in MekmLanguages.Languages
        /// becomes its Tag, and the click handler uses that as the new LanguageNr.
        /// </summary>
        private void mnuLanguage_DropDownOpening(object sender, EventArgs e)
        {
            if ((ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
            {
                // Clearing first prevents duplicate entries when the menu is opened repeatedly. It
                // also means handlers are attached only to the freshly created items.
                mnuLanguage.DropDownItems.Clear();
                int i = 0;
                foreach (string s in MekmLanguages.Languages)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(s);
                    // The names run _Language_0, _Language_1 and so on in list order. Tag holds
                    // the same index as a boxed int, which mnuLanguageItem_Click unboxes.
                    item.Name = "_Language_" + i.ToString();
                    item.Tag = i;
                    // Only the entry whose index equals the current LanguageNr gets the checked
                    // radio image. With three languages and LanguageNr 1, _Language_1 is checked
                    // and the other two are not.
                    item.Image = (i == MekmLanguages.LanguageNr ?
                        RessourceIcons.RadioboxChecked.ToBitmap() :
                        RessourceIcons.Radiobox.ToBitmap());
                    item.Click += mnuLanguageItem_Click;
                    mnuLanguage.DropDownItems.Add(item);
                    i++;
                }
            }
        }
        /// <summary>
        /// Applies the language chosen in the rebuilt menu. Clicking the language that is already
        /// active does nothing at all.
        /// </summary>
        private void mnuLanguageItem_Click(object sender, EventArgs e)
        {
            if (MekmLanguages.LanguageNr != (int)((ToolStripMenuItem)sender).Tag)
            {
                //Eventuell vorhandene Fenster Schließen andernfalls wird das Fenster nicht neu Übersetzt und bleibt in der alten Sprache stehen.
                if (frmSoftwareLogin.LoginOpend || ChildForms.Count > 0)    // Man könnte sich einloggen bevor die alte Sprache eingestellt wurde. Dann darf die Loginmaske nicht aktiv bleiben.
                {
                    // Any answer other than OK returns before anything has changed. With no login
                    // mask and no child forms, the switch proceeds without asking.
                    if (frmQuestionBox.ShowOKCancelDialog("Mobile Easykey Manager", Translate("ChangeLanguage", "Zum Ändern der Sprache müssen alle Fenster geschlossen sein!\n\nSollen jetzt alle Fenster geschlossen\nund die neue Sprache übernommen werden?")) != DialogResult.OK)
                    {
                        return;
                    }
                }

                // The finally block restores the default cursor even if reloading or reopening
                // throws.
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Visibility is captured before CloseAllChilds runs, so only the main windows
                    // that were showing are activated again afterwards.
                    bool main1 = MainWindow1.Visible;
                    bool main2 = MainWindow2.Visible;

                    // The radio images are updated in place by comparing each item with the
                    // clicked sender, without rebuilding the menu.
                    foreach (ToolStripMenuItem item in mnuLanguage.DropDownItems)
                    {
                        item.Image = (sender == item ?
                            RessourceIcons.RadioboxChecked.ToBitmap() :
                            RessourceIcons.Radiobox.ToBitmap());
                    }

                    // Order matters here: the number is set first, ReLoad follows, and only then
                    // are existing translated objects, this form's texts and the auto sums
                    // refreshed, so those later steps run with the new language already loaded.
                    MekmLanguages.LanguageNr = (int)((ToolStripMenuItem)sender).Tag;
                    MekmLanguages.ReLoad();
                    TransObject.RetranslateTranslatedTransObjects();
                    SetLanguageText();
                    DoAutoSums();
                    if (Mekm3Database != null)
                    {
                        // In HandbuchMode the status bar shows a fixed generic path text instead
                        // of the address returned by GetSqlAddress.
                        if (GlobalVersion.HandbuchMode)
                        {
                            lblStatusOpendDbName.Text = "Server\\Instanz\\Datenbank";
                        }
                        else
                        {
                            lblStatusOpendDbName.Text = GetSqlAddress();
                        }

                        // reopening is set to true before the windows are closed and reactivated,
                        // and nothing in this method resets it.
                        reopening = true;
                        SaveExtraWindows();
                        // SaveExtraWindows runs while the child windows still exist, before
                        // CloseAllChilds closes them.
                        CloseAllChilds();

                        // Di tables are refilled only when Di exists; a null Di is simply skipped.
                        if (Mekm3Database.Di != null)
                        {
                            Mekm3Database.Di.FillDiTables();
                        }

                        // The database settings are applied again from DsysConfig after Di is
                        // refilled and before any main window is activated.
                        ValsaRa.MekmDatabaseSettings.SetDatabaseSettings(Mekm3Database.DsysConfig);

                        if (main1)
                        {
                            MainWindow1.Activate(Mekm3Database, actualSoftwareUser);
                        }
                        if (main2)
                        {
                            // The splitter layout is restored before MainWindow2 is activated.
                            // Both main windows receive the same database and current user.
                            MekmUserSettings.UserSettings.RestoreSplitter(splitContainerMain, splitContainerMain.Name);
                            MainWindow2.Activate(Mekm3Database, actualSoftwareUser);
                        }
                        // The auto-open timer is started only on this database path, after the
                        // main windows are back.
                        tmrAutoOpenGoto.Start();
                    }
                    else
                    {
                        // Without a database only the child windows are closed, and no window is
                        // reactivated.
                        CloseAllChilds();
                    }
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }
        #region Translate
        /// <summary>
        /// Calls Translate once for each key this form uses, each with its German default text, and
        /// discards the results. The same key and default pairs also appear at the call sites, such
        /// as ChangeLanguage in mnuLanguageItem_Click, MenuLogoutUser in ServiceMode_ActiveChanged
        /// and NotSigned in mnuFernwartungsabrechung_Click. Keep both in step when editing either
        /// one. Keys containing {0}, {1} or {2} are filled by string.Format where they are used.
        /// </summary>
        protected void PreTranslate()
        {
            System.Console.WriteLine("Pretranslate " + typeof(frmMain).ToString());
            this.Translate("ChangeIconSize", "Zum Ändern der Icon-Größe müssen alle Fenster geschlossen sein!\n\nSollen jetzt alle Fenster geschlossen\nund die neue Icon-Größe übernommen werden?");
            this.Translate("DataError", "Fehler bei der Datenübernahme!");
            this.Translate("ImportOrdersDatabaseNotOpen", "Aufträge können nur bei geöffneter Datenbank\nimportiert werden!\n\nÖffnen sie die Datenbank, zu der dieser\nAuftrag gehört und wiederholen Sie den Vorgang.");
            this.Translate("SoftwaremodulesDatabaseNotOpen", "Freischaltcodes können nur bei geschlossener\nDatenbank hinzugefügt werden!\n\nSchließen Sie die Datenbank und wiederholen\nSie den Vorgang.");
            this.Translate("DemoVersion", "Demoversion");
            this.Translate("ResellerVersion", "Händlerversion");
            this.Translate("ResellerVersionInactive", "Händlerversion (ungültig)");
            this.Translate("ResellerVersionGotDeactivated", "Der Freischaltcode für die Händlerversion wurde deaktiviert,\nda die Händlerversion nur für maximal 10 Module gültig ist.");
            this.Translate("OneLicenseRunOut", "Die Lizenz für das Modul '{0}' ist abgelaufen!");
            this.Translate("SomeLicensesRunOut", "Die Lizenzen für folgende Module sind abgelaufen:");
            this.Translate("Mekm3BackupFiles", "Datensicherungen");
            this.Translate("BackupError", "Fehler beim Erstellen des Backups!");
            this.Translate("BakupMayAlreadyRunning", "Möglicherweise wird an anderer Stelle gerade ein Backup erstellt.");
            this.Translate("RestoreBackup", "Datensicherung wiederherstellen");
            this.Translate("RestoreError", "Fehler beim Importieren des Backups!");
            this.Translate("SelectImportFile", "Wählen Sie die zu importierende Datei aus:");
            this.Translate("SelectOrders", "Wählen Sie die zu importierenden Aufträge aus:");
            this.Translate("Log", "Logbuch");
            this.Translate("RuntimeCounters", "Betriebsstunden");
            this.Translate("ReportModulNotFound", "Reportmodul nicht gefunden!");
            this.Translate("StatisticModulNotFound", "Statistikmodul nicht gefunden!");
            this.Translate("ImportOrderError", "Fehler beim Importieren eines Auftrags!");
            this.Translate("ImportOrdersAborted", "Das Importieren der Aufträge wurde abgebrochen.");
            this.Translate("OrdersImported", "Aufträge erfolgreich importiert.");
            this.Translate("OrdersNotImported", "Aufträge wurden nicht importiert, da diese\nnoch nicht ausgeführt sind.");
            this.Translate("CreateDatabase", "Datenbank Erzeugen");
            this.Translate("GrantUserMessage", "Die Datenbank '{0}' wurde für die Gruppe\n'{1}'\nfreigegeben.\n\nBitte beachten Sie, dass jeder Benutzer dieser\nDatenbank entweder Mitglied dieser Gruppe oder\nder Gruppe 'Administratoren' sein muss um auf\ndie Datenbank zugreifen zu dürfen!");
            this.Translate("GrantUser", "Datenbank Freigeben");
            this.Translate("GrantUserError", "Fehler beim Freigeben der Datenbank!\nfür '{0}'\n({1})\n\nBenutzer ohne Administratorrechte können möglicherweise\nnicht auf die erstellte Datenbank zugreifen.");
            this.Translate("GrantDatabaseError", "Fehler beim Freigeben der Datenbank!\n\nBenutzer ohne Administratorrechte können möglicherweise\nnicht auf die erstellte Datenbank zugreifen.");
            this.Translate("CreateDatabaseError", "Fehler beim Erzeugen der Datenbank!");
            this.Translate("SqlExecuteError", "Fehler beim Ausführen des Befehls:");
            this.Translate("NotifyServerError", "Die Verbindung mit dem Datenbank Synchronisierungsdienst\n'{0}' auf Rechner {1}\nist fehlgeschlagen!");
            this.Translate("NotifyServerBroken", "Verbindung verloren!");
            this.Translate("NotifyServerBrokenMessage", "Die Verbindung zum Datenbank Synchronisierdienst\n'{0}' auf Rechner {1}\nwurde unterbrochen!\n\nBitte stellen Sie die Verbindung wieder her!\nAndernfalls werden Änderungen von anderen\nBenutzern nicht mehr erkannt.");
            this.Translate("NotifyServerBrokenError", "Fehler bei der Verbindung zum Datenbank Synchronisierdienst\n'{0}' auf Rechner {1}\n\nBitte stellen Sie die Verbindung wieder her!\nAndernfalls werden Änderungen von anderen\nBenutzern nicht mehr erkannt.");
            this.Translate("NotifyServerReconnectErrorMessage", "Die Verbindung zum Datenbank Synchronisierdienst\n'{0}' auf Rechner {1}\nkonnte nicht wieder aufgebaut werden!\n\n{2}\n\nBitte stellen Sie die Verbindung wieder her!\nAndernfalls werden Änderungen von anderen\nBenutzern nicht mehr erkannt.");
            this.Translate("NotifyServerReconnectError", "Keine Verbindung!");
            this.Translate("MenuLogoutUser", "'{0}' ausloggen (Strg-Leer)");
            this.Translate("NoRightsToExitProgram", "Sie haben nicht das erforderliche Bedienrecht\num den {0} zu beenden!");
            this.Translate("EnterLogPassword", "Für diese Datenbank ist ein Log-Passwort eingerichtet!\n\nMit dem aktivieren der Software-Bedienrechte verliert das Log-Passwort seine Funktion!\nEs wird jedoch reaktiviert, wenn die Software-Bedienrechte komplett entfernt werden.\nWenn sie eine Reaktivierung vermeiden wollen, dann klicken Sie jetzt auf 'Abbrechen'\nund löschen Sie das Log-Passwort.\n\nUm fortzufahren müssen Sie nun ein letztes mal das Log-Passwort eingeben.\nDas Logbuch kann danach mit den Software-Bedienrechten geschützt werden.");
            this.Translate("EnterCrashPassword", "Für diese Datenbank ist ein Crash-Passwort eingerichtet!\nMit dem aktivieren der Software-Bedienrechte verliert das Crash-Passwort seine Funktion!\nEs wird jedoch reaktiviert, wenn die Software-Bedienrechte komplett entfernt werden.\nWenn sie eine Reaktivierung vermeiden wollen, dann klicken Sie jetzt auf 'Abbrechen'\nund löschen Sie das Crash-Passwort.\n\nUm fortzufahren müssen Sie nun ein letztes mal das Crash-Passwort eingeben.\nDas Löschen von Crashes kann danach mit den Software-Bedienrechten geschützt werden.");
            this.Translate("CrashPassword", "Bitte Crash-Passwort eingeben");
            this.Translate("LogPassword", "Bitte Log-Passwort eingeben");
            this.Translate("ImportBigFile", "Die gewählte Datei ist {0} MB groß!\n\nSind Sie sicher, dass sie diese Datei öffnen wollen?");
            this.Translate("AdminPwLocked", "Ihr Zugang ist gesperrt!");
            this.Translate("PwLocked", "Ihr Zugang ist gesperrt!\nBitte wenden Sie sich an Ihren Administrator");
            this.Translate("WrongBackupFormat", "Die angegebene Datei hat nicht das richtige Format.");
            this.Translate("CryptedBackup", "Das Backup (valsara-Datei) ist verschlüsselt.");
            this.Translate("RestoreDifferentHost", "Das Zurückspielen einer Datensicherung ist nur möglich,\nwenn sich der Datenbank Synchronisierungsdienst\n'{0}' und der SQL-Server\nauf dem selben Rechner befinden!");
            this.Translate("BackupDifferentHost", "Das Erstellen einer Datensicherung ist nur möglich,\nwenn sich der Datenbank Synchronisierungsdienst\n'{0}' und der SQL-Server\nauf dem selben Rechner befinden!");
            this.Translate("BackupOK", "Sicherung abgeschlossen");
            this.Translate("OpenDir", "Soll das Verzeichnis mit der Sicherungsdatei jetzt geöffnet werden?");
            this.Translate("OrdersPartlyImported", "Aufträge wurden nur teilweise importiert, da diese\nnoch nicht vollständig ausgeführt waren!");
            this.Translate("OrdersPartlyImportedRecreate", "Erzeugen Sie diese Aufträge gegebenenfalls erneut!");
            this.Translate("WrongBackupVersion", "Diese Backup stammt von einem {0}");
            this.Translate("WrongSqlVersion", "Der ausgewählte SQL Server ist jedoch ein {0}");
            this.Translate("PlugAndPlayStartError", "Der Plug & Play Modus konnte nicht aktiviert werden!");
            this.Translate("PlugAndPlayStartErrorHint", "(Angeschlossene Programmierkabel und Tischleser werden nicht automatisch erkannt!)");
            this.Translate("PlugAndPlayAdd", "{0} gefunden");
            this.Translate("PlugAndPlayRemove", "{0} wurde entfernt");
            this.Translate("PlugAndPlayUseStdDriver", "Gerät wird für {0} verwendet");
            this.Translate("SqlOpenError", "Fehler beim Öffnen der Datenbank {0}");
            this.Translate("ChangeLanguage", "Zum Ändern der Sprache müssen alle Fenster geschlossen sein!\n\nSollen jetzt alle Fenster geschlossen\nund die neue Sprache übernommen werden?");
            this.Translate("NoProgUpdate", "Kein Programmupdate gefunden");
            this.Translate("AutoUpdateError", "Keine oder fehlerhafte Antwort vom Update-Server");
            this.Translate("NoRightsToShowModules", "Sie haben nicht das erforderliche\nBedienrecht um diese Daten anzuzeigen!");
            this.Translate("BackupStillRunning", "Es wird gerade eine Sicherung erstellt!\nWenn Sie den {0} jetzt beenden wird die Sicherung abgebrochen.\n\nSicherung abbrechen und {0} beenden?");
            this.Translate("LocalbackupRunning", "Es wird bereits eine Sicherung erstellt");
            this.Translate("NoModulImportRight", "Sie haben nicht das benötigte Recht im Hauptverzeichnis Module hinzuzufügen!");
            this.Translate("Loading {0}", "{0} wird geladen");
            this.Translate("MenueViewEasyCloudAndFTP", "EasyCloud / FTP anzeigen");
            this.Translate("MenueViewEasyCloud", "EasyCloud anzeigen");
            this.Translate("MenueViewEasyFTP", "FTP anzeigen");
            this.Translate("BackupImpossible", "Die Backup-Funktion steht nur zur Verfügung,\nwenn der Database und der SQL-Server auf\ndem selben Rechner installiert sind!");
            this.Translate("EasyCloudeImpossible", "Die EasyCloud steht nur zur Verfügung,\nwenn der Database und der SQL-Server auf\ndem selben Rechner installiert sind!");
            this.Translate("ExitProgram", "Programm beenden");
            this.Translate("NoFtdiPort", "Das ist kein FTDI Com Port.\nEine Programmierung ist nicht möglich.");
            this.Translate("CannotProgramFTDI", "Der ComPort konnte nicht programmiert werden");
            this.Translate("AutoOpen", "Automatisches Öffnen");
            this.Translate("DatabaseModulesCount", "Die Datenbank enthält derzeit <b>{0}</b> Module<sup>*</sup>");
            this.Translate("CouldNotAddModul", "1 Modul konnte nicht hinzugefügt\noder geändert werden!");
            this.Translate("CouldNotAddModules", "{0} Module konnten nicht hinzugefügt\noder geändert werden!");
            this.Translate("DatabaseModulesCountFull", "Die Datenbank enthält bereits <b>{0}</b> Module<sup>*</sup>");
            this.Translate("ToLessLicenses", "Lizenzcodes liegen jedoch <b>nur für {0}</b> Module vor!");
            this.Translate("NearlyToLessLicenses", "Lizenzcodes liegen für bis zu <b>{0}</b> Module vor.");
            this.Translate("CannotAddModules", "Es können <b>keine weiteren Module</b><sup>*</sup>\nhinzugefügt werden!");
            this.Translate("CannOnlyAddOneModule", "Es kann nur noch <b>ein weiteres Module</b><sup>*</sup>\nhinzugefügt werden!");
            this.Translate("CannOnlyAddXModules", "Es können nur noch <b>{0} weitere Module</b><sup>*</sup>\nhinzugefügt werden!");
            this.Translate("DontCountNoEasykey", "*) Module mit Modultyp \"<i>Kein Easykey</i>\" werden nicht mitgezählt.");
            this.Translate("SwModulesRestartWarning", "Neue Softwaremodule gelten erst,\nwenn die Datenbank neu gestartet\n(geschlossen und neu geöffnet) wurde.");
            this.Translate("RestartNow", "Neu starten");
            this.Translate("SelroniaPanelNotFound", "Indoor Locator Programmdatei nicht gefunden!");
            this.Translate("EvroLinConfigNotFound", "EVROLIN Konfigurationsprogramm nicht gefunden!");
            this.Translate("ProgramNotExists", "Das Uploadprogramm wurde nicht gefunden!");
            this.Translate("RestartDatabasePendingWarning", "Es steht noch ein Neustart der Datenbank aus!\n\nUm die Datenbankkonfiguration zu öffnen, muss die Datenbank\nzuerst neu gestartet (geschlossen und wieder geöffnet werden).\n\nSoll die Datenbank jetzt neu gestartet werden?");
            this.Translate("RestartNow", "Neu starten");
            this.Translate("NoIndoorLocatorViewRight", "Sie haben nicht das nötige Bedienrecht um den IndoorLocator aufzurufen!");
            this.Translate("NoRunningIndorLocatorDriver", "Es wurde kein laufender IndoorLocator-Treiber gefunden!");
            this.Translate("StartIndoorLocatorAnyway", "Den Indoor Locator trotzdem starten?");
            this.Translate("NotLicense", "nicht lizenziert");
            this.Translate("Demoversion", "Demoversion (nicht lizenziert)");
            this.Translate("NoLicenseOnlyXModules", "Ohne Datenbank-Lizenz können maximal\n{0} Module verwendet werden!");
            this.Translate("ResellerLicenseOnlyXModules", "Mit einer Händler-Lizenz können maximal\n{0} Module verwendet werden!");
            this.Translate("NotSigned", "Die Datei {0} ist nicht gültig signiert");
            this.Translate("LicenseWarning", "Achtung! Diese Lizenz ist nur noch {0} Tage gültig!");
            this.Translate("ShutDownWarning", "Achtung! Der Manager wird aufgrund von Wartungsarbeiten in {0} Sekunden geschlossen!");
            this.Translate("UncompressError", "Fehler beim Entpacken der Datei!");
            this.Translate("MEKM_Key_Error", "Der Parameter für das Konfigurationsverzeichnis ('dir') ist zu lang!\nEs dürfen maximal 50 Zeichen angegeben sein.");
            this.Translate("MEKM_Key_Error", "Der Parameter für das Konfigurationsverzeichnis ('dir') enthält ungültige Zeichen!\nGültig sind nur Zeichen die in auch einem Dateinamen enthalten sein dürfen.");
        }
        #endregion

        /// <summary>
        /// Wraps a value in double quotes for a process command line. Embedded quotes are removed
        /// and trailing backslashes are trimmed, because under the usual Windows argument parsing a
        /// backslash right before the closing quote would escape it. For example, C:\Temp\ becomes
        /// "C:\Temp", a"b becomes "ab", and null becomes an empty pair of quotes.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            return "\"" + (value ?? "").Replace("\"", "").TrimEnd('\\') + "\"";
        }

        /// <summary>
        /// Starts the program named by MEKMSupport from the application's startup directory, but
        /// only if the file exists and passes AuthenticodeTools.IsTrusted. Each of the two failures
        /// shows its own error box titled with this menu item's text.
        /// </summary>
        private void mnuFernwartungsabrechung_Click(object sender, EventArgs e)
        {
            string file = Path.Combine(Application.StartupPath, MEKMSupport);

            if (File.Exists(file))
            {
                if (AuthenticodeTools.IsTrusted(file))
                {
                    string userstr = "";
                    // The user argument prefers the service admin name, which is used only when a
                    // database is open and the current user is a service admin. Otherwise it takes
                    // the last TeamViewer user name if that is not blank, and otherwise it stays
                    // empty.
                    if (Mekm3Database != null && actualSoftwareUser != null && actualSoftwareUser.IsMekmServiceAdmin)
                    {
                        userstr = QuoteArgument(actualSoftwareUser.MekmServiceAdminName);
                    }
                    else if (!string.IsNullOrWhiteSpace(ServiceTrigger.LastTeamViewerUserName))
                    {
                        userstr = QuoteArgument(ServiceTrigger.LastTeamViewerUserName);
                    }

                    // With a user name "svc" the arguments read "svc" -lng:ID. Without a user they
                    // start with a space, as in " -lng:ID".
                    Process.Start(file, userstr + " -lng:" + MekmLanguages.LanguageID);
                }
                else
                {
                    // The signature failure reuses the NotSigned key from PreTranslate, with the
                    // program's file name filling {0}.
                    frmInfoBox.ShowDialog(this, mnuFernwartungsabrechung.Text, string.Format(Translate("NotSigned", "Die Datei {0} ist nicht gültig signiert"), MEKMSupport), frmInfoBox.InfoIcons.Error);
                }
            }
            else
            {
                frmInfoBox.ShowDialog(this, mnuFernwartungsabrechung.Text, string.Format(CommonTranslations.FileNotFound, MEKMSupport), frmInfoBox.InfoIcons.Error);
            }
        }

        /// <summary>
        /// Returns the WinForms control that has keyboard focus. It returns null when no window of
        /// this thread has focus or when the focused window is not a .NET control.
        /// </summary>
        private Control GetFocusedControl()
        {
            Control focusedControl = null;
            // To get hold of the focused control:
            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
            {
                // Note that if the focused Control is not a .Net control, then this will return null.
                focusedControl = Control.FromHandle(focusedHandle);
            }
            return focusedControl;
        }
        /// <summary>
        /// Dispatches the global hotkeys. Ctrl+Space takes the same path as the idle timeout, which
        /// the logout menu caption advertises. The search and refresh keys act relative to the
        /// focused control, F1 launches the support program, and any other hotkey is ignored.
        /// </summary>
        private void idleHook_HotKeyPressed(object sender, IxleRia.SolreLin.IdleHook.HotKeyEventArgs e)
        {
            switch (e.HotKey)
            {
                case IxleRia.SolreLin.IdleHook.HotKeys.Ctrl_Space:
                    idleHook_Timeout(null, null);
                    break;
                case IxleRia.SolreLin.IdleHook.HotKeys.CtrlShift_F:
                    DoCtrlF(GetFocusedControl());
                    break;
                case IxleRia.SolreLin.IdleHook.HotKeys.F3:
                    DoF3(GetFocusedControl());
                    break;
                case IxleRia.SolreLin.IdleHook.HotKeys.ShiftF3:
                    DoShiftF3(GetFocusedControl());
                    break;
                case IxleRia.SolreLin.IdleHook.HotKeys.F5:
                    DoF5(GetFocusedControl());
                    break;
                // Unlike the Help menu item, F1 gives no feedback when the program is missing or
                // fails the trust check.
                case IxleRia.SolreLin.IdleHook.HotKeys.F1:
                    DoMEK_Support();
                    break;
            }
        }

        /// <summary>
        /// Uses the same launch and argument rules as mnuFernwartungsabrechung_Click, but a missing
        /// or untrusted file is ignored silently instead of reported.
        /// </summary>
        private void DoMEK_Support()
        {
            string file = Path.Combine(Application.StartupPath, MEKMSupport);
            // Because && short-circuits, the trust check runs only for a file that exists.
            if (File.Exists(file) && AuthenticodeTools.IsTrusted(file))
            {
                string userstr = "";
                if (Mekm3Database != null && actualSoftwareUser != null && actualSoftwareUser.IsMekmServiceAdmin)
                {
                    userstr = QuoteArgument(actualSoftwareUser.MekmServiceAdminName);
                }
                else if (!string.IsNullOrWhiteSpace(ServiceTrigger.LastTeamViewerUserName))
                {
                    userstr = QuoteArgument(ServiceTrigger.LastTeamViewerUserName);
                }

                Process.Start(file, userstr + " -lng:" + MekmLanguages.LanguageID);
            }

        }
        /// <summary>
        /// Clicks the btnSearch button nearest to ctrl. A ToolStrip or Button is checked directly;
        /// otherwise the visible subtree of ctrl is searched, and if nothing matches the search
        /// repeats from the parent until Parent is null. Because each level searches its own
        /// subtree first, a button in the same panel wins over one on the form's toolbar.
        /// </summary>
        private void DoCtrlF(Control ctrl)
        {
            if (ctrl == null)
                return;
            // A ToolStrip ends the search even when it has no btnSearch item, including a
            // ToolStrip reached while climbing. Items.ContainsKey matches item names in this
            // strip's own collection only.
            if (ctrl is ToolStrip)
            {
                ToolStrip tst = (ToolStrip)ctrl;
                if (tst.Items.ContainsKey("btnSearch"))
                    tst.Items["btnSearch"].PerformClick();
                return;
            }
            if (ctrl is Button && ctrl.Name == "btnSearch")
            {
                ((Button)ctrl).PerformClick();
                return;
            }
            // Each parent's search covers ctrl's subtree again before reaching its siblings, so
            // the first match in depth-first Controls order at the lowest level wins.
            if (!DoCtrlF_Sub(ctrl))
                DoCtrlF(ctrl.Parent);
        }
        /// <summary>
        /// Depth-first search for btnSearch in ctrl and its descendants; the first match is clicked
        /// and true is returned. An invisible control is skipped together with its whole subtree,
        /// and a ToolStrip without the item returns false without looking at its child controls.
        /// </summary>
        private bool DoCtrlF_Sub(Control ctrl)
        {
            if (ctrl == null)
                return false;
            if (!ctrl.Visible)
                return false;
            if (ctrl is ToolStrip)
            {
                ToolStrip tst = (ToolStrip)ctrl;
                if (tst.Items.ContainsKey("btnSearch"))
                {
                    tst.Items["btnSearch"].PerformClick();
                    return true;
                }
                return false;
            }
            if (ctrl is Button && ctrl.Name == "btnSearch")
            {
                ((Button)ctrl).PerformClick();
                return true;
            }
            foreach (Control c in ctrl.Controls)
            {
                if (DoCtrlF_Sub(c))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Same nearest-first climb as DoCtrlF, used by F3 to click btnSearchNext.
        /// </summary>
        private void DoF3(Control ctrl)
        {
            if (ctrl == null)
                return;
            if (ctrl is ToolStrip)
            {
                ToolStrip tst = (ToolStrip)ctrl;
                if (tst.Items.ContainsKey("btnSearchNext"))
                    tst.Items["btnSearchNext"].PerformClick();
                return;
            }
            if (ctrl is Button && ctrl.Name == "btnSearchNext")
            {
                ((Button)ctrl).PerformClick();
                return;
            }
            if (!DoF3_Sub(ctrl))
                DoF3(ctrl.Parent);
        }
        /// <summary>
        /// Same depth-first subtree search as DoCtrlF_Sub, matching btnSearchNext instead.
        /// </summary>
        private bool DoF3_Sub(Control ctrl)
        {
            if (ctrl == null)
                return false;
            if (!ctrl.Visible)
                return false;
            if (ctrl is ToolStrip)
            {
                ToolStrip tst = (ToolStrip)ctrl;
                if (tst.Items.ContainsKey("btnSearchNext"))
                {
                    tst.Items["btnSearchNext"].PerformClick();
                    return true;
                }
                return false;
            }
            if (ctrl is Button && ctrl.Name == "btnSearchNext")
            {
                ((Button)ctrl).PerformClick();
                return true;
            }
            foreach (Control c in ctrl.Controls)
            {
                if (DoF3_Sub(c))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Same nearest-first climb as DoCtrlF, used by Shift+F3 to click btnSearchPrev.
        /// </summary>
        private void DoShiftF3(Control ctrl)
        {
            if (ctrl == null)
                return;
            if (ctrl is ToolStrip)
            {
                ToolStrip tst = (ToolStrip)ctrl;
                if (tst.Items.ContainsKey("btnSearchPrev"))
                    tst.Items["btnSearchPrev"].PerformClick();
                return;
            }
            if (ctrl is Button && ctrl.Name == "btnSearchPrev")
            {
                ((Button)ctrl).PerformClick();
                return;
            }
            if (!DoShiftF3_Sub(ctrl))
                DoShiftF3(ctrl.Parent);
        }
        /// <summary>
        /// Same depth-first subtree search as DoCtrlF_Sub, matching btnSearchPrev instead.
        /// </summary>
        private bool DoShiftF3_Sub(Control ctrl)
        {
            if (ctrl == null)
                return false;
            if (!ctrl.Visible)
                return false;
            if (ctrl is ToolStrip)
            {
                ToolStrip tst = (ToolStrip)ctrl;
                if (tst.Items.ContainsKey("btnSearchPrev"))
                {
                    tst.Items["btnSearchPrev"].PerformClick();
                    return true;
                }
                return false;
            }
            if (ctrl is Button && ctrl.Name == "btnSearchPrev")
            {
                ((Button)ctrl).PerformClick();
                return true;
            }
            foreach (Control c in ctrl.Controls)
            {
                if (DoShiftF3_Sub(c))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Same lookup for btnRefresh, but it returns whether a button was clicked; the hotkey
        /// dispatcher ignores that result. A ToolStrip without btnRefresh returns false and stops
        /// the climb, as in the other search methods.
        /// </summary>
        private bool DoF5(Control ctrl)
        {
            if (ctrl == null)
                return false;
            if (ctrl is ToolStrip)
            {
                ToolStrip tst = (ToolStrip)ctrl;
                if (tst.Items.ContainsKey("btnRefresh"))
                {
                    tst.Items["btnRefresh"].PerformClick();
                    return true;
                }
                return false;
            }
            if (ctrl is Button && ctrl.Name == "btnRefresh")
            {
                ((Button)ctrl).PerformClick();
                return true;
            }
            // If the subtree has no match, the parent's result is returned, so the climb ends with
            // false once Parent is null.
            if (DoF5_Sub(ctrl))
                return true;
            return DoF5(ctrl.Parent);
        }
        /// <summary>
        /// Same depth-first subtree search as DoCtrlF_Sub, matching btnRefresh; invisible branches
        /// and ToolStrips without the item yield false.
        /// </summary>
        private bool DoF5_Sub(Control ctrl)
        {
            if (ctrl == null)
                return false;
            if (!ctrl.Visible)
                return false;
            if (ctrl is ToolStrip)
            {
                ToolStrip tst = (ToolStrip)ctrl;
                if (tst.Items.ContainsKey("btnRefresh"))
                {
                    tst.Items["btnRefresh"].PerformClick();
                    return true;
                }
                return false;
            }
            if (ctrl is Button && ctrl.Name == "btnRefresh")
            {
                ((Button)ctrl).PerformClick();
                return true;
            }
            foreach (Control c in ctrl.Controls)
            {
                if (DoF5_Sub(c))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Runs on idle timeout and for Ctrl+Space, where it is called with null arguments. Only a
        /// logged-in non-default user triggers LoginSoftwareUser; with no user or the default user
        /// nothing happens.
        /// </summary>
        private void idleHook_Timeout(object sender, EventArgs e)
        {
            if (actualSoftwareUser != null
                && !actualSoftwareUser.IsDefaultUser)
            {
                LoginSoftwareUser(null, null, false);
            }
        }
    }
}
