/*
 * Drives the time-range, module, user, battery and time-slice pages of the statistic wizard form.
 * Switching the unit combo decides which date, week, month and year controls are shown.
 * CalcStartDiffEnd derives whichever of From, To and the unit count the user edited least
 * recently. SetLblConsistentCountValue measures how much consistent data each selected module has
 * inside the chosen window and splits the modules into full, partial and no-data counts.
 * ShowSelectedCounts turns those counts into the selected-module label and the Next button state.
 * The time-slice page computes low, medium and high slice sizes in seconds from the interval, and
 * lets the user step a manual size up or down with press-and-hold repeat.
 */
using System;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ValsaRa;
using System.ComponentModel.Design;
using System.ServiceProcess;
using System.Data.SqlClient;
using System.Data;
using SynoTix;
using MekmSession;
using MEKM3;
using Microsoft.Win32;
using static ValsaRa.MekmDg;
using MekmGlobalException;

namespace MEKMStatistic
{
    public partial class frmStatisticMain : MekmTranslator.TransForm
    {
        /// <summary>
        /// Per-module accumulator used only while SetLblConsistentCountValue walks the consistency
        /// rows. DateTime.MinValue in firstDate or lastDate means "not yet set". dataLength sums
        /// the consistent time inside the window. perforated records that a gap was seen between
        /// two covered stretches.
        /// </summary>
        private class ModulDataAvailable
        {
            public Guid ModulID;
            public TimeSpan dataLength;
            public DateTime firstDate;
            public DateTime lastDate;
            public bool perforated;

            public ModulDataAvailable(Guid ModulID)
            {
                this.ModulID = ModulID;
                dataLength = TimeSpan.Zero;
                firstDate = DateTime.MinValue;
                lastDate = DateTime.MinValue;
                perforated = false;
            }
        }

