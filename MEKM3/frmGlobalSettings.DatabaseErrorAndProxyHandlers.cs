/*
 * Holds the event handlers behind a settings form's database, software-rights, error-report and
 * proxy controls. The server search asks the user for a search mode. It clears the known instances
 * under lockServer, starts SqlBrowserClient for an address, a host or no target, and shows
 * SearchSelect modally. It then selects the matching combo entry. Stored error logs are streamed
 * into one zip archive through AddFilesToZip, which gathers failures for a single report. The
 * error-API test sends a sample report asynchronously; its response and exception handlers restore
 * the UI, and the exception handler may resend after MekmGlobalHttp finds a new directory or
 * proxy. Proxy edits are tracked by setting the control's Tag to "changed".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MekmTranslator;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using IxleRia.RwHexBoxes;
using MEKM3;
using IxleRia.SolreLin;
using System.Net;
using NorlaRix;
using AlroLor;

namespace MEKM3
{
    public partial class frmGlobalSettings : TransForm, ValsaRa.SoftwareRightsAdjustable
    {
        /// <summary>
        /// Shows the search-mode dialog; after OK it resets the server list and branches on the
        /// chosen mode. Each enumerating branch creates SearchSelect before starting the browser
        /// client and shows it modally. If the user confirms, the branch selects the matching combo
        /// entry. SearchSelect is set back to null in finally, so the field never refers to the
        /// disposed form once the method returns.
        /// </summary>
        private void btnSearchServer_Click(object sender, EventArgs e)
        {
            using (frmOpenDbSearchServer frm = new frmOpenDbSearchServer())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The list of known instances and the combo are emptied together under
                    // lockServer, so results from the new search are not mixed with those of an
                    // earlier one.
                    lock (this.lockServer)
                    {
                        this.ExistingServerInstances.Clear();
                        iCmbServers.Items.Clear();
                    }
                    // Recomputes the enabled states of the auto-open controls after the list was
                    // emptied.
                    this.enableGroupDatabase();

                    switch (frm.SeachMode)
                    {
                        case frmOpenDbSearchServer.SearchModes.SeachInstances:
                            {
                                // The selection form is created before StartGetInstances runs, so
                                // it exists when results start to arrive; the using block below
                                // disposes it after its dialog closes.
                                this.SearchSelect = new frmOpenDbSearchSelect();
                                try
                                {
                                    // searchMode records the kind of search now running, for code
                                    // that handles the browser client's results.
                                    this.searchMode = frmOpenDbSearchServer.SearchModes.SeachInstances;
                                    this.SqlBrowserClient.StartGetInstances(frm.IPAddress);
                                    using (this.SearchSelect)
                                    {
                                        if (this.SearchSelect.ShowDialog(this) == DialogResult.OK)
                                        {
                                            try
                                            {
                                                // SelectedIndex is set to -1 first, so no entry
                                                // stays selected when nothing matches. Both sides
                                                // are lowered with the invariant culture: a choice
                                                // of "HOST\SQLEXPRESS" matches an entry
                                                // "host\sqlexpress". Any exception while selecting
                                                // is swallowed by the empty catch.
                                                lock (this.iCmbServers)
                                                {
                                                    iCmbServers.SelectedIndex = -1;
                                                    string name = this.SearchSelect.SelectedServer.ToLowerInvariant();
                                                    for (int i = 0; i < iCmbServers.Items.Count; ++i)
                                                    {
                                                        if (iCmbServers.Items[i].Text.ToLowerInvariant() == name)
                                                        {
                                                            iCmbServers.SelectedIndex = i;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Failures in starting the search or showing the form are
                                    // reported in the error box; the finally block still clears
                                    // SearchSelect.
                                    frmErrorBox.ShowDialog(this, ErrorNums.KeyProgrammierfehlerFrmOpenDbAutoSearch, "Mobile Easykey Manager", ex);
                                }
                                finally
                                {
                                    this.SearchSelect = null;
                                }
                            }
                            break;
                        case frmOpenDbSearchServer.SearchModes.SeachManuelServer:
                            // A backslash marks a full host\instance name, which is added straight
                            // to the list without asking the browser service. A bare host name,
                            // e.g. "SRV01", is instead enumerated like an address search.
                            if (frm.ServerName.Contains("\\"))
                            {
                                this.searchMode = frmOpenDbSearchServer.SearchModes.SeachManuelServer;
                                // Duplicates are skipped: entering an instance that is already
                                // listed neither adds an item nor changes the selection. The
                                // comparison here is exact, unlike the case-insensitive matching
                                // used after a search.
                                if (this.ExistingServerInstances.Contains(frm.ServerName) == false)
                                {
                                    this.ExistingServerInstances.Add(frm.ServerName);
                                    // The new item is selected at once; exceptions from that
                                    // selection are swallowed.
                                    IxleRia.RwImageCombos.RwImageComboItem item = iCmbServers.Items.Add(null, frm.ServerName, 0);
                                    try
                                    {
                                        lock (this.iCmbServers)
                                        {
                                            iCmbServers.SelectedItem = item;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            else
                            {
                                // Same flow as the address search, but the typed host name goes to
                                // StartGetInstances. searchMode is set to SeachInstances, not
                                // SeachManuelServer, in this case.
                                this.SearchSelect = new frmOpenDbSearchSelect();
                                try
                                {
                                    this.searchMode = frmOpenDbSearchServer.SearchModes.SeachInstances;
                                    this.SqlBrowserClient.StartGetInstances(frm.ServerName);
                                    using (this.SearchSelect)
                                    {
                                        if (this.SearchSelect.ShowDialog(this) == DialogResult.OK)
                                        {
                                            try
                                            {
                                                lock (this.iCmbServers)
                                                {
                                                    iCmbServers.SelectedIndex = -1;
                                                    string name = this.SearchSelect.SelectedServer.ToLowerInvariant();
                                                    for (int i = 0; i < iCmbServers.Items.Count; ++i)
                                                    {
                                                        if (iCmbServers.Items[i].Text.ToLowerInvariant() == name)
                                                        {
                                                            iCmbServers.SelectedIndex = i;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    frmErrorBox.ShowDialog(this, ErrorNums.KeyProgrammierfehlerFrmOpenDbAutoSearch, "Mobile Easykey Manager", ex);
                                }
                                finally
                                {
                                    this.SearchSelect = null;
                                }
                            }
                            break;
                        case frmOpenDbSearchServer.SearchModes.SeachNetwork:
                        default:
                            // Network mode and any unlisted mode both run the search with no
                            // target argument.
                            this.searchMode = frmOpenDbSearchServer.SearchModes.SeachNetwork;
                            this.SearchSelect = new frmOpenDbSearchSelect();
                            try
                            {
                                this.SqlBrowserClient.StartGetInstances();
                                using (this.SearchSelect)
                                {
                                    if (this.SearchSelect.ShowDialog(this) == DialogResult.OK)
                                    {
                                        try
                                        {
                                            lock (this.iCmbServers)
                                            {
                                                iCmbServers.SelectedIndex = -1;
                                                string name = this.SearchSelect.SelectedServer.ToLowerInvariant();
                                                for (int i = 0; i < iCmbServers.Items.Count; ++i)
                                                {
                                                    if (iCmbServers.Items[i].Text.ToLowerInvariant() == name)
                                                    {
                                                        iCmbServers.SelectedIndex = i;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Failures in this branch are reported under the SQL server error
                                // number, not the auto-search number used in the other two
                                // branches.
                                frmErrorBox.ShowDialog(this, ErrorNums.SQLServerError, "Mobile Easykey Manager", ex);
                            }
                            finally
                            {
                                this.SearchSelect = null;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The two labels, the two text boxes and the local flag all take
        /// optSqlAuthentificationFixed.Checked, whichever radio button raised the event. The
        /// chained assignment evaluates right to left, so every target gets that one value.
        /// </summary>
        private void optSqlAuth_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled;
            lblSqlName.Enabled = lblSqlPassword.Enabled = enabled =
                txtSqlUserName.Enabled = txtSqlPassword.Enabled = this.optSqlAuthentificationFixed.Checked;
        }

        /// <summary>
        /// Selecting the whole password on entry lets the user replace it with a single keystroke.
        /// </summary>
        private void txtSqlPassword_Enter(object sender, EventArgs e)
        {
            txtSqlPassword.SelectAll();
        }

        /// <summary>
        /// Starts from the last-used server and database. These are overridden only when the text
        /// box holds exactly three backslash-separated parts: "HOST\INST\DB" gives server
        /// "HOST\INST" and database "DB". Any other count, such as "HOST\DB" with two parts or an
        /// empty text with one, keeps the stored values.
        /// </summary>
        private void btnAutoOpenDatabase_Click(object sender, EventArgs e)
        {
            string lastServer = MekmUserSettings.UserSettings.LastDbServer;
            string lastDb = MekmUserSettings.UserSettings.LastDbName;
            string[] p = this.txtAutoOpenDatabase.Text.Split(new char[] { '\\' });
            if (p.Length == 3)
            {
                lastServer = p[0] + "\\" + p[1];
                lastDb = p[2];
            }

            // A separate browser client is created for this dialog and disposed together with it.
            using (Remote.Client.MekmSqlBrowserClient browserClient = new MEKM3.Remote.Client.MekmSqlBrowserClient(this))
            {
                // The fixed SQL user and password are passed only when fixed authentication is
                // configured; otherwise both are null. With chkThisOnly checked, the combo's
                // current text is passed as the server to use; otherwise an empty string is
                // passed. The dialog runs in the just-open-database admin mode.
                using (frmOpenDB f = new frmOpenDB(false,
                                                     MekmGlobalSettings.GlobalSettings.AllowSqlAuthentification,
                                                     MekmGlobalSettings.GlobalSettings.UseFixedSqlAuthentification ? MekmGlobalSettings.GlobalSettings.FixedSqlAuthetificationUser : null,
                                                     MekmGlobalSettings.GlobalSettings.UseFixedSqlAuthentification ? MekmGlobalSettings.GlobalSettings.FixedSqlAuthetificationPassword : null
                                                     , lastServer,
                                                     this.chkThisOnly.Checked ? iCmbServers.Text : "",
                                                     frmOpenDB.DbAdminTypes.DB_ADMIN_JUSTOPENDB,
                                                     browserClient,
                                                     lastDb))
                {
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        // The result is written back in the host\instance\database form that the
                        // three-part parsing above reads.
                        this.txtAutoOpenDatabase.Text = f.SelectedHostServerInstance + "\\" + f.SelectedDB;
                    }
                }
            }
        }

        private void enableGroupDatabase()
        {
            // Recomputes the auto-open controls by calling the check-change handler directly with
            // null arguments.
            chkAutoOpenDatabase_CheckedChanged(null, null);
        }

        private void chkAutoOpenDatabase_CheckedChanged(object sender, EventArgs e)
        {
            // The text box and browse button are usable only with the explicit-database option;
            // the hide option applies to both the "last database" and the explicit option.
            this.txtAutoOpenDatabase.Enabled = this.btnAutoOpenDatabase.Enabled = this.optAutoOpenDatabase.Checked;
            this.chkAutoOpenHideOpenClose.Enabled = this.optAutoOpenDatabaseLast.Checked || this.optAutoOpenDatabase.Checked;
            // Choosing the explicit option while no database is set: during initialization the
            // choice falls back to "none" so that no dialog pops up. Otherwise the open-database
            // dialog is shown at once through btnAutoOpenDatabase_Click.
            if (this.optAutoOpenDatabase.Checked && this.txtAutoOpenDatabase.Text == "")
            {
                if (this.initializing)
                {
                    optAutoOpenDatabaseNone.Checked = true;
                }
                else
                {
                    btnAutoOpenDatabase_Click(null, null);
                }
            }
        }

        #region "Software Rights"

        /// <summary>
        /// A null user or an admin gets full access; any other user gets it only with the
        /// GlobalsettingsEdit right. Only the direct child controls of each tab page are switched;
        /// in Windows Forms a disabled container also makes its children unusable.
        /// </summary>
        public void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            bool enabled = true;
            if (softwareUser == null)
            {
                enabled = true;
            }
            else if (softwareUser.IsAdmin)
            {
                enabled = true;
            }
            else
            {
                enabled = softwareUser.HasGlobalRight(ValsaRa.SoftwareUser.GlobalRightNames.GlobalsettingsEdit);
            }

            foreach (TabPage tabPage in tabControl1.TabPages)
            {
                foreach (Control c in tabPage.Controls)
                {
                    c.Enabled = enabled;
                }
            }
        }

        #endregion "Software Rights"

        /// <summary>
        /// Adds 21 pixels of bottom padding when the table is wider than the panel's client area,
        /// and removes it once the table is narrower again. Padding.Bottom doubles as the state: 0
        /// means no padding is applied. A width exactly equal to the client width leaves the
        /// current state unchanged.
        /// </summary>
        private void panelAutoScrollDatabaseMenue_SizeChanged(object sender, EventArgs e)
        {
            if (this.panelAutoScrollDatabaseMenue.Padding.Bottom == 0)
            {
                if (this.tableDatabaseMenue.Width > panelAutoScrollDatabaseMenue.ClientSize.Width)
                {
                    this.panelAutoScrollDatabaseMenue.Padding = new Padding(0, 0, 0, 21);
                }
            }
            else
            {
                if (this.tableDatabaseMenue.Width < panelAutoScrollDatabaseMenue.ClientSize.Width)
                {
                    this.panelAutoScrollDatabaseMenue.Padding = new Padding(0);
                }
            }
        }

        private void btnSaveErrors_Click(object sender, EventArgs e)
        {
            // Collects .txt, .cerr and .err files from the "error" folder under the application
            // data path, top level only.
            var ErrorLogFiles = System.IO.Directory.GetFiles(MekmUserSettings.ApplicationDataPath + @"\error\", "*.txt", System.IO.SearchOption.TopDirectoryOnly);
            var ErrorLogCompressedFiles = System.IO.Directory.GetFiles(MekmUserSettings.ApplicationDataPath + @"\error\", "*.cerr", System.IO.SearchOption.TopDirectoryOnly);
            var ErrorLogErrorFiles = System.IO.Directory.GetFiles(MekmUserSettings.ApplicationDataPath + @"\error\", "*.err", System.IO.SearchOption.TopDirectoryOnly);

            // With neither .txt nor .cerr files present, an info box is shown and the method
            // returns before any dialog or file is created.
            if (ErrorLogCompressedFiles.Length == 0
                && ErrorLogFiles.Length == 0)
            {
                frmInfoBox.ShowDialog(btnSaveErrors.Text, this.Translate("NoErrorsFound", "Keine gespeicherten Fehlermeldungen gefunden!"));
                return;
            }

            // errors and detailedErrors are shared by the three AddFilesToZip calls, so every
            // failure from every group ends up in one report.
            StringBuilder errors = new StringBuilder();
            List<Exception> detailedErrors = new List<Exception>();
            // savePath stays empty when the save dialog is cancelled, which later suppresses the
            // open-folder question.
            string savePath = "";
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.FileName = "MEKM_Errors.zip";
                dlg.DefaultExt = "zip";
                dlg.Filter = CommonTranslations.ZipFiles + "|*.zip|" + CommonTranslations.AllFiles + "|*.*";
                dlg.FilterIndex = 0;
                dlg.CheckPathExists = true;
                dlg.AddExtension = true;
                dlg.OverwritePrompt = true;
                dlg.ValidateNames = true;
                dlg.Title = btnSaveErrors.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The previous cursor is saved here and restored in finally, even when writing
                    // the archive throws.
                    Cursor old = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        savePath = dlg.FileName;
                        // FileMode.Create replaces an existing file; the dialog has already asked
                        // for overwrite confirmation.
                        using (FileStream fs = new System.IO.FileStream(dlg.FileName, FileMode.Create, FileAccess.Write))
                        {
                            using (ZipOutputStream zipStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(fs))
                            {
                                // All three groups go into one archive; each entry is named by
                                // file name only, so the zip has no folders.
                                AddFilesToZip(ErrorLogFiles, zipStream, errors, detailedErrors);
                                AddFilesToZip(ErrorLogCompressedFiles, zipStream, errors, detailedErrors);
                                AddFilesToZip(ErrorLogErrorFiles, zipStream, errors, detailedErrors);

                                // Closing the zip stream finishes the archive. Errors from either
                                // close are swallowed, and the using blocks dispose both streams
                                // again afterwards.
                                try
                                {
                                    zipStream.Close();
                                }
                                catch
                                {
                                }
                                try
                                {
                                    fs.Close();
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    finally
                    {
                        Cursor.Current = old;
                    }
                }
            }

            // Read failures are shown together after the archive is finished, so one unreadable
            // file does not stop the others from being saved.
            if (errors.Length > 0)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.CopyFilesError, btnSaveErrors.Text, errors.ToString(), detailedErrors);
            }

            // The question appears whenever a path was chosen, even if some files failed.
            // Explorer's /select switch opens the folder with the new zip highlighted; the path is
            // quoted so spaces survive.
            if (savePath != ""
                && frmQuestionBox.ShowYesNoDialog(this.Translate("CopyOK", "Kopiervorgang abgeschlossen"),
                                                  this.Translate("CopyOK", "Kopiervorgang abgeschlossen") + "\n\n" + this.Translate("OpenDir", "Soll das Verzeichnis mit der kopierten Datei jetzt geöffnet werden?")) == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + savePath + "\"");
            }
        }

        /// <summary>
        /// Copies each file into the zip as its own entry, streaming it in 50 KiB (51,200-byte)
        /// chunks through one buffer reused for all files. A file that fails to open or read is
        /// added to errors and detailedErrors, and the loop moves on to the next file. The outer
        /// catch records failures raised outside the per-file handling. An empty array writes
        /// nothing.
        /// </summary>
        private void AddFilesToZip(string[] files, ZipOutputStream zipOutStream, StringBuilder errors, List<Exception> detailedErrors)
        {
            try
            {
                byte[] buffer = new byte[50 * 1024];

                foreach (string file in files)
                {
                    try
                    {
                        using (FileStream fsIn = new System.IO.FileStream(file, FileMode.Open, FileAccess.Read))
                        {
                            if (fsIn != null)
                            {
                                ZipEntry entry = new ZipEntry(System.IO.Path.GetFileName(file));
                                zipOutStream.PutNextEntry(entry);

                                int n;
                                // Read returns 0 at end of file. A 120,000-byte file is written as
                                // 51,200 + 51,200 + 17,600 bytes.
                                while ((n = fsIn.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    zipOutStream.Write(buffer, 0, n);
                                }

                                fsIn.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        errors.AppendLine(ex.Message);
                        detailedErrors.Add(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                errors.AppendLine(ex.Message);
                detailedErrors.Add(ex);
            }
        }

        private void chkSerachProgUpdateEveryStart_CheckedChanged(object sender, EventArgs e)
        {
            // The once-a-week option depends on searching at every start; the hint label is
            // enabled for either automatic or manual searching.
            this.chkProgUpdateOnceAWeek.Enabled = this.chkSerachProgUpdateEveryStart.Checked;
            lblProgUpdateHint.Enabled = this.chkSerachProgUpdateEveryStart.Checked || this.chkSearchProgUpdateManually.Checked;
        }

        private void chkFirmwareupdate_CheckedChanged(object sender, EventArgs e)
        {
            // The D-to-F sub-option is usable only while firmware updates are switched on.
            this.chkFirmwareupdateDtoF.Enabled = this.chkFirmwareupdate.Checked;
        }

        private void btnInstFTDI_Click(object sender, EventArgs e)
        {
            // The version text shown in lblFTDIVersion is handed to frmInstFtdi together with
            // true.
            using (frmInstFtdi frm = new frmInstFtdi(this.lblFTDIVersion.Text, true))
            {
                frm.ShowDialog(this);
            }
        }

        private void tmrSendErrorBlink_Tick(object sender, EventArgs e)
        {
            // Each tick swaps the label between red and the normal text color, giving a blink. Any
            // color other than ControlText switches back to ControlText.
            if (this.lblSendError.ForeColor == System.Drawing.SystemColors.ControlText)
            {
                this.lblSendError.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.lblSendError.ForeColor = System.Drawing.SystemColors.ControlText;
            }
        }

        private void optSendErrorNo_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing any send-error option stops the blinking and restores the normal label
            // color. The test panel is enabled unless "no" is chosen.
            this.tmrSendErrorBlink.Stop();
            this.lblSendError.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tableErrorApiTest.Enabled = !this.optSendErrorNo.Checked;
        }

        private void optSendErrorAnonym_CheckedChanged(object sender, EventArgs e)
        {
            // Same reset as for the "no" option; the panel state is read from optSendErrorNo at
            // the moment this event fires.
            this.tmrSendErrorBlink.Stop();
            this.lblSendError.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tableErrorApiTest.Enabled = !this.optSendErrorNo.Checked;
        }

        private void optSendErrorYes_CheckedChanged(object sender, EventArgs e)
        {
            // Besides the shared reset, this handler enables the auto/default sub-options and the
            // name and e-mail fields only while this option is checked. If the default sub-option
            // is not checked, auto is checked, so after this handler one of the two is set.
            this.tmrSendErrorBlink.Stop();
            this.lblSendError.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tableErrorApiTest.Enabled = !this.optSendErrorNo.Checked;

            if (!optSendErrorDefault.Checked)
            {
                optSendErrorAuto.Checked = true;
            }
            this.optSendErrorAuto.Enabled = this.optSendErrorYes.Checked;
            this.optSendErrorDefault.Enabled = this.optSendErrorYes.Checked;
            this.lblSendErrorDefault.Enabled = this.optSendErrorYes.Checked;
            this.lblSendErrorName.Enabled = this.optSendErrorYes.Checked;
            this.lblSendErrorEmail.Enabled = this.optSendErrorYes.Checked;
            this.txtSendErrorName.Enabled = this.optSendErrorYes.Checked;
            this.txtSendErrorEmail.Enabled = this.optSendErrorYes.Checked;
            this.lblSendErrorEmptyEmail.Enabled = this.optSendErrorYes.Checked;
        }

        private void btnTestErrorApi_Click(object sender, EventArgs e)
        {
            // First asks MekmGlobalHttp for a reachable server directory. ProxyRequired or Error
            // switches reporting to "no", and no test report is sent.
            switch (MekmGlobalHttp.GetNewGlobalMekmHttpDir(this))
            {
                case MekmGlobalHttp.NewGlobalMekmHttpDirResult.ProxyRequired:
                case MekmGlobalHttp.NewGlobalMekmHttpDirResult.Error:
                    optSendErrorNo.Checked = true;
                    break;
                default:
                    this.picErrorApiOK.Visible = false;
                    this.picErrorApiError.Visible = false;
                    this.btnErrorApiErrorDetails.Visible = false;
                    // The label starts from a fixed text, to which the animation timer appends
                    // dots.
                    this.lblErrorApiTestResponse.Text = "Sende Fehlerreport";
                    this.lblErrorApiTestResponse.Visible = true;
                    this.tmrSendErrorApiAnimation.Start();
                    // Builds a sample error report with a fixed test exception text, count 1 and
                    // the name and e-mail typed into the form.
                    AlroLor.MekmErrorApi api = new AlroLor.MekmErrorApi(this,
                                                                                "System.Exception: Testfehler\r\n   " +
                                                                                "bei GlobalSettings.Form1.btnTestErrorApi_Click(Object sender, EventArgs e) " +
                                                                                "in c:\\GlobalSettings\\Form1.cs:Zeile 1.",
                                                                                "Testfehler",
                                                                                1,
                                                                                AlroLor.ApiErrorTypes.Error,
                                                                                SourceCompanyTypes.SELRONIA,
                                                                                this.txtSendErrorName.Text,
                                                                                this.txtSendErrorEmail.Text,
                                                                                this.AutoSendApiError);
                    // Both handlers are attached before ReportErrorAsync, so neither outcome is
                    // missed. The test button stays disabled until one of them enables it again.
                    api.ReportErrorException += new EventHandler<AlroLor.MekmErrorApi.ReportErrorExceptionEventArgs>(api_ReportErrorException);
                    api.ReportErrorResponse += new EventHandler<AlroLor.MekmErrorApi.ReportErrorEventArgs>(api_ReportErrorResponse);
                    api.ReportErrorAsync();
                    this.btnTestErrorApi.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Success path: stops the dot animation, shows the OK picture and the text from the reply,
        /// and clears detailedMessage so that clicking the label opens nothing.
        /// </summary>
        void api_ReportErrorResponse(object sender, AlroLor.MekmErrorApi.ReportErrorEventArgs e)
        {
            this.tmrSendErrorApiAnimation.Stop();
            this.btnTestErrorApi.Enabled = true;
            this.picErrorApiOK.Visible = true;
            this.picErrorApiError.Visible = false;
            this.btnErrorApiErrorDetails.Visible = false;
            this.lblErrorApiTestResponse.Text = e.Sollution;
            this.lblErrorApiTestResponse.Visible = true;
            this.detailedMessage = "";
        }

        /// <summary>
        /// Failure path. Without a global proxy, it asks for a new API directory or proxy. On
        /// NewDir or NewProxy the same api object resends and the method returns early, leaving the
        /// button disabled and the animation running. Every other outcome falls through to the
        /// error display at the end.
        /// </summary>
        void api_ReportErrorException(object sender, AlroLor.MekmErrorApi.ReportErrorExceptionEventArgs e)
        {
            this.tmrSendErrorApiAnimation.Stop();
            try
            {
                AlroLor.MekmErrorApi api = sender as AlroLor.MekmErrorApi;
                if (api == null)
                {
                    this.lblErrorApiTestResponse.Text = "Error: MekmErrorApi is NULL";
                    this.detailedMessage = "";
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // With a global proxy already configured, no other route is searched. The
                    // exception message becomes the label text, and the full exception text is
                    // kept for the details view.
                    if (MekmGlobalHttp.UseGlobalProxy)
                    {
                        this.lblErrorApiTestResponse.Text = e.Ex != null ? e.Ex.Message : CommonTranslations.UnknownError;
                        this.detailedMessage = e.Ex != null ? e.Ex.ToString() : "";
                    }
                    else
                    {
                        // ApiUri is passed by ref, so a successful search can update the static
                        // endpoint that the resend below then uses.
                        switch (MekmGlobalHttp.GetNewIncidentApiDir(this, MekmGlobalHttp.MekmGlobalHttpProxySearchType.Test, ref AlroLor.MekmErrorApi.ApiUri))
                        {
                            case MekmGlobalHttp.NewGlobalMekmHttpDirResult.NewDir:
                            case MekmGlobalHttp.NewGlobalMekmHttpDirResult.NewProxy:
                                api.ReportErrorAsync();
                                this.tmrSendErrorApiAnimation.Start();
                                return;
                            case MekmGlobalHttp.NewGlobalMekmHttpDirResult.ProxyRequired:
                                // A proxy that needs credentials is reported as such, with no
                                // details stored.
                                this.lblErrorApiTestResponse.Text = CommonTranslations.ProxyAuthentificationRequired;
                                this.detailedMessage = "";
                                break;
                            case MekmGlobalHttp.NewGlobalMekmHttpDirResult.Error:
                                this.lblErrorApiTestResponse.Text = (e.Ex != null ? e.Ex.Message : CommonTranslations.UnknownError);
                                this.detailedMessage = e.Ex != null ? e.Ex.ToString() : "";
                                break;
                            default:
                                this.lblErrorApiTestResponse.Text = e.Ex != null ? e.Ex.Message : CommonTranslations.UnknownError;
                                this.detailedMessage = e.Ex != null ? e.Ex.ToString() : "";
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If handling the failure itself throws, an error box is shown for the new
                // exception and, when present, a second one for the original exception.
                this.lblErrorApiTestResponse.Text = CommonTranslations.ErrorInError;
                frmErrorBox.Show(this, ErrorNums.KeyFehlerBeiErrorApiErrorAnzeige, CommonTranslations.ErrorInError, CommonTranslations.ErrorInError, ex);
                if (e.Ex != null)
                {
                    frmErrorBox.Show(this, ErrorNums.KeyFehlerBeiErrorApiErrorAnzeige, CommonTranslations.ErrorInError, CommonTranslations.ErrorInErrorOriginal, e.Ex);
                }
            }
            // These steps run on every path except the early return after a resend, switching the
            // UI into its error state and enabling the test button again.
            this.btnTestErrorApi.Enabled = true;
            this.picErrorApiOK.Visible = false;
            this.picErrorApiError.Visible = true;
            this.btnErrorApiErrorDetails.Visible = true;
            this.lblErrorApiTestResponse.Visible = true;
        }

        private void lblErrorApiTestResponse_Click(object sender, EventArgs e)
        {
            // Shows the stored full exception text in a scrollable box; an empty string means
            // there are no details, so a click does nothing.
            if (this.detailedMessage != "")
            {
                frmScrollableInfoBox.ShowDialog(this, CommonTranslations.ErrorApiError, this.detailedMessage);
            }
        }

        private void tmrSendErrorApiAnimation_Tick(object sender, EventArgs e)
        {
            // Cycles the label through one to four trailing dots. Once it ends with "....",
            // TrimEnd removes every trailing dot, and the next tick starts again with one.
            // Example: "Sende Fehlerreport...." becomes "Sende Fehlerreport".
            if (this.lblErrorApiTestResponse.Text.EndsWith("...."))
            {
                this.lblErrorApiTestResponse.Text = this.lblErrorApiTestResponse.Text.TrimEnd(new char[] { '.' });
            }
            else
            {
                this.lblErrorApiTestResponse.Text += ".";
            }
        }

        private void chkUseProxy_CheckedChanged(object sender, EventArgs e)
        {
            // A Tag of "changed" marks the checkbox as edited by the user; the check only avoids
            // assigning the same value again.
            if (chkUseProxy.Tag == null
                || chkUseProxy.Tag.ToString() != "changed")
            {
                chkUseProxy.Tag = "changed";
            }
        }

        private void txtProxy_TextChanged(object sender, EventArgs e)
        {
            // One handler can serve several text boxes because it works on the sender. Any sender
            // that is not a TextBox is ignored.
            TextBox t = sender as TextBox;
            if (t != null)
            {
                if (t.Tag == null
                    || t.Tag.ToString() != "changed")
                {
                    t.Tag = "changed";
                }
            }
        }

        private void numFtpProxyPort_TextChanged(object sender, EventArgs e)
        {
            // Marks the FTP proxy port as edited through its Tag.
            if (numFtpProxyPort.Tag == null
                || numFtpProxyPort.Tag.ToString() != "changed")
            {
                numFtpProxyPort.Tag = "changed";
            }
        }

        private void cmpFtpProxyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Marks the FTP proxy type as edited through its Tag.
            if (cmpFtpProxyType.Tag == null
                || cmpFtpProxyType.Tag.ToString() != "changed")
            {
                cmpFtpProxyType.Tag = "changed";
            }
        }

        private void txtProxyPassword_Enter(object sender, EventArgs e)
        {
            TextBox t = sender as TextBox;
            // Only a password whose Tag is still "unchanged" is fully selected on entry, so typing
            // replaces it; once edited, the caret is placed normally. ToString is called on the
            // Tag directly, so the Tag is expected to be set.
            if (t != null && t.Tag.ToString() == "unchanged")
            {
                t.SelectAll();
            }
        }

        private void txtProxyPassword_MouseClick(object sender, MouseEventArgs e)
        {
            // Repeats the same rule on a mouse click, because clicking into a box that already has
            // focus does not raise Enter again.
            TextBox t = sender as TextBox;
            if (t != null && t.Tag.ToString() == "unchanged")
            {
                t.SelectAll();
            }
        }

        private void btnProxyDelete_Click(object sender, EventArgs e)
        {
            // Clears every HTTP proxy field and the stored parameter. The emptied password gets
            // Tag "changed", so it counts as edited. MekmGlobalHttp's proxy is cleared at once as
            // well.
            this.chkUseProxy.Checked = false;
            this.txtProxyAddress.Text = "";
            this.txtProxyUser.Text = "";
            this.txtProxyPassword.Text = "";
            this.txtProxyPassword.Tag = "changed";
            settings.HttpProxyParam = 0;

            MekmGlobalHttp.GlobalProxy = null;
            MekmGlobalHttp.UseGlobalProxy = false;
        }

        private void btnProxyAddressSeach_Click(object sender, EventArgs e)
        {
            // Asks the system proxy settings which proxy applies to a sample HTTP address.
            // GetProxy returns the destination itself when no proxy applies, so a result
            // containing that host name means "no proxy" and is discarded. Any exception also
            // yields null.
            string proxy = null;
            try
            {
                proxy = WebRequest.GetSystemWebProxy().GetProxy(new Uri("http://www.vendor-site.example")).AbsoluteUri;

                if (proxy.Contains("vendor-site.example"))
                {
                    proxy = null;
                }
            }
            catch
            {
                proxy = null;
            }

            // When no proxy is found, the button's Tag, if set, supplies the address instead;
            // otherwise the field is left as it is.
            if (proxy != null)
            {
                txtProxyAddress.Text = proxy;
            }
            else
            {
                if (btnProxyAddressSeach.Tag != null)
                {
                    txtProxyAddress.Text = btnProxyAddressSeach.Tag.ToString();
                }
            }
        }

        private void btnFtpProxyDelete_Click(object sender, EventArgs e)
        {
            // Works like the HTTP delete but resets the port to 21 and the type to the first
            // entry. The global HTTP proxy state is not touched.
            this.chkUseFtpProxy.Checked = false;
            this.txtFtpProxyAddress.Text = "";
            this.numFtpProxyPort.Value = 21;
            this.cmpFtpProxyType.SelectedIndex = 0;
            this.txtFtpProxyUser.Text = "";
            this.txtFtpProxyPassword.Text = "";
            this.txtFtpProxyPassword.Tag = "changed";
            settings.FtpProxyParam = 0;
        }

        private void btnFtpProxyAddressSeach_Click(object sender, EventArgs e)
        {
            // Same lookup as the HTTP search, with the same sample address, but fills the FTP
            // address field and falls back to this button's Tag.
            string proxy = null;
            try
            {
                proxy = WebRequest.GetSystemWebProxy().GetProxy(new Uri("http://www.vendor-site.example")).AbsoluteUri;

                if (proxy.Contains("vendor-site.example"))
                {
                    proxy = null;
                }
            }
            catch
            {
                proxy = null;
            }

            if (proxy != null)
            {
                txtFtpProxyAddress.Text = proxy;
            }
            else
            {
                if (btnFtpProxyAddressSeach.Tag != null)
                {
                    txtFtpProxyAddress.Text = btnFtpProxyAddressSeach.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Standard Windows Forms disposal: the designer components are released only when called
        /// with disposing true, then the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
