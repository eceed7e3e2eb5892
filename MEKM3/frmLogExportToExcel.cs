/*
 * Collects the options for exporting log entries (date range, action filter, weekdays, output
 * format) and runs the export, either as an Excel workbook or as a CSV file. The constructor turns
 * the caller's start and end times into picker values and restores the last used format and
 * separator from user settings. btnOK_Click writes an audit trace, saves the chosen settings back,
 * opens a database connection and hands the current option values to MEKMAutoLogExportToExcel.
 * Progress and row-limit events come back on the UI thread through the handlers below, and
 * Application.DoEvents lets Cancel or closing the form call Abort while the export is running.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Windows.Forms;
using IxleRia.SolreLin;
using ValsaRa;
using IxleRia.RwDataGridView;
using SynoTix;
using MekmTranslator;
using static ValsaRa.MekmDt;
using MekmSession;
using RwExplorer;

namespace MEKM3
{
    public partial class frmLogExportToExcel : MekmTranslator.TransForm
    {

        /// <summary>
        /// True only while the constructor fills the date pickers, so their ValueChanged handlers
        /// do not switch the radio buttons to the date options.
        /// </summary>
        private bool InitRunning;

        Mekm3Sql Database;
        Session session;
        ctrlModulLog ctrlLog;
        /// <summary>
        /// Actions to leave out, taken over from the log view; they are passed on only when
        /// chkUseFilter is checked.
        /// </summary>
        List<LogActions> FilterActionsNotIn;
        /// <summary>
        /// Stays null until OK is clicked; the Cancel and FormClosing handlers use this to tell a
        /// running export, which they abort, from a form still being set up.
        /// </summary>
        MEKMAutoLogExportToExcel export;
        SoftwareUser actualSoftwareUser;
        LogProhibitions logProhibitions;
        bool ViewRaw;

        /// <summary>
        /// Only runs the designer setup and registers the translation keys that btnOK_Click later
        /// looks up; the database, session and filter fields stay unset.
        /// </summary>
        public frmLogExportToExcel()
        {
            InitializeComponent();
            Translate();
            Translate("LogExportError", "Logbuch Export nach Excel");
            Translate("LogExport", "Logbuch Export");
            Translate("ExportCsvOK", "Export abgeschlossen");
            Translate("OpenDir", "Soll das Verzeichnis mit der exportierten Datei jetzt geöffnet werden?");
        }

        /// <summary>
        /// StartTime equal to Globals.NullDate means "from the beginning", and an EndTime of
        /// Globals.MaxDate or DateTime.MaxValue means "to the end"; any other EndTime is treated as
        /// an exclusive bound.
        /// </summary>
        public frmLogExportToExcel(Mekm3Sql Database, Session session, DateTime StartTime, DateTime EndTime, ctrlModulLog ctrlLog, List<LogActions> FilterActionsNotIn, SoftwareUser actualSoftwareUser, LogProhibitions logProhibitions, bool ViewRaw)
        {
            InitializeComponent();
            Translate();
            this.actualSoftwareUser = actualSoftwareUser;
            this.logProhibitions = logProhibitions;
            this.ViewRaw = ViewRaw;
            cmbCsvType.ItemsAdd(new ConfigExportLogBtr.CsvType(CommonTranslations.Tab, "\t", ConfigExportLogBtr.ExportTypes.Tab),
                                new ConfigExportLogBtr.CsvType(CommonTranslations.Semikolon + " ( ; )", ";", ConfigExportLogBtr.ExportTypes.SemiColon),
                                new ConfigExportLogBtr.CsvType(CommonTranslations.Kolon + " ( , )", ",", ConfigExportLogBtr.ExportTypes.Comma));
            cmbTimeType.ItemsAdd(new ConfigExportLogBtr.CsvTimeType("HH:MM:SS", ConfigExportLogBtr.TimeExportTypes.DatetNormal),
                                 new ConfigExportLogBtr.CsvTimeType(CommonTranslations.Hours, ConfigExportLogBtr.TimeExportTypes.HoursFractional),
                                 new ConfigExportLogBtr.CsvTimeType(CommonTranslations.Minutes, ConfigExportLogBtr.TimeExportTypes.MinutesFractional),
                                 new ConfigExportLogBtr.CsvTimeType(CommonTranslations.Seconds, ConfigExportLogBtr.TimeExportTypes.Seconds));
            chkExportMo.Text = CommonTranslations.Weekday_Mo;
            chkExportDi.Text = CommonTranslations.Weekday_Tu;
            chkExportMi.Text = CommonTranslations.Weekday_We;
            chkExportDo.Text = CommonTranslations.Weekday_Th;
            chkExportFr.Text = CommonTranslations.Weekday_Fr;
            chkExportSa.Text = CommonTranslations.Weekday_Sa;
            chkExportSo.Text = CommonTranslations.Weekday_Su;
            this.ctrlLog = ctrlLog;
            this.FilterActionsNotIn = FilterActionsNotIn;
            // The filter checkbox is usable and preselected only when the caller passed at least
            // one action to exclude; a null or empty list leaves it off.
            chkUseFilter.Enabled = (FilterActionsNotIn != null && FilterActionsNotIn.Count > 0);
            chkUseFilter.Checked = (FilterActionsNotIn != null && FilterActionsNotIn.Count > 0);
            try
            {
                this.Database = Database;
                this.session = session;
                InitRunning = true;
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
                    optEndDate.Checked = true;
                    // The end time comes in as the first moment after the range, so one day is
                    // subtracted for display: an end of midnight on day D shows day D-1, and
                    // EndTime1 adds the day back.
                    dtpEnd.SetValueBetweenMinMax(EndTime.Date.AddDays(-1));
                }
            }
            finally
            {
                InitRunning = false;
            }
            // Setting SelectedIndex fires cmbCsvType_SelectedIndexChanged, which checks optCsv;
            // the format block below must therefore run after this switch to restore the saved
            // format. An unknown stored separator falls back to index 1, the semicolon entry.
            switch (MekmUserSettings.UserSettings.LogExportCsvSeparator)
            {
                case "\t":
                    cmbCsvType.SelectedIndex = 0;
                    break;
                case ";":
                    cmbCsvType.SelectedIndex = 1;
                    break;
                case ",":
                    cmbCsvType.SelectedIndex = 2;
                    break;
                default:
                    cmbCsvType.SelectedIndex = 1;
                    break;
            }
            try
            {
                // A stored index outside the four entries makes the setter throw
                // ArgumentOutOfRangeException, and the catch falls back to the first entry,
                // HH:MM:SS.
                cmbTimeType.SelectedIndex = MekmUserSettings.UserSettings.LogExportCsvTimeType;
            }
            catch
            {
                cmbTimeType.SelectedIndex = 0;
            }
            if (MekmUserSettings.UserSettings.LogExportMekm3WithOffTime)
            {
                optExcel.Checked = false;
                optCsv.Checked = false;
                optExcelWithOffTime.Checked = true;
            }
            else if (MekmUserSettings.UserSettings.LogExportCsv)
            {
                optExcel.Checked = false;
                optExcelWithOffTime.Checked = false;
                optCsv.Checked = true;
            }
            else
            {
                optCsv.Checked = false;
                optExcel.Checked = true;
                optExcelWithOffTime.Checked = false;
            }
        }

        /// <summary>
        /// Returns null when the weekday group is unchecked or when all seven days are ticked, both
        /// meaning no weekday filter. With no day ticked it returns an empty list and disables OK;
        /// otherwise OK follows groupStart.Enabled, so it stays off once an export has started.
        /// Reading this property therefore also updates the OK button.
        /// </summary>
        private List<DayOfWeek> DayOfWeekFilter
        {
            get
            {
                if (!chkGroupDayOfWeekFilter.Checked)
                    return null;
                List<DayOfWeek> newDayOfWeekFilter = new List<DayOfWeek>();
                if (chkExportMo.Checked)
                    newDayOfWeekFilter.Add(DayOfWeek.Monday);
                if (chkExportDi.Checked)
                    newDayOfWeekFilter.Add(DayOfWeek.Tuesday);
                if (chkExportMi.Checked)
                    newDayOfWeekFilter.Add(DayOfWeek.Wednesday);
                if (chkExportDo.Checked)
                    newDayOfWeekFilter.Add(DayOfWeek.Thursday);
                if (chkExportFr.Checked)
                    newDayOfWeekFilter.Add(DayOfWeek.Friday);
                if (chkExportSa.Checked)
                    newDayOfWeekFilter.Add(DayOfWeek.Saturday);
                if (chkExportSo.Checked)
                    newDayOfWeekFilter.Add(DayOfWeek.Sunday);
                if (newDayOfWeekFilter.Count == 0)
                {
                    btnOK.Enabled = false;
                    return newDayOfWeekFilter;
                }
                else
                {
                    btnOK.Enabled = groupStart.Enabled;
                    if (newDayOfWeekFilter.Count == 7)
                        return null;
                    else
                        return newDayOfWeekFilter;
                }
            }
        }

        private void chkExportDayOfWeekFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Reading DayOfWeekFilter here also refreshes btnOK; the end-time option only matters
            // while a real subset of days is selected.
            chkDayOfWeekWithEndTime.Enabled = DayOfWeekFilter != null;
        }

        private DateTime StartTime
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
        /// Exclusive end bound passed to the export: the day after the chosen date, so entries from
        /// anywhere on that date are included.
        /// </summary>
        private DateTime EndTime1
        {
            get
            {
                if (optEndAll.Checked)
                    return Globals.MaxDate;
                else
                    return dtpEnd.Value.AddDays(1);
            }
        }

        /// <summary>
        /// Inclusive end date, used only for the readable range text in the audit trace.
        /// </summary>
        private DateTime EndTime0
        {
            get
            {
                if (optEndAll.Checked)
                    return Globals.MaxDate;
                else
                    return dtpEnd.Value;
            }
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            // Picking a date by hand selects the matching "from date" option; during construction
            // this is skipped so the radio state set from StartTime is kept.
            if (!InitRunning)
                optStartDate.Checked = true;
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            if (!InitRunning)
                optEndDate.Checked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // Writes one audit trace per session ID with the shown date range, plus one entry with
            // the machine and Windows account name; the using block closes the step before the
            // export begins.
            using (var StepArguments = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Export, MekmDt.Tables.LogBtr))
            {
                foreach (Guid actId in session.IDs)
                {
                    StepArguments.AddManualTrace("Export", actId, "", StartTime.ToShortDateString() + " - " + EndTime0.ToShortDateString());
                }
                StepArguments.AddManualTrace(MekmDt.Columns.User, Guid.Empty, "", SystemInformation.ComputerName + '\\' + SystemInformation.UserName);
            }

            // Settings are saved before the export, so they are kept even if the export later
            // fails or is aborted.
            MekmUserSettings.UserSettings.LogExportMekm3WithOffTime = optExcelWithOffTime.Checked;
            MekmUserSettings.UserSettings.LogExportCsv = optCsv.Checked;
            // SelectedItem is not null here because the constructor always sets an index on both
            // drop-downs.
            MekmUserSettings.UserSettings.LogExportCsvSeparator = ((ConfigExportLogBtr.CsvType)cmbCsvType.SelectedItem).Separator;
            MekmUserSettings.UserSettings.LogExportCsvTimeType = cmbTimeType.SelectedIndex;

            // Locks every option group while the export runs; the DayOfWeekFilter getter reads
            // groupStart.Enabled, so OK stays disabled from now on.
            groupStart.Enabled = false;
            groupEnd.Enabled = false;
            groupFilter.Enabled = false;
            groupFormat.Enabled = false;
            groupProgress.Enabled = true;
            btnOK.Enabled = false;
            
            using (var c = SqlEx.NewSqlConnection(Database.SqlConnectionString, "D:\\TALBENOR\\Projekte\\MEKM_2025.0\\__MekmMain\\frmLogExportToExcel.cs"))
            {
                export = new MEKMAutoLogExportToExcel(c, actualSoftwareUser, logProhibitions);
                try
                {
                    // Handlers are attached before either export starts so progress and the
                    // row-limit question reach this form.
                    export.ExportLimit += new EventHandler<MEKMAutoLogExportToExcel.ExportLimitEventArgs>(export_ExportLimit);
                    export.ProgressLoad += new EventHandler<MEKMAutoLogExportToExcel.ProgressEventArgs>(export_ProgressLoad);
                    export.ProgressExport += new EventHandler<MEKMAutoLogExportToExcel.ProgressEventArgs>(export_ProgressExport);
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        // The Cancel button keeps the normal cursor as a hint that it still works
                        // during the wait.
                        btnCancel.Cursor = Cursors.Default;
                        // Lets the cursor change and disabled controls paint before the blocking
                        // export work begins.
                        Application.DoEvents();
                        if (optCsv.Checked)
                        {
                            using (SaveFileDialog dlg = new SaveFileDialog())
                            {
                                dlg.Title = Text;
                                dlg.Filter = "*.csv|*.csv";
                                if (MekmUserSettings.UserSettings.LogExportCsvLastDir != "" && Directory.Exists(MekmUserSettings.UserSettings.LogExportCsvLastDir))
                                    dlg.InitialDirectory = MekmUserSettings.UserSettings.LogExportCsvLastDir;
                                // A cancelled save dialog returns from here, and the outer finally
                                // blocks still run, closing the form and disposing the export
                                // object.
                                if (dlg.ShowDialog() != DialogResult.OK)
                                    return;

                                MekmUserSettings.UserSettings.LogExportCsvLastDir = Path.GetDirectoryName(dlg.FileName);
                                try
                                {
                                    // An existing file is removed first; a failure to delete is
                                    // ignored and the export is attempted anyway.
                                    if (File.Exists(dlg.FileName))
                                        File.Delete(dlg.FileName);
                                }
                                catch { }

                                String aggregatedCsvPath = dlg.FileName;
                                try
                                {
                                    // The CSV export receives the exclusive end bound EndTime1,
                                    // the optional action and weekday filters, the chosen
                                    // separator string and the selected time-format entry.
                                    export.StartExportToCsv(session, StartTime, EndTime1, ref aggregatedCsvPath, chkUseFilter.Checked ? FilterActionsNotIn : null, DayOfWeekFilter, true, ((ConfigExportLogBtr.CsvType)cmbCsvType.SelectedItem).Separator, ((ConfigExportLogBtr.CsvTimeType)cmbTimeType.SelectedItem), ViewRaw);
                                    if (frmQuestionBox.ShowYesNoDialog(Translate("ExportCsvOK", "Export abgeschlossen"), Translate("ExportCsvOK", "Export abgeschlossen") + "\n\n" + Translate("OpenDir", "Soll das Verzeichnis mit der exportierten Datei jetzt geöffnet werden?")) == DialogResult.Yes)
                                    {
                                        Explorer.OpenFolderAndSelectItem(dlg.FileName);
                                    }
                                }
                                catch (ArgumentOutOfRangeException exception)
                                {
                                    // A parameter named "Filename" is reported with an extra
                                    // identifier argument; any other out-of-range argument gets
                                    // the plain error dialog.
                                    if (exception.ParamName == "Filename")
                                        frmErrorBox.ShowDialog(this, ErrorNums.InvalidCircuitTable, Translate("LogExport", "Logbuch Export"), exception, "{5BFE5604-DC65-4975-A04E-0A18FBCE34D2}");
                                    else
                                        frmErrorBox.ShowDialog(this, ErrorNums.InvalidCircuitTable, Translate("LogExport", "Logbuch Export"), exception);
                                }
                                catch (MekmAutoErrorAbortException)
                                {
                                }
                                return;
                            }
                        }
                        else
                        {
                            try
                            {
                                // The Excel path additionally passes whether entries starting
                                // before the selected weekdays are included and whether off times
                                // are written.
                                export.StartExportToExcel(session, StartTime, EndTime1, chkUseFilter.Checked ? FilterActionsNotIn : null, DayOfWeekFilter, chkDayOfWeekWithEndTime.Checked, optExcelWithOffTime.Checked, ViewRaw);
                            }
                            catch (SynoTixCannotStartException exception)
                            {
                                // The first three catches share the CannotGetExcelInstance error
                                // number and differ only in the identifier passed; all remaining
                                // exceptions are reported under InvalidCircuitTable.
                                frmErrorBox.ShowDialog(this, ErrorNums.CannotGetExcelInstance, Translate("LogExportError", "Logbuch Export nach Excel"), exception, "{6D297DA8-38B0-4FBC-9A89-9E518DC0E41C}");
                            }
                            catch (SynoTixNotInstalledException exception)
                            {
                                frmErrorBox.ShowDialog(this, ErrorNums.CannotGetExcelInstance, Translate("LogExportError", "Logbuch Export nach Excel"), exception, "{2E7D3C25-F3AC-447B-BA0D-D72393C6EFCA}");
                            }
                            catch (MekmAutoErrorCannotCreateExcelApp exception)
                            {
                                frmErrorBox.ShowDialog(this, ErrorNums.CannotGetExcelInstance, Translate("LogExportError", "Logbuch Export nach Excel"), exception, "{43FB45EF-FAF9-4B25-AAA9-C759A0914DA4}");
                            }
                            catch (Exception exception)
                            {
                                frmErrorBox.ShowDialog(this, ErrorNums.InvalidCircuitTable, Translate("LogExportError", "Logbuch Export nach Excel"), exception);
                            }
                            return;
                        }
                    }
                    catch (Exception exception)
                    {
                        // Reached only for exceptions thrown outside the inner catches, such as
                        // the save dialog or the directory handling.
                        frmErrorBox.ShowDialog(this, ErrorNums.InvalidCircuitTable, Translate("LogExport", "Logbuch Export"), exception.Message, exception);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                        export.ExportLimit += export_ExportLimit;
                        export.ProgressLoad += export_ProgressLoad;
                        export.ProgressExport += export_ProgressExport;
                        // Runs on every path, so the form closes after each export attempt whether
                        // it succeeded, failed or was aborted.
                        Close();
                    }
                }
                finally
                {
                    // Disposes the export object before the using block closes the SQL connection
                    // it was built on.
                    export?.Dispose();
                }
            }
        }

        void export_ProgressExport(object sender, MEKMAutoLogExportToExcel.ProgressEventArgs e)
        {
            // A new maximum marks a new phase, so the bar restarts at zero before the range
            // changes.
            if (progressBarExport.Maximum != e.Max)
            {
                progressBarExport.Value = 0;
                progressBarExport.Maximum = e.Max;
            }
            // Values at or above the maximum are clamped, since ProgressBar.Value throws when set
            // above Maximum; for example Max 100 with Value 120 shows 100.
            if (e.Value < progressBarExport.Maximum)
            {
                progressBarExport.Value = e.Value;
            }
            else
            {
                progressBarExport.Value = progressBarExport.Maximum;
            }
            progressBarExport.Refresh();
            // Repaints and processes pending input such as a Cancel click, because the export runs
            // on the UI thread.
            Application.DoEvents();
        }

        void export_ProgressLoad(object sender, MEKMAutoLogExportToExcel.ProgressEventArgs e)
        {
            // Same reset and clamping as export_ProgressExport, applied to the loading bar.
            if (progressBarLoad.Maximum != e.Max)
            {
                progressBarLoad.Value = 0;
                progressBarLoad.Maximum = e.Max;
            }
            if (e.Value < progressBarLoad.Maximum)
            {
                progressBarLoad.Value = e.Value;
            }
            else
            {
                progressBarLoad.Value = progressBarLoad.Maximum;
            }
            progressBarLoad.Refresh();
            Application.DoEvents();
        }

        void export_ExportLimit(object sender, MEKMAutoLogExportToExcel.ExportLimitEventArgs e)
        {
            // Shows the row count reported by the export; OK passes the chosen sort order back
            // through the event arguments, any other result sets Abort.
            using (frmExcelRowExportLimit limit = new frmExcelRowExportLimit(e.RowCount))
            {
                if (limit.ShowDialog() == DialogResult.OK)
                    e.SortOrder = limit.SortOrder;
                else
                    e.Abort = true;
            }
            Refresh();
            Application.DoEvents();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // During an export Cancel only asks it to stop, and the form closes later in
            // btnOK_Click's finally; before OK it closes the form with DialogResult.Cancel.
            if (export != null)
                export.Abort();
            else
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void frmLogExportToExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window, including the Close call in btnOK_Click, asks any export object
            // to stop.
            if (export != null)
                export.Abort();
        }

        private void cmbCsvType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a separator implies the CSV format, so the CSV option is selected
            // automatically.
            optCsv.Checked = true;
        }

    }

}