        /// <summary>
        /// cmbUnit's index is cast straight to UnitTypes, so the combo's item order must match the
        /// enum order. Range units (Days, Weeks, Month) show the To controls and the count panel,
        /// then re-derive the count from the current From and To. Single units copy To into From
        /// and hide To and the count panel.
        /// </summary>
        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((UnitTypes)cmbUnit.SelectedIndex)
            {
                case UnitTypes.Days:
                    lblTo.Visible = true;

                    flowLayoutPanelTo.Visible = true;
                    dtpFrom.Visible = true;
                    dtpTo.Visible = true;
                    cmbWeekFrom.Visible = false;
                    cmbWeekTo.Visible = false;
                    cmbMonthFrom.Visible = false;
                    cmbMonthTo.Visible = false;
                    numYearFrom.Visible = false;
                    numYearTo.Visible = false;

                    lblDiffUnit.Text = MekmTranslator.CommonTranslations.Days;
                    CalcStartDiffEnd(TRanges.None);
                    flowLayoutPanelDiff.Visible = true;
                    break;

                case UnitTypes.SingleDay:
                    // Collapses the range onto the To date, so a single day is anchored at the
                    // last chosen day.
                    dtpFrom.Value = dtpTo.Value;

                    lblTo.Visible = false;

                    flowLayoutPanelTo.Visible = false;
                    dtpFrom.Visible = true;
                    dtpTo.Visible = true;
                    cmbWeekFrom.Visible = false;
                    cmbWeekTo.Visible = false;
                    cmbMonthFrom.Visible = false;
                    cmbMonthTo.Visible = false;
                    numYearFrom.Visible = false;
                    numYearTo.Visible = false;
                    flowLayoutPanelDiff.Visible = false;
                    break;

                case UnitTypes.Weeks:
                    lblTo.Visible = true;

                    flowLayoutPanelTo.Visible = true;
                    // The value returned for each week combo is pushed into the matching year
                    // control through SetNumBetweenMinMax. The change handlers are then invoked
                    // directly with null sender and args, so they must not depend on either.
                    SetNumBetweenMinMax(numYearFrom, cmbWeekFrom.SetCalendarWeekStartDate(dtpFrom.Value));
                    SetNumBetweenMinMax(numYearTo, cmbWeekTo.SetCalendarWeekStartDate(dtpTo.Value));
                    cmbFrom_Changed(null, null);
                    cmbTo_Changed(null, null);

                    dtpFrom.Visible = false;
                    dtpTo.Visible = false;
                    cmbWeekFrom.Visible = true;
                    cmbWeekTo.Visible = true;
                    cmbMonthFrom.Visible = false;
                    cmbMonthTo.Visible = false;
                    numYearFrom.Visible = true;
                    numYearTo.Visible = true;

                    lblDiffUnit.Text = MekmTranslator.CommonTranslations.Weeks;
                    CalcStartDiffEnd(TRanges.None);
                    flowLayoutPanelDiff.Visible = true;
                    break;

                case UnitTypes.SingleWeek:
                    dtpFrom.Value = dtpTo.Value;

                    lblTo.Visible = false;

                    flowLayoutPanelTo.Visible = false;
                    SetNumBetweenMinMax(numYearFrom, cmbWeekFrom.SetCalendarWeekStartDate(dtpFrom.Value));
                    SetNumBetweenMinMax(numYearTo, cmbWeekTo.SetCalendarWeekStartDate(dtpTo.Value));
                    cmbFrom_Changed(null, null);
                    cmbTo_Changed(null, null);

                    dtpFrom.Visible = false;
                    dtpTo.Visible = false;
                    cmbWeekFrom.Visible = true;
                    cmbWeekTo.Visible = true;
                    cmbMonthFrom.Visible = false;
                    cmbMonthTo.Visible = false;
                    numYearFrom.Visible = true;
                    numYearTo.Visible = true;
                    flowLayoutPanelDiff.Visible = false;
                    break;

                case UnitTypes.Month:
                    lblTo.Visible = true;

                    flowLayoutPanelTo.Visible = true;
                    SetNumBetweenMinMax(numYearFrom, cmbMonthFrom.SetMonthStartDate(dtpFrom.Value));
                    SetNumBetweenMinMax(numYearTo, cmbMonthTo.SetMonthStartDate(dtpTo.Value));
                    cmbFrom_Changed(null, null);
                    cmbTo_Changed(null, null);

                    dtpFrom.Visible = false;
                    dtpTo.Visible = false;
                    cmbWeekFrom.Visible = false;
                    cmbWeekTo.Visible = false;
                    cmbMonthFrom.Visible = true;
                    cmbMonthTo.Visible = true;
                    numYearFrom.Visible = true;
                    numYearTo.Visible = true;

                    lblDiffUnit.Text = MekmTranslator.CommonTranslations.Month;
                    CalcStartDiffEnd(TRanges.None);
                    flowLayoutPanelDiff.Visible = true;
                    break;

                case UnitTypes.SingleMonth:
                    dtpFrom.Value = dtpTo.Value;

                    lblTo.Visible = false;

                    flowLayoutPanelTo.Visible = false;
                    SetNumBetweenMinMax(numYearFrom, cmbMonthFrom.SetMonthStartDate(dtpFrom.Value));
                    SetNumBetweenMinMax(numYearTo, cmbMonthTo.SetMonthStartDate(dtpTo.Value));
                    cmbFrom_Changed(null, null);
                    cmbTo_Changed(null, null);

                    dtpFrom.Visible = false;
                    dtpTo.Visible = false;
                    cmbWeekFrom.Visible = false;
                    cmbWeekTo.Visible = false;
                    cmbMonthFrom.Visible = true;
                    cmbMonthTo.Visible = true;
                    numYearFrom.Visible = true;
                    numYearTo.Visible = true;
                    flowLayoutPanelDiff.Visible = false;
                    break;

                case UnitTypes.SingleYear:
                    // To is set to the first of December, not the last day.
                    // SetLblConsistentCountValue adds one month to To for SingleYear, so the
                    // exclusive end becomes the first of January of the following year. The window
                    // therefore covers exactly year Y.
                    dtpFrom.Value = new DateTime(dtpTo.Value.Year, 1, 1);
                    dtpTo.Value = new DateTime(dtpTo.Value.Year, 12, 1);

                    lblTo.Visible = false;

                    flowLayoutPanelTo.Visible = false;

                    // Month combos are set to the full year even though they are hidden in this
                    // mode. The From/To handlers called below then see January and December.
                    cmbMonthFrom.SelectedMonthNum = 1;
                    cmbMonthTo.SelectedMonthNum = 12;

                    SetNumBetweenMinMax(numYearFrom, dtpFrom.Value.Year);
                    SetNumBetweenMinMax(numYearTo, dtpTo.Value.Year);

                    cmbFrom_Changed(null, null);
                    cmbTo_Changed(null, null);

                    dtpFrom.Visible = false;
                    dtpTo.Visible = false;
                    cmbWeekFrom.Visible = false;
                    cmbWeekTo.Visible = false;
                    cmbMonthFrom.Visible = false;
                    cmbMonthTo.Visible = false;
                    numYearFrom.Visible = true;
                    numYearTo.Visible = true;
                    flowLayoutPanelDiff.Visible = false;
                    break;
            }

            // Runs after the layout switch because the coverage window depends on the newly
            // selected unit.
            SetLblConsistentCountValue();
            lblRuntimeIntervalSizeValue.Text = cmbUnit.Text;
            lblRuntimeBatIntervalSizeValue.Text = cmbUnit.Text;
        }

