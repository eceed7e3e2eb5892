/*
 * Exports service calls to an Excel worksheet, either those in a chosen date range or only the
 * open ones. The constructor turns the incoming start and end times into radio-button and picker
 * states. FilterStart and FilterEnd turn those states back into query bounds. btnOK_Click opens
 * Excel, takes headers from the grid's columns, counts the matching rows, loads them in batches of
 * 1000 and writes one sheet row per loaded row through Format and its lookup helpers. The xlApp
 * field is the shared state: it is non-null while an export runs, and both Cancel and FormClosing
 * abort Excel in that time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using SynoTix;
using MekmSession;
using IxleRia.SolreLin;
using MEKM3;
using MEKM3;
using System.Globalization;
using MEKM3.Properties;
using AlroLor;

namespace MEKM3
{
    /// <summary>
    /// Dialog that exports the service calls behind a grid to an Excel sheet, either in a date
    /// range or only the open ones. The exported columns and their order come from the grid's
    /// visible, data-bound columns.
    /// </summary>
    public class frmCenterServiceCallExportToExcel : MekmTranslator.TransForm
    {
        /// <summary>
        /// Set only inside the constructor while it assigns the pickers, and read by the two
        /// ValueChanged handlers.
        /// </summary>
        private bool InitRunning;

        /// <summary>
        /// Supplies the SessionID that every count and load query in btnOK_Click is scoped to.
        /// </summary>
        private MekmSession.Session session;
        private bool LocalAdminMode;
        /// <summary>
        /// Assigned by the using statement in btnOK_Click and used there only for the two row
        /// counts; the batches are loaded through a different adapter on Database.
        /// </summary>
        private ValsaRa.DataSetDxServiceCallTableAdapters.DxServiceCallViewTableAdapter taServiceCallView;
        private ctrlModulCenterServiceCall ctrlCenterServiceCall;
        private Guid lastModulID = Guid.Empty;
        /// <summary>
        /// Null while idle; btnOK_Click assigns it once Excel has started and clears it at the end,
        /// and btnCancel_Click and FormClosing test it to decide whether to abort Excel.
        /// </summary>
        private xlApplication xlApp = null;
        /// <summary>
        /// The grid whose visible, data-bound columns define the sheet's columns; its columns are
        /// matched by index against those of ctrlCenterServiceCall in Format.
        /// </summary>
        private IxleRia.RwDataGridView.RwDataGridView dgv = null;
        /// <summary>
        /// Cache for the configured Modules column name; it stays null until GetBaujahr first finds
        /// a module row.
        /// </summary>
        private string ModulFieldBaujahr;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private Button btnCancel;
        private Button btnOK;
        private GroupBox groupStart;
        private TableLayoutPanel tableLayoutPanel1;
        private RadioButton optStartAll;
        private RadioButton optStartDate;
        private GroupBox groupEnd;
        private TableLayoutPanel tableLayoutPanel2;
        private RadioButton optEndAll;
        private RadioButton optEndDate;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private ProgressBar progressBarExport;
        private ctrlDateTimePickerAutoSize dtpStart;
        private ctrlDateTimePickerAutoSize dtpEnd;
        private ProgressBar progressBarLoad;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox groupProgress;
        private TableLayoutPanel tableLayoutPanel6;
        private Label lblLoad;
        private Label lblExport;
        /// <summary>
        /// Provides the connection string, the lookup tables used by Format and the adapter that
        /// loads the batches.
        /// </summary>
        private MEKM3.Mekm3Sql Database;
        private GroupBox groupFilter;
        private CheckBox chkUseFilter;
        private TableLayoutPanel tableLayoutPanel8;
        private GroupBox groupRunningOrdersOnly;
        private TableLayoutPanel tableLayoutPanel5;
        private CheckBox chkOpenServiceCallsOnly;


        /// <summary>
        /// Builds the controls and translations only; Database, session and dgv stay unset with
        /// this constructor.
        /// </summary>
        public frmCenterServiceCallExportToExcel()
        {
            this.InitializeComponent();
            this.Translate();
            // Uses the same key and default text as the error box titles in btnOK_Click.
            this.Translate("CenterServiceCallExportError", "ServiceCall-Zentrale Export nach Excel");
        }


        /// <summary>
        /// EndTime is exclusive, so the picker shows the day before it as the last included day. A
        /// StartTime of Globals.NullDate or an EndTime of Globals.MaxDate or DateTime.MaxValue
        /// selects the open-ended option, and the picker then shows today.
        /// </summary>
        public frmCenterServiceCallExportToExcel(MEKM3.Mekm3Sql Database, Session session, bool RunningOrdersOnly, bool LocalAdminMode, DateTime StartTime, DateTime EndTime, ctrlModulCenterServiceCall ctrlCenterServiceCall, IxleRia.RwDataGridView.RwDataGridView dgv)
        {
            this.InitializeComponent();
            this.Translate();

            this.ctrlCenterServiceCall = ctrlCenterServiceCall;
            this.LocalAdminMode = LocalAdminMode;
            this.dgv = dgv;
            this.groupFilter.Visible = false;

            try
            {
                this.Database = Database;
                this.session = session;

                // Setting the pickers below may raise ValueChanged; while this flag is set, those
                // handlers leave the radio buttons alone, so the option chosen here is kept.
                InitRunning = true;

                // Only an exact match with Globals.NullDate means an open start; any other value
                // is cut to its date by .Date.
                if (StartTime == Globals.NullDate)
                {
                    optStartAll.Checked = true;
                    dtpStart.SetValueBetweenMinMax(DateTime.Today);
                }
                else
                {
                    optStartDate.Checked = true;
                    dtpStart.SetValueBetweenMinMax(StartTime.Date);
                }

                if (EndTime == Globals.MaxDate || EndTime == DateTime.MaxValue)
                {
                    optEndAll.Checked = true;
                    dtpEnd.SetValueBetweenMinMax(DateTime.Today);
                }
                else
                {
                    // With a time part the day is cut: an EndTime of day N at 14:30 shows day N-1,
                    // and FilterEnd then returns midnight of day N, so the hours after midnight of
                    // day N fall outside the range.
                    optEndDate.Checked = true;
                    // An exclusive end at midnight of day N shows as day N-1 here; FilterEnd adds
                    // the day back.
                    dtpEnd.SetValueBetweenMinMax(EndTime.Date.AddDays(-1));
                }

                // Setting this to true raises CheckedChanged, which disables the date groups.
                chkOpenServiceCallsOnly.Checked = RunningOrdersOnly;
            }
            finally
            {
                // Resetting the flag in finally means later user changes to the pickers still
                // select the dated options, even if an assignment above throws.
                InitRunning = false;
            }
        }


        /// <summary>
        /// Read again for every count and batch query; the date groups are disabled during the run,
        /// so all queries see the same value.
        /// </summary>
        private DateTime FilterStart
        {
            get
            {
                if (optStartAll.Checked)
                    return Globals.NullDate;
                else
                    return dtpStart.Value;
            }
        }


        /// <summary>
        /// The picker day is inclusive, so the query gets midnight of the following day as an
        /// exclusive bound.
        /// </summary>
        private DateTime FilterEnd
        {
            get
            {
                // Example: picker day N gives midnight of day N+1, so every time on day N is
                // included.
                if (optEndAll.Checked)
                    return Globals.MaxDate;
                else
                    return dtpEnd.Value.AddDays(1);
            }
        }


        /// <summary>
        /// Also raised by the constructor when RunningOrdersOnly is true; when it is false no event
        /// fires, and the groups keep their enabled designer state.
        /// </summary>
        private void chkRunningOrdersOnly_CheckedChanged(object sender, EventArgs e)
        {
            // The open-only export queries by state and ignores the date range, so the date groups
            // are disabled while it is checked.
            groupStart.Enabled = !chkOpenServiceCallsOnly.Checked;
            groupEnd.Enabled = !chkOpenServiceCallsOnly.Checked;
        }


        /// <summary>
        /// Picking a date implies the user wants the dated option rather than the open-ended one.
        /// </summary>
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            if (!InitRunning)
                optStartDate.Checked = true;
        }


        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as dtpStart_ValueChanged, applied to the end option.
            if (!InitRunning)
                optEndDate.Checked = true;
        }


        /// <summary>
        /// Converts one cell to what is written to the sheet. DateTime is tested before DBNull, and
        /// Globals.NullDate becomes an empty cell. ID and PDF columns are always exported empty.
        /// User, partner, state, type and location columns are replaced by readable names.
        /// </summary>
        private object Format(ValsaRa.DataSetDxServiceCall.DxServiceCallViewRow row, DataGridViewColumn col)
        {
            // The column is read by its DataPropertyName; a name that is missing from the view
            // table makes the row indexer throw, and the catch in btnOK_Click then ends the
            // export.
            object value = row[col.DataPropertyName];
            // Only values of exactly DateTime are formatted; ToShortDateString and
            // ToLongTimeString follow the current culture, so the cell text depends on the user's
            // settings.
            if ((value != null) && (value.GetType() == typeof(DateTime)))
            {
                DateTime val = (DateTime)value;
                if (val == Globals.NullDate)
                    return "";
                else
                    return val.ToShortDateString() + " " + val.ToLongTimeString();
            }
            else if ((value == null) || (value.GetType() == typeof(DBNull)))
            {
                return "";
            }
            else if (col.Index == ctrlCenterServiceCall.colID.Index)
            {
                return "";
            }
            else if (col.Index == ctrlCenterServiceCall.colHasPdf.Index)
            {
                return "";
            }
            else if (col.Index == ctrlCenterServiceCall.colSwUser.Index)
            {
                return GetUser((Guid)value);
            }
            else if (col.Index == ctrlCenterServiceCall.colServiceCallState.Index)
            {
                return TranslateEnum((ServiceCallStatesEnum)value);
            }
            else if (col.Index == ctrlCenterServiceCall.colServiceCallType.Index)
            {
                return TranslateEnum((ServiceCallTypeEnums)value);
            }
            else if (col.Index == ctrlCenterServiceCall.colServicePartner.Index)
            {
                return GetServicePartner((Guid)value);
            }
            else if (col.Index == ctrlCenterServiceCall.colModulID.Index)
            {
                // The ModulID column is exported as the module name held in the same row, not as
                // the ID.
                return row.ModulName;
            }
            else if (col.Index == ctrlCenterServiceCall.colBaujahr.Index)
            {
                return GetBaujahr(row.ModulID);
            }
            else if (col.Index == ctrlCenterServiceCall.colEffBtr.Index)
            {
                // The cell must hold a long, otherwise the cast throws.
                return MekmUserSettings.UserSettings.FormatBtr((long)value);
            }
            else if (col.Index == ctrlCenterServiceCall.colLocation.Index)
            {
                return GetPosition(value);
            }
            else if (col.Index == ctrlCenterServiceCall.colCanceledBy.Index)
            {
                return GetUser((Guid)value);
            }
            else
                return value;
        }


        /// <summary>
        /// Looks the partner up in the set that also keeps deleted entries, so calls of removed
        /// partners still show a name. Returns null if the ID is not found.
        /// </summary>
        private string GetServicePartner(object value)
        {
            // The cast throws for any non-Guid value; a Guid that is not found gives null.
            Guid ServicePartnerID = (Guid)value;
            var row = Database.DsysConfig.ServicePartners_WithDeleted.FindByID(ServicePartnerID);
            if (row == null)
                return null;
            else
                return row.XName;
        }


        private string GetBaujahr(Guid ModulID)
        {
            // Unlike GetUser and GetServicePartner, a missing row gives an empty string here.
            MEKM3.DataSetMekm3.ModulesRow row = Database.dsMekm3.Modules.FindByModulID(ModulID);
            if (row != null)
            {
                // The name of the Modules column is read from the configuration once and then
                // reused for every row.
                if (ModulFieldBaujahr == null)
                    ModulFieldBaujahr = Database?.DsysConfig?.GetParamValueString("ModulFieldBaujahr", "") ?? "";
                // ToString turns a DBNull cell into an empty string.
                return row[ModulFieldBaujahr].ToString();
            }
            else
                return "";
        }


        private string GetUser(object value)
        {
            Guid UserID = (Guid)value;

            var row = Database.dsMekm3.Users.FindByUserID(UserID);
            if (row == null)
                return null;
            else
                return row.XName;
        }


        /// <summary>
        /// The first two characters select the format. "P:", "T:" and "?:" are followed by plain
        /// text. "G," is formatted as GPS. "M," is followed by a hex number that is looked up as an
        /// access point. Any other value is exported unchanged.
        /// </summary>
        private string GetPosition(object value)
        {
            // Example: "P:Hall 3" gives "Hall 3", and "M,1A" parses 0x1A = 26 and exports the
            // access point name found for 26.
            string Position = value.ToString();
            // A value shorter than two characters selects no prefix and falls through to the
            // default case.
            switch (Position.Length >= 2 ? Position.Substring(0, 2) : "")
            {
                case "P:":
                case "T:":
                case "?:":
                    return Position.Substring(2);
                case "G,":
                    return ViewGPS.FormatG(Position);
                case "M,":
                    // long.Parse throws on text that is not hex; the exception reaches the catch
                    // in btnOK_Click and ends the export.
                    return Database.DsysAccessPoints.GetAccessPointName(long.Parse(Position.Substring(2), NumberStyles.HexNumber));
                default:
                    return Position;
            }
        }

        /// <summary>
        /// Returns the Nr of the last row in the default view, which the next batch uses as its
        /// starting point. For an empty table it returns int.MaxValue, the same value the first
        /// batch uses.
        /// </summary>
        private int GetLastNrFromDtServiceCallView(ValsaRa.DataSetDxServiceCall.DxServiceCallViewDataTable dtServiceCallView)
        {
            // The cast requires Nr to hold an Int32 value.
            if (dtServiceCallView.DefaultView.Count > 0)
                return (int)dtServiceCallView.DefaultView[dtServiceCallView.DefaultView.Count - 1]["Nr"];
            else
                return int.MaxValue;
        }


        /// <summary>
        /// Runs the whole export on the UI thread: it starts Excel and adds a sheet, collects the
        /// columns, counts and loads the rows in batches, writes the header and one row per call,
        /// and finally fits and filters the columns and shows Excel. Each Excel failure shows its
        /// own error box.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The inputs stay disabled for the whole run, because DoEvents below processes clicks
            // while the data loads.
            groupRunningOrdersOnly.Enabled = false;
            groupStart.Enabled = false;
            groupEnd.Enabled = false;
            groupFilter.Enabled = false;
            // The progress group is enabled only now, while the option groups stay off until the
            // dialog closes.
            groupProgress.Enabled = true;
            btnOK.Enabled = false;

            try
            {
                // xlApp is non-null from here until the export finishes. Cancel or closing the
                // dialog in that time aborts Excel instead of leaving a half-written sheet.
                xlApp = new xlApplication("FormatMekm3.xla");
            }
            catch (SynoTixNotInstalledException)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.CsBaseExcelNotInstalled, this.Translate("CenterServiceCallExportError", "ServiceCall-Zentrale Export nach Excel"), MekmTranslator.CommonTranslations.ExcelNotInstalled);
                return;
            }
            catch
            {
                frmErrorBox.ShowDialog(this, ErrorNums.CsBaseCannotStartExcel, this.Translate("CenterServiceCallExportError", "ServiceCall-Zentrale Export nach Excel"), MekmTranslator.CommonTranslations.CannotStartExcel);
                return;
            }

            xlWorksheet xlST;
            try
            {
                // The data goes into a worksheet named "Alarm".
                xlST = xlApp.AddWorksheet("Alarm");
            }
            catch
            {
                xlApp.Abort();
                frmErrorBox.ShowDialog(this, ErrorNums.CsBaseCannotCreateExcelSheet, this.Translate("CenterServiceCallExportError", "ServiceCall-Zentrale Export nach Excel"), MekmTranslator.CommonTranslations.CannotCreateExcelSheet);
                return;
            }

            try
            {
                // cols and heads are filled together, so header i belongs to column i.
                List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
                List<string> heads = new List<string>();
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    // dgv.Columns is walked in collection order, which may differ from the order
                    // the user sees on screen.
                    if (col.Visible && (col.DataPropertyName != ""))
                    {
                        cols.Add(col);
                        heads.Add(col.HeaderText);
                    }
                }

                Cursor = Cursors.WaitCursor;
                // This connection serves only the count queries through taServiceCallView; both
                // are disposed before the sheet is finished.
                using (System.Data.SqlClient.SqlConnection cn = SqlEx.NewSqlConnection(Database.SqlConnectionString))
                {
                    using (taServiceCallView = ValsaRa.MekmDxServiceCall.GetNewDxServiceCallViewTableAdapter(cn))
                    {
                        int TotalCount;
                        if (chkOpenServiceCallsOnly.Checked)
                            TotalCount = taServiceCallView.Count(session.SessionID, (byte)ServiceCallStatesEnum.Completed).GetValueOrDefault();
                        else
                            TotalCount = taServiceCallView.CountWithHist(session.SessionID, FilterStart, FilterEnd).GetValueOrDefault();

                        // A sheet holds 1,048,576 rows and the header takes the first one, leaving
                        // 1,048,575 for data. The user must accept truncation; otherwise the
                        // dialog closes, and FormClosing aborts Excel.
                        if (TotalCount > 1048575)
                        {
                            using (frmExcelRowExportLimitWithoutOrder dlg = new frmExcelRowExportLimitWithoutOrder(TotalCount))
                            {
                                if (dlg.ShowDialog() == DialogResult.OK)
                                    TotalCount = 1048575;
                                else
                                {
                                    // Close raises FormClosing while xlApp is still set, so Excel
                                    // is aborted there.
                                    Close();
                                    return;
                                }
                            }
                        }
                        progressBarLoad.Maximum = TotalCount;

                        using (ValsaRa.DataSetDxServiceCall.DxServiceCallViewDataTable dtServiceCallView = new ValsaRa.DataSetDxServiceCall.DxServiceCallViewDataTable())
                        {
                            int cnt = 0;
                            // The first batch passes int.MaxValue as its starting Nr; each later
                            // batch starts from the Nr of the last row loaded.
                            if (chkOpenServiceCallsOnly.Checked)
                                cnt = Database.DxServiceCall.taDxServiceCallView.AppendBySession(dtServiceCallView, 1000, session.SessionID, (byte)ServiceCallStatesEnum.Completed, int.MaxValue);
                            else
                                cnt = Database.DxServiceCall.taDxServiceCallView.AppendBySessionWithHist(dtServiceCallView, 1000, session.SessionID, FilterStart, FilterEnd, int.MaxValue);
                            // More rows than counted can arrive, for example after the count was
                            // capped at the sheet limit, so the bar value is clamped to Maximum.
                            if (cnt <= progressBarLoad.Maximum)
                                progressBarLoad.Value = cnt;
                            else
                                progressBarLoad.Value = progressBarLoad.Maximum;
                            progressBarLoad.Refresh();
                            // Pumps messages so the bar repaints and Cancel can be clicked during
                            // loading.
                            Application.DoEvents();

                            int i;
                            // Loads batches of 1000 rows. A batch with fewer rows is the last one.
                            // Loading also stops once the count reaches the sheet limit.
                            do
                            {
                                if (chkOpenServiceCallsOnly.Checked)
                                    i = Database.DxServiceCall.taDxServiceCallView.AppendBySession(dtServiceCallView, 1000, session.SessionID, (byte)ServiceCallStatesEnum.Completed, GetLastNrFromDtServiceCallView(dtServiceCallView));
                                else
                                    i = Database.DxServiceCall.taDxServiceCallView.AppendBySessionWithHist(dtServiceCallView, 1000, session.SessionID, FilterStart, FilterEnd, GetLastNrFromDtServiceCallView(dtServiceCallView));
                                cnt += i;
                                if (cnt <= progressBarLoad.Maximum)
                                    progressBarLoad.Value = cnt;
                                else
                                    progressBarLoad.Value = progressBarLoad.Maximum;
                                progressBarLoad.Refresh();
                                Application.DoEvents();
                            } while ((cnt < 1048576) && (i >= 1000));
                            // The export bar uses the same row limit as the sheet.
                            if (cnt > 1048575)
                                cnt = 1048575;
                            progressBarExport.Maximum = cnt;

                            // Counts the written data rows and drives only the export bar.
                            int c = 0;
                            // This one buffer is refilled for every row and written as a single
                            // one-row range, so Excel receives one call per row.
                            object[] ar = new object[cols.Count];

                            // Sheet rows are 1-based; row 1 holds the headers and data starts at
                            // row 2.
                            int rowI = 1;
                            xlST.Range(rowI, 1, rowI, cols.Count).Value = heads.ToArray();
                            rowI++;
                            foreach (ValsaRa.DataSetDxServiceCall.DxServiceCallViewRow row in dtServiceCallView.Rows)
                            {
                                // Rows beyond the last sheet row stay in the table and are not
                                // written.
                                if (rowI > 1048576)
                                    break;
                                int colI = 0;
                                foreach (DataGridViewColumn col in cols)
                                {
                                    ar[colI++] = Format(row, col);
                                }
                                xlST.Range(rowI, 1, rowI, cols.Count).Value = ar;
                                rowI++;
                                c++;
                                // Progress is updated every 100 rows to limit repaints and message
                                // pumping.
                                if (c % 100 == 0)
                                {
                                    if (c < progressBarExport.Maximum)
                                        progressBarExport.Value = c;
                                    else
                                        progressBarExport.Value = progressBarExport.Maximum;
                                    progressBarExport.Refresh();
                                    Application.DoEvents();
                                }
                            }                        
                        }
                    }
                }

                // Fitting and filtering cover the header row's columns, so they apply to every
                // exported column.
                xlST.Range(1, 1, 1, cols.Count).EntireColumn.AutoFit();
                xlST.Range(1, 1, 1, cols.Count).DoAutoFilterMacro();
                // Excel is shown only after every row is written.
                xlApp.Visible = true;
            }
            catch (Exception ex)
            {
                // Cancel during the run also ends here, because the aborted Excel makes the next
                // write throw; after the error box the code below still closes the dialog.
                xlApp.Abort();
                frmErrorBox.ShowDialog(this, ErrorNums.CsBaseCannotWriteToExcelSheet, this.Translate("CenterServiceCallExportError", "ServiceCall-Zentrale Export nach Excel"), ex.Message, ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // Cleared before Close so FormClosing does not abort the finished workbook that is now
            // visible.
            xlApp = null;
            Close();
        }


        /// <summary>
        /// When no export runs, the dialog closes with DialogResult.Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // During an export, Cancel only aborts Excel and keeps the dialog open; the export
            // code then shows the write error and closes the dialog.
            if (xlApp != null)
            {
                xlApp.Abort();
                return;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// Covers every close while an export runs, including the title bar button and the Close
        /// call after a declined row limit.
        /// </summary>
        private void frmLogExportToExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (xlApp != null)
                xlApp.Abort();
        }

        /// <summary>
        /// Standard form disposal; base.Dispose also releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a six-row layout: icons, the open-only checkbox, the start and end groups side by
        /// side, a hidden filter group, the progress bars and the buttons. It also wires the click,
        /// ValueChanged, CheckedChanged and FormClosing handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCenterServiceCallExportToExcel));
            tableLayoutPanel3 = new TableLayoutPanel();
            tableLayoutPanel4 = new TableLayoutPanel();
            btnCancel = new Button();
            btnOK = new Button();
            groupStart = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            optStartAll = new RadioButton();
            optStartDate = new RadioButton();
            dtpStart = new ctrlDateTimePickerAutoSize();
            groupEnd = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            optEndAll = new RadioButton();
            optEndDate = new RadioButton();
            dtpEnd = new ctrlDateTimePickerAutoSize();
            flowLayoutPanel1 = new FlowLayoutPanel();
            pictureBox1 = new PictureBox();
            pictureBox2 = new PictureBox();
            pictureBox3 = new PictureBox();
            groupProgress = new GroupBox();
            tableLayoutPanel6 = new TableLayoutPanel();
            progressBarExport = new ProgressBar();
            progressBarLoad = new ProgressBar();
            lblLoad = new Label();
            lblExport = new Label();
            groupFilter = new GroupBox();
            tableLayoutPanel8 = new TableLayoutPanel();
            chkUseFilter = new CheckBox();
            groupRunningOrdersOnly = new GroupBox();
            tableLayoutPanel5 = new TableLayoutPanel();
            chkOpenServiceCallsOnly = new CheckBox();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            groupStart.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupEnd.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            groupProgress.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            groupFilter.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            groupRunningOrdersOnly.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 0, 5);
            tableLayoutPanel3.Controls.Add(groupStart, 0, 2);
            tableLayoutPanel3.Controls.Add(groupEnd, 1, 2);
            tableLayoutPanel3.Controls.Add(flowLayoutPanel1, 0, 0);
            tableLayoutPanel3.Controls.Add(groupProgress, 0, 4);
            tableLayoutPanel3.Controls.Add(groupFilter, 0, 3);
            tableLayoutPanel3.Controls.Add(groupRunningOrdersOnly, 0, 1);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 6;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.Size = new System.Drawing.Size(402, 480);
            tableLayoutPanel3.TabIndex = 9;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel3.SetColumnSpan(tableLayoutPanel4, 2);
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(btnCancel, 1, 0);
            tableLayoutPanel4.Controls.Add(btnOK, 0, 0);
            tableLayoutPanel4.Location = new System.Drawing.Point(241, 309);
            tableLayoutPanel4.Margin = new Padding(3, 6, 3, 3);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Size = new System.Drawing.Size(158, 33);
            tableLayoutPanel4.TabIndex = 9;
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = true;
            btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Location = new System.Drawing.Point(82, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Padding = new Padding(2);
            btnCancel.Size = new System.Drawing.Size(73, 27);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Abbrechen";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnOK
            // 
            btnOK.AutoSize = true;
            btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnOK.Dock = DockStyle.Fill;
            btnOK.Location = new System.Drawing.Point(3, 3);
            btnOK.Name = "btnOK";
            btnOK.Padding = new Padding(2);
            btnOK.Size = new System.Drawing.Size(73, 27);
            btnOK.TabIndex = 6;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // groupStart
            // 
            groupStart.AutoSize = true;
            groupStart.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupStart.Controls.Add(tableLayoutPanel1);
            groupStart.Dock = DockStyle.Fill;
            groupStart.Location = new System.Drawing.Point(3, 95);
            groupStart.Name = "groupStart";
            groupStart.Padding = new Padding(6, 3, 6, 6);
            groupStart.Size = new System.Drawing.Size(171, 71);
            groupStart.TabIndex = 5;
            groupStart.TabStop = false;
            groupStart.Text = "Startdatum:";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(optStartAll, 0, 0);
            tableLayoutPanel1.Controls.Add(optStartDate, 0, 1);
            tableLayoutPanel1.Controls.Add(dtpStart, 1, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(6, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(159, 49);
            tableLayoutPanel1.TabIndex = 4;
            // 
            // optStartAll
            // 
            optStartAll.Anchor = AnchorStyles.Left;
            optStartAll.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(optStartAll, 2);
            optStartAll.Location = new System.Drawing.Point(9, 3);
            optStartAll.Margin = new Padding(9, 3, 3, 3);
            optStartAll.Name = "optStartAll";
            optStartAll.Size = new System.Drawing.Size(95, 17);
            optStartAll.TabIndex = 0;
            optStartAll.TabStop = true;
            optStartAll.Text = "von Anfang an";
            optStartAll.UseVisualStyleBackColor = true;
            // 
            // optStartDate
            // 
            optStartDate.Anchor = AnchorStyles.Left;
            optStartDate.AutoSize = true;
            optStartDate.Location = new System.Drawing.Point(9, 27);
            optStartDate.Margin = new Padding(9, 3, 3, 3);
            optStartDate.Name = "optStartDate";
            optStartDate.Size = new System.Drawing.Size(60, 17);
            optStartDate.TabIndex = 1;
            optStartDate.TabStop = true;
            optStartDate.Text = "ab dem";
            optStartDate.UseVisualStyleBackColor = true;
            // 
            // dtpStart
            // 
            dtpStart.Anchor = AnchorStyles.Left;
            dtpStart.AutoSize = true;
            dtpStart.DefaultDate = new DateTime(2021, 6, 3, 0, 0, 0, 0);
            dtpStart.DifferentBackColor = SystemColors.Window;
            dtpStart.DifferentFont = new Font("Microsoft Sans Serif", 8.25F);
            dtpStart.DifferentForeColor = SystemColors.GrayText;
            dtpStart.DifferentText = "??.??.????";
            dtpStart.DifferentTextAutoShrink = true;
            dtpStart.DifferentTextCenter = false;
            dtpStart.FixedAutosizeString = "";
            dtpStart.Format = DateTimePickerFormat.Short;
            dtpStart.InactiveBackColor = Color.WhiteSmoke;
            dtpStart.InactiveFont = new Font("Microsoft Sans Serif", 8.25F);
            dtpStart.InactiveForeColor = Color.Gray;
            dtpStart.InactiveText = "----";
            dtpStart.InactiveTextAutoShrink = true;
            dtpStart.InactiveTextCenter = true;
            dtpStart.Location = new System.Drawing.Point(75, 26);
            dtpStart.Name = "dtpStart";
            dtpStart.RealValue = new DateTime(2021, 6, 3, 17, 1, 0, 52);
            dtpStart.Size = new System.Drawing.Size(81, 20);
            dtpStart.TabIndex = 2;
            dtpStart.Value = new DateTime(2021, 6, 3, 17, 1, 0, 52);
            dtpStart.ValueChanged += dtpStart_ValueChanged;
            // 
            // groupEnd
            // 
            groupEnd.AutoSize = true;
            groupEnd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupEnd.Controls.Add(tableLayoutPanel2);
            groupEnd.Dock = DockStyle.Fill;
            groupEnd.Location = new System.Drawing.Point(180, 95);
            groupEnd.Name = "groupEnd";
            groupEnd.Padding = new Padding(6, 3, 6, 6);
            groupEnd.Size = new System.Drawing.Size(219, 71);
            groupEnd.TabIndex = 7;
            groupEnd.TabStop = false;
            groupEnd.Text = "Enddatum:";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(optEndAll, 0, 0);
            tableLayoutPanel2.Controls.Add(optEndDate, 0, 1);
            tableLayoutPanel2.Controls.Add(dtpEnd, 1, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(6, 16);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(207, 49);
            tableLayoutPanel2.TabIndex = 6;
            // 
            // optEndAll
            // 
            optEndAll.Anchor = AnchorStyles.Left;
            optEndAll.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(optEndAll, 2);
            optEndAll.Location = new System.Drawing.Point(9, 3);
            optEndAll.Margin = new Padding(9, 3, 3, 3);
            optEndAll.Name = "optEndAll";
            optEndAll.Size = new System.Drawing.Size(88, 17);
            optEndAll.TabIndex = 3;
            optEndAll.TabStop = true;
            optEndAll.Text = "bis zum Ende";
            optEndAll.UseVisualStyleBackColor = true;
            // 
            // optEndDate
            // 
            optEndDate.Anchor = AnchorStyles.Left;
            optEndDate.AutoSize = true;
            optEndDate.Location = new System.Drawing.Point(9, 27);
            optEndDate.Margin = new Padding(9, 3, 3, 3);
            optEndDate.Name = "optEndDate";
            optEndDate.Size = new System.Drawing.Size(104, 17);
            optEndDate.TabIndex = 4;
            optEndDate.TabStop = true;
            optEndDate.Text = "bis einschließlich";
            optEndDate.UseVisualStyleBackColor = true;
            // 
            // dtpEnd
            // 
            dtpEnd.Anchor = AnchorStyles.Left;
            dtpEnd.AutoSize = true;
            dtpEnd.DefaultDate = new DateTime(2021, 6, 3, 0, 0, 0, 0);
            dtpEnd.DifferentBackColor = SystemColors.Window;
            dtpEnd.DifferentFont = new Font("Microsoft Sans Serif", 8.25F);
            dtpEnd.DifferentForeColor = SystemColors.GrayText;
            dtpEnd.DifferentText = "??.??.????";
            dtpEnd.DifferentTextAutoShrink = true;
            dtpEnd.DifferentTextCenter = false;
            dtpEnd.FixedAutosizeString = "";
            dtpEnd.Format = DateTimePickerFormat.Short;
            dtpEnd.InactiveBackColor = Color.WhiteSmoke;
            dtpEnd.InactiveFont = new Font("Microsoft Sans Serif", 8.25F);
            dtpEnd.InactiveForeColor = Color.Gray;
            dtpEnd.InactiveText = "----";
            dtpEnd.InactiveTextAutoShrink = true;
            dtpEnd.InactiveTextCenter = true;
            dtpEnd.Location = new System.Drawing.Point(119, 26);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.RealValue = new DateTime(2021, 6, 3, 17, 1, 0, 86);
            dtpEnd.Size = new System.Drawing.Size(81, 20);
            dtpEnd.TabIndex = 7;
            dtpEnd.Value = new DateTime(2021, 6, 3, 17, 1, 0, 86);
            dtpEnd.ValueChanged += dtpEnd_ValueChanged;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.SetColumnSpan(flowLayoutPanel1, 2);
            flowLayoutPanel1.Controls.Add(pictureBox1);
            flowLayoutPanel1.Controls.Add(pictureBox2);
            flowLayoutPanel1.Controls.Add(pictureBox3);
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Margin = new Padding(0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(108, 38);
            flowLayoutPanel1.TabIndex = 16;
            flowLayoutPanel1.WrapContents = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Resources.ServiceCallCenter32;
            pictureBox1.Location = new System.Drawing.Point(3, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(32, 32);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 10;
            pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = Resources.ArrowRight;
            pictureBox2.Location = new System.Drawing.Point(38, 3);
            pictureBox2.Margin = new Padding(0, 3, 0, 3);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(32, 32);
            pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox2.TabIndex = 11;
            pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            pictureBox3.Image = Resources.ExportExcel;
            pictureBox3.Location = new System.Drawing.Point(73, 3);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(32, 32);
            pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox3.TabIndex = 12;
            pictureBox3.TabStop = false;
            // 
            // groupProgress
            // 
            groupProgress.AutoSize = true;
            groupProgress.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.SetColumnSpan(groupProgress, 2);
            groupProgress.Controls.Add(tableLayoutPanel6);
            groupProgress.Dock = DockStyle.Fill;
            groupProgress.Location = new System.Drawing.Point(3, 226);
            groupProgress.Name = "groupProgress";
            groupProgress.Padding = new Padding(9, 0, 9, 9);
            groupProgress.Size = new System.Drawing.Size(396, 74);
            groupProgress.TabIndex = 17;
            groupProgress.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.AutoSize = true;
            tableLayoutPanel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.Controls.Add(progressBarExport, 1, 1);
            tableLayoutPanel6.Controls.Add(progressBarLoad, 1, 0);
            tableLayoutPanel6.Controls.Add(lblLoad, 0, 0);
            tableLayoutPanel6.Controls.Add(lblExport, 0, 1);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new System.Drawing.Point(9, 13);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 2;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.Size = new System.Drawing.Size(378, 52);
            tableLayoutPanel6.TabIndex = 0;
            // 
            // progressBarExport
            // 
            progressBarExport.Dock = DockStyle.Fill;
            progressBarExport.Location = new System.Drawing.Point(49, 29);
            progressBarExport.Name = "progressBarExport";
            progressBarExport.Size = new System.Drawing.Size(326, 20);
            progressBarExport.TabIndex = 0;
            // 
            // progressBarLoad
            // 
            progressBarLoad.Dock = DockStyle.Fill;
            progressBarLoad.Location = new System.Drawing.Point(49, 3);
            progressBarLoad.Name = "progressBarLoad";
            progressBarLoad.Size = new System.Drawing.Size(326, 20);
            progressBarLoad.TabIndex = 1;
            // 
            // lblLoad
            // 
            lblLoad.Anchor = AnchorStyles.Left;
            lblLoad.AutoSize = true;
            lblLoad.Location = new System.Drawing.Point(3, 6);
            lblLoad.Name = "lblLoad";
            lblLoad.Size = new System.Drawing.Size(40, 13);
            lblLoad.TabIndex = 0;
            lblLoad.Text = "Laden:";
            // 
            // lblExport
            // 
            lblExport.Anchor = AnchorStyles.Left;
            lblExport.AutoSize = true;
            lblExport.Location = new System.Drawing.Point(3, 32);
            lblExport.Name = "lblExport";
            lblExport.Size = new System.Drawing.Size(40, 13);
            lblExport.TabIndex = 1;
            lblExport.Text = "Export:";
            // 
            // groupFilter
            // 
            groupFilter.AutoSize = true;
            groupFilter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.SetColumnSpan(groupFilter, 2);
            groupFilter.Controls.Add(tableLayoutPanel8);
            groupFilter.Location = new System.Drawing.Point(3, 172);
            groupFilter.Name = "groupFilter";
            groupFilter.Size = new System.Drawing.Size(289, 48);
            groupFilter.TabIndex = 18;
            groupFilter.TabStop = false;
            groupFilter.Text = "Filter:";
            groupFilter.Visible = false;
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.AutoSize = true;
            tableLayoutPanel8.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel8.ColumnCount = 1;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel8.Controls.Add(chkUseFilter, 0, 0);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 1;
            tableLayoutPanel8.RowStyles.Add(new RowStyle());
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tableLayoutPanel8.Size = new System.Drawing.Size(283, 29);
            tableLayoutPanel8.TabIndex = 2;
            // 
            // chkUseFilter
            // 
            chkUseFilter.AutoSize = true;
            chkUseFilter.Location = new System.Drawing.Point(9, 3);
            chkUseFilter.Margin = new Padding(9, 3, 3, 3);
            chkUseFilter.Name = "chkUseFilter";
            chkUseFilter.Padding = new Padding(3);
            chkUseFilter.Size = new System.Drawing.Size(271, 23);
            chkUseFilter.TabIndex = 0;
            chkUseFilter.Text = "Filter aus der Kommunikationszentrale übernehmen";
            chkUseFilter.UseVisualStyleBackColor = true;
            // 
            // groupRunningOrdersOnly
            // 
            groupRunningOrdersOnly.AutoSize = true;
            groupRunningOrdersOnly.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.SetColumnSpan(groupRunningOrdersOnly, 2);
            groupRunningOrdersOnly.Controls.Add(tableLayoutPanel5);
            groupRunningOrdersOnly.Dock = DockStyle.Fill;
            groupRunningOrdersOnly.Location = new System.Drawing.Point(3, 41);
            groupRunningOrdersOnly.Name = "groupRunningOrdersOnly";
            groupRunningOrdersOnly.Size = new System.Drawing.Size(396, 48);
            groupRunningOrdersOnly.TabIndex = 19;
            groupRunningOrdersOnly.TabStop = false;
            groupRunningOrdersOnly.Text = "Umfang:";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.AutoSize = true;
            tableLayoutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(chkOpenServiceCallsOnly, 0, 0);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Size = new System.Drawing.Size(390, 29);
            tableLayoutPanel5.TabIndex = 0;
            // 
            // chkOpenServiceCallsOnly
            // 
            chkOpenServiceCallsOnly.AutoSize = true;
            chkOpenServiceCallsOnly.Location = new System.Drawing.Point(9, 3);
            chkOpenServiceCallsOnly.Margin = new Padding(9, 3, 3, 3);
            chkOpenServiceCallsOnly.Name = "chkOpenServiceCallsOnly";
            chkOpenServiceCallsOnly.Padding = new Padding(3);
            chkOpenServiceCallsOnly.Size = new System.Drawing.Size(293, 23);
            chkOpenServiceCallsOnly.TabIndex = 1;
            chkOpenServiceCallsOnly.Text = "Nur noch nicht abgeschlossene ServiceCall exportieren";
            chkOpenServiceCallsOnly.UseVisualStyleBackColor = true;
            chkOpenServiceCallsOnly.CheckedChanged += chkRunningOrdersOnly_CheckedChanged;
            // 
            // frmCenterServiceCallExportToExcel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(402, 480);
            Controls.Add(tableLayoutPanel3);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCenterServiceCallExportToExcel";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Protokoll der Aufträge exportieren";
            FormClosing += frmLogExportToExcel_FormClosing;
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            groupStart.ResumeLayout(false);
            groupStart.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupEnd.ResumeLayout(false);
            groupEnd.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            groupProgress.ResumeLayout(false);
            groupProgress.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            groupFilter.ResumeLayout(false);
            groupFilter.PerformLayout();
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            groupRunningOrdersOnly.ResumeLayout(false);
            groupRunningOrdersOnly.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
