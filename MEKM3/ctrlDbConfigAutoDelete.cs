/*
 * Edits the automatic deletion and maintenance settings held in a MekmDsysConfig, and shows the
 * status of the last deletion run. ShowData fills every control once from the config, keyed either
 * by control name or by fixed key strings. While loading, the initializing flag makes every change
 * handler return early. After that, user edits go through AddValue into the NewValues dictionary,
 * each with an audit column. WriteData later copies them into the same config with one manual
 * trace per entry and clears them. A 5-second timer, on while the panel is visible, reruns
 * ShowLastExecution to poll the stored start, finish and error of the last run.
 */
using ValsaRa;
using MekmTranslator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public class ctrlDbConfigAutoDelete : TransUserControl
    {
        /// <summary>
        /// Null until ShowData runs. ShowLastExecution treats null as the signal to stop polling,
        /// and WriteData reads and writes through this instance.
        /// </summary>
        MekmDsysConfig DsysConfig;
        /// <summary>
        /// True from construction until the end of ShowData. Pending changes can only be added
        /// after it is cleared, so WriteData never finds an entry while DsysConfig is still null.
        /// </summary>
        bool initializing = true;
        /// <summary>
        /// Pending edits keyed by the config parameter name, which is either a control Name or one
        /// of the fixed keys used in the maintenance handlers.
        /// </summary>
        Dictionary<string, ChangedItem> NewValues = new Dictionary<string, ChangedItem>();
        /// <summary>
        /// Set on the first ShowData call and never reset, so the control loads its config at most
        /// once.
        /// </summary>
        bool shown = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupAutoDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.CheckBox chkUseTraceLogDelete;
        private System.Windows.Forms.CheckBox chkUseErrorLogDelete;
        private IxleRia.SolreLin.RwNumericUpDown numTraceLogDeleteDays;
        private IxleRia.SolreLin.RwNumericUpDown numErrorLogDeleteDays;
        private System.Windows.Forms.Label lblTraceLogDeleteDays;
        private System.Windows.Forms.Label lblErrorLogDeleteDays;
        private IxleRia.SolreLin.RwNumericUpDown numExecutedOrdersDeleteDays;
        private System.Windows.Forms.CheckBox chkUseExecutedOrdersDelete;
        private System.Windows.Forms.Label lblExecutedOrdersDeleteDays;
        private System.Windows.Forms.Label lblAutoDeleteAlarmsDays;
        private IxleRia.SolreLin.RwNumericUpDown numAutoDeleteAlarms;
        private System.Windows.Forms.CheckBox chkUseAutoDeleteAlarms;
        /// <summary>
        /// Only the hour and minute of this picker are used. The date part is always based on
        /// Globals.NullDate when loaded.
        /// </summary>
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit dtpAtDayOfTime;
        private System.Windows.Forms.Label lblDeleteNeedlessBtrDays;
        private IxleRia.SolreLin.RwNumericUpDown numDeleteNeedlessBtr;
        private System.Windows.Forms.CheckBox chkDeleteNeedlessBtr;
        private System.Windows.Forms.GroupBox groupLastExecution;
        private System.Windows.Forms.Label lblLastExecution;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.GroupBox groupDataprotectionDeleteFinally;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.CheckBox chkDataprotectionDeleteFinally;
        private IxleRia.SolreLin.RwNumericUpDown numDataprotectionDeleteFinally;
        private ctrlDropDownDayWeekMonth cmbDataprotectionDeleteFinallyUnit;
        private IxleRia.SolreLin.RwLabel lblDataprotectionDeleteFinallyHint;
        private ctrlDropDownDayWeekMonth cmbDeleteServiceCall;
        private IxleRia.SolreLin.RwNumericUpDown numDeleteServiceCall;
        private System.Windows.Forms.CheckBox chkDeleteServiceCall;
        private System.Windows.Forms.GroupBox groupBoxMaintenanceWindow;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.CheckBox chkAutoDeleteWithOpenDatabase;
        private System.Windows.Forms.Label lblMaintenanceStart;
        private System.Windows.Forms.Label lblMaintenanceDuration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMaintenanceCriticalDrivers;
        private System.Windows.Forms.CheckBox chkMaintenancePauseDrivers;
        private System.Windows.Forms.GroupBox groupBoxReorganizeIndices;
        private System.Windows.Forms.CheckBox chkMaintenanceReorganizeIndices;
        private IxleRia.SolreLin.RwNumericUpDown numMaintenanceDuration;
        private System.Windows.Forms.Label lblClock;

        /// <summary>
        /// The constructor builds the controls but loads no data. ShowData must be called before
        /// any setting is shown or recorded.
        /// </summary>
        public ctrlDbConfigAutoDelete()
        {
            // Creates the controls and attaches every event handler. The Names set there double as
            // config keys.
            InitializeComponent();
            // When PreTranslateAll is off, translation happens instead in Init, on the first
            // ShowData call.
            if (MekmLanguages.PreTranslateAll) Translate();
            Disposed += CtrlDbConfigAutoDelete_Disposed;
        }

        /// <summary>
        /// Stops the timer so no tick runs against a disposed control.
        /// </summary>
        private void CtrlDbConfigAutoDelete_Disposed(object sender, System.EventArgs e)
        {
            tmrRefresh.Stop();
        }

        /// <summary>
        /// One pending setting: the new text and the audit column, kept as an int and cast back to
        /// MekmDt.Columns when written.
        /// </summary>
        class ChangedItem
        {
            public string NewValue;
            public int ManualStepColumn;

            public ChangedItem(string newValue, int manualStepColumn)
            {
                NewValue = newValue;
                ManualStepColumn = manualStepColumn;
            }
        }

        /// <summary>
        /// Each control's Tag holds the audit column used when its change is written. Every control
        /// that uses the shared handlers needs a MekmDt.Columns Tag, or the cast in the handler
        /// fails.
        /// </summary>
        private void Init()
        {
            Translate(true);
            try
            {
                // Only the seven checkboxes and five day counters that use the shared handlers get
                // a Tag. The service call, data protection, start time, duration and maintenance
                // checkbox handlers pass their audit column directly, so those controls need none.
                chkUseTraceLogDelete.Tag = MekmDt.Columns.DsysconfigAutodeleteTracelogUsedeleteAt;
                chkUseErrorLogDelete.Tag = MekmDt.Columns.DsysconfigAutodeleteErrorlogUsedeleteAt;
                chkUseExecutedOrdersDelete.Tag = MekmDt.Columns.DsysconfigAutodeleteExecutedorderUsedeleteAt;
                chkUseAutoDeleteAlarms.Tag = MekmDt.Columns.DsysconfigAutodelete_alarms_UseDeleteAt;
                chkDeleteNeedlessBtr.Tag = MekmDt.Columns.DsysconfigAutodeleteBtrNeedlessDelete;
                chkDeleteServiceCall.Tag = MekmDt.Columns.DsysconfigAutodeleteServicecallDelete;
                chkDataprotectionDeleteFinally.Tag = MekmDt.Columns.DsysconfigAutodeleteDataprotectionDeleteFinallyUse;

                numTraceLogDeleteDays.Tag = MekmDt.Columns.DsysconfigAutodeleteTracelog;
                numErrorLogDeleteDays.Tag = MekmDt.Columns.DsysconfigAutodeleteErrorlog;
                numExecutedOrdersDeleteDays.Tag = MekmDt.Columns.DsysconfigAutodeleteExecutedorder;
                numAutoDeleteAlarms.Tag = MekmDt.Columns.DsysconfigAutodelete_alarms;
                numDeleteNeedlessBtr.Tag = MekmDt.Columns.DsysconfigAutodeleteBtrNeedlessDeleteDays;
                // In light mode the alarm and service call rows are hidden. Their stored values
                // are still loaded.
                if (GlobalVersion.LightMode)
                {
                    // Each chained assignment sets all three Visible properties to false.
                    chkUseAutoDeleteAlarms.Visible = numAutoDeleteAlarms.Visible = lblAutoDeleteAlarmsDays.Visible = false;
                    chkDeleteServiceCall.Visible = numDeleteServiceCall.Visible = cmbDeleteServiceCall.Visible = false;
                }
            }
            finally
            {
                // Layout is resumed even if setting the tags throws.
                ResumeAllLayout();
            }

        }

        public void ShowData(MekmDsysConfig DsysConfig)
        {
            // Loads only once per control. A second call keeps the user's pending edits and the
            // original config.
            if (shown) return;
            Init();
            shown = true;

            this.DsysConfig = DsysConfig;
            // The config keys are the control names, so renaming a control changes which stored
            // setting it reads and writes.
            chkUseTraceLogDelete.Checked = DsysConfig.GetParamValueInt(chkUseTraceLogDelete.Name, 1) != 0;
            // With a default of 1, a checkbox whose setting was never stored loads as checked. Any
            // non-zero stored number also counts as checked.
            chkUseErrorLogDelete.Checked = DsysConfig.GetParamValueInt(chkUseErrorLogDelete.Name, 1) != 0;
            chkUseExecutedOrdersDelete.Checked = DsysConfig.GetParamValueInt(chkUseExecutedOrdersDelete.Name, 1) != 0;
            chkUseAutoDeleteAlarms.Checked = DsysConfig.GetParamValueInt(chkUseAutoDeleteAlarms.Name, 1) != 0;
            chkDeleteNeedlessBtr.Checked = DsysConfig.GetParamValueInt(chkDeleteNeedlessBtr.Name, 1) != 0;
            chkDeleteServiceCall.Checked = DsysConfig.GetParamValueInt(chkDeleteServiceCall.Name, 1) != 0;
            chkDataprotectionDeleteFinally.Checked = DsysConfig.GetParamValueInt(chkDataprotectionDeleteFinally.Name, 1) != 0;

            // The defaults used when nothing is stored are 90 days for the trace, error and
            // executed order logs, 366 for alarms and 30 for the needless entries.
            numTraceLogDeleteDays.SaveSetValueBetweenMinMax(DsysConfig.GetParamValueInt(numTraceLogDeleteDays.Name, 90));
            numErrorLogDeleteDays.SaveSetValueBetweenMinMax(DsysConfig.GetParamValueInt(numErrorLogDeleteDays.Name, 90));
            numExecutedOrdersDeleteDays.SaveSetValueBetweenMinMax(DsysConfig.GetParamValueInt(numExecutedOrdersDeleteDays.Name, 90));
            numAutoDeleteAlarms.SaveSetValueBetweenMinMax(DsysConfig.GetParamValueInt(numAutoDeleteAlarms.Name, 366));
            numDeleteNeedlessBtr.SaveSetValueBetweenMinMax(DsysConfig.GetParamValueInt(numDeleteNeedlessBtr.Name, 30));

            // Stored as "count;unit", e.g. "5;3" gives 5 and the unit enum with value 3. A missing
            // part or non-numeric text throws and falls back to 5 Years.
            var Values = DsysConfig.GetParamValueString(numDeleteServiceCall.Name, "5;3").Split(';');
            try
            {
                numDeleteServiceCall.SaveSetValueBetweenMinMax(int.Parse(Values[0]));
                // If parsing the count succeeds but the unit part fails, the catch resets both
                // values, so the two controls never mix stored and fallback parts.
                cmbDeleteServiceCall.CheckState = (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth)int.Parse(Values[1]);
            }
            catch
            {
                numDeleteServiceCall.SaveSetValueBetweenMinMax( 5);
                cmbDeleteServiceCall.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Year;
            }
            // Same "count;unit" format as the service call setting. Here the default is "2;3", and
            // the fallback on bad text is 2 Years.
            Values = DsysConfig.GetParamValueString(numDataprotectionDeleteFinally.Name, "2;3").Split(';');
            try
            {
                numDataprotectionDeleteFinally.SaveSetValueBetweenMinMax(int.Parse(Values[0]));
                cmbDataprotectionDeleteFinallyUnit.CheckState = (ctrlDropDownDayWeekMonth.DropDownDayWeekMonth)int.Parse(Values[1]);
            }
            catch
            {
                numDataprotectionDeleteFinally.SaveSetValueBetweenMinMax(2);
                cmbDataprotectionDeleteFinallyUnit.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Year;
            }


            // A negative value means no start time was ever saved. The panel then shows 02:00 (120
            // minutes) and the run-after-opening flag as on.
            var iTimeOfDay = DsysConfig.GetFixedParamValueInt("AutoDeleteAtTimeOfDay", -1);
            if (iTimeOfDay < 0)
            {
                // NullDate plus 120 minutes. The HH:mm format of the picker shows it as 02:00.
                dtpAtDayOfTime.SetValueBetweenMinMax(Globals.NullDate.AddMinutes(120)); //2 Uhr nachts
                chkAutoDeleteWithOpenDatabase.Checked = true; // nach dem Öffnen der Datenbank
            }
            else
            {
                // A stored 870, for example, becomes NullDate plus 870 minutes, shown as 14:30.
                dtpAtDayOfTime.SetValueBetweenMinMax(Globals.NullDate.AddMinutes(iTimeOfDay));
                // When a time is stored but the flag is missing, the default of 1 turns the flag
                // on.
                chkAutoDeleteWithOpenDatabase.Checked = DsysConfig.GetFixedParamValueInt("AutoDeleteWithFirstOpenDatabase", 1) == 1;
            }
            // Minutes, matching the label beside the box. The default is 60, and the designer
            // limits the box to 5 through 300.
            numMaintenanceDuration.SaveSetValueBetweenMinMax(DsysConfig.GetFixedParamValueInt("MaintenanceDuration", 60));
            chkMaintenancePauseDrivers.Checked = DsysConfig.GetFixedParamValueInt("MaintenancePauseDrivers", 1) == 1;
            // This key string must match the one written in
            // chkMaintenanceReorganizeIndices_CheckedChanged character for character, or the saved
            // choice would never be read back.
            chkMaintenanceReorganizeIndices.Checked = DsysConfig.GetFixedParamValueInt("MaintenanceReorganizeIndizes", 1) == 1;

            // Shown immediately on load. The timer refreshes it afterwards.
            ShowLastExecution();

            // These replace the designer placeholder text of the unit labels with the translated
            // word.
            lblTraceLogDeleteDays.Text = CommonTranslations.Days;
            lblErrorLogDeleteDays.Text = CommonTranslations.Days;
            lblExecutedOrdersDeleteDays.Text = CommonTranslations.Days;
            lblAutoDeleteAlarmsDays.Text = CommonTranslations.Days;
            lblDeleteNeedlessBtrDays.Text = CommonTranslations.Days;
            // This call is needed here because chk_CheckedChanged returns before calling
            // CalcAndEnable while loading. Without it, the count boxes would keep their designer
            // state of disabled.
            CalcAndEnable();
            // Cleared only after every control has been filled. Until then, the change handlers
            // ignore the events raised by loading, so loading creates no pending changes.
            initializing = false;
        }

        /// <summary>
        /// Builds the status text from three stored values. It is called once from ShowData and
        /// then on every timer tick.
        /// </summary>
        private void ShowLastExecution()
        {
            try
            {
                // The timer can tick before ShowData has set the config or after the config was
                // disposed. In that case polling stops instead of reading from it.
                if (DsysConfig == null || DsysConfig.IsDisposed)
                {
                    try
                    {
                        // A failure while stopping the timer is ignored, so the method still
                        // returns quietly.
                        tmrRefresh.Stop();
                    }
                    catch
                    { }
                    return;
                }

                // Start and finish are stored as DateTime tick counts in text form. "0" means
                // never run. Bad text or out-of-range ticks throw, and the catch below shows the
                // message in the label.
                var DateStart = new DateTime(long.Parse(DsysConfig.GetParamValueStringLive("AutoDeleteStart", "0")));
                var DateFinish = new DateTime(long.Parse(DsysConfig.GetParamValueStringLive("AutoDeleteFinish", "0")));
                var Error = DsysConfig.GetParamValueStringLive("AutoDeleteError", "");

                if (DateStart.Ticks == 0)
                {
                    lblLastExecution.Text = CommonTranslations.Never;
                }
                else
                    if (DateStart <= DateFinish)
                {
                    TimeSpan Span = new TimeSpan(DateFinish.Ticks - DateStart.Ticks);
                    // Spans of 100 s or more are shown as a truncated d.hh:mm:ss value, e.g. 125.7
                    // s gives 00:02:05. Shorter spans are shown in seconds with one decimal, e.g.
                    // 42.3.
                    if (Span.TotalSeconds >= 100)
                    {
                        Span = new TimeSpan(0, 0, (int)Span.TotalSeconds);
                        lblLastExecution.Text = DateStart.ToShortDateString() + " " + DateStart.ToLongTimeString() + "  (" + CommonTranslations.Duration + ":" + Span.ToString("c") + ")";
                    }
                    else
                    {
                        lblLastExecution.Text = DateStart.ToShortDateString() + " " + DateStart.ToLongTimeString() + "  (" + CommonTranslations.Duration + ":" + Span.TotalSeconds.ToString("0.0") + " " + CommonTranslations.Seconds + ")";
                    }
                }
                else
                {
                    // For example, a start of 02:00 today with a finish from yesterday's run lands
                    // here and is shown as running.
                    lblLastExecution.Text = DateStart.ToShortDateString() + " " + DateStart.ToLongTimeString() + "  ( " + CommonTranslations.Running + "... )";
                }

                // The error text is appended in all three cases, including after the Never text.
                if (!string.IsNullOrWhiteSpace(Error))
                    lblLastExecution.Text += " - " + Error;
            }
            catch (Exception ex)
            {
                // On any exception the whole label is replaced by the message, so no partial
                // status is shown.
                lblLastExecution.Text = ex.Message;
            }
        }

        /// <summary>
        /// Each count and unit control is enabled only while its checkbox is checked. This runs
        /// after loading and after each checkbox change.
        /// </summary>
        private void CalcAndEnable()
        {
            // Each line uses chained assignment, so the counter and its label or unit dropdown
            // always share the checkbox state.
            numTraceLogDeleteDays.Enabled = lblTraceLogDeleteDays.Enabled = chkUseTraceLogDelete.Checked;
            numErrorLogDeleteDays.Enabled = lblErrorLogDeleteDays.Enabled = chkUseErrorLogDelete.Checked;
            numExecutedOrdersDeleteDays.Enabled = lblExecutedOrdersDeleteDays.Enabled = chkUseExecutedOrdersDelete.Checked;
            numAutoDeleteAlarms.Enabled = lblAutoDeleteAlarmsDays.Enabled = chkUseAutoDeleteAlarms.Checked;
            numDeleteNeedlessBtr.Enabled = lblDeleteNeedlessBtrDays.Enabled = chkDeleteNeedlessBtr.Checked;
            numDeleteServiceCall.Enabled = cmbDeleteServiceCall.Enabled = chkDeleteServiceCall.Checked;
            numDataprotectionDeleteFinally.Enabled = cmbDataprotectionDeleteFinallyUnit.Enabled = chkDataprotectionDeleteFinally.Checked;
        }

        /// <summary>
        /// Counts distinct pending settings, not edits. Changing the same box twice counts once,
        /// and the count returns to zero after WriteData.
        /// </summary>
        public int ChangeCount { get { return NewValues.Count; } }

        /// <summary>
        /// Writes all pending changes with an audit entry each and returns how many were written.
        /// Pending changes are cleared afterwards, so a second call with no new edits writes
        /// nothing.
        /// </summary>
        public int WriteData(MekmDt.ManualStep Step)
        {
            var Result = 0;
            // If a call in this loop throws, the exception leaves the method before Clear. Every
            // entry then stays pending, including those already written.
            foreach (var Item in NewValues)
            {
                // The old value is read before SetParamValue below overwrites it, so the audit
                // trace gets the real before and after values. Swapping these two lines would log
                // the new value twice.
                Step.AddManualTrace((MekmDt.Columns)Item.Value.ManualStepColumn, Guid.Empty, DsysConfig.GetParamValueString(Item.Key, ""), Item.Value.NewValue);
                DsysConfig.SetParamValue(Item.Key, Item.Value.NewValue, false);
                Result++;
            }
            NewValues.Clear();
            return Result;
        }


        /// <summary>
        /// No comparison with the stored value is made. Changing a setting and then changing it
        /// back still leaves a pending entry.
        /// </summary>
        private void AddValue(string id, string text, int iManualStepColumn)
        {
            // One entry per key. A later edit replaces the pending value but keeps the audit
            // column from the first edit.
            if (NewValues.ContainsKey(id))
                NewValues[id].NewValue = text;
            else
                NewValues.Add(id, new ChangedItem(text, iManualStepColumn));
        }

        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            // The shared handler assumes the sender is a CheckBox whose Tag is a MekmDt.Columns
            // value set in Init.
            var chk = (CheckBox)sender;
            // Stored as "1" or "0", matching the != 0 check in ShowData.
            AddValue(chk.Name, chk.Checked ? "1" : "0", (int)chk.Tag);
            // Re-runs enabling so the counter next to the checkbox follows the new state at once.
            CalcAndEnable();
        }

        private void num_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing) return;
            // Shared by the five day counters. The decimal Value becomes text, for example "30",
            // and is read back later with GetParamValueInt.
            var num = (IxleRia.SolreLin.RwNumericUpDown)sender;
            AddValue(num.Name, num.Value.ToString(), (int)num.Tag);
        }

        private void numDeleteServiceCall_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing) return;
            // The number and the unit share one stored string. A change to either one rewrites
            // both through the unit handler.
            cmbDeleteServiceCall_SelectedIndexChanged(sender, null);
        }

        private void cmbDeleteServiceCall_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            // Writes both parts at once. A count of 7 with a unit whose enum value is 2 gives
            // "7;2", which ShowData later splits back into count and unit. The audit column is
            // fixed here instead of coming from a Tag.
            AddValue(numDeleteServiceCall.Name, numDeleteServiceCall.Value.ToString() + ";" + ((int)cmbDeleteServiceCall.CheckState).ToString(), (int)MekmDt.Columns.DsysconfigAutodeleteServicecallTime);

        }

        private void numDataprotectionDeleteFinally_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing) return;
            // Like the service call setting, the count and unit are saved together as one
            // "count;unit" string.
            cmbDataprotectionDeleteFinallyUnit_SelectedIndexChanged(sender, null);
        }

        private void cmbDataprotectionDeleteFinallyUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            // Same composition as the service call setting, under the key of
            // numDataprotectionDeleteFinally and its own audit column.
            AddValue(numDataprotectionDeleteFinally.Name, numDataprotectionDeleteFinally.Value.ToString() + ";" + ((int)cmbDataprotectionDeleteFinallyUnit.CheckState).ToString(), (int)MekmDt.Columns.DsysconfigAutodeleteDataprotectionDeleteFinallyTime);

        }



        private void dtpAtDayOfTime_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing) return;
            // Stores the start as minutes after midnight, e.g. 14:30 becomes 14 * 60 + 30 = 870.
            // Seconds are dropped.
            AddValue("AutoDeleteAtTimeOfDay", (dtpAtDayOfTime.Value.TimeOfDay.Hours * 60 + dtpAtDayOfTime.Value.TimeOfDay.Minutes).ToString(), (int)MekmDt.Columns.DsysconfigAutodelete);
        }

        /// <summary>
        /// Hiding the panel stops polling, and showing it starts polling again. If the panel
        /// becomes visible before ShowData, the first tick stops the timer again, and it only
        /// restarts on the next visibility change.
        /// </summary>
        private void ctrlDbConfigAutoDelete_VisibleChanged(object sender, EventArgs e)
        {
            // The last-run status is only polled, every 5 seconds, while the panel is visible.
            tmrRefresh.Enabled = Visible;
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            // Each tick refreshes the label from the current stored values.
            ShowLastExecution();
        }

        private void numMaintenanceDuration_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing) return;
            // Stored under a fixed key rather than the control name, and read back in ShowData
            // with GetFixedParamValueInt.
            AddValue("MaintenanceDuration", numMaintenanceDuration.Value.ToString(), (int)MekmDt.Columns.DsysconfigAutodeleteTime);
        }

        private void chkMaintenancePauseDrivers_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            // Stored as "1" or "0", matching the == 1 check in ShowData.
            AddValue("MaintenancePauseDrivers", chkMaintenancePauseDrivers.Checked ? "1" : "0", (int)MekmDt.Columns.DsysconfigAutodeleteTimeover);
        }

        private void chkAutoDeleteWithOpenDatabase_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            // Stored as "1" or "0". ShowData reads it back only when a non-negative time of day is
            // stored.
            AddValue("AutoDeleteWithFirstOpenDatabase", chkAutoDeleteWithOpenDatabase.Checked ? "1" : "0", (int)MekmDt.Columns.DsysconfigAutodeleteIntervaloverUse);
            // The time of day is saved together with the flag. While the stored time is still
            // negative, ShowData ignores the saved flag and forces it on. Writing a time here
            // makes the user's choice take effect.
            AddValue("AutoDeleteAtTimeOfDay", (dtpAtDayOfTime.Value.TimeOfDay.Hours * 60 + dtpAtDayOfTime.Value.TimeOfDay.Minutes).ToString(), (int)MekmDt.Columns.DsysconfigAutodelete);
        }

        private void chkMaintenanceReorganizeIndices_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            // The key spelling here is the one ShowData reads. Changing it on one side alone would
            // lose the setting.
            AddValue("MaintenanceReorganizeIndizes", chkMaintenanceReorganizeIndices.Checked ? "1" : "0", (int)MekmDt.Columns.DsysconfigAutodeleteTimeext);
        }

        /// <summary>
        /// tmrRefresh is created with the components container, so disposing that container here
        /// disposes the timer as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose raises the Disposed event, whose handler from the constructor stops the
            // timer.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree, assigns the Names used as config keys and attaches all
        /// handlers. The day counters and their labels start disabled until CalcAndEnable runs.
        /// chkAutoDeleteWithOpenDatabase sits in the first row of the deletion group, but it is
        /// saved by its own handler rather than the shared one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDbConfigAutoDelete));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupAutoDelete = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbDeleteServiceCall = new ctrlDropDownDayWeekMonth();
            this.numDeleteServiceCall = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblDeleteNeedlessBtrDays = new System.Windows.Forms.Label();
            this.numDeleteNeedlessBtr = new IxleRia.SolreLin.RwNumericUpDown();
            this.chkDeleteNeedlessBtr = new System.Windows.Forms.CheckBox();
            this.lblAutoDeleteAlarmsDays = new System.Windows.Forms.Label();
            this.numAutoDeleteAlarms = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblExecutedOrdersDeleteDays = new System.Windows.Forms.Label();
            this.numExecutedOrdersDeleteDays = new IxleRia.SolreLin.RwNumericUpDown();
            this.chkUseTraceLogDelete = new System.Windows.Forms.CheckBox();
            this.chkUseErrorLogDelete = new System.Windows.Forms.CheckBox();
            this.numTraceLogDeleteDays = new IxleRia.SolreLin.RwNumericUpDown();
            this.numErrorLogDeleteDays = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblTraceLogDeleteDays = new System.Windows.Forms.Label();
            this.lblErrorLogDeleteDays = new System.Windows.Forms.Label();
            this.chkUseExecutedOrdersDelete = new System.Windows.Forms.CheckBox();
            this.chkUseAutoDeleteAlarms = new System.Windows.Forms.CheckBox();
            this.chkDeleteServiceCall = new System.Windows.Forms.CheckBox();
            this.dtpAtDayOfTime = new IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit();
            this.groupLastExecution = new System.Windows.Forms.GroupBox();
            this.lblLastExecution = new System.Windows.Forms.Label();
            this.groupDataprotectionDeleteFinally = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.chkDataprotectionDeleteFinally = new System.Windows.Forms.CheckBox();
            this.numDataprotectionDeleteFinally = new IxleRia.SolreLin.RwNumericUpDown();
            this.cmbDataprotectionDeleteFinallyUnit = new ctrlDropDownDayWeekMonth();
            this.lblDataprotectionDeleteFinallyHint = new IxleRia.SolreLin.RwLabel();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.groupBoxMaintenanceWindow = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMaintenanceStart = new System.Windows.Forms.Label();
            this.lblMaintenanceDuration = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMaintenanceCriticalDrivers = new System.Windows.Forms.Label();
            this.chkMaintenancePauseDrivers = new System.Windows.Forms.CheckBox();
            this.chkAutoDeleteWithOpenDatabase = new System.Windows.Forms.CheckBox();
            this.groupBoxReorganizeIndices = new System.Windows.Forms.GroupBox();
            this.chkMaintenanceReorganizeIndices = new System.Windows.Forms.CheckBox();
            this.numMaintenanceDuration = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblClock = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupAutoDelete.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeleteServiceCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDeleteNeedlessBtr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoDeleteAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExecutedOrdersDeleteDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTraceLogDeleteDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numErrorLogDeleteDays)).BeginInit();
            this.groupLastExecution.SuspendLayout();
            this.groupDataprotectionDeleteFinally.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDataprotectionDeleteFinally)).BeginInit();
            this.groupBoxMaintenanceWindow.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBoxReorganizeIndices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupLastExecution, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxMaintenanceWindow, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(472, 532);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupAutoDelete
            // 
            this.groupAutoDelete.AutoSize = true;
            this.groupAutoDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.SetColumnSpan(this.groupAutoDelete, 6);
            this.groupAutoDelete.Controls.Add(this.tableLayoutPanel3);
            this.groupAutoDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupAutoDelete.Location = new System.Drawing.Point(3, 61);
            this.groupAutoDelete.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.groupAutoDelete.Name = "groupAutoDelete";
            this.groupAutoDelete.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
            this.groupAutoDelete.Size = new System.Drawing.Size(442, 198);
            this.groupAutoDelete.TabIndex = 1;
            this.groupAutoDelete.TabStop = false;
            this.groupAutoDelete.Text = "Protokolle löschen:";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.cmbDeleteServiceCall, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.numDeleteServiceCall, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblDeleteNeedlessBtrDays, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.numDeleteNeedlessBtr, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.chkDeleteNeedlessBtr, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblAutoDeleteAlarmsDays, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.numAutoDeleteAlarms, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblExecutedOrdersDeleteDays, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.numExecutedOrdersDeleteDays, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.chkUseTraceLogDelete, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.chkUseErrorLogDelete, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.numTraceLogDeleteDays, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.numErrorLogDeleteDays, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblTraceLogDeleteDays, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblErrorLogDeleteDays, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.chkUseExecutedOrdersDelete, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.chkUseAutoDeleteAlarms, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.chkDeleteServiceCall, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.chkAutoDeleteWithOpenDatabase, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(9, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(424, 173);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // cmbDeleteServiceCall
            // 
            this.cmbDeleteServiceCall.AutoSizeing = true;
            this.cmbDeleteServiceCall.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.cmbDeleteServiceCall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeleteServiceCall.FormattingEnabled = true;
            this.cmbDeleteServiceCall.Location = new System.Drawing.Point(292, 149);
            this.cmbDeleteServiceCall.Name = "cmbDeleteServiceCall";
            this.cmbDeleteServiceCall.ShowYear = true;
            this.cmbDeleteServiceCall.Size = new System.Drawing.Size(67, 21);
            this.cmbDeleteServiceCall.TabIndex = 17;
            this.cmbDeleteServiceCall.SelectedIndexChanged += new System.EventHandler(this.cmbDeleteServiceCall_SelectedIndexChanged);
            // 
            // numDeleteServiceCall
            // 
            this.numDeleteServiceCall.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numDeleteServiceCall.AutoSize = true;
            this.numDeleteServiceCall.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numDeleteServiceCall.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numDeleteServiceCall.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numDeleteServiceCall.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numDeleteServiceCall.Enabled = false;
            this.numDeleteServiceCall.IsEdit = true;
            this.numDeleteServiceCall.Location = new System.Drawing.Point(242, 149);
            this.numDeleteServiceCall.Margin = new System.Windows.Forms.Padding(0);
            this.numDeleteServiceCall.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numDeleteServiceCall.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDeleteServiceCall.Name = "numDeleteServiceCall";
            this.numDeleteServiceCall.RoundToIncrement = false;
            this.numDeleteServiceCall.Size = new System.Drawing.Size(47, 20);
            this.numDeleteServiceCall.SpinRound = false;
            this.numDeleteServiceCall.TabIndex = 16;
            this.numDeleteServiceCall.Unit = "";
            this.numDeleteServiceCall.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDeleteServiceCall.EditEnd += new System.ComponentModel.CancelEventHandler(this.numDeleteServiceCall_EditEnd);
            // 
            // lblDeleteNeedlessBtrDays
            // 
            this.lblDeleteNeedlessBtrDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeleteNeedlessBtrDays.AutoSize = true;
            this.lblDeleteNeedlessBtrDays.Enabled = false;
            this.lblDeleteNeedlessBtrDays.Location = new System.Drawing.Point(292, 128);
            this.lblDeleteNeedlessBtrDays.Name = "lblDeleteNeedlessBtrDays";
            this.lblDeleteNeedlessBtrDays.Size = new System.Drawing.Size(39, 13);
            this.lblDeleteNeedlessBtrDays.TabIndex = 14;
            this.lblDeleteNeedlessBtrDays.Text = "~Tage";
            // 
            // numDeleteNeedlessBtr
            // 
            this.numDeleteNeedlessBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numDeleteNeedlessBtr.AutoSize = true;
            this.numDeleteNeedlessBtr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numDeleteNeedlessBtr.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numDeleteNeedlessBtr.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numDeleteNeedlessBtr.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numDeleteNeedlessBtr.Enabled = false;
            this.numDeleteNeedlessBtr.IsEdit = true;
            this.numDeleteNeedlessBtr.Location = new System.Drawing.Point(242, 124);
            this.numDeleteNeedlessBtr.Margin = new System.Windows.Forms.Padding(0);
            this.numDeleteNeedlessBtr.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numDeleteNeedlessBtr.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDeleteNeedlessBtr.Name = "numDeleteNeedlessBtr";
            this.numDeleteNeedlessBtr.RoundToIncrement = false;
            this.numDeleteNeedlessBtr.Size = new System.Drawing.Size(47, 20);
            this.numDeleteNeedlessBtr.SpinRound = false;
            this.numDeleteNeedlessBtr.TabIndex = 13;
            this.numDeleteNeedlessBtr.Unit = "";
            this.numDeleteNeedlessBtr.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDeleteNeedlessBtr.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // chkDeleteNeedlessBtr
            // 
            this.chkDeleteNeedlessBtr.AutoSize = true;
            this.chkDeleteNeedlessBtr.Location = new System.Drawing.Point(6, 126);
            this.chkDeleteNeedlessBtr.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.chkDeleteNeedlessBtr.Name = "chkDeleteNeedlessBtr";
            this.chkDeleteNeedlessBtr.Size = new System.Drawing.Size(218, 17);
            this.chkDeleteNeedlessBtr.TabIndex = 12;
            this.chkDeleteNeedlessBtr.Text = "Unnötige Betriebsstunden löschen nach:";
            this.chkDeleteNeedlessBtr.UseVisualStyleBackColor = true;
            this.chkDeleteNeedlessBtr.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // lblAutoDeleteAlarmsDays
            // 
            this.lblAutoDeleteAlarmsDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAutoDeleteAlarmsDays.AutoSize = true;
            this.lblAutoDeleteAlarmsDays.Enabled = false;
            this.lblAutoDeleteAlarmsDays.Location = new System.Drawing.Point(292, 105);
            this.lblAutoDeleteAlarmsDays.Name = "lblAutoDeleteAlarmsDays";
            this.lblAutoDeleteAlarmsDays.Size = new System.Drawing.Size(39, 13);
            this.lblAutoDeleteAlarmsDays.TabIndex = 11;
            this.lblAutoDeleteAlarmsDays.Text = "~Tage";
            // 
            // numAutoDeleteAlarms
            // 
            this.numAutoDeleteAlarms.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numAutoDeleteAlarms.AutoSize = true;
            this.numAutoDeleteAlarms.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numAutoDeleteAlarms.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numAutoDeleteAlarms.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numAutoDeleteAlarms.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numAutoDeleteAlarms.Enabled = false;
            this.numAutoDeleteAlarms.IsEdit = true;
            this.numAutoDeleteAlarms.Location = new System.Drawing.Point(242, 101);
            this.numAutoDeleteAlarms.Margin = new System.Windows.Forms.Padding(0);
            this.numAutoDeleteAlarms.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numAutoDeleteAlarms.Name = "numAutoDeleteAlarms";
            this.numAutoDeleteAlarms.RoundToIncrement = false;
            this.numAutoDeleteAlarms.Size = new System.Drawing.Size(47, 20);
            this.numAutoDeleteAlarms.SpinRound = false;
            this.numAutoDeleteAlarms.TabIndex = 10;
            this.numAutoDeleteAlarms.Unit = "";
            this.numAutoDeleteAlarms.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numAutoDeleteAlarms.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // lblExecutedOrdersDeleteDays
            // 
            this.lblExecutedOrdersDeleteDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExecutedOrdersDeleteDays.AutoSize = true;
            this.lblExecutedOrdersDeleteDays.Enabled = false;
            this.lblExecutedOrdersDeleteDays.Location = new System.Drawing.Point(292, 82);
            this.lblExecutedOrdersDeleteDays.Name = "lblExecutedOrdersDeleteDays";
            this.lblExecutedOrdersDeleteDays.Size = new System.Drawing.Size(39, 13);
            this.lblExecutedOrdersDeleteDays.TabIndex = 8;
            this.lblExecutedOrdersDeleteDays.Text = "~Tage";
            // 
            // numExecutedOrdersDeleteDays
            // 
            this.numExecutedOrdersDeleteDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numExecutedOrdersDeleteDays.AutoSize = true;
            this.numExecutedOrdersDeleteDays.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numExecutedOrdersDeleteDays.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numExecutedOrdersDeleteDays.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numExecutedOrdersDeleteDays.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numExecutedOrdersDeleteDays.Enabled = false;
            this.numExecutedOrdersDeleteDays.IsEdit = true;
            this.numExecutedOrdersDeleteDays.Location = new System.Drawing.Point(242, 78);
            this.numExecutedOrdersDeleteDays.Margin = new System.Windows.Forms.Padding(0);
            this.numExecutedOrdersDeleteDays.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numExecutedOrdersDeleteDays.Name = "numExecutedOrdersDeleteDays";
            this.numExecutedOrdersDeleteDays.RoundToIncrement = false;
            this.numExecutedOrdersDeleteDays.Size = new System.Drawing.Size(47, 20);
            this.numExecutedOrdersDeleteDays.SpinRound = false;
            this.numExecutedOrdersDeleteDays.TabIndex = 7;
            this.numExecutedOrdersDeleteDays.Unit = "";
            this.numExecutedOrdersDeleteDays.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numExecutedOrdersDeleteDays.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // chkUseTraceLogDelete
            // 
            this.chkUseTraceLogDelete.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkUseTraceLogDelete.AutoSize = true;
            this.chkUseTraceLogDelete.Location = new System.Drawing.Point(6, 34);
            this.chkUseTraceLogDelete.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.chkUseTraceLogDelete.Name = "chkUseTraceLogDelete";
            this.chkUseTraceLogDelete.Size = new System.Drawing.Size(187, 17);
            this.chkUseTraceLogDelete.TabIndex = 0;
            this.chkUseTraceLogDelete.Text = "Änderungsprotokoll löschen nach:";
            this.chkUseTraceLogDelete.UseVisualStyleBackColor = true;
            this.chkUseTraceLogDelete.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkUseErrorLogDelete
            // 
            this.chkUseErrorLogDelete.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkUseErrorLogDelete.AutoSize = true;
            this.chkUseErrorLogDelete.Location = new System.Drawing.Point(6, 57);
            this.chkUseErrorLogDelete.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.chkUseErrorLogDelete.Name = "chkUseErrorLogDelete";
            this.chkUseErrorLogDelete.Size = new System.Drawing.Size(165, 17);
            this.chkUseErrorLogDelete.TabIndex = 1;
            this.chkUseErrorLogDelete.Text = "Fehlerprotokoll löschen nach:";
            this.chkUseErrorLogDelete.UseVisualStyleBackColor = true;
            this.chkUseErrorLogDelete.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // numTraceLogDeleteDays
            // 
            this.numTraceLogDeleteDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numTraceLogDeleteDays.AutoSize = true;
            this.numTraceLogDeleteDays.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numTraceLogDeleteDays.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numTraceLogDeleteDays.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numTraceLogDeleteDays.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numTraceLogDeleteDays.Enabled = false;
            this.numTraceLogDeleteDays.IsEdit = true;
            this.numTraceLogDeleteDays.Location = new System.Drawing.Point(242, 32);
            this.numTraceLogDeleteDays.Margin = new System.Windows.Forms.Padding(0);
            this.numTraceLogDeleteDays.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numTraceLogDeleteDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTraceLogDeleteDays.Name = "numTraceLogDeleteDays";
            this.numTraceLogDeleteDays.RoundToIncrement = false;
            this.numTraceLogDeleteDays.Size = new System.Drawing.Size(47, 20);
            this.numTraceLogDeleteDays.SpinRound = false;
            this.numTraceLogDeleteDays.TabIndex = 2;
            this.numTraceLogDeleteDays.Unit = "";
            this.numTraceLogDeleteDays.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTraceLogDeleteDays.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // numErrorLogDeleteDays
            // 
            this.numErrorLogDeleteDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numErrorLogDeleteDays.AutoSize = true;
            this.numErrorLogDeleteDays.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numErrorLogDeleteDays.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numErrorLogDeleteDays.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numErrorLogDeleteDays.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numErrorLogDeleteDays.Enabled = false;
            this.numErrorLogDeleteDays.IsEdit = true;
            this.numErrorLogDeleteDays.Location = new System.Drawing.Point(242, 55);
            this.numErrorLogDeleteDays.Margin = new System.Windows.Forms.Padding(0);
            this.numErrorLogDeleteDays.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numErrorLogDeleteDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numErrorLogDeleteDays.Name = "numErrorLogDeleteDays";
            this.numErrorLogDeleteDays.RoundToIncrement = false;
            this.numErrorLogDeleteDays.Size = new System.Drawing.Size(47, 20);
            this.numErrorLogDeleteDays.SpinRound = false;
            this.numErrorLogDeleteDays.TabIndex = 3;
            this.numErrorLogDeleteDays.Unit = "";
            this.numErrorLogDeleteDays.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numErrorLogDeleteDays.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // lblTraceLogDeleteDays
            // 
            this.lblTraceLogDeleteDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTraceLogDeleteDays.AutoSize = true;
            this.lblTraceLogDeleteDays.Enabled = false;
            this.lblTraceLogDeleteDays.Location = new System.Drawing.Point(292, 36);
            this.lblTraceLogDeleteDays.Name = "lblTraceLogDeleteDays";
            this.lblTraceLogDeleteDays.Size = new System.Drawing.Size(39, 13);
            this.lblTraceLogDeleteDays.TabIndex = 4;
            this.lblTraceLogDeleteDays.Text = "~Tage";
            // 
            // lblErrorLogDeleteDays
            // 
            this.lblErrorLogDeleteDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblErrorLogDeleteDays.AutoSize = true;
            this.lblErrorLogDeleteDays.Enabled = false;
            this.lblErrorLogDeleteDays.Location = new System.Drawing.Point(292, 59);
            this.lblErrorLogDeleteDays.Name = "lblErrorLogDeleteDays";
            this.lblErrorLogDeleteDays.Size = new System.Drawing.Size(39, 13);
            this.lblErrorLogDeleteDays.TabIndex = 5;
            this.lblErrorLogDeleteDays.Text = "~Tage";
            // 
            // chkUseExecutedOrdersDelete
            // 
            this.chkUseExecutedOrdersDelete.AutoSize = true;
            this.chkUseExecutedOrdersDelete.Location = new System.Drawing.Point(6, 80);
            this.chkUseExecutedOrdersDelete.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.chkUseExecutedOrdersDelete.Name = "chkUseExecutedOrdersDelete";
            this.chkUseExecutedOrdersDelete.Size = new System.Drawing.Size(217, 17);
            this.chkUseExecutedOrdersDelete.TabIndex = 6;
            this.chkUseExecutedOrdersDelete.Text = "Abgeschlossene Aufträge löschen nach:";
            this.chkUseExecutedOrdersDelete.UseVisualStyleBackColor = true;
            this.chkUseExecutedOrdersDelete.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkUseAutoDeleteAlarms
            // 
            this.chkUseAutoDeleteAlarms.AutoSize = true;
            this.chkUseAutoDeleteAlarms.Location = new System.Drawing.Point(6, 103);
            this.chkUseAutoDeleteAlarms.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.chkUseAutoDeleteAlarms.Name = "chkUseAutoDeleteAlarms";
            this.chkUseAutoDeleteAlarms.Size = new System.Drawing.Size(205, 17);
            this.chkUseAutoDeleteAlarms.TabIndex = 9;
            this.chkUseAutoDeleteAlarms.Text = "Zurückgesetzte Alarme löschen nach:";
            this.chkUseAutoDeleteAlarms.UseVisualStyleBackColor = true;
            this.chkUseAutoDeleteAlarms.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkDeleteServiceCall
            // 
            this.chkDeleteServiceCall.AutoSize = true;
            this.chkDeleteServiceCall.Location = new System.Drawing.Point(6, 149);
            this.chkDeleteServiceCall.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.chkDeleteServiceCall.Name = "chkDeleteServiceCall";
            this.chkDeleteServiceCall.Size = new System.Drawing.Size(230, 17);
            this.chkDeleteServiceCall.TabIndex = 15;
            this.chkDeleteServiceCall.Text = "Abgeschlossene ServiceCall löschen nach:";
            this.chkDeleteServiceCall.UseVisualStyleBackColor = true;
            this.chkDeleteServiceCall.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // dtpAtDayOfTime
            // 
            this.dtpAtDayOfTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpAtDayOfTime.AutoSize = true;
            this.dtpAtDayOfTime.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpAtDayOfTime.BackColorHighlite = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpAtDayOfTime.BackColorNormal = System.Drawing.SystemColors.Window;
            this.dtpAtDayOfTime.CustomFormat = "HH:mm";
            this.dtpAtDayOfTime.DefaultDate = new System.DateTime(2016, 10, 24, 0, 0, 0, 0);
            this.dtpAtDayOfTime.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpAtDayOfTime.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpAtDayOfTime.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpAtDayOfTime.DifferentText = "??.??.????";
            this.dtpAtDayOfTime.DifferentTextAutoShrink = true;
            this.dtpAtDayOfTime.DifferentTextCenter = false;
            this.dtpAtDayOfTime.FixedAutosizeString = "00:00";
            this.dtpAtDayOfTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAtDayOfTime.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpAtDayOfTime.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpAtDayOfTime.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpAtDayOfTime.InactiveText = "----";
            this.dtpAtDayOfTime.InactiveTextAutoShrink = true;
            this.dtpAtDayOfTime.InactiveTextCenter = true;
            this.dtpAtDayOfTime.Location = new System.Drawing.Point(98, 3);
            this.dtpAtDayOfTime.MaxDate = new System.DateTime(2222, 12, 31, 0, 0, 0, 0);
            this.dtpAtDayOfTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpAtDayOfTime.Name = "dtpAtDayOfTime";
            this.dtpAtDayOfTime.RealValue = new System.DateTime(2016, 10, 24, 11, 29, 20, 247);
            this.dtpAtDayOfTime.ShowUpDown = true;
            this.dtpAtDayOfTime.Size = new System.Drawing.Size(72, 20);
            this.dtpAtDayOfTime.TabIndex = 2;
            this.dtpAtDayOfTime.Value = new System.DateTime(2016, 10, 24, 11, 29, 20, 247);
            this.dtpAtDayOfTime.EditEnd += new System.ComponentModel.CancelEventHandler(this.dtpAtDayOfTime_EditEnd);
            // 
            // groupLastExecution
            // 
            this.groupLastExecution.AutoSize = true;
            this.groupLastExecution.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupLastExecution.Controls.Add(this.lblLastExecution);
            this.groupLastExecution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLastExecution.Location = new System.Drawing.Point(3, 473);
            this.groupLastExecution.Name = "groupLastExecution";
            this.groupLastExecution.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
            this.groupLastExecution.Size = new System.Drawing.Size(466, 56);
            this.groupLastExecution.TabIndex = 4;
            this.groupLastExecution.TabStop = false;
            this.groupLastExecution.Text = "Letzte Ausführung:";
            // 
            // lblLastExecution
            // 
            this.lblLastExecution.AutoSize = true;
            this.lblLastExecution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLastExecution.Location = new System.Drawing.Point(9, 16);
            this.lblLastExecution.Name = "lblLastExecution";
            this.lblLastExecution.Padding = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.lblLastExecution.Size = new System.Drawing.Size(34, 31);
            this.lblLastExecution.TabIndex = 0;
            this.lblLastExecution.Text = "~nie";
            // 
            // groupDataprotectionDeleteFinally
            // 
            this.groupDataprotectionDeleteFinally.AutoSize = true;
            this.groupDataprotectionDeleteFinally.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.SetColumnSpan(this.groupDataprotectionDeleteFinally, 6);
            this.groupDataprotectionDeleteFinally.Controls.Add(this.tableLayoutPanel4);
            this.groupDataprotectionDeleteFinally.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupDataprotectionDeleteFinally.Location = new System.Drawing.Point(3, 265);
            this.groupDataprotectionDeleteFinally.Name = "groupDataprotectionDeleteFinally";
            this.groupDataprotectionDeleteFinally.Padding = new System.Windows.Forms.Padding(9, 6, 9, 9);
            this.groupDataprotectionDeleteFinally.Size = new System.Drawing.Size(442, 117);
            this.groupDataprotectionDeleteFinally.TabIndex = 5;
            this.groupDataprotectionDeleteFinally.TabStop = false;
            this.groupDataprotectionDeleteFinally.Text = "Datenschutz: Endgültiges Löschen";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.chkDataprotectionDeleteFinally, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.numDataprotectionDeleteFinally, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.cmbDataprotectionDeleteFinallyUnit, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblDataprotectionDeleteFinallyHint, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(9, 19);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(424, 89);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // chkDataprotectionDeleteFinally
            // 
            this.chkDataprotectionDeleteFinally.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkDataprotectionDeleteFinally.AutoSize = true;
            this.chkDataprotectionDeleteFinally.Location = new System.Drawing.Point(3, 5);
            this.chkDataprotectionDeleteFinally.Name = "chkDataprotectionDeleteFinally";
            this.chkDataprotectionDeleteFinally.Size = new System.Drawing.Size(238, 17);
            this.chkDataprotectionDeleteFinally.TabIndex = 0;
            this.chkDataprotectionDeleteFinally.Text = "Gelöschte Personen endgültig löschen nach:";
            this.chkDataprotectionDeleteFinally.UseVisualStyleBackColor = true;
            this.chkDataprotectionDeleteFinally.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // numDataprotectionDeleteFinally
            // 
            this.numDataprotectionDeleteFinally.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numDataprotectionDeleteFinally.AutoSize = true;
            this.numDataprotectionDeleteFinally.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numDataprotectionDeleteFinally.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numDataprotectionDeleteFinally.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numDataprotectionDeleteFinally.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numDataprotectionDeleteFinally.Enabled = false;
            this.numDataprotectionDeleteFinally.IsEdit = true;
            this.numDataprotectionDeleteFinally.Location = new System.Drawing.Point(244, 3);
            this.numDataprotectionDeleteFinally.Margin = new System.Windows.Forms.Padding(0);
            this.numDataprotectionDeleteFinally.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numDataprotectionDeleteFinally.Name = "numDataprotectionDeleteFinally";
            this.numDataprotectionDeleteFinally.RoundToIncrement = false;
            this.numDataprotectionDeleteFinally.Size = new System.Drawing.Size(47, 20);
            this.numDataprotectionDeleteFinally.SpinRound = false;
            this.numDataprotectionDeleteFinally.TabIndex = 14;
            this.numDataprotectionDeleteFinally.Unit = "";
            this.numDataprotectionDeleteFinally.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numDataprotectionDeleteFinally.EditEnd += new System.ComponentModel.CancelEventHandler(this.numDataprotectionDeleteFinally_EditEnd);
            // 
            // cmbDataprotectionDeleteFinallyUnit
            // 
            this.cmbDataprotectionDeleteFinallyUnit.AutoSizeing = true;
            this.cmbDataprotectionDeleteFinallyUnit.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.cmbDataprotectionDeleteFinallyUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataprotectionDeleteFinallyUnit.FormattingEnabled = true;
            this.cmbDataprotectionDeleteFinallyUnit.Location = new System.Drawing.Point(294, 3);
            this.cmbDataprotectionDeleteFinallyUnit.Name = "cmbDataprotectionDeleteFinallyUnit";
            this.cmbDataprotectionDeleteFinallyUnit.ShowYear = true;
            this.cmbDataprotectionDeleteFinallyUnit.Size = new System.Drawing.Size(67, 21);
            this.cmbDataprotectionDeleteFinallyUnit.TabIndex = 15;
            this.cmbDataprotectionDeleteFinallyUnit.SelectedIndexChanged += new System.EventHandler(this.cmbDataprotectionDeleteFinallyUnit_SelectedIndexChanged);
            // 
            // lblDataprotectionDeleteFinallyHint
            // 
            this.lblDataprotectionDeleteFinallyHint.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblDataprotectionDeleteFinallyHint, 3);
            this.lblDataprotectionDeleteFinallyHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDataprotectionDeleteFinallyHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataprotectionDeleteFinallyHint.Location = new System.Drawing.Point(3, 27);
            this.lblDataprotectionDeleteFinallyHint.Name = "lblDataprotectionDeleteFinallyHint";
            this.lblDataprotectionDeleteFinallyHint.Size = new System.Drawing.Size(418, 62);
            this.lblDataprotectionDeleteFinallyHint.TabIndex = 16;
            this.lblDataprotectionDeleteFinallyHint.Text = resources.GetString("lblDataprotectionDeleteFinallyHint.Text");
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 5000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // groupBoxMaintenanceWindow
            // 
            this.groupBoxMaintenanceWindow.AutoSize = true;
            this.groupBoxMaintenanceWindow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxMaintenanceWindow.Controls.Add(this.tableLayoutPanel5);
            this.groupBoxMaintenanceWindow.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxMaintenanceWindow.Location = new System.Drawing.Point(3, 3);
            this.groupBoxMaintenanceWindow.Name = "groupBoxMaintenanceWindow";
            this.groupBoxMaintenanceWindow.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
            this.groupBoxMaintenanceWindow.Size = new System.Drawing.Size(466, 464);
            this.groupBoxMaintenanceWindow.TabIndex = 6;
            this.groupBoxMaintenanceWindow.TabStop = false;
            this.groupBoxMaintenanceWindow.Text = "Wartungs-Zeitfenster";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 6;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.groupAutoDelete, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.groupDataprotectionDeleteFinally, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.dtpAtDayOfTime, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblMaintenanceStart, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblMaintenanceCriticalDrivers, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.chkMaintenancePauseDrivers, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.groupBoxReorganizeIndices, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.numMaintenanceDuration, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblMaintenanceDuration, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.label1, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblClock, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(9, 16);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(448, 439);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // lblMaintenanceStart
            // 
            this.lblMaintenanceStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMaintenanceStart.AutoSize = true;
            this.lblMaintenanceStart.Location = new System.Drawing.Point(8, 6);
            this.lblMaintenanceStart.Margin = new System.Windows.Forms.Padding(8, 0, 1, 0);
            this.lblMaintenanceStart.Name = "lblMaintenanceStart";
            this.lblMaintenanceStart.Size = new System.Drawing.Size(86, 13);
            this.lblMaintenanceStart.TabIndex = 3;
            this.lblMaintenanceStart.Text = "Wartung starten:";
            // 
            // lblMaintenanceDuration
            // 
            this.lblMaintenanceDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMaintenanceDuration.AutoSize = true;
            this.lblMaintenanceDuration.Location = new System.Drawing.Point(212, 6);
            this.lblMaintenanceDuration.Margin = new System.Windows.Forms.Padding(12, 0, 1, 0);
            this.lblMaintenanceDuration.Name = "lblMaintenanceDuration";
            this.lblMaintenanceDuration.Size = new System.Drawing.Size(86, 13);
            this.lblMaintenanceDuration.TabIndex = 4;
            this.lblMaintenanceDuration.Text = "Maximale Dauer:";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(346, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Minuten";
            // 
            // lblMaintenanceCriticalDrivers
            // 
            this.lblMaintenanceCriticalDrivers.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMaintenanceCriticalDrivers.AutoSize = true;
            this.lblMaintenanceCriticalDrivers.Location = new System.Drawing.Point(8, 31);
            this.lblMaintenanceCriticalDrivers.Margin = new System.Windows.Forms.Padding(8, 0, 1, 0);
            this.lblMaintenanceCriticalDrivers.Name = "lblMaintenanceCriticalDrivers";
            this.lblMaintenanceCriticalDrivers.Size = new System.Drawing.Size(86, 13);
            this.lblMaintenanceCriticalDrivers.TabIndex = 8;
            this.lblMaintenanceCriticalDrivers.Text = "Kritische Treiber:";
            // 
            // chkMaintenancePauseDrivers
            // 
            this.chkMaintenancePauseDrivers.AutoSize = true;
            this.tableLayoutPanel5.SetColumnSpan(this.chkMaintenancePauseDrivers, 5);
            this.chkMaintenancePauseDrivers.Location = new System.Drawing.Point(98, 29);
            this.chkMaintenancePauseDrivers.Name = "chkMaintenancePauseDrivers";
            this.chkMaintenancePauseDrivers.Size = new System.Drawing.Size(315, 17);
            this.chkMaintenancePauseDrivers.TabIndex = 9;
            this.chkMaintenancePauseDrivers.Text = "Kritische Treiber während der Wartung pausieren (empfohlen)";
            this.chkMaintenancePauseDrivers.UseVisualStyleBackColor = true;
            this.chkMaintenancePauseDrivers.CheckedChanged += new System.EventHandler(this.chkMaintenancePauseDrivers_CheckedChanged);
            // 
            // chkAutoDeleteWithOpenDatabase
            // 
            this.chkAutoDeleteWithOpenDatabase.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.chkAutoDeleteWithOpenDatabase, 3);
            this.chkAutoDeleteWithOpenDatabase.Location = new System.Drawing.Point(6, 2);
            this.chkAutoDeleteWithOpenDatabase.Margin = new System.Windows.Forms.Padding(6, 2, 6, 12);
            this.chkAutoDeleteWithOpenDatabase.Name = "chkAutoDeleteWithOpenDatabase";
            this.chkAutoDeleteWithOpenDatabase.Size = new System.Drawing.Size(277, 17);
            this.chkAutoDeleteWithOpenDatabase.TabIndex = 18;
            this.chkAutoDeleteWithOpenDatabase.Text = "Beim Öffnen der Datenbank sofort Protokolle löschen";
            this.chkAutoDeleteWithOpenDatabase.UseVisualStyleBackColor = true;
            this.chkAutoDeleteWithOpenDatabase.CheckedChanged += new System.EventHandler(this.chkAutoDeleteWithOpenDatabase_CheckedChanged);
            // 
            // groupBoxReorganizeIndices
            // 
            this.groupBoxReorganizeIndices.AutoSize = true;
            this.groupBoxReorganizeIndices.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.SetColumnSpan(this.groupBoxReorganizeIndices, 6);
            this.groupBoxReorganizeIndices.Controls.Add(this.chkMaintenanceReorganizeIndices);
            this.groupBoxReorganizeIndices.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxReorganizeIndices.Location = new System.Drawing.Point(3, 388);
            this.groupBoxReorganizeIndices.Name = "groupBoxReorganizeIndices";
            this.groupBoxReorganizeIndices.Padding = new System.Windows.Forms.Padding(9);
            this.groupBoxReorganizeIndices.Size = new System.Drawing.Size(442, 48);
            this.groupBoxReorganizeIndices.TabIndex = 10;
            this.groupBoxReorganizeIndices.TabStop = false;
            this.groupBoxReorganizeIndices.Text = "Datenbank Indizes:";
            // 
            // chkMaintenanceReorganizeIndices
            // 
            this.chkMaintenanceReorganizeIndices.AutoSize = true;
            this.chkMaintenanceReorganizeIndices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMaintenanceReorganizeIndices.Location = new System.Drawing.Point(9, 22);
            this.chkMaintenanceReorganizeIndices.Name = "chkMaintenanceReorganizeIndices";
            this.chkMaintenanceReorganizeIndices.Size = new System.Drawing.Size(424, 17);
            this.chkMaintenanceReorganizeIndices.TabIndex = 0;
            this.chkMaintenanceReorganizeIndices.Text = "Datenbank Indizes reorganisieren (empfohlen)";
            this.chkMaintenanceReorganizeIndices.UseVisualStyleBackColor = true;
            this.chkMaintenanceReorganizeIndices.CheckedChanged += new System.EventHandler(this.chkMaintenanceReorganizeIndices_CheckedChanged);
            // 
            // numMaintenanceDuration
            // 
            this.numMaintenanceDuration.AutoSize = true;
            this.numMaintenanceDuration.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numMaintenanceDuration.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numMaintenanceDuration.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numMaintenanceDuration.IsEdit = true;
            this.numMaintenanceDuration.Location = new System.Drawing.Point(302, 3);
            this.numMaintenanceDuration.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numMaintenanceDuration.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numMaintenanceDuration.Name = "numMaintenanceDuration";
            this.numMaintenanceDuration.RoundToIncrement = false;
            this.numMaintenanceDuration.Size = new System.Drawing.Size(41, 20);
            this.numMaintenanceDuration.SpinRound = false;
            this.numMaintenanceDuration.TabIndex = 11;
            this.numMaintenanceDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMaintenanceDuration.Unit = "";
            this.numMaintenanceDuration.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numMaintenanceDuration.EditEnd += new System.ComponentModel.CancelEventHandler(this.numMaintenanceDuration_EditEnd);
            // 
            // lblClock
            // 
            this.lblClock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblClock.AutoSize = true;
            this.lblClock.Location = new System.Drawing.Point(173, 6);
            this.lblClock.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(24, 13);
            this.lblClock.TabIndex = 12;
            this.lblClock.Text = "Uhr";
            // 
            // ctrlDbConfigAutoDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlDbConfigAutoDelete";
            this.Size = new System.Drawing.Size(472, 594);
            this.VisibleChanged += new System.EventHandler(this.ctrlDbConfigAutoDelete_VisibleChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupAutoDelete.ResumeLayout(false);
            this.groupAutoDelete.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeleteServiceCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDeleteNeedlessBtr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoDeleteAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExecutedOrdersDeleteDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTraceLogDeleteDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numErrorLogDeleteDays)).EndInit();
            this.groupLastExecution.ResumeLayout(false);
            this.groupLastExecution.PerformLayout();
            this.groupDataprotectionDeleteFinally.ResumeLayout(false);
            this.groupDataprotectionDeleteFinally.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDataprotectionDeleteFinally)).EndInit();
            this.groupBoxMaintenanceWindow.ResumeLayout(false);
            this.groupBoxMaintenanceWindow.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupBoxReorganizeIndices.ResumeLayout(false);
            this.groupBoxReorganizeIndices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintenanceDuration)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