        /// <summary>
        /// Keeps From, To and numDiff consistent, where numDiff counts units inclusively. The last
        /// two distinct fields edited (TRangeChanging, TRangeLastChange) are treated as fixed, and
        /// the third is recomputed. TRanges.None leaves that history unchanged and, with no
        /// matching pair, usually falls through to recomputing the count. Units outside Days, Weeks
        /// and Month return without changing anything.
        /// </summary>
        private void CalcStartDiffEnd(TRanges TRange)
        {
            // A field counts as newly edited only if it differs from the current one. Repeated
            // edits of the same field therefore keep the older field as the second anchor.
            if ((TRange != TRanges.None) && (TRange != TRangeChanging))
            {
                TRangeLastChange = TRangeChanging;
                TRangeChanging = TRange;
            }

            // This flag stays true while this method writes to the pickers and numDiff below.
            TRangeCalcRunning = true;

            switch ((UnitTypes)cmbUnit.SelectedIndex)
            {
                case UnitTypes.Days:
                    if ((((TRangeChanging == TRanges.To) && (TRangeLastChange == TRanges.Diff)) ||
                         ((TRangeChanging == TRanges.Diff) && (TRangeLastChange == TRanges.To))))
                    {
                        // From = To - (count - 1) days. Example: To on day 10 with a count of 3
                        // gives From on day 8, so days 8, 9 and 10 are covered.
                        dtpFrom.Value = dtpTo.Value.AddDays(1 - (int)numDiff.Value);
                    }

                    else if ((((TRangeChanging == TRanges.From) && (TRangeLastChange == TRanges.Diff)) ||
                              ((TRangeChanging == TRanges.Diff) && (TRangeLastChange == TRanges.From))))
                    {
                        dtpTo.Value = dtpFrom.Value.AddDays((int)numDiff.Value - 1);
                    }

                    else
                    {
                        // Whole days between the pickers, truncated, plus one for inclusivity. If
                        // From lies after To, the result is negative. The method then marks Diff
                        // as edited and re-enters. This moves whichever endpoint was not the last
                        // anchor, using the existing count.
                        int diff = (int)((dtpTo.Value.Ticks - dtpFrom.Value.Ticks) / TimeSpan.TicksPerDay);
                        if (diff >= 0)
                            numDiff.Value = (decimal)diff + 1;
                        else
                            CalcStartDiffEnd(TRanges.Diff);
                    }

                    break;

                case UnitTypes.Weeks:
                    if ((((TRangeChanging == TRanges.To) && (TRangeLastChange == TRanges.Diff)) ||
                         ((TRangeChanging == TRanges.Diff) && (TRangeLastChange == TRanges.To))))
                    {
                        // Same rule in seven-day steps. A count of 3 places From two weeks before
                        // To.
                        dtpFrom.Value = dtpTo.Value.AddDays(7 * (1 - (int)numDiff.Value));
                        SetNumBetweenMinMax(numYearFrom, cmbWeekFrom.SetCalendarWeekStartDate(dtpFrom.Value));
                    }

                    else if ((((TRangeChanging == TRanges.From) && (TRangeLastChange == TRanges.Diff)) ||
                              ((TRangeChanging == TRanges.Diff) && (TRangeLastChange == TRanges.From))))
                    {
                        dtpTo.Value = dtpFrom.Value.AddDays(7 * ((int)numDiff.Value - 1));
                        SetNumBetweenMinMax(numYearTo, cmbWeekTo.SetCalendarWeekStartDate(dtpTo.Value));
                    }

                    else
                    {
                        // Integer weeks between the pickers, truncated. Example: From and To
                        // exactly 14 days apart gives 2, so the count is 3.
                        int diff = (int)((dtpTo.Value.Ticks - dtpFrom.Value.Ticks) / (7 * TimeSpan.TicksPerDay));
                        if (diff >= 0)
                            numDiff.Value = (decimal)diff + 1;
                        else
                            CalcStartDiffEnd(TRanges.Diff);
                    }

                    break;

                case UnitTypes.Month:
                    if ((((TRangeChanging == TRanges.To) && (TRangeLastChange == TRanges.Diff)) ||
                         ((TRangeChanging == TRanges.Diff) && (TRangeLastChange == TRanges.To))))
                    {
                        // AddMonths clamps the day to the month's length, and the month combo then
                        // re-derives its start date from the result.
                        dtpFrom.Value = dtpTo.Value.AddMonths(1 - (int)numDiff.Value);
                        SetNumBetweenMinMax(numYearFrom, cmbMonthFrom.SetMonthStartDate(dtpFrom.Value));
                    }

                    else if ((((TRangeChanging == TRanges.From) && (TRangeLastChange == TRanges.Diff)) ||
                              ((TRangeChanging == TRanges.Diff) && (TRangeLastChange == TRanges.From))))
                    {
                        dtpTo.Value = dtpFrom.Value.AddMonths((int)numDiff.Value - 1);
                        SetNumBetweenMinMax(numYearTo, cmbMonthTo.SetMonthStartDate(dtpTo.Value));
                    }

                    else
                    {
                        // Counts calendar months via year*12+month, ignoring days. Example: From
                        // in March and To in May of the same year gives 2, so the count is 3.
                        int diff = ((dtpTo.Value.Year * 12) + dtpTo.Value.Month) -
                                   ((dtpFrom.Value.Year * 12) + dtpFrom.Value.Month);
                        if (diff >= 0)
                            numDiff.Value = (decimal)diff + 1;
                        else
                            CalcStartDiffEnd(TRanges.Diff);
                    }

                    break;

                default:
                    return;
            }

            TRangeCalcRunning = false;
        }

