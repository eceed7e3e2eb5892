/*
 * Exports one SQL Server database into a single .mekmsc zip archive. The archive holds
 * SMO-generated CREATE scripts for user tables, views, stored procedures and functions, plus table
 * data written as DataTable XML with an embedded schema. The target comes either from the
 * constructor arguments or from a database chooser opened in Shown. After that, btnStart_Click
 * signs in, locks the database, counts objects and rows to size the progress bars, and then writes
 * every entry into the archive. The Abort and running flags are shared by the click handlers,
 * FormClosing and the export loop, which checks Abort after its awaited steps.
 */
using ComponentPro.Compression;
using MEKM3;
using ValsaRa;
using MEKM3.Remote.Client;
using MekmTranslator;
using Microsoft.SqlServer.Management.Sdk.Sfc;
using Microsoft.SqlServer.Management.Smo;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace _MEKMScriptBackup
{
    /// <summary>
    /// The whole backup runs on the UI thread. Long work is broken up by awaits rather than moved
    /// to a worker thread, so every control access in btnStart_Click happens on the form's own
    /// thread. Synchronous SMO and Fill calls block input until they return.
    /// </summary>
    public class frmBackup : TransForm
    {
        /// <summary>
        /// Equals the row count above which btnStart_Click records a table for chunked streaming,
        /// and the per-chunk row limit used when it flushes.
        /// </summary>
        private const int MaxRowCount = 200000;
        /// <summary>
        /// Same value as the progress weight added per scripted object in btnStart_Click.
        /// </summary>
        private const int ProgressPerScript = 15000;
        /// <summary>
        /// One step of progressBar1 equals this many progress units.
        /// </summary>
        private const int RowsPerStep = 10000;

        /// <summary>
        /// Abort doubles as the "closing allowed" flag checked in FormClosing.
        /// </summary>
        private bool Abort;
        /// <summary>
        /// Decides whether the abort button closes at once or only requests an abort.
        /// </summary>
        private bool running;
        /// <summary>
        /// Shared by row counting, streamed reads and the one-piece loads. Its DataSource and
        /// Database also seed the SMO server and the database lookup.
        /// </summary>
        private SqlConnection Connection;
        /// <summary>
        /// Assigned in btnStart_Click for the length of a run. RefreshLock and the final reset of
        /// Locked reach it through this field.
        /// </summary>
        private MekmDsysLogin DsysLogin;
        private Server smoServer;
        private Database smoDatabase;
        /// <summary>
        /// Configured once per run. Each Script call receives a one-element URN array, so it
        /// returns the batches for a single object.
        /// </summary>
        private Scripter smoScripter;
        /// <summary>
        /// Built from DbServer and the database name with the mekm prefix. It is also passed to
        /// MekmDsysLogin, which takes the string rather than the shared connection.
        /// </summary>
        private string SqlConnectionString;
        /// <summary>
        /// Passed to MekmTcpNotifyClient together with "server\database". In the constructor path
        /// it must be non-null, or Shown falls back to the chooser.
        /// </summary>
        private string Host;
        private string DbServer;
        private string DbName;
        /// <summary>
        /// Path of the archive being written. It is cleared once a run succeeds, and backupFile
        /// then holds the path.
        /// </summary>
        private string Dest;
        /// <summary>
        /// Set only after a successful run. btnAbort_Click passes it to the folder view so the new
        /// archive is selected.
        /// </summary>
        private string backupFile;
        /// <summary>
        /// True when the constructor's code matched one of the accepted minute hashes. Login then
        /// returns at once without any dialog.
        /// </summary>
        private bool otp;
        private IContainer components = (IContainer)null;
        /// <summary>
        /// Overall progress, measured in steps of 10000 units. It shows a marquee while counting
        /// and blocks once archiving starts.
        /// </summary>
        private RwProgressBar progressBar1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblActualObject;
        /// <summary>
        /// Counting-pass bar, weighted 20 per table and 1 per other object. It is hidden when
        /// archiving begins.
        /// </summary>
        private ProgressBar progressBar2;
        private CheckBox chkOpenDir;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblDatabase;
        private Label lblDest;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Decides whether dsyskey rows are exported. Clearing it shows lblWarning through
        /// chkUserdata_CheckedChanged.
        /// </summary>
        private CheckBox chkUserdata;
        /// <summary>
        /// chkLog, chkBtr and chkStat govern the data of dxlog, dxbtr and any table whose name
        /// begins with statlog. The scripts of those tables are written either way.
        /// </summary>
        private CheckBox chkLog;
        private CheckBox chkBtr;
        private CheckBox chkStat;
        private TextBox txtDatabase;
        private TextBox txtDest;
        private Button btnStart;
        private TableLayoutPanel tableLayoutPanel4;
        private Label lblWarning;
        private Panel panel1;
        private Button btnAbort;
        /// <summary>
        /// Captured just before object enumeration starts. The elapsed time shown at the end
        /// therefore covers counting and archiving, but not the sign-in and running-connections
        /// dialogs.
        /// </summary>
        private long BackupStartTicks;
        /// <summary>
        /// Tick value after which RefreshLock renews the login. Each renewal moves it one minute
        /// ahead of the call that made it.
        /// </summary>
        private long NextLockRefreshTicks;
        private CheckBox chkRest;

        /// <summary>
        /// Returns true only when the Close button was used after a successful backup. That is the
        /// only place DialogResult is set to OK.
        /// </summary>
        public static bool ShowBackupDialog()
        {
            // The using block disposes the form after ShowDialog returns, whatever the result.
            using (frmBackup frmBackup = new frmBackup())
                return frmBackup.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Host, DbServer and DbName stay null, so Shown opens the database chooser.
        /// </summary>
        public frmBackup()
        {
            // This path neither loads a language file nor sets a start position, so the designer's
            // CenterParent stays in effect.
            this.InitializeComponent();
            this.Translate();
        }

        /// <summary>
        /// All three target values must be non-null for Shown to skip the database chooser. If any
        /// one is null the form goes through the chooser, which replaces all three.
        /// </summary>
        public frmBackup(string lng, string Host, string DbServer, string DbName, string otp = null)
        {
            // When no hash matches, otp stays false and Login shows the normal sign-in dialog.
            this.otp = false;
            // Ticks divided by 600000000 give whole minutes, since 10000000 ticks make one second.
            // The hashes for the current minute and the two before it are accepted, so a code
            // works for roughly two to three minutes after its minute starts.
            long num1 = DateTime.Now.Ticks / 600000000L;
            for (long index = 0; index <= 2L; ++index)
            {
                // The minute number is turned into decimal text and joined with a fixed string
                // before hashing. The result must equal the supplied code exactly.
                if (MekmHash.Hash64((num1 - index).ToString() + "<OTP_SALT>") == otp)
                {
                    this.otp = true;
                    break;
                }
            }
            MekmLanguages.Programname = "SCRIPTBACKUP";
            // The language file next to the executable is loaded before InitializeComponent and
            // Translate so the controls get translated texts.
            MekmLanguages.Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "lng.dat"), lng);
            this.InitializeComponent();
            this.Translate();
            // Overrides the designer's CenterParent with CenterScreen, for this constructor only.
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Host = Host;
            this.DbServer = DbServer;
            this.DbName = DbName;
        }

        /// <summary>
        /// Registers the key with its German default. The same pair is used for the completion
        /// message.
        /// </summary>
        private void PreTranslate()
        {
            this.Translate("ScriptBackupCreatedIn", "Skript-Backup erstellt in");
        }

        /// <summary>
        /// The first close request during a run is cancelled and turned into an abort request. The
        /// running loop sees Abort and closes the form itself. Once Abort is set, closing passes.
        /// </summary>
        private void frmBackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When Abort is already true, for example while idle or after the export loop has set
            // it, closing goes ahead without further checks.
            if (this.Abort)
                return;
            this.Abort = true;
            // The window stays open until btnStart_Click reaches its next Abort check and calls
            // Close, which then passes because Abort is true.
            e.Cancel = true;
        }

        /// <summary>
        /// Runs once, when the form is first displayed. Each branch either prepares the form for
        /// Start or sets Abort and closes the form, so FormClosing lets it go.
        /// </summary>
        private async void frmBackup_Shown(object sender, EventArgs e)
        {
            // The chooser is used only when the constructor did not receive host, server and
            // database. Both paths end in the same ready state.
            if (this.Host != null && this.DbServer != null && this.DbName != null)
            {
                // Only the destination file is asked for here. The database comes from the
                // constructor.
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.AddExtension = true;
                    saveFileDialog.DefaultExt = ".mekmsc";
                    saveFileDialog.Filter = "*.mekmsc|*.mekmsc";
                    saveFileDialog.FilterIndex = 0;
                    // The default file name is the short database name followed by
                    // _yyyy-MM-dd_HH-mm.
                    saveFileDialog.FileName = MekmDatabaseSettings.MakeShortDatabaseName(this.DbName) + DateTime.Now.ToString("'_'yyyy'-'MM'-'dd'_'HH'-'mm") + ".mekmsc";
                    // Cancelling the file dialog closes the whole form without starting anything.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        this.Dest = saveFileDialog.FileName;
                        // The physical database name carries the prefix "mekm".
                        this.SqlConnectionString = MEKM3.MekmSqlSettings.GetSqlConnectionString(this.DbServer, "mekm" + this.DbName);
                        // The connection object is only created here. Nothing opens it before
                        // btnStart_Click.
                        this.Connection = new SqlConnection(this.SqlConnectionString);
                        this.txtDatabase.Text = this.DbServer + "/" + this.DbName;
                        this.txtDest.Text = this.Dest;
                        // Start becomes usable only after a destination exists, because the
                        // designer keeps it disabled.
                        this.btnStart.Enabled = true;
                        // Abort is true while idle so the form can be closed directly before a
                        // backup starts. btnStart_Click sets it to false.
                        this.Abort = true;
                    }
                    else
                    {
                        // Abort is set first so that FormClosing does not cancel this Close.
                        this.Abort = true;
                        this.Close();
                    }
                }
            }
            else
            {
                // The delay lets the form appear before the database chooser opens over it.
                await Task.Delay(100);
                // The browser client lives only as long as the chooser dialog and is given this
                // form as its control.
                using (MekmSqlBrowserClient sqlclient = new MekmSqlBrowserClient((Control)this))
                {
                    using (frmOpenDB frmOpenDB = new frmOpenDB(false, true, (string)null, (string)null, "", "", MEKM3.frmOpenDB.DbAdminTypes.BuildNumberDiag, sqlclient, ""))
                    {
                        frmOpenDB.ShowInTaskbar = true;
                        frmOpenDB.Icon = this.Icon;
                        frmOpenDB.Text = this.Text;
                        if (frmOpenDB.ShowDialog((IWin32Window)this.Parent) == DialogResult.OK)
                        {
                            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                            {
                                saveFileDialog.AddExtension = true;
                                saveFileDialog.DefaultExt = ".mekmsc";
                                saveFileDialog.Filter = "*.mekmsc|*.mekmsc";
                                saveFileDialog.FilterIndex = 0;
                                // The file name comes from the database picked in the dialog,
                                // before Host, DbServer and DbName are assigned.
                                saveFileDialog.FileName = MekmDatabaseSettings.MakeShortDatabaseName(frmOpenDB.SelectedDB) + DateTime.Now.ToString("'_'yyyy'-'MM'-'dd'_'HH'-'mm") + ".mekmsc";
                                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                                {
                                    // The three selected values are stored only after the file
                                    // dialog also returns OK, so cancelling it leaves the fields
                                    // null.
                                    this.Host = frmOpenDB.SelectedHost;
                                    this.DbServer = frmOpenDB.SelectedServer;
                                    this.DbName = frmOpenDB.SelectedDB;
                                    this.Dest = saveFileDialog.FileName;
                                    this.SqlConnectionString = MEKM3.MekmSqlSettings.GetSqlConnectionString(this.DbServer, "mekm" + this.DbName);
                                    this.Connection = new SqlConnection(this.SqlConnectionString);
                                    this.txtDatabase.Text = this.DbServer + "/" + this.DbName;
                                    this.txtDest.Text = this.Dest;
                                    this.btnStart.Enabled = true;
                                    this.Abort = true;
                                }
                                else
                                {
                                    this.Abort = true;
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            // Cancelling the chooser closes the form with Abort already set.
                            this.Abort = true;
                            this.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only when the sign-in dialog ends without OK. File problems along the way
        /// are swallowed or reported, and sign-in goes on.
        /// </summary>
        private bool Login()
        {
            // A valid one-time code skips the sign-in dialog and leaves Settings.dat untouched.
            if (this.otp)
                return true;
            // Settings.dat lives in a per-user folder under the roaming application data
            // directory.
            string lockedFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MEKMScriptBackup";
            if (!Directory.Exists(lockedFolder))
            {
                try
                {
                    Directory.CreateDirectory(lockedFolder);
                }
                catch (Exception ex)
                {
                    // A failure to create the folder is reported, but sign-in goes on. Later read
                    // and write errors on the file are ignored.
                    frmErrorBox.ShowDialog((Control)this, ErrorNums.Unknown, "dir", ex);
                }
            }
            string path = Path.Combine(lockedFolder, "Settings.dat");
            // An empty name is what frmLogin receives when nothing could be read.
            string user = "";
            try
            {
                // The first line of Settings.dat pre-fills the user name. A missing file, an
                // unreadable file or an empty file, where [0] throws, all leave the name empty.
                if (File.Exists(path))
                    user = File.ReadAllLines(path)[0];
            }
            catch
            {
            }
            using (frmLogin frmLogin = new frmLogin(user))
            {
                // Cancelling returns false before btnStart_Click has changed any control, so the
                // form stays ready for another try.
                if (frmLogin.ShowDialog((IWin32Window)this) != DialogResult.OK)
                    return false;
                try
                {
                    // Only the service user name is saved. Nothing else from the dialog is written
                    // to the file.
                    string serviceUserName = frmLogin.ServiceUserName;
                    // The file is rewritten only when the user name changed.
                    if (serviceUserName != user)
                        File.WriteAllText(path, serviceUserName);
                }
                catch
                {
                }
            }
            return true;
        }

        /// <summary>
        /// Refreshes the login lock at most once per minute (600000000 ticks). The 1 ms delay runs
        /// on every call, so the message loop can repaint and handle Abort clicks even when no
        /// refresh is due.
        /// </summary>
        private async Task RefreshLock()
        {
            // The tick count is read once and used both for the comparison and for the next due
            // time.
            long ticks = DateTime.Now.Ticks;
            if (ticks > this.NextLockRefreshTicks)
            {
                if (this.DsysLogin != null)
                    this.DsysLogin.RefreshLogin();
                // The next due time is counted from this call, so renewals follow the pace of the
                // callers rather than a fixed schedule.
                this.NextLockRefreshTicks = ticks + 600000000L;
            }
            await Task.Delay(1);
        }

        /// <summary>
        /// The run has these phases: sign-in, lock and confirmation, SMO setup, a counting pass
        /// that fills the object lists and sizes progressBar1, and an archive pass. The archive
        /// pass writes scripts and data in list order, tables first, then views, procedures and
        /// functions.
        /// </summary>
        private async void btnStart_Click(object sender, EventArgs e)
        {
            // A failed sign-in returns before any control changes.
            if (!this.Login())
                return;
            // These assignments put the form into its running state. Any early exit that returns
            // to idle has to undo the same set, as the running-connections branch does.
            this.btnStart.Enabled = false;
            // While Abort is false, FormClosing turns the next close attempt into an abort
            // request.
            this.Abort = false;
            this.groupBox1.Enabled = false;
            // The marquee stays on through the counting pass. The archive pass switches to blocks
            // once progressBar1.Maximum is known.
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.lblActualObject.Visible = true;
            this.running = true;
            // These locals are declared up front and reused across loops. table, cmd and sysSteps
            // each serve more than one phase.
            Dictionary<string, int> TableSizes;
            Urn[] UrnObjects;
            List<Microsoft.SqlServer.Management.Smo.Table> _Tables;
            List<Microsoft.SqlServer.Management.Smo.View> _Views;
            List<StoredProcedure> _Proc;
            List<UserDefinedFunction> _Func;
            long totalRowCount;
            int sysSteps;
            Microsoft.SqlServer.Management.Smo.Table table;
            SqlCommand cmd;
            TimeSpan timeSpan;
            int index;
            // These disposables are released in reverse order when the method leaves. DsysLogin is
            // kept in a field so RefreshLock can reach it.
            using (MekmDsys MekmDsys = new MekmDsys(this.Connection, true))
            {
                using (this.DsysLogin = new MekmDsysLogin(this.SqlConnectionString, "Skript-Backup"))
                {
                    using (MekmDsysConfig mekmDsysConfig = new MekmDsysConfig(0, this.Connection))
                    {
                        // The notify client is keyed by host and "server\database". It is only
                        // passed to the running-connections dialog.
                        using (MekmTcpNotifyClient MekmNotifyClient = new MekmTcpNotifyClient((Control)this, this.Host, this.DbServer + "\\" + this.DbName))
                        {
                            try
                            {
                                // Other users are held off from here on. The outer finally always
                                // resets Locked, whichever way this method leaves.
                                this.DsysLogin.Locked = true;
                                // If the user does not confirm the running-connections dialog, the
                                // form goes back to its pre-start state and no archive is created.
                                if (frmListRunningConnections.ShowRunningConnections((Form)this, MekmNotifyClient, MekmDsys.DbVersion, this.DsysLogin, mekmDsysConfig, false) != DialogResult.OK)
                                {
                                    // Setting Abort to true restores the idle closing behaviour.
                                    // The finally blocks then reset Locked and the using blocks
                                    // dispose the helpers.
                                    this.Abort = true;
                                    this.btnStart.Enabled = true;
                                    this.groupBox1.Enabled = true;
                                    this.progressBar1.Style = ProgressBarStyle.Blocks;
                                    this.lblActualObject.Visible = false;
                                    this.running = false;
                                    return;
                                }
                                // The first refresh is due one minute after the
                                // running-connections dialog closes.
                                this.NextLockRefreshTicks = DateTime.Now.Ticks + 600000000L;
                                try
                                {
                                    // The SMO server is built from the data source name alone, not
                                    // from SqlConnectionString. The database is then looked up by
                                    // the connection's database name.
                                    try
                                    {
                                        this.smoServer = new Server(this.Connection.DataSource);
                                    }
                                    catch (TypeInitializationException ex)
                                    {
                                        // Mono: SMO's client (Microsoft.Data.SqlClient) calls Windows (kernel32)
                                        // and does not start; the backup ends with the error, as a failed object below.
                                        frmErrorBox.ShowDialog((Control)this, ErrorNums.Unknown, this.Text, ex);
                                        // With Abort true, the finally below closes the form once
                                        // the error box is dismissed. The archive has not been
                                        // created yet, so there is nothing to delete.
                                        this.Abort = true;
                                        return;
                                    }
                                    // Each short delay yields to the message loop between slow SMO
                                    // calls so the form stays responsive.
                                    await Task.Delay(1);
                                    // The database is looked up by the connection's catalog name,
                                    // which carries the mekm prefix.
                                    this.smoDatabase = this.smoServer.Databases[this.Connection.Database];
                                    await Task.Delay(1);
                                    this.smoScripter = new Scripter(this.smoServer);
                                    await Task.Delay(1);
                                    // Scripts contain only the object's own create statements: no
                                    // DROP, no IF NOT EXISTS guard and no dependent objects. They
                                    // do include headers, clustered and non-clustered indexes and
                                    // all declarative constraints.
                                    this.smoScripter.Options.ScriptDrops = false;
                                    this.smoScripter.Options.WithDependencies = false;
                                    this.smoScripter.Options.IncludeHeaders = true;
                                    this.smoScripter.Options.IncludeIfNotExists = false;
                                    this.smoScripter.Options.ScriptSchema = true;
                                    this.smoScripter.Options.Indexes = true;
                                    this.smoScripter.Options.DriIndexes = true;
                                    this.smoScripter.Options.DriClustered = true;
                                    this.smoScripter.Options.DriNonClustered = true;
                                    this.smoScripter.Options.NonClusteredIndexes = true;
                                    this.smoScripter.Options.ClusteredIndexes = true;
                                    this.smoScripter.Options.DriAllConstraints = true;
                                    // Each table weighs 20 on this bar and every other object
                                    // weighs 1. This matches the +20 per table below and
                                    // PerformStep, where Step is 1.
                                    this.progressBar2.Maximum = this.smoDatabase.Tables.Count * 20 + this.smoDatabase.Views.Count + this.smoDatabase.StoredProcedures.Count + this.smoDatabase.UserDefinedFunctions.Count;
                                    await Task.Delay(1);
                                    this.BackupStartTicks = DateTime.Now.Ticks;
                                    // Keyed by table.Name with the default ordinal comparison, so
                                    // the lookup in the export loop must use the same unmodified
                                    // name.
                                    TableSizes = new Dictionary<string, int>();
                                    // A single-element array is reused so each Script call covers
                                    // exactly one object.
                                    UrnObjects = new Urn[1];
                                    // Awaiting RefreshLock between these allocations gives the
                                    // message loop a turn. None of these steps touches the
                                    // database.
                                    await this.RefreshLock();
                                    _Tables = new List<Microsoft.SqlServer.Management.Smo.Table>(200);
                                    await this.RefreshLock();
                                    _Views = new List<Microsoft.SqlServer.Management.Smo.View>(100);
                                    await this.RefreshLock();
                                    _Proc = new List<StoredProcedure>(25);
                                    await this.RefreshLock();
                                    _Func = new List<UserDefinedFunction>(10);
                                    await this.RefreshLock();
                                    // The connection is open only while rows are counted. It is
                                    // closed before archiving and reopened only around each
                                    // streamed table.
                                    this.Connection.Open();
                                    await this.RefreshLock();
                                    try
                                    {
                                        // During counting, totalRowCount collects the estimated
                                        // total in progress units. It is reset to zero before
                                        // archiving and then counts the units completed.
                                        totalRowCount = 0L;
                                        // A single counter is shared by all four enumeration
                                        // loops, so a partial batch of skipped tables carries over
                                        // into the views.
                                        sysSteps = 0;
                                        foreach (object tableObject in this.smoDatabase.Tables)
                                        {
                                            table = (Microsoft.SqlServer.Management.Smo.Table)tableObject;
                                            // Schema-qualified names starting with [sys] are
                                            // skipped without being listed. They only move the bar
                                            // forward in batches of ten.
                                            if (table.ToString().ToLower().StartsWith("[sys]"))
                                            {
                                                ++sysSteps;
                                                if (sysSteps >= 10)
                                                {
                                                    sysSteps = 0;
                                                    // A batch of ten skipped tables adds 200 (10 × 20).
                                                    // Any remainder under ten is covered when the bar is
                                                    // set to Maximum after the loops.
                                                    int newValue = this.progressBar2.Value + 200;
                                                    this.progressBar2.Value = Math.Min(this.progressBar2.Maximum, newValue);
                                                    await this.RefreshLock();
                                                    if (this.Abort)
                                                        return;
                                                }
                                                continue;
                                            }
                                            // Tables outside [sys] that SMO flags as system
                                            // objects are written to the console and not listed.
                                            // They still advance the bar by 20.
                                            if (!table.IsSystemObject)
                                            {
                                                // List order is the SMO enumeration order, and that
                                                // becomes the order of the entries in the archive.
                                                _Tables.Add(table);
                                                // Progress is counted in units. Each object to be
                                                // scripted adds 15000, and each data row adds 3: one
                                                // when it is read and two when it is written to XML.
                                                // A table with 1000 rows therefore weighs 15000 +
                                                // 3000 = 18000 units.
                                                totalRowCount += 15000L;
                                                // This exclusion filter must stay identical to the
                                                // one in the export loop. Excluded tables still get
                                                // their script, and their 15000 units, but no rows
                                                // are counted. dsyslogin never gets its data
                                                // counted.
                                                if (!(table.Name.ToLower() == "dsyslogin") && (!(table.Name.ToLower() == "dsyskey") || this.chkUserdata.Checked) && (!(table.Name.ToLower() == "dxlog") || this.chkLog.Checked) && (!(table.Name.ToLower() == "dxbtr") || this.chkBtr.Checked) && (!table.Name.ToLower().StartsWith("statlog") || this.chkStat.Checked))
                                                {
                                                    // The name is bracket-quoted with "]" doubled. It
                                                    // has no schema, so SQL Server resolves it against
                                                    // the connection's default schema.
                                                    string cmdText = "SELECT Count(*) From [" + table.Name.Replace("]", "]]") + "]";
                                                    try
                                                    {
                                                        // The counting command keeps SqlCommand's default
                                                        // timeout of 30 seconds, unlike the one-piece load
                                                        // below, which has no limit.
                                                        cmd = new SqlCommand(cmdText, this.Connection);
                                                        try
                                                        {
                                                            // A null scalar counts as 0 rows.
                                                            int? nullable = (int?)await cmd.ExecuteScalarAsync();
                                                            int rowCount = nullable ?? 0;
                                                            // Only tables over 200000 rows, and any table named
                                                            // "Documents", are recorded here. The export loop
                                                            // streams these tables in chunks and loads every
                                                            // other table with a single Fill. Only the presence
                                                            // of the key matters later.
                                                            if (rowCount > 200000 || table.Name == "Documents")
                                                                TableSizes[table.Name] = rowCount;
                                                            totalRowCount += (long)rowCount;
                                                            totalRowCount += (long)rowCount * 2L;
                                                        }
                                                        finally
                                                        {
                                                            // Dispose runs whether or not the query throws.
                                                            cmd?.Dispose();
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // The original exception is kept as InnerException
                                                        // and the SQL text is added to the message. Nothing
                                                        // in this method catches it, so it passes through
                                                        // the finally blocks that close the connection and
                                                        // reset Locked.
                                                        throw new Exception("Cannot execute command: " + cmdText, ex);
                                                    }
                                                }
                                            }
                                            else
                                                Console.WriteLine(table.Owner);
                                            // The clamp keeps Value within Maximum, because
                                            // skipped-object batches can push it past the total.
                                            this.progressBar2.Value = Math.Min(this.progressBar2.Maximum, this.progressBar2.Value + 20);
                                            await this.RefreshLock();
                                            // No archive exists at this point, so returning here
                                            // deletes nothing. The outer finally closes the form
                                            // because Abort is true.
                                            if (this.Abort)
                                                return;
                                        }
                                        // Views share the skip counter but weigh 1 each, which
                                        // matches their share of progressBar2.Maximum.
                                        foreach (Microsoft.SqlServer.Management.Smo.View v in this.smoDatabase.Views)
                                        {
                                            // Views in the INFORMATION_SCHEMA schema are skipped
                                            // as well.
                                            string lower = v.ToString().ToLower();
                                            if (lower.StartsWith("[sys]") || lower.StartsWith("[information_schema]"))
                                            {
                                                ++sysSteps;
                                                if (sysSteps >= 10)
                                                {
                                                    sysSteps = 0;
                                                    // A batch of ten skipped views adds 10, one per
                                                    // view.
                                                    int newValue = this.progressBar2.Value + 10;
                                                    this.progressBar2.Value = Math.Min(this.progressBar2.Maximum, newValue);
                                                    await this.RefreshLock();
                                                    if (this.Abort)
                                                        return;
                                                }
                                                continue;
                                            }
                                            if (!v.IsSystemObject)
                                            {
                                                _Views.Add(v);
                                                // A view adds only its script weight. No data is
                                                // counted for views.
                                                totalRowCount += 15000L;
                                            }
                                            else
                                                Console.WriteLine(v.Owner);
                                            // PerformStep stops at Maximum, so this step needs no
                                            // clamp.
                                            this.progressBar2.PerformStep();
                                            await this.RefreshLock();
                                            if (this.Abort)
                                                return;
                                        }
                                        // Procedures follow the same pattern as views, without the
                                        // INFORMATION_SCHEMA test.
                                        foreach (StoredProcedure procedure in this.smoDatabase.StoredProcedures)
                                        {
                                            if (procedure.ToString().ToLower().StartsWith("[sys]"))
                                            {
                                                ++sysSteps;
                                                if (sysSteps >= 10)
                                                {
                                                    sysSteps = 0;
                                                    int newValue = this.progressBar2.Value + 10;
                                                    this.progressBar2.Value = Math.Min(this.progressBar2.Maximum, newValue);
                                                    await this.RefreshLock();
                                                    if (this.Abort)
                                                        return;
                                                }
                                                continue;
                                            }
                                            if (!procedure.IsSystemObject)
                                            {
                                                _Proc.Add(procedure);
                                                totalRowCount += 15000L;
                                            }
                                            else
                                                Console.WriteLine(procedure.Owner);
                                            this.progressBar2.PerformStep();
                                            await this.RefreshLock();
                                            if (this.Abort)
                                                return;
                                        }
                                        // Functions follow the same pattern as procedures and also
                                        // add 15000 units each.
                                        foreach (UserDefinedFunction function in this.smoDatabase.UserDefinedFunctions)
                                        {
                                            if (function.ToString().ToLower().StartsWith("[sys]"))
                                            {
                                                ++sysSteps;
                                                if (sysSteps >= 10)
                                                {
                                                    sysSteps = 0;
                                                    int newValue = this.progressBar2.Value + 10;
                                                    this.progressBar2.Value = Math.Min(this.progressBar2.Maximum, newValue);
                                                    await this.RefreshLock();
                                                    if (this.Abort)
                                                        return;
                                                }
                                                continue;
                                            }
                                            if (!function.IsSystemObject)
                                            {
                                                _Func.Add(function);
                                                totalRowCount += 15000L;
                                            }
                                            else
                                                Console.WriteLine(function.Owner);
                                            this.progressBar2.PerformStep();
                                            await this.RefreshLock();
                                            if (this.Abort)
                                                return;
                                        }
                                        // This covers the skipped objects that never completed a
                                        // batch of ten.
                                        this.progressBar2.Value = this.progressBar2.Maximum;
                                        await this.RefreshLock();
                                        // One bar step equals 10000 units. The +1 keeps Maximum at
                                        // least 1 when nothing is counted. Example: 3 tables of
                                        // 1000 rows give 54000 units, so the Maximum is 6.
                                        this.progressBar1.Maximum = (int)(totalRowCount / 10000L) + 1;
                                    }
                                    finally
                                    {
                                        // This runs even when counting throws or returns on abort,
                                        // so the connection is closed once this block is left.
                                        this.Connection.Close();
                                    }
                                    try
                                    {
                                        // Every entry below goes into this one archive at Dest.
                                        // Entry names are the object name plus .sql, .xml, .N.xml,
                                        // .view or .proc.
                                        using (Zip zip = new Zip())
                                        {
                                            zip.Create(this.Dest);
                                            // The completed units use the same weights as the
                                            // estimate, so the bar ends near Maximum if the data
                                            // has not changed since counting.
                                            totalRowCount = 0L;
                                            this.progressBar1.Style = ProgressBarStyle.Blocks;
                                            // While archiving, progress shows only on progressBar1
                                            // and in the object label.
                                            this.progressBar2.Visible = false;
                                            // Tables are archived in the order collected during
                                            // counting. Each table gets its .sql entry before any
                                            // of its data.
                                            foreach (Microsoft.SqlServer.Management.Smo.Table _Table in _Tables)
                                            {
                                                table = _Table;
                                                this.lblActualObject.Text = table.Name;
                                                await this.RefreshLock();
                                                try
                                                {
                                                    UrnObjects[0] = table.Urn;
                                                    // Script runs synchronously for one object. The
                                                    // RefreshLock calls around it are the only points
                                                    // where input is processed.
                                                    StringCollection stringCollection = this.smoScripter.Script(UrnObjects);
                                                    StringBuilder stringBuilder = new StringBuilder();
                                                    foreach (string str in stringCollection)
                                                        stringBuilder.AppendLine(str);
                                                    // Encoding.UTF8.GetBytes emits no byte order mark,
                                                    // so the entry holds plain UTF-8 text.
                                                    byte[] bytes = Encoding.UTF8.GetBytes(stringBuilder.ToString());

                                                    await zip.AddFileAsync(bytes, bytes.Length, table.Name + ".sql", null);
                                                    totalRowCount += 15000L;
                                                    // The division truncates: after one table, 15000
                                                    // units give a value of 1.
                                                    this.progressBar1.Value = (int)(totalRowCount / 10000L);
                                                    await this.RefreshLock();
                                                    // An abort here returns through the finally below,
                                                    // which deletes the partial archive.
                                                    if (this.Abort)
                                                        return;
                                                    // The script is already in the archive at this
                                                    // point, so tables excluded here keep their
                                                    // structure but not their data.
                                                    if (table.Name.ToLower() == "dsyslogin"
                                                        || (table.Name.ToLower() == "dsyskey" && !this.chkUserdata.Checked)
                                                        || (table.Name.ToLower() == "dxlog" && !this.chkLog.Checked)
                                                        || (table.Name.ToLower() == "dxbtr" && !this.chkBtr.Checked)
                                                        || (table.Name.ToLower().StartsWith("statlog") && !this.chkStat.Checked))
                                                        continue;
                                                    // The same quoted name serves the schema query and
                                                    // the data query in both branches.
                                                    string quotedName = "[" + table.Name.Replace("]", "]]") + "]";
                                                    // Only presence in TableSizes matters. The out value
                                                    // is not used.
                                                    if (TableSizes.TryGetValue(table.Name, out index))
                                                    {
                                                        // Opened explicitly because ExecuteReaderAsync needs
                                                        // an open connection. The finally closes it again on
                                                        // success, abort or error.
                                                        this.Connection.Open();
                                                        try
                                                        {
                                                            // schemaTable acts as the row buffer for each chunk.
                                                            // Its columns come from FillSchema, not from the
                                                            // reader.
                                                            using (DataTable schemaTable = new DataTable())
                                                            {
                                                                schemaTable.TableName = table.Name;
                                                                using (SqlDataAdapter dataAdapter = new SqlDataAdapter("SELECT * FROM " + quotedName, this.Connection))
                                                                    dataAdapter.FillSchema(schemaTable, SchemaType.Mapped);
                                                                foreach (DataColumn column in (InternalDataCollectionBase)schemaTable.Columns)
                                                                {
                                                                    // With Unspecified mode, WriteXml writes DateTime
                                                                    // values without a time-zone offset.
                                                                    if (column.DataType == typeof(DateTime))
                                                                        column.DateTimeMode = DataSetDateTime.Unspecified;
                                                                }
                                                                using (SqlCommand command = new SqlCommand("SELECT * From " + quotedName, this.Connection))
                                                                {
                                                                    using (SqlDataReader reader = await command.ExecuteReaderAsync())
                                                                    {
                                                                        if (reader.HasRows)
                                                                        {
                                                                            // Rounds up to the next multiple of 10000. Example:
                                                                            // 123456 becomes 130000.
                                                                            long nextStep = (totalRowCount / 10000L + 1L) * 10000L;
                                                                            // sysSteps is reused here as the chunk number. Files
                                                                            // are named Table.1.xml, Table.2.xml and so on.
                                                                            sysSteps = 1;
                                                                            // count and size describe only the rows in the
                                                                            // current chunk and are reset after each flush.
                                                                            int count = 0;
                                                                            int size = 0;
                                                                            while (reader.Read())
                                                                            {
                                                                                DataRow row = schemaTable.NewRow();
                                                                                // Values are copied by position, which relies on
                                                                                // both SELECT * queries returning the columns in the
                                                                                // same order. Example: a row holding a 10-character
                                                                                // string, an int and a DBNull adds 10 + 4 + 4 = 18
                                                                                // to size.
                                                                                for (int i = 0; i < reader.FieldCount; ++i)
                                                                                {
                                                                                    row[i] = reader[i];
                                                                                    // Rough size estimate for one row: strings count
                                                                                    // their characters, byte arrays their length, Guid
                                                                                    // 16 and long 8. Every other value counts 4, DBNull
                                                                                    // included.
                                                                                    if (row[i].GetType() == typeof(string))
                                                                                        size += ((string)row[i]).Length;
                                                                                    else if (row[i].GetType() == typeof(byte[]))
                                                                                        size += ((byte[])row[i]).Length;
                                                                                    else if (row[i].GetType() == typeof(Guid))
                                                                                        size += 16;
                                                                                    else if (row[i].GetType() == typeof(long))
                                                                                        size += 8;
                                                                                    else
                                                                                        size += 4;
                                                                                }
                                                                                schemaTable.Rows.Add(row);
                                                                                // count++ compares the value before the increment,
                                                                                // so a chunk is flushed once it holds 200002 rows or
                                                                                // the estimated size passes 50000000. A 450000-row
                                                                                // table ends up as .1 and .2 with 200002 rows each
                                                                                // and .3 with 49996 rows.
                                                                                if (count++ > 200000 || size > 50000000)
                                                                                {
                                                                                    // Program.ms is a shared stream. It is truncated
                                                                                    // before each write so no bytes from the previous
                                                                                    // chunk remain, and it is rewound before
                                                                                    // AddFileAsync so the archive reads it from the
                                                                                    // start.
                                                                                    Program.ms.Position = 0L;
                                                                                    Program.ms.SetLength(0L);
                                                                                    schemaTable.WriteXml((Stream)Program.ms, XmlWriteMode.WriteSchema);
                                                                                    totalRowCount += (long)(schemaTable.Rows.Count * 2);
                                                                                    if (totalRowCount > nextStep)
                                                                                    {
                                                                                        this.progressBar1.Value = (int)(totalRowCount / 10000L);
                                                                                        // A flush can move the count past several steps at
                                                                                        // once, so the next step is recomputed rather than
                                                                                        // incremented.
                                                                                        nextStep = (totalRowCount / 10000L + 1L) * 10000L;
                                                                                    }
                                                                                    Program.ms.Position = 0L;
                                                                                    await zip.AddFileAsync(Program.ms, table.Name + "." + sysSteps.ToString() + ".xml", null);
                                                                                    // Clear drops the rows but keeps the columns, so
                                                                                    // every chunk file carries the same schema.
                                                                                    schemaTable.Clear();
                                                                                    ++sysSteps;
                                                                                    count = 0;
                                                                                    size = 0;
                                                                                }
                                                                                // One unit per row read, on top of the two added
                                                                                // when its chunk is written.
                                                                                ++totalRowCount;
                                                                                if (totalRowCount > nextStep)
                                                                                {
                                                                                    this.progressBar1.Value = (int)(totalRowCount / 10000L);
                                                                                    // RefreshLock is awaited only when a step boundary
                                                                                    // is crossed, roughly every 10000 units, so most
                                                                                    // rows are read without yielding.
                                                                                    await this.RefreshLock();
                                                                                    // Advances one step at a time while rows arrive one
                                                                                    // by one.
                                                                                    nextStep += 10000L;
                                                                                }
                                                                                // An abort stops reading at once. The return below
                                                                                // skips the final chunk, and the outer finally
                                                                                // deletes the archive.
                                                                                if (this.Abort)
                                                                                    break;
                                                                            }
                                                                            if (this.Abort)
                                                                                return;
                                                                            // Rows left after the last flush become the final
                                                                            // chunk. Without any flush the whole table is chunk
                                                                            // 1. When the reader has no rows at all, no XML file
                                                                            // is written for the table.
                                                                            if (count > 0)
                                                                            {
                                                                                Program.ms.Position = 0L;
                                                                                Program.ms.SetLength(0L);
                                                                                schemaTable.WriteXml((Stream)Program.ms, XmlWriteMode.WriteSchema);
                                                                                totalRowCount += (long)(schemaTable.Rows.Count * 2);
                                                                                if (totalRowCount > nextStep)
                                                                                {
                                                                                    this.progressBar1.Value = (int)(totalRowCount / 10000L);
                                                                                    nextStep = (totalRowCount / 10000L + 1L) * 10000L;
                                                                                }
                                                                                Program.ms.Position = 0L;
                                                                                await zip.AddFileAsync(Program.ms, table.Name + "." + sysSteps.ToString() + ".xml", null);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        finally
                                                        {
                                                            // Fill leaves a connection in the state it found it,
                                                            // so closing here keeps the one-piece branch working
                                                            // for the next table.
                                                            this.Connection.Close();
                                                        }
                                                        if (this.Abort)
                                                            return;
                                                    }
                                                    else
                                                    {
                                                        DataTable schemaTable;
                                                        // Tables not recorded in TableSizes are loaded in
                                                        // one piece and written as Table.xml. An empty table
                                                        // still yields a file containing only the schema.
                                                        using (schemaTable = new DataTable())
                                                        {
                                                            using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("SELECT * FROM " + quotedName, this.Connection))
                                                            {
                                                                schemaTable.TableName = table.Name;
                                                                // CommandTimeout 0 means no time limit for loading a
                                                                // whole table. Fill opens and closes the closed
                                                                // connection itself.
                                                                sqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                                                sqlDataAdapter.Fill(schemaTable);
                                                            }
                                                            // Fill is synchronous and blocks the UI for the
                                                            // whole load. This await is the first chance to
                                                            // handle an abort click.
                                                            await this.RefreshLock();
                                                            if (this.Abort)
                                                                return;
                                                            Program.ms.Position = 0L;
                                                            Program.ms.SetLength(0L);
                                                            schemaTable.WriteXml((Stream)Program.ms, XmlWriteMode.WriteSchema);
                                                            await this.RefreshLock();
                                                            if (this.Abort)
                                                                return;
                                                            // Only the two write units per row are added here.
                                                            // The read unit included in the estimate is not, and
                                                            // the bar is set to Maximum after the loops.
                                                            totalRowCount += (long)(schemaTable.Rows.Count * 2);
                                                            this.progressBar1.Value = (int)(totalRowCount / 10000L);
                                                            Program.ms.Position = 0L;
                                                            await zip.AddFileAsync(Program.ms, table.Name + ".xml", null);
                                                            if (this.Abort)
                                                                return;
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // The error box is modal. Abort is set before Close
                                                    // so FormClosing lets the close through, and because
                                                    // Abort stays true, the finally below deletes the
                                                    // archive. DialogResult Cancel makes
                                                    // ShowBackupDialog return false.
                                                    frmErrorBox.ShowDialog((Control)this, ErrorNums.Unknown, this.Text, ex);
                                                    this.DialogResult = DialogResult.Cancel;
                                                    this.Abort = true;
                                                    this.Close();
                                                }
                                            }
                                            // Views get no data entry, only their script, stored
                                            // with the .view extension.
                                            foreach (Microsoft.SqlServer.Management.Smo.View _View in _Views)
                                            {
                                                this.lblActualObject.Text = _View.Name;
                                                await this.RefreshLock();
                                                try
                                                {
                                                    UrnObjects[0] = _View.Urn;
                                                    StringCollection stringCollection = this.smoScripter.Script(UrnObjects);
                                                    StringBuilder stringBuilder = new StringBuilder();
                                                    foreach (string str in stringCollection)
                                                    {
                                                        // Only batches whose first 100 characters, trimmed
                                                        // and lower-cased, begin with "create view " are
                                                        // kept. Other batches from the scripter are dropped.
                                                        // Table scripts keep every batch.
                                                        if ((str.Length > 100 ? str.Substring(0, 100) : str).Trim().ToLower().StartsWith("create view "))
                                                            stringBuilder.AppendLine(str);
                                                    }
                                                    byte[] bytes = Encoding.UTF8.GetBytes(stringBuilder.ToString());
                                                    await zip.AddFileAsync(bytes, bytes.Length, _View.Name + ".view", null);
                                                    totalRowCount += 15000L;
                                                    this.progressBar1.Value = (int)(totalRowCount / 10000L);
                                                    await this.RefreshLock();
                                                    if (this.Abort)
                                                        return;
                                                }
                                                catch (Exception ex)
                                                {
                                                    frmErrorBox.ShowDialog((Control)this, ErrorNums.Unknown, this.Text, ex);
                                                    // The same error handling as for tables: the
                                                    // message, Cancel, Abort, then Close.
                                                    this.DialogResult = DialogResult.Cancel;
                                                    this.Abort = true;
                                                    this.Close();
                                                }
                                            }
                                            foreach (StoredProcedure p in _Proc)
                                            {
                                                this.lblActualObject.Text = p.Name;
                                                await this.RefreshLock();
                                                try
                                                {
                                                    UrnObjects[0] = p.Urn;
                                                    StringCollection stringCollection = this.smoScripter.Script(UrnObjects);
                                                    StringBuilder stringBuilder = new StringBuilder();
                                                    foreach (string str in stringCollection)
                                                    {
                                                        // Only batches that start with "create procedure "
                                                        // are kept. The shorter keyword "create proc " does
                                                        // not match.
                                                        if ((str.Length > 100 ? str.Substring(0, 100) : str).Trim().ToLower().StartsWith("create procedure "))
                                                            stringBuilder.AppendLine(str);
                                                    }
                                                    byte[] bytes = Encoding.UTF8.GetBytes(stringBuilder.ToString());
                                                    // Procedures are stored with the .proc extension and
                                                    // get no data entry.
                                                    await zip.AddFileAsync(bytes, bytes.Length, p.Name + ".proc", null);
                                                    totalRowCount += 15000L;
                                                    this.progressBar1.Value = (int)(totalRowCount / 10000L);
                                                    await this.RefreshLock();
                                                    if (this.Abort)
                                                        return;
                                                }
                                                catch (Exception ex)
                                                {
                                                    frmErrorBox.ShowDialog((Control)this, ErrorNums.Unknown, this.Text, ex);
                                                    this.DialogResult = DialogResult.Cancel;
                                                    this.Abort = true;
                                                    this.Close();
                                                }
                                            }
                                            foreach (UserDefinedFunction udf in _Func)
                                            {
                                                this.lblActualObject.Text = udf.Name;
                                                await this.RefreshLock();
                                                try
                                                {
                                                    UrnObjects[0] = udf.Urn;
                                                    StringCollection stringCollection = this.smoScripter.Script(UrnObjects);
                                                    StringBuilder stringBuilder = new StringBuilder();
                                                    foreach (string str in stringCollection)
                                                    {
                                                        // Only batches that start with "create function "
                                                        // are kept, using the same 100-character prefix
                                                        // test.
                                                        if ((str.Length > 100 ? str.Substring(0, 100) : str).Trim().ToLower().StartsWith("create function "))
                                                            stringBuilder.AppendLine(str);
                                                    }
                                                    byte[] bytes = Encoding.UTF8.GetBytes(stringBuilder.ToString());

                                                    // Functions are stored with the .proc extension, the
                                                    // same as stored procedures.
                                                    await zip.AddFileAsync(bytes, bytes.Length, udf.Name + ".proc", null);
                                                    totalRowCount += 15000L;
                                                    this.progressBar1.Value = (int)(totalRowCount / 10000L);
                                                    await this.RefreshLock();
                                                    if (this.Abort)
                                                        return;
                                                }
                                                catch (Exception ex)
                                                {
                                                    frmErrorBox.ShowDialog((Control)this, ErrorNums.Unknown, this.Text, ex);
                                                    this.DialogResult = DialogResult.Cancel;
                                                    this.Abort = true;
                                                    this.Close();
                                                }
                                            }
                                        }
                                        // Cleared only when all loops have completed. From here
                                        // on, the abort button's caption, not running, decides
                                        // what it does.
                                        this.running = false;
                                    }
                                    finally
                                    {
                                        // The Zip is disposed before this point. On abort or error
                                        // the partial archive is deleted. On success its path
                                        // moves to backupFile for the Close button.
                                        if (this.Abort)
                                            File.Delete(this.Dest);
                                        else
                                        {
                                            this.backupFile = this.Dest;
                                            this.Dest = (string)null;
                                        }
                                    }
                                    // Set explicitly because the completed units can fall short of
                                    // the estimate.
                                    this.progressBar1.Value = this.progressBar1.Maximum;
                                    // AutoSize is turned off so the button keeps its size when its
                                    // caption changes.
                                    this.btnAbort.AutoSize = false;
                                    // btnAbort_Click compares against this text to tell a finished
                                    // backup from a running one.
                                    this.btnAbort.Text = CommonTranslations.Close;
                                    // Example: 3725 seconds give TotalHours of about 1.03, cast to
                                    // 1, with mm 02 and ss 05, which is shown as 1:02:05.
                                    timeSpan = new TimeSpan(DateTime.Now.Ticks - this.BackupStartTicks);
                                    // TotalHours is cast to int, so a run over 24 hours shows for
                                    // example 25:03:07 rather than wrapping around.
                                    this.lblActualObject.Text = this.Translate("ScriptBackupCreatedIn", "Skript-Backup erstellt in") + string.Format(" {0}:{1}:{2}", (object)(int)timeSpan.TotalHours, (object)timeSpan.ToString("mm"), (object)timeSpan.ToString("ss"));
                                }
                                finally
                                {
                                    // A finished run leaves Abort false, so the form stays open
                                    // with its Close button. Any path that set Abort closes the
                                    // form here.
                                    if (this.Abort)
                                        this.Close();
                                }
                            }
                            finally
                            {
                                // DsysLogin still refers to this run's login object here, because
                                // the using block that disposes it has not ended yet.
                                if (this.DsysLogin != null)
                                    this.DsysLogin.Locked = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Designer code sets Checked before attaching this handler, so the handler does not run at
        /// start and the warning begins hidden.
        /// </summary>
        private void chkUserdata_CheckedChanged(object sender, EventArgs e)
        {
            // The warning shows while key data is excluded.
            this.lblWarning.Visible = !this.chkUserdata.Checked;
        }

        /// <summary>
        /// Three states: after success it closes with OK and can open the folder; when idle it
        /// closes; while running it only requests an abort, and the loop finishes the shutdown.
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            // Matches only after a successful run, because that is the only place in this form
            // where the caption is changed to this text.
            if (this.btnAbort.Text == CommonTranslations.Close)
            {
                // chkOpenDir starts checked in the designer.
                if (this.chkOpenDir.Checked)
                    RwExplorer.Explorer.OpenFolderAndSelectItem(this.backupFile);
                this.DialogResult = DialogResult.OK;
                this.Abort = true;
                this.Close();
            }
            else if (!this.running)
            {
                // With nothing in progress, before or after a run, the form closes at once.
                this.Abort = true;
                this.Close();
            }
            else
            {
                // The button is disabled so a second click cannot repeat the request. The export
                // loop closes the form at its next Abort check.
                this.btnAbort.Enabled = false;
                this.Abort = true;
            }
        }

        /// <summary>
        /// Disposes the designer components first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. tableLayoutPanel2 holds the database and destination rows, the
        /// content-options group, and tableLayoutPanel1. tableLayoutPanel1 in turn holds both
        /// progress bars, the object label, a separator panel, the Start and Abort buttons, and the
        /// open-folder option.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBackup));
            this.progressBar1 = new RwProgressBar();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.btnStart = new Button();
            this.btnAbort = new Button();
            this.progressBar2 = new ProgressBar();
            this.chkOpenDir = new CheckBox();
            this.panel1 = new Panel();
            this.lblActualObject = new Label();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblDatabase = new Label();
            this.lblDest = new Label();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.chkUserdata = new CheckBox();
            this.chkLog = new CheckBox();
            this.chkBtr = new CheckBox();
            this.chkStat = new CheckBox();
            this.lblWarning = new Label();
            this.txtDatabase = new TextBox();
            this.txtDest = new TextBox();
            this.chkRest = new CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanel1.SetColumnSpan((Control)this.progressBar1, 2);
            this.progressBar1.Dock = DockStyle.Fill;
            this.progressBar1.Location = new Point(3, 3);
            this.progressBar1.MarqueeColor = Color.Gray;
            this.progressBar1.MarqueeImage = (Image)resources.GetObject("progressBar1.MarqueeImage");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(588, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 0;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel2.SetColumnSpan((Control)this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add((Control)this.tableLayoutPanel4, 1, 4);
            this.tableLayoutPanel1.Controls.Add((Control)this.progressBar1, 0, 0);
            this.tableLayoutPanel1.Controls.Add((Control)this.progressBar2, 0, 1);
            this.tableLayoutPanel1.Controls.Add((Control)this.chkOpenDir, 0, 5);
            this.tableLayoutPanel1.Controls.Add((Control)this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add((Control)this.lblActualObject, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 248);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Size = new Size(594, 131);
            this.tableLayoutPanel1.TabIndex = 5;
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel4.Controls.Add((Control)this.btnStart, 0, 0);
            this.tableLayoutPanel4.Controls.Add((Control)this.btnAbort, 1, 0);
            this.tableLayoutPanel4.Location = new Point(381, 73);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
            this.tableLayoutPanel4.Size = new Size(210, 35);
            this.tableLayoutPanel4.TabIndex = 3;
            this.btnStart.AutoSize = true;
            this.btnStart.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnStart.Dock = DockStyle.Fill;
            this.btnStart.Enabled = false;
            this.btnStart.Location = new Point(3, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Padding = new Padding(30, 3, 30, 3);
            this.btnStart.Size = new Size(99, 29);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.btnAbort.AutoSize = true;
            this.btnAbort.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnAbort.Dock = DockStyle.Fill;
            this.btnAbort.Location = new Point(108, 3);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Padding = new Padding(3);
            this.btnAbort.Size = new Size(99, 29);
            this.btnAbort.TabIndex = 6;
            this.btnAbort.Text = "Abbrechen";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new EventHandler(this.btnAbort_Click);
            this.tableLayoutPanel1.SetColumnSpan((Control)this.progressBar2, 2);
            this.progressBar2.Dock = DockStyle.Fill;
            this.progressBar2.Location = new Point(3, 32);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new Size(588, 8);
            this.progressBar2.Step = 1;
            this.progressBar2.TabIndex = 1;
            this.chkOpenDir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkOpenDir.AutoSize = true;
            this.chkOpenDir.Checked = true;
            this.chkOpenDir.CheckState = CheckState.Checked;
            this.tableLayoutPanel1.SetColumnSpan((Control)this.chkOpenDir, 2);
            this.chkOpenDir.Location = new Point(355, 111);
            this.chkOpenDir.Margin = new Padding(3, 0, 9, 0);
            this.chkOpenDir.Name = "chkOpenDir";
            this.chkOpenDir.RightToLeft = RightToLeft.Yes;
            this.chkOpenDir.Size = new Size(230, 17);
            this.chkOpenDir.TabIndex = 4;
            this.chkOpenDir.Text = "Ziel-Verzeichnis nach demSchließen öffnen";
            this.chkOpenDir.UseVisualStyleBackColor = true;
            this.panel1.BackColor = SystemColors.ControlDark;
            this.tableLayoutPanel1.SetColumnSpan((Control)this.panel1, 2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 66);
            this.panel1.MinimumSize = new Size(100, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(588, 1);
            this.panel1.TabIndex = 5;
            this.lblActualObject.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan((Control)this.lblActualObject, 2);
            this.lblActualObject.Location = new Point(3, 43);
            this.lblActualObject.Name = "lblActualObject";
            this.lblActualObject.Size = new Size(68, 13);
            this.lblActualObject.TabIndex = 2;
            this.lblActualObject.Text = "Berechnen...";
            this.lblActualObject.Visible = false;
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel2.Controls.Add((Control)this.lblDatabase, 0, 0);
            this.tableLayoutPanel2.Controls.Add((Control)this.tableLayoutPanel1, 0, 4);
            this.tableLayoutPanel2.Controls.Add((Control)this.lblDest, 0, 1);
            this.tableLayoutPanel2.Controls.Add((Control)this.groupBox1, 0, 3);
            this.tableLayoutPanel2.Controls.Add((Control)this.txtDatabase, 1, 0);
            this.tableLayoutPanel2.Controls.Add((Control)this.txtDest, 1, 1);
            this.tableLayoutPanel2.Location = new Point(15, 15);
            this.tableLayoutPanel2.MinimumSize = new Size(600, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(600, 382);
            this.tableLayoutPanel2.TabIndex = 0;
            this.lblDatabase.Anchor = AnchorStyles.Left;
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.Location = new Point(3, 6);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new Size(63, 13);
            this.lblDatabase.TabIndex = 0;
            this.lblDatabase.Text = "Datenbank:";
            this.lblDest.Anchor = AnchorStyles.Left;
            this.lblDest.AutoSize = true;
            this.lblDest.Location = new Point(3, 32);
            this.lblDest.Name = "lblDest";
            this.lblDest.Size = new Size(67, 13);
            this.lblDest.TabIndex = 2;
            this.lblDest.Text = "Backup Ziel:";
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.SetColumnSpan((Control)this.groupBox1, 2);
            this.groupBox1.Controls.Add((Control)this.tableLayoutPanel3);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 64);
            this.groupBox1.Margin = new Padding(3, 12, 3, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(9);
            this.groupBox1.Size = new Size(594, 172);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Inhalt:";
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel3.Controls.Add((Control)this.chkUserdata, 0, 0);
            this.tableLayoutPanel3.Controls.Add((Control)this.chkLog, 0, 2);
            this.tableLayoutPanel3.Controls.Add((Control)this.chkBtr, 0, 3);
            this.tableLayoutPanel3.Controls.Add((Control)this.chkStat, 0, 4);
            this.tableLayoutPanel3.Controls.Add((Control)this.lblWarning, 0, 1);
            this.tableLayoutPanel3.Controls.Add((Control)this.chkRest, 0, 5);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(9, 22);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.Size = new Size(576, 141);
            this.tableLayoutPanel3.TabIndex = 0;
            this.chkUserdata.AutoSize = true;
            this.chkUserdata.Checked = true;
            this.chkUserdata.CheckState = CheckState.Checked;
            this.chkUserdata.Location = new Point(3, 3);
            this.chkUserdata.Name = "chkUserdata";
            this.chkUserdata.Size = new Size(237, 17);
            this.chkUserdata.TabIndex = 0;
            this.chkUserdata.Text = "Personenbezogene Daten (Crypto-Schlüssel)";
            this.chkUserdata.UseVisualStyleBackColor = true;
            this.chkUserdata.CheckedChanged += new EventHandler(this.chkUserdata_CheckedChanged);
            this.chkLog.AutoSize = true;
            this.chkLog.Checked = true;
            this.chkLog.CheckState = CheckState.Checked;
            this.chkLog.Location = new Point(3, 52);
            this.chkLog.Name = "chkLog";
            this.chkLog.Size = new Size(62, 17);
            this.chkLog.TabIndex = 2;
            this.chkLog.Text = "Loguch";
            this.chkLog.UseVisualStyleBackColor = true;
            this.chkBtr.AutoSize = true;
            this.chkBtr.Checked = true;
            this.chkBtr.CheckState = CheckState.Checked;
            this.chkBtr.Location = new Point(3, 75);
            this.chkBtr.Name = "chkBtr";
            this.chkBtr.Size = new Size(102, 17);
            this.chkBtr.TabIndex = 3;
            this.chkBtr.Text = "Betriebsstunden";
            this.chkBtr.UseVisualStyleBackColor = true;
            this.chkStat.AutoSize = true;
            this.chkStat.Checked = true;
            this.chkStat.CheckState = CheckState.Checked;
            this.chkStat.Location = new Point(3, 98);
            this.chkStat.Name = "chkStat";
            this.chkStat.Size = new Size(90, 17);
            this.chkStat.TabIndex = 4;
            this.chkStat.Text = "Statistikdaten";
            this.chkStat.UseVisualStyleBackColor = true;
            this.lblWarning.AutoSize = true;
            this.lblWarning.ForeColor = Color.FromArgb(192, 0, 0);
            this.lblWarning.Location = new Point(23, 23);
            this.lblWarning.Margin = new Padding(23, 0, 3, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new Size(471, 26);
            this.lblWarning.TabIndex = 1;
            this.lblWarning.Text = "Achtung! Der Crypro-Schlüssel kann nicht wiederhergestellt werden!\r\nOhne Crypto-Schlüssel kann die Datenbank nur zu Test- und Debug-Zwecken verwendet werden.";
            this.lblWarning.Visible = false;
            this.txtDatabase.Dock = DockStyle.Fill;
            this.txtDatabase.Location = new Point(76, 3);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.ReadOnly = true;
            this.txtDatabase.Size = new Size(521, 20);
            this.txtDatabase.TabIndex = 1;
            this.txtDest.Dock = DockStyle.Fill;
            this.txtDest.Location = new Point(76, 29);
            this.txtDest.Name = "txtDest";
            this.txtDest.ReadOnly = true;
            this.txtDest.Size = new Size(521, 20);
            this.txtDest.TabIndex = 3;
            this.chkRest.AutoSize = true;
            this.chkRest.Checked = true;
            this.chkRest.CheckState = CheckState.Checked;
            this.chkRest.Enabled = false;
            this.chkRest.Location = new Point(3, 121);
            this.chkRest.Name = "chkRest";
            this.chkRest.Size = new Size(89, 17);
            this.chkRest.TabIndex = 5;
            this.chkRest.Text = "Übrige Daten";
            this.chkRest.UseVisualStyleBackColor = true;
            this.AcceptButton = (IButtonControl)this.btnStart;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(930, 568);
            this.Controls.Add((Control)this.tableLayoutPanel2);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = nameof(frmBackup);
            this.Padding = new Padding(12);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Skript-Backup erstellen...";
            this.FormClosing += new FormClosingEventHandler(this.frmBackup_FormClosing);
            this.Shown += new EventHandler(this.frmBackup_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
