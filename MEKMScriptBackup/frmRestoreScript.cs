/*
 * Restores a zipped script backup (.mekmsc) into a newly created SQL Server database while showing
 * a modal progress dialog. Restore first asks for the backup file and the target database, then
 * shows the form. The form's Shown handler runs the MekmBackup checks and starts tmrCreate.
 * tmrCreate_Tick creates the database and its keys, then starts tmrStart. tmrStart_Tick runs the
 * archive's scripts in phases, loads the XML data and records the restore time. The handlers share
 * the target names, the connection strings, the server version, the shared stream Program.ms and
 * the Abort flag; Abort is polled between steps, and when it is set the new database is dropped
 * through KillDatabase.
 */
using MEKM3;
using ValsaRa;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace _MEKMScriptBackup
{
    public partial class frmRestoreScript : global::MekmTranslator.TransForm
    {

        /// <summary>
        /// Runs the whole interactive restore from a parent form: file choice, target choice, then
        /// the progress dialog. It returns true only when the progress dialog closes with OK, which
        /// happens only after a finished restore has turned the button into OK and the user presses
        /// it. Cancelling any of the three dialogs returns false.
        /// </summary>
        public static bool Restore(Form Parent)
        {
            // With AddExtension and DefaultExt, a name typed without an extension gets ".mekmsc".
            // The filter lists only files with that extension.
            using (OpenFileDialog dlg = new OpenFileDialog()
            {
                AddExtension = true,
                DefaultExt = ".mekmsc",
                Filter = "*.mekmsc|*.mekmsc",
                FilterIndex = 0
            })
            {
                // Each dialog is owned by Parent, so it stays modal to the caller's window.
                if (dlg.ShowDialog(Parent) == DialogResult.OK)
                {
                    // The browser client is handed to the database dialog and disposed together
                    // with it. frmOpenDB gets the fixed SQL credentials only when fixed
                    // authentication is on, and an auto-open server name only when auto-open is on
                    // (otherwise empty). It also gets the backup's file name as the suggested
                    // database name, e.g. "C:\b\Plant1.mekmsc" suggests "Plant1".
                    using (MEKM3.Remote.Client.MekmSqlBrowserClient browser = new MEKM3.Remote.Client.MekmSqlBrowserClient(Parent))
                    using (MEKM3.frmOpenDB frm = new MEKM3.frmOpenDB(
                        false,
                        MekmGlobalSettings.GlobalSettings.AllowSqlAuthentification,
                        MekmGlobalSettings.GlobalSettings.UseFixedSqlAuthentification ? MekmGlobalSettings.GlobalSettings.FixedSqlAuthetificationUser : null,
                        MekmGlobalSettings.GlobalSettings.UseFixedSqlAuthentification ? MekmGlobalSettings.GlobalSettings.FixedSqlAuthetificationPassword : null,
                        MekmUserSettings.UserSettings.LastDbServer,
                        MekmGlobalSettings.GlobalSettings.AutoOpenSqlServer ? MekmGlobalSettings.GlobalSettings.AutoOpenSqlServerName : "",
                        MEKM3.frmOpenDB.DbAdminTypes.Create,
                        browser,
                        Path.GetFileNameWithoutExtension(dlg.FileName)
                        )
                    {
                        StripTimestamp = MekmUserSettings.UserSettings.Restore_StripTimestamp
                    })
                        if (frm.ShowDialog(Parent) == DialogResult.OK)
                        {
                            // Written back to the user settings before the restore runs, so a
                            // later cancel does not undo the choice.
                            MekmUserSettings.UserSettings.Restore_StripTimestamp = frm.StripTimestamp;
                            // DbName takes the typed name without the "mekm" prefix;
                            // tmrCreate_Tick adds the prefix. Host is used only for the MEKM.exe
                            // command line after success, and that launch needs autoOpen, which
                            // this path leaves false.
                            using (frmRestoreScript rst = new frmRestoreScript()
                            {
                                Host = frm.SelectedHost,
                                ServerName = frm.SelectedServer,
                                DbName = frm.txtNewDatabase.Text,
                                Source = dlg.FileName,
                            })
                            {
                                // ShowDialog blocks until the form closes. Meanwhile all of the
                                // work runs in the form's Shown and timer handlers on the UI
                                // thread.
                                return rst.ShowDialog(Parent) == DialogResult.OK;
                            }
                        }
                }
            }
            // Reached when either the file dialog or the database dialog is not confirmed with OK.
            return false;
        }

        /// <summary>
        /// Set by the abort button, or by a key-creation failure. The work handlers check it
        /// between steps and never interrupt a running command. Once it is true, their finally
        /// blocks drop the new database through KillDatabase.
        /// </summary>
        private bool Abort;
        /// <summary>
        /// Read from a server-level connection in tmrCreate_Tick, and again in KillDatabase. Filter
        /// needs it, so scripts can be filtered only after database creation has opened that
        /// connection.
        /// </summary>
        private Version SqlServerVersion;
        private string Host;
        private string ServerName;
        private string DbName;
        /// <summary>
        /// The SQL Server name of the new database: "mekm" plus DbName, e.g. DbName "Plant1" gives
        /// "mekmPlant1". Every CREATE, ALTER and DROP statement here uses this name, not DbName.
        /// </summary>
        private string valsaRaName;
        private string Source;
        /// <summary>
        /// Built from the server name alone. It is used for CREATE DATABASE and DROP DATABASE,
        /// which run outside the new database.
        /// </summary>
        string sqlCreateConnectionString;
        /// <summary>
        /// Built from the server name and valsaRaName, so it connects to the new database. It is
        /// used for key creation and for all scripts and data.
        /// </summary>
        string sqlOpenConnectionString;
        /// <summary>
        /// Set only by the second constructor. When true, a successful restore starts MEKM.exe on
        /// the new database.
        /// </summary>
        private bool autoOpen;
        /// <summary>
        /// Set only by the second constructor. When true, ClearMirrorAndOrders is skipped after the
        /// data load.
        /// </summary>
        private bool SupportMode;
        /// <summary>
        /// DateTime ticks (100 ns units), taken just before key creation. The elapsed time shown at
        /// the end is measured from this value.
        /// </summary>
        long RestoreStartTicks;


        /// <summary>
        /// Used by Restore. It keeps the designer's CenterParent start position.
        /// </summary>
        public frmRestoreScript()
        {
            this.InitializeComponent();
            this.Translate();
        }

        /// <summary>
        /// Lets the restore run without Restore's dialogs, with every target value passed in. It
        /// loads the language table from lng.dat beside the executable before building and
        /// translating the controls, so Translate already sees the chosen language.
        /// </summary>
        public frmRestoreScript(
            string lng,
            string Host,
            string DbServer,
            string DbName,
            string Source,
            bool AutoOpen,
            bool SupportMode)
        {
            MekmTranslator.MekmLanguages.Programname = "SCRIPTBACKUP";
            MekmTranslator.MekmLanguages.Load(
                Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "lng.dat"),
                lng);

            this.InitializeComponent();
            this.Translate();

            // Set after InitializeComponent, so it overrides the designer's CenterParent.
            StartPosition = FormStartPosition.CenterScreen;

            this.Host = Host;
            this.ServerName = DbServer;
            this.DbName = DbName;
            this.Source = Source;
            this.autoOpen = AutoOpen;
            this.SupportMode = SupportMode;
        }

        /// <summary>
        /// Calls Translate for each key this form uses, with the same German default text as at its
        /// call sites.
        /// </summary>
        private void PreTranslate()
        {
            this.Translate("DropDatabase", "Datenbank Löschen");
            this.Translate("DropDatabaseError", "Fehler beim Löschen der Datenbank!");

            this.Translate("CreateDatabase", "Datenbank Erzeugen");
            this.Translate("CreateDatabaseError", "Fehler beim Erzeugen der Datenbank!");
            this.Translate("SetRecoverySimpleError", "Fehler Setzen des Wiederhersellungsmodus!");

            this.Translate("GrantUser", "Datenbank Freigeben");
            this.Translate("GrantDatabaseError", "Fehler beim Freigeben der Datenbank!\n\nBenutzer ohne Administratorrechte können möglicherweise\nnicht auf die erstellte Datenbank zugreifen.");

            this.Translate("ScriptBackupBestoreIn", "Skript-Backup wiederhergestellt in");
        }

        /// <summary>
        /// The message and the connection string from TestCreateDatabase are not used here beyond
        /// passing the connection string to TestConnectionToDatabase. Starting the timer instead of
        /// working here lets Shown return at once, so the dialog paints before tmrCreate fires on
        /// the UI thread.
        /// </summary>
        private void frmRestore_Shown(object sender, EventArgs e)
        {
            using (MekmBackup backup = new MekmBackup(ServerName, DbName))
            {
                string messageToShow = null;
                string connectionString = null;
                backup.TestCreateDatabase(ref messageToShow, ref connectionString);
                backup.TestConnectionToDatabase(connectionString);
            }

            this.tmrCreate.Start();
        }

        /// <summary>
        /// Drops the database named by valsaRaName over a server-level connection. Errors are shown
        /// to the user and not rethrown, so callers continue with Close.
        /// </summary>
        private async Task KillDatabase()
        {
            // Clearing every connection pool ends idle pooled connections, including ones still
            // attached to the new database from earlier steps. DROP DATABASE fails while other
            // sessions use the database.
            SqlConnection.ClearAllPools();
            // Create Connection.
            using (SqlConnection Connection = new SqlConnection(sqlCreateConnectionString))
            {
                try
                {
                    Connection.Open();
                    // Recorded again here because KillDatabase can run before tmrStart_Tick has
                    // used the version.
                    SqlServerVersion = new Version(Connection.ServerVersion);

                    // Drop database.
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand(
                            "DROP DATABASE [" + valsaRaName.Replace("]", "]]") + "]",
                            Connection))
                        {
                            await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                        }
                    }
                    catch (SqlException err)
                    {
                        // SQL Server error 262 is a permission-denied error; it is shown as the
                        // user lacking database-admin rights.
                        if (err.Number == 262)
                        {
                            frmErrorBox.ShowDialog(
                              this,
                              ErrorNums.CreateDbNoDatabaseAdmin,
                              "Mobile Easykey Manager - " + this.Translate("DropDatabase", "Datenbank Löschen"),
                              MekmTranslator.CommonTranslations.NoDatabaseAdmin,
                              err);
                        }
                        else
                        {
                            frmErrorBox.ShowDialog(
                              this,
                              ErrorNums.MekmScriptRestoreError,
                              "Mobile Easykey Manager - " + this.Translate("DropDatabase", "Datenbank Löschen"),
                              this.Translate("DropDatabaseError", "Fehler beim Löschen der Datenbank!") + "\n\n" + err.Message,
                              err);
                        }

                        return;
                    }
                    catch (Exception err)
                    {
                        frmErrorBox.ShowDialog(
                          this,
                          ErrorNums.MekmScriptRestoreError,
                          "Mobile Easykey Manager - " + this.Translate("DropDatabase", "Datenbank Löschen"),
                          this.Translate("DropDatabaseError", "Fehler beim Löschen der Datenbank!") + "\n\n" + err.Message,
                          err);
                        return;
                    }
                }
                catch (Exception err)
                {
                    frmErrorBox.ShowDialog(
                      this,
                      ErrorNums.MekmScriptRestoreError,
                      "Mobile Easykey Manager - " + this.Translate("DropDatabase", "Datenbank Löschen"),
                      this.Translate("DropDatabaseError", "Fehler beim Löschen der Datenbank!") + "\n\n" + err.Message,
                      err);
                }
                finally
                {
                    Connection.Close();
                }
            }
        }

        /// <summary>
        /// Runs the creation phase once. It creates the database over a server-level connection,
        /// sets simple recovery, lets the user grant access, then creates keys over a connection to
        /// the new database. On success it hands over to tmrStart; a failure cancels the dialog,
        /// and an abort drops the database. It is async void because it is an event handler.
        /// ConfigureAwait(true) keeps each continuation on the UI thread, which the control and
        /// dialog calls after the awaits need.
        /// </summary>
        private async void tmrCreate_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick run only once. Otherwise the timer could fire again
            // during the awaits and start a second creation.
            tmrCreate.Stop();

            // Both connection strings are derived from ServerName here; KillDatabase, Filter and
            // tmrStart_Tick rely on these fields being set by this handler.
            valsaRaName = "mekm" + DbName;
            sqlCreateConnectionString = MekmSqlSettings.GetSqlConnectionString(ServerName);
            sqlOpenConnectionString = MekmSqlSettings.GetSqlConnectionString(ServerName, valsaRaName);

            try
            {
                // Create Connection.
                using (SqlConnection Connection = new SqlConnection(sqlCreateConnectionString))
                {
                    try
                    {
                        Connection.Open();
                        SqlServerVersion = new Version(Connection.ServerVersion);

                        // Create database.
                        try
                        {
                            // Doubling "]" keeps a bracket in the name inside the identifier:
                            // DbName "a]b" gives [mekma]]b].
                            using (SqlCommand cmd = new SqlCommand(
                              "CREATE DATABASE [" + valsaRaName.Replace("]", "]]") + "]",
                              Connection))
                            {
                                await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                            }
                        }
                        catch (SqlException err)
                        {
                            // Error 262 is SQL Server's permission-denied error, reported here as
                            // missing database-admin rights.
                            if (err.Number == 262)
                            {
                                frmErrorBox.ShowDialog(
                                  this,
                                  ErrorNums.CreateDbNoDatabaseAdmin,
                                  "Mobile Easykey Manager - " + this.Translate("CreateDatabase", "Datenbank Erzeugen"),
                                  MekmTranslator.CommonTranslations.NoDatabaseAdmin,
                                  err);
                            }
                            else
                            {
                                frmErrorBox.ShowDialog(
                                  this,
                                  ErrorNums.MekmScriptRestoreError,
                                  "Mobile Easykey Manager - " + this.Translate("CreateDatabase", "Datenbank Erzeugen"),
                                  this.Translate("CreateDatabaseError", "Fehler beim Erzeugen der Datenbank!") + "\n\n" + err.Message,
                                  err);
                            }
                            // Setting DialogResult to Cancel also stops the finally block below
                            // from starting tmrStart. Abort is normally still false at this point,
                            // so nothing is dropped.
                            DialogResult = DialogResult.Cancel;
                            Close();

                            return;
                        }
                        catch (Exception err)
                        {
                            frmErrorBox.ShowDialog(
                              this,
                              ErrorNums.MekmScriptRestoreError,
                              "Mobile Easykey Manager - " + this.Translate("CreateDatabase", "Datenbank Erzeugen"),
                              this.Translate("CreateDatabaseError", "Fehler beim Erzeugen der Datenbank!") + "\n\n" + err.Message,
                              err);
                            DialogResult = DialogResult.Cancel;
                            Close();

                            return;
                        }

                        // Abort is first checked only after CREATE has finished, so the database
                        // exists and the finally block drops it.
                        if (Abort == true)
                        {
                            Close();
                            return;
                        }

                        // Set database to simple mode.
                        try
                        {
                            using (SqlCommand cmd = new SqlCommand(
                              "ALTER DATABASE [" + valsaRaName.Replace("]", "]]") + "] SET RECOVERY SIMPLE",
                              Connection))
                            {
                                await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                            }
                        }
                        catch (Exception err)
                        {
                            // A failure to set simple recovery is reported but not fatal. The
                            // restore goes on with the recovery model the database was created
                            // with.
                            frmErrorBox.ShowDialog(
                              this,
                              ErrorNums.CreateDBSetpelCompSimple,
                              "Mobile Easykey Manager - " + this.Translate("CreateDatabase", "Datenbank Erzeugen"),
                              this.Translate("SetRecoverySimpleError", "Fehler Setzen des Wiederhersellungsmodus!") + "\n\n" + err.Message,
                              err);
                        }
                    }
                    finally
                    {
                        Connection.Close();
                    }

                    // Checked again after the server connection is closed, before the grant dialog
                    // opens.
                    if (Abort == true)
                    {
                        Close();
                        return;
                    }

                    // The connection to the new database is passed to the grant dialog, and this
                    // code opens it explicitly only before key creation.
                    using (SqlConnection NewDbConnection = new SqlConnection(sqlOpenConnectionString))
                    {
                        // Grant User.
                        try
                        {
                            // A grant failure is only a warning. Users without admin rights may
                            // lack access, but the restore continues.
                            frmGrantNewDatabase.ShowDialog(
                              this,
                              isCreate: true,
                              ServerName: ServerName,
                              DatabaseName: valsaRaName,
                              conn: NewDbConnection);
                        }
                        catch (Exception err)
                        {
                            frmErrorBox.ShowDialog(
                              this,
                              ErrorNums.ButtonCreateClick,
                              "Mobile Easykey Manager - " + this.Translate("GrantUser", "Datenbank Freigeben"),
                              this.Translate("GrantDatabaseError", "Fehler beim Freigeben der Datenbank!\n\nBenutzer ohne Administratorrechte können möglicherweise\nnicht auf die erstellte Datenbank zugreifen.") + "\n\n" + err.Message,
                              err);
                        }

                        if (Abort == true)
                        {
                            Close();
                            return;
                        }

                        // Key creation is included in the elapsed time shown at the end.
                        RestoreStartTicks = DateTime.Now.Ticks;
                        Cursor.Current = Cursors.WaitCursor;
                        try
                        {
                            // Create Keys.
                            NewDbConnection.Open();
                            // CreateKeys gets the open connection to the new database, the server
                            // name and the prefixed database name.
                            await CreateKeys.DoCreateKeysAsync(
                              null,
                              NewDbConnection,
                              this.ServerName,
                              valsaRaName).ConfigureAwait(true);
                        }
                        catch (Exception err)
                        {
                            // Unlike the other failures, a key failure sets Abort. The finally
                            // block then drops the partly built database, and DialogResult is
                            // Cancel.
                            frmErrorBox.ShowDialog(this, ErrorNums.CreateDbCreateKeysError, this.Translate("CreateDatabase", "Datenbank Erzeugen"), err);
                            Abort = true;
                            DialogResult = DialogResult.Cancel;
                            Close();

                            return;
                        }
                        finally
                        {
                            NewDbConnection.Close();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Catches whatever the inner steps do not handle, e.g. a failure to open the
                // server connection, since that inner try has only a finally.
                frmErrorBox.ShowDialog(this, ErrorNums.MekmAlterFormGeneralError, this.Text, err);
                DialogResult = DialogResult.Cancel;
                Close();
            }
            finally
            {
                // Runs on every exit from the creation steps, including the early returns. On
                // abort the new database is dropped. Otherwise the script restore starts, unless
                // the dialog was cancelled above.
                if (Abort == true)
                {
                    // Drop database.
                    await KillDatabase();
                    Close();
                }
                else if (DialogResult != DialogResult.Cancel)
                {
                    // On success DialogResult is still unset here, so tmrStart takes over on a
                    // later tick with the same fields.
                    tmrStart.Start();
                }
            }
        }

        /// <summary>
        /// Removes the OPTIMIZE_FOR_SEQUENTIAL_KEY index option, which SQL Server before major
        /// version 15 (2019) does not accept; newer servers get the text unchanged. The match
        /// ignores case but needs the leading comma and single spaces around "=", e.g. "PAD_INDEX =
        /// OFF, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF)" becomes "PAD_INDEX = OFF)".
        /// </summary>
        private string Filter(string cmd)
        {
            if (SqlServerVersion.Major < 15)
            {
                cmd = Regex.Replace(cmd, ", OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF", "", RegexOptions.IgnoreCase);
                cmd = Regex.Replace(cmd, ", OPTIMIZE_FOR_SEQUENTIAL_KEY = ON", "", RegexOptions.IgnoreCase);
            }
            return cmd;
        }

        /// <summary>
        /// Restores the archive's contents in fixed phases: .sql scripts (DbAlarmEmail ones last),
        /// views and procedures with retry rounds, then the .xml data by bulk copy or key
        /// replacement. It ends by recording LastScriptRestore and turning the button into OK.
        /// Errors inside a phase cancel the dialog without setting Abort, so the partly restored
        /// database stays in place. Only an abort drops it.
        /// </summary>
        private async void tmrStart_Tick(object sender, EventArgs e)
        {
            tmrStart.Stop();

            // Restore script.
            try
            {
                // Catches an abort pressed between the two ticks. The return still runs the
                // finally block, which drops the database.
                if (Abort == true)
                {
                    Close();
                    return;
                }

                using (SqlConnection Connection = new SqlConnection(sqlOpenConnectionString))
                {
                    Connection.Open();

                    // These SET options stay in effect for the rest of this connection's session,
                    // so every later script runs with ANSI_NULLS and QUOTED_IDENTIFIER on. SQL
                    // Server stores these two settings with views and procedures created under
                    // them.
                    using (SqlCommand cmd = new SqlCommand("SET ANSI_NULLS ON", Connection))
                    {
                        await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                    }
                    using (SqlCommand cmd = new SqlCommand("SET QUOTED_IDENTIFIER ON", Connection))
                    {
                        await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                    }

                    if (Abort == true)
                    {
                        Close();
                        return;
                    }

                    // The bar switches from the designer's marquee to measured progress.
                    progressBar1.Style = ProgressBarStyle.Blocks;

                    using (ComponentPro.Compression.Zip zip = new ComponentPro.Compression.Zip())
                    {
                        zip.Open(this.Source);

                        ComponentPro.Compression.ArchiveItemCollection all = zip.ListAll();
                        long lProgress = 0;
                        // Progress is counted in KiB: a total of 5,242,880 bytes gives a maximum
                        // of 5120. Later steps add the extracted byte length, or the character
                        // count for deferred and retried scripts, divided by 1024 the same way.
                        progressBar1.Maximum = (int)(all.GetTotalSize() / 1024);
                        // Holds the DbAlarmEmail scripts, which run only after every other .sql
                        // script.
                        List<string> AddSql = new List<string>();
                        // Add Constraints.
                        foreach (ComponentPro.Compression.ArchiveItem item in all)
                        {
                            // DsysKey entries are skipped in every script phase; their data is
                            // handled only in the XML phase below.
                            if (item.Name.StartsWith("DsysKey")) continue;

                            if (item.Name.EndsWith(".sql"))
                            {
                                lblActualObject.Text = item.Name;

                                string cmdText = null;
                                try
                                {
                                    // Program.ms is one shared stream, reused for every entry. It
                                    // is rewound and truncated first, so bytes from a longer
                                    // previous entry do not trail the new one.
                                    Program.ms.Position = 0;
                                    Program.ms.SetLength(0);
                                    await zip.ExtractFileAsync(item, Program.ms);

                                    if (Abort == true)
                                    {
                                        Close();
                                        return;
                                    }

                                    // GetBuffer returns the stream's whole internal array, which
                                    // can be longer than the data, so only Length bytes are
                                    // decoded.
                                    cmdText = System.Text.Encoding.UTF8.GetString(Program.ms.GetBuffer(), 0, (int)Program.ms.Length);
                                    cmdText = Filter(cmdText);
                                    // Deferred scripts add no progress now; they add their
                                    // character count when they run after the loop.
                                    if (item.Name.StartsWith("DbAlarmEmail"))
                                    {
                                        AddSql.Add(cmdText);
                                    }
                                    else
                                    {
                                        using (SqlCommand cmd = new SqlCommand(cmdText, Connection))
                                        {
                                            await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                                        }

                                        lProgress += Program.ms.Length;
                                        progressBar1.Value = (int)(lProgress / 1024);
                                        // Awaiting a short delay yields to the message loop, so
                                        // the bar repaints and an abort click is handled before
                                        // the next script.
                                        await Task.Delay(1);
                                    }
                                }
                                catch (Exception err)
                                {
                                    // Cancels without setting Abort, so the finally block keeps
                                    // the partly restored database.
                                    frmErrorBox.ShowDialog(this, ErrorNums.CreateDbCreateKeysError, this.Translate("CreateDatabase", "Datenbank Erzeugen"), err);
                                    DialogResult = DialogResult.Cancel;
                                    Close();

                                    return;
                                }
                            }

                            if (Abort == true)
                            {
                                Close();
                                return;
                            }
                        }

                        // Runs the deferred DbAlarmEmail scripts in archive order, after all
                        // tables from the .sql scripts exist.
                        foreach (string cmdText in AddSql)
                        {
                            try
                            {
                                using (SqlCommand cmd = new SqlCommand(cmdText, Connection))
                                {
                                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                                }

                                lProgress += cmdText.Length;
                                progressBar1.Value = (int)(lProgress / 1024);
                                await Task.Delay(1);
                            }
                            catch (Exception err)
                            {
                                frmErrorBox.ShowDialog(this, ErrorNums.CreateDbCreateKeysError, this.Translate("CreateDatabase", "Datenbank Erzeugen"), err);
                                DialogResult = DialogResult.Cancel;
                                Close();

                                return;
                            }
                            if (Abort == true)
                            {
                                Close();
                                return;
                            }
                        }


                        // Add Views.
                        List<string> AddViews = new List<string>();
                        // A view whose first attempt fails is kept for retry, since it may select
                        // from a view later in the archive. Its error is not shown yet.
                        foreach (ComponentPro.Compression.ArchiveItem item in all)
                        {
                            if (item.Name.StartsWith("DsysKey")) continue;

                            if (item.Name.EndsWith(".view"))
                            {
                                lblActualObject.Text = item.Name;

                                string cmdText = null;
                                try
                                {
                                    Program.ms.Position = 0;
                                    Program.ms.SetLength(0);
                                    await zip.ExtractFileAsync(item, Program.ms);

                                    if (Abort == true)
                                    {
                                        Close();
                                        return;
                                    }

                                    cmdText = System.Text.Encoding.UTF8.GetString(Program.ms.GetBuffer(), 0, (int)Program.ms.Length);
                                    cmdText = Filter(cmdText);
                                    using (SqlCommand cmd = new SqlCommand(cmdText, Connection))
                                    {
                                        await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                                    }

                                    lProgress += Program.ms.Length;
                                    progressBar1.Value = (int)(lProgress / 1024);
                                    await Task.Delay(1); // Wait for ProgressBar UI to update.
                                }
                                catch (Exception)
                                {
                                    AddViews.Add(cmdText); // no error appears till last try round.
                                }
                                cmdText = null;
                            }

                            if (Abort == true)
                            {
                                Close();
                                return;
                            }
                        }

                        // Add Not Found Dependency Views until no more.
                        Exception FirstException = null;
                        // Each round reruns every pending view and keeps the ones that fail. The
                        // loop ends when none are pending, or when a round fails as many as it
                        // started with; it then shows that round's first error. E.g. 3 pending, 2
                        // succeed, so the next round has 1; if that one fails again, 1 ≥ 1 stops
                        // with an error. Every round that continues has shrunk the list, so the
                        // loop always ends.
                        while (AddViews.Count > 0)
                        {
                            FirstException = null;
                            List<string> ReAddViews = AddViews;
                            AddViews = new List<string>();
                            foreach (string cmdText in ReAddViews)
                            {
                                try
                                {
                                    using (SqlCommand cmd = new SqlCommand(cmdText, Connection))
                                    {
                                        await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                                    }

                                    lProgress += cmdText.Length;
                                    progressBar1.Value = (int)(lProgress / 1024);
                                    await Task.Delay(1); // Wait for ProgressBar UI to update.
                                }
                                catch (Exception error)
                                {
                                    if (FirstException == null) FirstException = error;
                                    AddViews.Add(cmdText);
                                }
                            }

                            if (Abort == true)
                            {
                                Close();
                                return;
                            }

                            // no database object replaced in this round -> stop loop, show error.
                            if (AddViews.Count >= ReAddViews.Count)
                            {
                                frmErrorBox.ShowDialog(this, ErrorNums.CreateDbCreateKeysError, this.Translate("CreateDatabase", "Datenbank Erzeugen"), FirstException);
                                DialogResult = DialogResult.Cancel;
                                Close();

                                return;
                            }

                            if (Abort == true)
                            {
                                Close();
                                return;
                            }
                        }


                        // Add stored procedures
                        List<string> AddProcs = new List<string>();
                        // Procedures follow the same pattern as views: a failure on the first pass
                        // defers the procedure to the retry rounds below.
                        foreach (ComponentPro.Compression.ArchiveItem item in all)
                        {
                            if (item.Name.StartsWith("DsysKey")) continue;

                            if (item.Name.EndsWith(".proc"))
                            {
                                lblActualObject.Text = item.Name;

                                string cmdText = null;
                                try
                                {
                                    Program.ms.Position = 0;
                                    Program.ms.SetLength(0);
                                    await zip.ExtractFileAsync(item, Program.ms);

                                    if (Abort == true)
                                    {
                                        Close();
                                        return;
                                    }

                                    cmdText = System.Text.Encoding.UTF8.GetString(Program.ms.GetBuffer(), 0, (int)Program.ms.Length);
                                    cmdText = Filter(cmdText);
                                    using (SqlCommand cmd = new SqlCommand(cmdText, Connection))
                                    {
                                        await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                                    }

                                    // Procedures count toward progress only on success, like views.
                                    lProgress += Program.ms.Length;
                                    progressBar1.Value = (int)(lProgress / 1024);
                                    await Task.Delay(1); // Wait for ProgressBar UI to update.
                                }
                                catch (Exception)
                                {
                                    AddProcs.Add(cmdText); // no error appears till last try round.
                                }

                                cmdText = null;
                            }

                            if (Abort == true)
                            {
                                Close();
                                return;
                            }
                        }

                        // Add stored procedures, again and again
                        FirstException = null;
                        // The same retry rounds as for views, with the same stop rule. The local
                        // list named ReAddViews here holds procedures.
                        while (AddProcs.Count > 0)
                        {
                            FirstException = null;
                            List<string> ReAddViews = AddProcs;
                            AddProcs = new List<string>();
                            foreach (string cmdText in ReAddViews)
                            {
                                try
                                {
                                    using (SqlCommand cmd = new SqlCommand(cmdText, Connection))
                                    {
                                        await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                                    }

                                    lProgress += cmdText.Length;
                                    progressBar1.Value = (int)(lProgress / 1024);
                                    await Task.Delay(1); // Wait for ProgressBar UI to update.
                                }
                                catch (Exception error)
                                {
                                    if (FirstException == null) FirstException = error;
                                    AddProcs.Add(cmdText);
                                }
                            }

                            if (Abort == true)
                            {
                                Close();
                                return;
                            }

                            // no database object replaced in this round -> stop loop, show error.
                            if (AddProcs.Count >= ReAddViews.Count)
                            {
                                frmErrorBox.ShowDialog(this, ErrorNums.CreateDbCreateKeysError, this.Translate("CreateDatabase", "Datenbank Erzeugen"), FirstException);
                                DialogResult = DialogResult.Cancel;
                                Close();
                                return;
                            }

                            if (Abort == true)
                            {
                                Close();
                                return;
                            }
                        }

                        // Collects the new database's computed columns as "table.column" keys with
                        // no schema; the values stay null and only the keys are used. Bulk copy
                        // skips these columns because SQL Server cannot insert into computed
                        // columns. The query runs after all scripts, so every table already
                        // exists.
                        var ComputedColumns = new Dictionary<string, string>();
                        using (DataTable dt = new DataTable())
                        {
                            using (SqlDataAdapter da = new SqlDataAdapter("SELECT c.name AS column_name, OBJECT_NAME(c.object_id) AS table_name FROM sys.computed_columns AS c", Connection))
                            {
                                da.Fill(dt);
                                foreach (DataRow dr in dt.Rows)
                                    ComputedColumns.Add(dr["table_name"]?.ToString() + "." + dr["column_name"]?.ToString(), null);
                            }
                        }
                        if (Abort == true)
                        {
                            Close();
                            return;
                        }

                        // Add Data.Xml.
                        foreach (ComponentPro.Compression.ArchiveItem item in all)
                        {
                            // Unlike the script phases, this one includes DsysKey. Each .xml entry
                            // is read into a DataTable and then either replaces the key row or is
                            // bulk-copied into its table.
                            if (item.Name.EndsWith(".xml"))
                            {
                                lblActualObject.Text = item.Name;

                                try
                                {
                                    Program.ms.Position = 0;
                                    Program.ms.SetLength(0);
                                    await zip.ExtractFileAsync(item, Program.ms);
                                    if (Abort == true)
                                    {
                                        Close();
                                        return;
                                    }
                                    using (DataTable dt = new DataTable())
                                    {
                                        // The trailing ".xml" is cut, then any folder and one more
                                        // extension are dropped: "data/Orders.xml" gives "Orders",
                                        // "Orders.tbl.xml" gives "Orders.tbl", then "Orders".
                                        string TableName = item.Name.Substring(0, item.Name.Length - 4);
                                        TableName = Path.GetFileNameWithoutExtension(TableName);
                                        // Extraction left the position at the end; rewinding lets
                                        // ReadXml read from the start.
                                        Program.ms.Position = 0;
                                        dt.ReadXml(Program.ms);
                                        await Task.Delay(1);
                                        if (Abort == true)
                                        {
                                            Close();
                                            return;
                                        }

                                        if (item.Name.StartsWith("DsysKey"))
                                        {
                                            // Change row 1 of Key, must be identical.
                                            if (dt.Rows.Count > 0)
                                            {
                                                // Only the first column of the first row is used.
                                                // The database goes to single user, rolling back
                                                // other sessions at once, so the XKEY filegroup can
                                                // be made writable for the replacement. It is then
                                                // set back to read-only and multi-user.
                                                using (SqlCommand cmd = new SqlCommand(
                                                  "ALTER DATABASE [" + valsaRaName.Replace("]", "]]") + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE",
                                                  Connection))
                                                {
                                                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                                                }
                                                using (SqlCommand cmd = new SqlCommand(
                                                  "ALTER DATABASE [" + valsaRaName.Replace("]", "]]") + "] MODIFY FILEGROUP XKEY READWRITE",
                                                  Connection))
                                                {
                                                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                                                }

                                                using (SqlCommand cmd = new SqlCommand(
                                                  "DELETE FROM DsysKey",
                                                  Connection))
                                                {
                                                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                                                }


                                                // Turns the key bytes into a binary literal: bytes
                                                // 0x01, 0xAB give "01-AB", then "0x01AB". The cast
                                                // expects column 0 to hold a byte array; anything
                                                // else throws into the catch below.
                                                string key = "0x" + BitConverter.ToString((byte[])dt.Rows[0].ItemArray[0]).Replace("-", "");
                                                using (
                                                  SqlCommand cmd = new SqlCommand(
                                                    "INSERT INTO [dbo].[DsysKey] (KeyCode) VALUES (" + key + ")",
                                                  Connection))
                                                {
                                                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                                                }
                                                using (SqlCommand cmd = new SqlCommand(
                                                  "ALTER DATABASE [" + valsaRaName.Replace("]", "]]") + "] MODIFY FILEGROUP XKEY READONLY",
                                                  Connection))
                                                {
                                                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                                                }

                                                using (SqlCommand cmd = new SqlCommand(
                                                  "ALTER DATABASE [" + valsaRaName.Replace("]", "]]") + "] SET MULTI_USER",
                                                  Connection))
                                                {
                                                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(true);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Sql bulk copy.
                                            using (SqlBulkCopy bulkCopy = new SqlBulkCopy(Connection, SqlBulkCopyOptions.KeepIdentity, null))
                                            {
                                                // Columns are mapped by name, skipping computed
                                                // ones. KeepIdentity, on the bulk copy above,
                                                // inserts the backup's identity values instead of
                                                // generating new ones.
                                                foreach (DataColumn c in dt.Columns)
                                                {
                                                    if (!ComputedColumns.ContainsKey(TableName + "." + c.ColumnName))
                                                    {
                                                        bulkCopy.ColumnMappings.Add(c.ColumnName, c.ColumnName);
                                                    }
                                                }

                                                // Each table's copy may take up to 600 seconds
                                                // before the bulk copy times out.
                                                bulkCopy.BulkCopyTimeout = 600;
                                                bulkCopy.DestinationTableName = TableName;
                                                await bulkCopy.WriteToServerAsync(dt);

                                            }
                                        }
                                    }

                                    // Uses the extracted XML's byte length, for key and table
                                    // entries alike.
                                    lProgress += Program.ms.Length;
                                    progressBar1.Value = (int)(lProgress / 1024);
                                    await Task.Delay(1);

                                    if (Abort == true)
                                    {
                                        Close();
                                        return;
                                    }
                                }
                                catch (Exception err)
                                {
                                    frmErrorBox.ShowDialog(this, ErrorNums.CreateDbCreateKeysError, this.Translate("CreateDatabase", "Datenbank Erzeugen"), err);
                                    DialogResult = DialogResult.Cancel;
                                    Close();

                                    return;
                                }
                            }
                        }
                    }

                    await Task.Delay(1);

                    // Set Statistics flag for restauration of statistik files.
                    using (MekmDsysConfig config = new MekmDsysConfig(0, Connection))
                    {
                        // Written only after every phase has succeeded, with the current DateTime
                        // ticks as text.
                        config.SetParamValue("LastScriptRestore", DateTime.Now.Ticks.ToString(), false);
                    }

                    // Close File
                    Connection.Close();
                }

                await Task.Delay(1);

                // Outside support mode this runs after the connection has closed. It gets the
                // unprefixed DbName, like the MekmBackup constructor in the Shown handler.
                if (!SupportMode)
                {
                    // Delete Mirro and Orders.
                    MekmBackup.ClearMirrorAndOrders(this.ServerName, this.DbName);

                }
            }
            finally
            {
                // Runs on every exit from the try, including the early returns. The try has no
                // catch, so an unhandled exception passes on after the drop.
                if (Abort == true)
                {
                    // Drop database.
                    await KillDatabase();
                }
            }

            // After a drop, Close runs again here. Without an abort, the finished state is shown.
            if (Abort == true)
            {
                Close();
                return;
            }

            progressBar1.Value = progressBar1.Maximum;
            // The text "OK" is what btnAbort_Click checks to close with OK instead of aborting.
            // Turning off AutoSize keeps the button at its size.
            this.btnAbort.AutoSize = false;
            btnAbort.Text = "OK";

            // Hours come from TotalHours, so they keep counting past a day: 26 h 5 min 9 s shows
            // "26:05:09".
            var ts = new TimeSpan(DateTime.Now.Ticks - RestoreStartTicks);
            lblActualObject.Text = Translate("ScriptBackupBestoreIn", "Skript-Backup wiederhergestellt in") + $" {(int)ts.TotalHours}:{ts.ToString(@"mm")}:{ts.ToString(@"ss")}";
            if (autoOpen)
            {
                // MEKM.exe is looked up in the startup folder and started only if it exists. The
                // argument quotes "Host::Server\DbName" with the unprefixed name, e.g.
                // -opendb:"h1::SRV\Plant1".
                var ExeName = Path.Combine(Application.StartupPath, "MEKM.exe");
                if (File.Exists(ExeName))
                {
                    Process.Start(ExeName, $@"-opendb:""{this.Host}::{this.ServerName}\{this.DbName}""");
                }
            }
        }

        /// <summary>
        /// The button has two roles: after success it reads "OK" and closes the dialog with OK;
        /// before that it requests an abort.
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            if (btnAbort.Text == "OK")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Disabled so the abort is requested only once. The running handler notices it at
                // its next check, so a running command or bulk copy finishes first.
                btnAbort.Enabled = false;
                Abort = true;
            }
        }

        /// <summary>
        /// Disposing the components container also disposes the two timers created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the progress bar spans both columns of the first row, and the label and
        /// button share the second. The bar starts as a marquee until tmrStart_Tick switches it to
        /// blocks. Neither timer sets Interval, so both use the 100 ms default. The wired events
        /// are Shown, the two timer ticks and the button click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRestoreScript));
            tableLayoutPanel1 = new TableLayoutPanel();
            progressBar1 = new RwProgressBar();
            btnAbort = new Button();
            lblActualObject = new Label();
            tmrCreate = new System.Windows.Forms.Timer(components);
            tmrStart = new System.Windows.Forms.Timer(components);
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(progressBar1, 0, 0);
            tableLayoutPanel1.Controls.Add(btnAbort, 1, 1);
            tableLayoutPanel1.Controls.Add(lblActualObject, 0, 1);
            tableLayoutPanel1.Location = new Point(12, 12);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(422, 58);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // progressBar1
            // 
            tableLayoutPanel1.SetColumnSpan(progressBar1, 2);
            progressBar1.Location = new Point(3, 3);
            progressBar1.MarqueeColor = Color.Gray;
            progressBar1.MarqueeImage = (Image)resources.GetObject("progressBar1.MarqueeImage");
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(416, 23);
            progressBar1.Step = 1;
            progressBar1.Style = ProgressBarStyle.Marquee;
            progressBar1.TabIndex = 0;
            // 
            // btnAbort
            // 
            btnAbort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAbort.Location = new Point(344, 32);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(75, 23);
            btnAbort.TabIndex = 1;
            btnAbort.Text = "Abbrechen";
            btnAbort.UseVisualStyleBackColor = true;
            btnAbort.Click += btnAbort_Click;
            // 
            // lblActualObject
            // 
            lblActualObject.AutoSize = true;
            lblActualObject.Location = new Point(3, 29);
            lblActualObject.Name = "lblActualObject";
            lblActualObject.Size = new Size(68, 13);
            lblActualObject.TabIndex = 2;
            lblActualObject.Text = "Berechnen...";
            // 
            // tmrCreate
            // 
            tmrCreate.Tick += tmrCreate_Tick;
            // 
            // tmrStart
            // 
            tmrStart.Tick += tmrStart_Tick;
            // 
            // frmRestoreScript
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new Size(800, 450);
            Controls.Add(tableLayoutPanel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "frmRestoreScript";
            Padding = new Padding(12);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Skript-Backup wiederherstellen...";
            Shown += frmRestore_Shown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Its Maximum and Value are in KiB, set by tmrStart_Tick.
        /// </summary>
        private IxleRia.SolreLin.RwProgressBar progressBar1;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Label lblActualObject;
        /// <summary>
        /// Started by the Shown handler; it runs the creation phase.
        /// </summary>
        private System.Windows.Forms.Timer tmrCreate;
        /// <summary>
        /// Started only from tmrCreate_Tick's finally block, after a creation that was neither
        /// aborted nor cancelled.
        /// </summary>
        private System.Windows.Forms.Timer tmrStart;
    }
}