        /// <summary>
        /// Builds the statistic window [MinDate, MaxDate) in UTC: From's date up to To's date plus
        /// one unit. It then fills the full, partial and no-data counts, either from a stored query
        /// (battery compare) or by walking dtDataConsistent. Nothing happens while the form is
        /// initializing.
        /// </summary>
        private void SetLblConsistentCountValue()
        {
            if (initializing)
                return;

            DateTime MinDate = dtpFrom.Value.Date.ToUniversalTime();
            DateTime MaxDate;

            switch ((UnitTypes)cmbUnit.SelectedIndex)
            {
                case UnitTypes.Days:
                case UnitTypes.SingleDay:
                    MaxDate = dtpTo.Value.Date.AddDays(1).ToUniversalTime();
                    break;
                case UnitTypes.Weeks:
                case UnitTypes.SingleWeek:
                    MaxDate = dtpTo.Value.Date.AddDays(7).ToUniversalTime();
                    break;
                case UnitTypes.Month:
                case UnitTypes.SingleMonth:
                    MaxDate = dtpTo.Value.Date.AddMonths(1).ToUniversalTime();
                    break;
                case UnitTypes.SingleYear:
                    // For SingleYear, To holds the first of December, so one more month ends the
                    // window at the start of the next year.
                    MaxDate = dtpTo.Value.Date.AddMonths(1).ToUniversalTime();
                    break;
                default:
                    MaxDate = dtpTo.Value.Date.AddDays(1).ToUniversalTime();
                    break;
            }

            if (selectedStatistic == StatisticTypes.Workload_BarChartPerModule)
            {
                // For the workload bar chart, both bounds move to the first shift's start time of
                // day. Example: a shift starting at 06:00 makes a one-day window run from 06:00 to
                // 06:00 the next day. The shifted bounds are shown in local time.
                if (dtShifts.Count > 0) // mit Zeitpunkt von Shift
                {
                    MaxDate = MaxDate.Add(dtShifts[0].ShiftStart.TimeOfDay);
                    MinDate = MinDate.Add(dtShifts[0].ShiftStart.TimeOfDay);
                }

                lblFromTime.Text = MinDate.ToLocalTime().ToString("(dd.MM.yyyy HH:mm)");
                lblToTime.Text = MaxDate.ToLocalTime().ToString("(dd.MM.yyyy HH:mm)");
                lblFromTime.Visible = true;
                lblToTime.Visible = true;
            }
            else
            {
                lblFromTime.Visible = false;
                lblToTime.Visible = false;
            }

            if (selectedStatistic == StatisticTypes.BtrCompare)
            {
                using (var session = tvModules.CreateSession())
                {
                    // The battery counts come from the database for the modules in the tree
                    // session. The final argument 30 is passed as given. Each null column is read
                    // as 0, and an empty result sets all four counts to 0.
                    var tDxBtrGetMinMaxDataAvailableCount = taDxBtrGetMinMaxDataAvailableCount
                        .GetData(session.SessionID, MinDate, MaxDate, 30);

                    if (tDxBtrGetMinMaxDataAvailableCount.Count > 0)
                    {
                        total = (tDxBtrGetMinMaxDataAvailableCount[0].IsTotalCountNull()) ?
                            0 : tDxBtrGetMinMaxDataAvailableCount[0].TotalCount;
                        gleichzeitig = (tDxBtrGetMinMaxDataAvailableCount[0].IsExactDataCountNull()) ?
                            0 : tDxBtrGetMinMaxDataAvailableCount[0].ExactDataCount;
                        teilweise = (tDxBtrGetMinMaxDataAvailableCount[0].IsCalcDataCountNull()) ?
                            0 : tDxBtrGetMinMaxDataAvailableCount[0].CalcDataCount;
                        keine = (tDxBtrGetMinMaxDataAvailableCount[0].IsNoDataCountNull()) ?
                            0 : tDxBtrGetMinMaxDataAvailableCount[0].NoDataCount;
                    }
                    else
                    {
                        total = 0;
                        gleichzeitig = 0;
                        teilweise = 0;
                        keine = 0;
                    }

                    lblModulesCountFullData.Text = gleichzeitig.ToString();
                    lblModulesCountPartData.Text = teilweise.ToString();
                    lblModulesCountNoData.Text = keine.ToString();

                    ShowSelectedCounts();
                }
            }
            else
            {
                // ConsistentModules is cleared before the null check. With no consistency table,
                // the map stays empty while the counters and labels keep their previous values.
                ConsistentModules.Clear();

                if (dtDataConsistent == null)
                    return;

                dtDataConsistent.DefaultView.RowFilter = "";

                Guid LastModul = Guid.Empty;
                DateTime LastDate = DateTime.MinValue;
                TimeSpan MinDataLength;

                // The full window length. A module counts as fully covered only if its summed
                // consistent time reaches this value with no gap.
                MinDataLength = new TimeSpan(MaxDate.Ticks - MinDate.Ticks);

                ModulDataAvailable modulData = null;

                // Only selected modules get an entry, so rows for other modules are walked but
                // ignored. Selected IDs must be distinct, because Dictionary.Add throws on a
                // repeated key.
                Dictionary<Guid, ModulDataAvailable> DataAvailableModul = new Dictionary<Guid, ModulDataAvailable>();

                foreach (Guid guid in tvModules.GetSelectedModules())
                    DataAvailableModul.Add(guid, new ModulDataAvailable(guid));


                // Rows are assumed grouped by module and ordered by LogTime within each module. A
                // consistent row marks the span from the previous row's LogTime up to its own
                // LogTime as covered. The first row of a module only sets the starting point.
                // Spans ending before MinDate or starting after MaxDate add nothing.
                foreach (DsStat.DstatDataConsistentRow row in dtDataConsistent)
                {
                    // A new module ID resets LastDate, so no span is formed across two modules.
                    if (row.ModulID != LastModul)
                    {
                        LastModul = row.ModulID;
                        LastDate = DateTime.MinValue;

                        if (DataAvailableModul.ContainsKey(row.ModulID))
                            modulData = DataAvailableModul[row.ModulID];
                        else
                            modulData = null;
                    }

                    if (modulData != null)
                    {
                        if ((LastDate > DateTime.MinValue) && (row.Consistent))
                        {
                            // The span starts at or before the window start. If it also reaches
                            // MaxDate, the whole window is covered and dataLength is assigned, not
                            // added. Otherwise only the part from MinDate to LogTime counts.
                            if (LastDate <= MinDate)
                            {
                                if (row.LogTime >= MaxDate)
                                {
                                    modulData.firstDate = MinDate;
                                    modulData.lastDate = MaxDate;
                                    modulData.dataLength = new TimeSpan(MaxDate.Ticks - MinDate.Ticks);
                                }
                                else if (row.LogTime >= MinDate)
                                {
                                    modulData.firstDate = MinDate;
                                    modulData.lastDate = row.LogTime;
                                    modulData.dataLength += new TimeSpan(row.LogTime.Ticks - MinDate.Ticks);
                                }
                            }
                            else if (LastDate <= MaxDate)
                            {
                                // The span starts inside the window and is clipped to MaxDate. If
                                // it does not start where the previous covered span ended, the
                                // module is marked perforated. Example for a 0–24h window with
                                // rows at -2h, 10h (consistent), 14h (not), 20h (consistent) and
                                // 26h (consistent): coverage is 0–10 (10h), then 14–20 gives a gap
                                // and perforated, plus 6h, then 20–24 adds 4h, so 20h total and
                                // partial.
                                if (row.LogTime >= MaxDate)
                                {
                                    if (modulData.firstDate == DateTime.MinValue)
                                        modulData.firstDate = LastDate;
                                    else if ((modulData.lastDate > DateTime.MinValue) && (modulData.lastDate != LastDate)) // jede Lücke in den Daten führt zu einer teils-Anzeige wenn das im Statistik-Zeitraum liegt
                                        modulData.perforated = true;
                                    modulData.lastDate = MaxDate;
                                    modulData.dataLength += new TimeSpan(MaxDate.Ticks - LastDate.Ticks);
                                }
                                else if (row.LogTime >= MinDate)
                                {
                                    if (modulData.firstDate == DateTime.MinValue)
                                        modulData.firstDate = LastDate;
                                    else if ((modulData.lastDate > DateTime.MinValue) && (modulData.lastDate != LastDate)) // jede Lücke in den Daten führt zu einer teils-Anzeige wenn das im Statistik-Zeitraum liegt
                                        modulData.perforated = true;
                                    modulData.lastDate = row.LogTime;
                                    modulData.dataLength += new TimeSpan(row.LogTime.Ticks - LastDate.Ticks);
                                }
                            }
                        }

                        // LastDate advances on every row of a selected module, consistent or not.
                        // A non-consistent row therefore leaves a gap that the next consistent
                        // span detects.
                        LastDate = row.LogTime;
                    }
                }

                total = 0;
                gleichzeitig = 0;
                teilweise = 0;
                keine = 0;
                tvModules.ClearAllFonts();
                // No coverage counts as none. Coverage shorter than the window or with a gap
                // counts as partial and is stored with 0 in ConsistentModules. Full, unbroken
                // coverage is stored with 1.
                foreach (ModulDataAvailable data in DataAvailableModul.Values)
                {
                    if (data.dataLength.Ticks == 0)
                    {
                        keine++;
                    }
                    else if ((data.dataLength.Ticks < MinDataLength.Ticks) || (data.perforated))
                    {
                        teilweise++;
                        ConsistentModules.Add(data.ModulID, 0);
                    }
                    else
                    {
                        gleichzeitig++;
                        ConsistentModules.Add(data.ModulID, 1);
                    }

                    total++;
                }

                lblModulesCountFullData.Text = gleichzeitig.ToString();
                lblModulesCountPartData.Text = teilweise.ToString();
                lblModulesCountNoData.Text = keine.ToString();

                ShowSelectedCounts();
            } 
           
        }

        /// <summary>
        /// Adds up only the categories whose checkboxes are ticked and enables Next only when that
        /// sum is above zero. Example: 3 full, 2 partial, 1 none, with Full and None ticked, shows
        /// 4 with the plural text. Each text is looked up by key with a German fallback.
        /// </summary>
        private void ShowSelectedCounts()
        {
            int summe = 0;

            if (chkFullData.Checked)
                summe += gleichzeitig;

            if (chkPartData.Checked)
                summe += teilweise;

            if (chkNoData.Checked)
                summe += keine;

            if (summe == 0)
            {
                lblModulCountValue.Text = "0";
                lblModulesSelectedText.Text = Translate("NoModulesSelected", "Keine Module ausgewählt");
                btnNext.Enabled = false;
            }
            else if (summe == 1)
            {
                lblModulCountValue.Text = "1";
                lblModulesSelectedText.Text = Translate("OneModulSelected", "Modul ausgewählt");
                btnNext.Enabled = true;
            }
            else
            {
                lblModulCountValue.Text = summe.ToString();
                lblModulesSelectedText.Text = Translate("XModulesSelected", "Module ausgewählt");
                btnNext.Enabled = true;
            }
        }

        private void chkData_CheckedChanged(object sender, EventArgs e)
        {
            ShowSelectedCounts();

            // Interpolation only applies to partially covered modules, and it is never offered for
            // battery comparison.
            chkInterpolate.Enabled = (chkPartData.Checked && (selectedStatistic != StatisticTypes.BtrCompare));
        }

        private void btnShowConsistentModules_Click(object sender, EventArgs e)
        {
            // The window end is the last interval's start plus one unit of its type. For any other
            // unit type the end stays at the last interval's start.
            DateTime LastDate = StatisticIntervalLast;
            switch (StatisticIntervalUnit)
            {
                case IntervalTypes.Day:
                    LastDate = LastDate.AddDays(1);
                    break;

                case IntervalTypes.Week:
                    LastDate = LastDate.AddDays(7);
                    break;

                case IntervalTypes.Month:
                    LastDate = LastDate.AddMonths(1);
                    break;
            }

            if (StatisticType == StatisticTypes.BtrCompare)
            {
                // Only one data-availability window is kept. The previous one is disposed before a
                // new one is created.
                if (dataAvailable != null)
                {
                    dataAvailable.Dispose();
                }

                // Datenverfügbarkeit für Batterien holen.
                using (var da = new MEKMStatistic.DsStatTableAdapters.DxBtrGetMinMaxStatisticTableAdapter())
                using (var dt = new DsStat.DxBtrGetMinMaxStatisticDataTable())
                using (var session = tvModules.CreateSession())
                {
                    da.Connection = Connection;
                    da.Timeout = StatGlobals.Timeout;
                    // The battery availability is loaded for the tree session's modules over the
                    // UTC window, passing 30 as the final argument, just as the battery count
                    // query does.
                    da.Fill(dt, session.SessionID, StatisticIntervalFirst.ToUniversalTime(), LastDate.ToUniversalTime(), 30);

                    dataAvailable = new frmDataAvailable(Connection, dt, StatisticIntervalFirst.ToUniversalTime(), LastDate.ToUniversalTime());
                    // Shown modeless with this form as owner, so the wizard stays usable while the
                    // window is open.
                    dataAvailable.Show((IWin32Window)this);
                }

                return;
            }

            if (dataAvailable != null)
            {
                dataAvailable.Dispose();
            }
            // For module statistics, the already loaded consistency table and the current module
            // selection are handed over instead of querying again.
            dataAvailable = new frmDataAvailable(Connection, dtDataConsistent, tvModules.GetSelectedModules(),
                StatisticIntervalFirst.ToUniversalTime(), LastDate.ToUniversalTime());
            dataAvailable.Show((IWin32Window)this);
        }

        private void PageUsersFilterInit()  
        {
            // Loads the user tree limited by the statistic-for-users scope right of the logged-in
            // software user, then selects the root node.
            tvUsers.LoadTreeView("tvStatisticUsers",  Connection, mekmIcons, dsysConfig, UserTypes.User, false, 
                SoftwareUser.ScopeRightNames.StatisticForUsers, actualSoftwareUser);
            tvUsers.SelectRootNode();
        }

        private void tvUsers_VisibleChanged(object sender, EventArgs e) 
        {
            // Runs only while the tree is visible. Next is offered when there is no logged-in
            // software user or that user holds the right on every selected node. Otherwise the
            // no-rights button takes Next's place.
            if (tvUsers.Visible)
            {
                // für aktuellen Benutzer muss für alle ausgewählten Benutzer das Recht vorhanden sein
                if (actualSoftwareUser == null || tvUsers.HasUserRightForAllSelectedNodes())
                {
                    btnNoRights.Visible = false;
                    btnNext.Visible = true;
                    return;
                }
                //Benutzer hat keine Rechte für die ausgewählten Benutzer 
                btnNext.Visible = false;
                btnNoRights.Visible = true;
            }
        }

        private void tvUsers_SelectionChanged(object sender, EventArgs e) 
        {
            // Updates the count label, then re-runs the rights check by calling the visibility
            // handler directly.
            lblSelectedUserCount.Text = string.Format(Translate("XUsersSelected", "{0} Benutzer ausgewählt"),
                                                             tvUsers.GetSelectedCount());

            tvUsers_VisibleChanged(null, null);
        }

        private void PageBatFilterInit()
        {
            // Loads the battery tree limited by the statistic-for-batteries scope right of the
            // logged-in software user, then selects the root node.
            tvBatteries.LoadTreeView("tvStatisticBatteries", Connection, mekmIcons, dsysConfig, UserTypes.Battery, 
                false, SoftwareUser.ScopeRightNames.StatisticForBatteries, actualSoftwareUser);
            tvBatteries.SelectRootNode();
        }

        private void tvBatteries_VisibleChanged(object sender, EventArgs e)
        {
            // Same rule as the user page: Next is shown only without a logged-in software user or
            // with rights on all selected battery nodes.
            if (tvBatteries.Visible)
            {
                // für aktuellen Benutzer muss für alle ausgewählten Batterie das Recht vorhanden sein
                if (actualSoftwareUser == null || tvBatteries.HasUserRightForAllSelectedNodes())
                {
                    btnNoRights.Visible = false;
                    btnNext.Visible = true;
                    return;
                }
                //Benutzer hat keine Rechte für die ausgewählten Batterie Gruppen
                btnNext.Visible = false;
                btnNoRights.Visible = true;
            }
        }

        private void tvBatteries_SelectionChanged(object sender, EventArgs e)
        {
            // Updates the battery count label, then re-checks rights through the visibility
            // handler.
            lblSelectedBatCount.Text = string.Format(Translate("XBatSelected", "{0} Batterien ausgewählt"),
                                                             tvBatteries.GetSelectedCount());

            tvBatteries_VisibleChanged(null, null);
        }

        private void PageTimeSliceInit()
        {
            // The previous selection is saved before the items are cleared, so it can be restored
            // after the shifts are reloaded.
            int selectedIndex = cmbShift.SelectedIndex;

            lblMinutes.Text = MekmTranslator.CommonTranslations.Minutes;

            cmbShift.Items.Clear();

            using (var dt = new DsStat.DuShiftsDataTable())
            using (var ta = new MEKMStatistic.DsStatTableAdapters.DuShiftsTableAdapter())
            {
                ta.Timeout = StatGlobals.Timeout;
                ta.Connection = Connection;
                ta.Fill(dt);
                
                // The shift list is rebuilt from the database. The earlier index is kept if it is
                // still in range; otherwise, or if nothing was selected, the first shift is
                // chosen. Selection happens only when the combo is visible and enabled. With no
                // shifts, the use-shifts option is unchecked and disabled.
                if (dt.Count > 0)
                {
                    foreach (DsStat.DuShiftsRow row in dt.Rows)
                    {
                        CShift shift = new CShift(row.ShiftStart, row.ShiftEnd, row.ShiftName);

                        cmbShift.Items.Add(shift);
                    }

                    if (cmbShift.Visible && cmbShift.Enabled)
                    {
                        if (selectedIndex == -1)
                            cmbShift.SelectedIndex = 0;
                        else if (selectedIndex > cmbShift.Items.Count - 1)
                            cmbShift.SelectedIndex = 0;
                        else
                            cmbShift.SelectedIndex = selectedIndex;
                    }

                    chkUseShifts.Enabled = true;
                }
                else
                {
                    chkUseShifts.Checked = false;
                    chkUseShifts.Enabled = false;
                } 
            }
        }

        /// <summary>
        /// Computes the low, medium and high slice sizes in seconds, scaled by the number of
        /// intervals. Per interval, a day gives 600, 60 and 10, a week 3600, 600 and 60, and a
        /// month 14400, 3600 and 300. Example: 2 weeks gives 7200, 1200 and 120.
        /// </summary>
        private void PageTimeSlicesUpdate()
        {
            int multi = StatisticIntervalCount;

            switch (StatisticIntervalUnit)
            {
                case IntervalTypes.Week: // 7Tage
                    TimeSliceLow = multi * 60 * 60;
                    TimeSliceMed = multi * 10 * 60;
                    TimeSliceHigh = multi * 1 * 60;
                    break;
                case IntervalTypes.Month: // 1 Monat = ca 30 Tage
                    TimeSliceLow = multi * 4 * 60 * 60;
                    TimeSliceMed = multi * 60 * 60;
                    TimeSliceHigh = multi * 5 * 60;
                    break;
                default: // Tag 
                    TimeSliceLow = multi * 10 * 60;
                    TimeSliceMed = multi * 1 * 60;
                    TimeSliceHigh = multi * 10;
                    break;
            }
            // With shifts, each size is scaled by StatisticShiftLength / (24*60*60). Multiplying
            // first keeps the integer division from truncating early. Example: a single day with
            // shift length 28800 turns the low size of 600 into 200.
            if (StatisticShiftUseShift)
            {
                int multi2 = StatisticShiftLength;
                TimeSliceLow *= multi2;
                TimeSliceMed *= multi2;
                TimeSliceHigh *= multi2;
                TimeSliceLow /= 24 * 60 * 60;
                TimeSliceMed /= 24 * 60 * 60;
                TimeSliceHigh /= 24 * 60 * 60;
            }

            TimeSliceLow = TimeSliceInc(TimeSliceLow, false);
            TimeSliceMed = TimeSliceInc(TimeSliceMed, false);
            TimeSliceHigh = TimeSliceInc(TimeSliceHigh, false);
            
            // The manual size is re-derived from the high size when it is still zero or when the
            // interval's first, last or unit differs from the values stored here. Otherwise a
            // manually chosen size survives returning to this page. Both step buttons are
            // re-enabled at the same time.
            if (TimeSliceManual == 0 || StatisticIntervalFirst != lastIntervalFirst || StatisticIntervalLast != lastIntervalLast
                || StatisticIntervalUnit != lastIntervalType)
            {
                lastIntervalFirst = StatisticIntervalFirst;
                lastIntervalLast = StatisticIntervalLast;
                lastIntervalType = StatisticIntervalUnit;

                btnTimeSliceHigher.Enabled = true;
                btnTimeSliceLower.Enabled = true;

                TimeSliceManual = TimeSliceDecMin(TimeSliceHigh, true);
            }

            // Seconds are turned into ticks, so each label shows a TimeSpan string such as
            // 00:10:00 for 600.
            lblTimeSliceLow.Text = new TimeSpan(TimeSliceLow * TimeSpan.TicksPerSecond).ToString();
            lblTimeSliceMed.Text = new TimeSpan(TimeSliceMed * TimeSpan.TicksPerSecond).ToString();
            lblTimeSliceHigh.Text = new TimeSpan(TimeSliceHigh * TimeSpan.TicksPerSecond).ToString();
            lblTimeSliceManual.Text = new TimeSpan(TimeSliceManual * TimeSpan.TicksPerSecond).ToString();
            lblTimeSliceCount.Text = StatisticTimeSliceCount.ToString();  
        }

        private void optFormat_CheckedChanged(object sender, EventArgs e)
        {
            picAreas.Visible = optFormatArea.Checked;
            picLines.Visible = optFormatLine.Checked;
        }

        /// <summary>
        /// Any step moves the choice to the manual option. Stepping down makes stepping up possible
        /// again, so the higher button is re-enabled.
        /// </summary>
        private void btnTimeSliceLower_Click(object sender, EventArgs e)
        {
            if (!optTimeSliceManual.Checked)
                optTimeSliceManual.Checked = true;

            btnTimeSliceHigher.Enabled = true;
            TimeSliceManual = TimeSliceDec(TimeSliceManual, true);
            lblTimeSliceManual.Text = new TimeSpan(TimeSliceManual * TimeSpan.TicksPerSecond).ToString();
            lblTimeSliceCount.Text = StatisticTimeSliceCount.ToString();
        }

        private void btnTimeSliceHigher_Click(object sender, EventArgs e)
        {
            if (!optTimeSliceManual.Checked)
                optTimeSliceManual.Checked = true;
            
            btnTimeSliceLower.Enabled = true;
            TimeSliceManual = TimeSliceInc(TimeSliceManual, true);
            lblTimeSliceManual.Text = new TimeSpan(TimeSliceManual * TimeSpan.TicksPerSecond).ToString();
            lblTimeSliceCount.Text = StatisticTimeSliceCount.ToString();
        }

        /// <summary>
        /// Press-and-hold: MouseDown records the direction and starts the delay timer. When the
        /// delay expires, the repeat timer takes over, and MouseUp clears both flags and stops both
        /// timers.
        /// </summary>
        private void btnTimeSliceLower_MouseDown(object sender, MouseEventArgs e)
        {
            TimeSliceHigherButton = false;
            TimeSliceLowerButton = true;
            tmrTimeSliceDelay.Start();
        }

        private void btnTimeSliceHigher_MouseDown(object sender, MouseEventArgs e)
        {
            TimeSliceLowerButton = false;
            TimeSliceHigherButton = true;
            tmrTimeSliceDelay.Start();
        }

        private void btnTimeSlice_MouseUp(object sender, MouseEventArgs e)
        {
            TimeSliceLowerButton = false;
            TimeSliceHigherButton = false;
            tmrTimeSliceDelay.Stop();
            tmrTimeSliceRepeat.Stop();
        }

        private void tmrTimeSliceDelay_Tick(object sender, EventArgs e)
        {
            tmrTimeSliceDelay.Stop();
            tmrTimeSliceRepeat.Start();
        }

        private void tmrTimeSliceRepeat_Tick(object sender, EventArgs e)
        {
            // The repeat timer is stopped before the step and restarted after it, so the next
            // repeat comes one full interval after the step finishes. Repeating ends as soon as
            // MouseUp clears the direction flags.
            tmrTimeSliceRepeat.Stop();

            if (TimeSliceLowerButton)
            {
                btnTimeSliceLower_Click(null, null);
                tmrTimeSliceRepeat.Start();
            }
            else if (TimeSliceHigherButton)
            {
                btnTimeSliceHigher_Click(null, null);
                tmrTimeSliceRepeat.Start();
            }
        }
    }
}
