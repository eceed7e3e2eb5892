/*
 * Computes the statistics toolbar's date window and then updates its navigation controls to match.
 * CalcRange reads the selected time type from toolCmbHistTime and the count from toolHistNum. It
 * derives one end of the window from the other, and toFixed chooses whether rangeTo or rangeFrom
 * is the anchor. When autoAdjust is set, the window is kept against the data bounds tempMinDate
 * and tempMaxDate, which can flip the anchor and recompute recursively; CalcRangeEntyCount limits
 * that nesting. Finally the start and end buttons show the window, and each navigation button is
 * shown, enabled and given a tooltip according to the time type and whether the window reaches the
 * data bounds.
 */
using MekmTranslator;
using static MEKM3.MekmUserSettings;
using MEKM3;
using System;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlOnlineStatisticToolBar : TransUserControl
    {
        // calc range
        public void CalcRange()
        {
            // Nesting guard: calls proceed while the counter is 0, 1 or 2, so at most three levels
            // run at once, and a fourth returns at once without changing anything. The anchor
            // flips further down call this method again, and when the data span is shorter than
            // the window each level can flip once more, so this check is what ends that
            // back-and-forth.
            if (this.CalcRangeEntyCount > 2)
            {
                return;
            }

            // The counter is raised just before the try so that the finally block lowers it again
            // on every exit, including an exception from AddDays, AddMonths or AddYears running
            // past the DateTime range. Otherwise later calls could stay blocked.
            this.CalcRangeEntyCount++;
            try
            {
                // Both cached values are cleared on every call that passes the guard, whether or
                // not the range ends up changing.
                this.lastMaxTempDate = null;
                this.lastMinTempDate = null;

                // End-anchored mode: rangeTo is kept (after rounding up to a unit boundary) and
                // rangeFrom is counted backwards from it. The else branch is the mirror image,
                // with rangeFrom as the anchor.
                if (this.toFixed == true)
                {
                    if (this.autoAdjust == true)
                    {
                        // An end later than the newest data is first pulled back to tempMaxDate,
                        // so the backwards count starts from the data rather than from beyond it.
                        if (this.rangeTo > this.tempMaxDate)
                        {
                            this.rangeTo = this.tempMaxDate;
                        }
                    }

                    // In the unit cases rangeTo is only ever moved later, to the next week, month
                    // or year boundary, before stepping back one unit or toolHistNum units; only
                    // FromTo can move it earlier, by swapping.
                    switch (this.toolCmbHistTime.SelectedValue)
                    {
                        case TimeTypes.OneDay:
                            {
                                // One day back from the end; any time of day on rangeTo carries
                                // over to rangeFrom, so with rangeTo at midnight the window is
                                // exactly the preceding calendar day.
                                this.rangeFrom = this.rangeTo.AddDays(-1);
                            }
                            break;
                        case TimeTypes.XDays:
                            {
                                // The count is cast to double for AddDays; a count of 3 gives the
                                // three days ending at rangeTo, while a count of 0 leaves
                                // rangeFrom equal to rangeTo.
                                this.rangeFrom = this.rangeTo.AddDays(-1 * (double)this.toolHistNum.IntValue);
                            }
                            break;
                        case TimeTypes.OneWeek:
                        case TimeTypes.WeekDaily:
                            {
                                // Steps forward a day at a time to the Monday on or after rangeTo,
                                // at most six steps, keeping the time of day. A Wednesday end
                                // becomes the following Monday, so the window is the whole
                                // Monday-to-Monday week that contains that Wednesday.
                                while (this.rangeTo.DayOfWeek != DayOfWeek.Monday)
                                {
                                    this.rangeTo = this.rangeTo.AddDays(1);
                                }

                                this.rangeFrom = this.rangeTo.AddDays(-7);
                            }
                            break;
                        case TimeTypes.XWeeks:
                            {
                                while (this.rangeTo.DayOfWeek != DayOfWeek.Monday)
                                {
                                    this.rangeTo = this.rangeTo.AddDays(1);
                                }

                                // Same Monday alignment as the single week; with a count of 2
                                // rangeFrom is the Monday fourteen days before the aligned end.
                                this.rangeFrom = this.rangeTo.AddDays(-7 * (double)this.toolHistNum.IntValue);
                            }
                            break;
                        case TimeTypes.OneMonth:
                            {
                                // An end inside a month is pushed to the 1st of the next month,
                                // and new DateTime drops the time of day; an end already on the
                                // 1st keeps its time. For an end on the 15th, rangeTo becomes the
                                // 1st of the next month and rangeFrom the 1st of the current
                                // month.
                                if (this.rangeTo.Day != 1)
                                {
                                    this.rangeTo = new DateTime(this.rangeTo.Year, this.rangeTo.Month, 1).AddMonths(1);
                                }

                                this.rangeFrom = this.rangeTo.AddMonths(-1);
                            }
                            break;
                        case TimeTypes.XMonth:
                            {
                                if (this.rangeTo.Day != 1)
                                {
                                    this.rangeTo = new DateTime(this.rangeTo.Year, this.rangeTo.Month, 1).AddMonths(1);
                                }

                                // With a count of 3 and an end on the 15th, rangeTo is the 1st of
                                // the next month and rangeFrom the 1st of the month two before the
                                // current one, three whole months.
                                this.rangeFrom = this.rangeTo.AddMonths(-1 * this.toolHistNum.IntValue);
                            }
                            break;
                        case TimeTypes.OneYear:
                            {
                                // Any end other than 1 January moves to 1 January of the following
                                // year, so the window covers whole calendar years; the condition
                                // only passes over 1 January itself.
                                if (this.rangeTo.Day != 1 || this.rangeTo.Month != 1)
                                {
                                    this.rangeTo = new DateTime(this.rangeTo.Year, 1, 1).AddYears(1);
                                }

                                this.rangeFrom = this.rangeTo.AddYears(-1);
                            }
                            break;
                        case TimeTypes.XYears:
                            {
                                if (this.rangeTo.Day != 1 || this.rangeTo.Month != 1)
                                {
                                    this.rangeTo = new DateTime(this.rangeTo.Year, 1, 1).AddYears(1);
                                }

                                // With a count of 2 and a mid-year end, the window is the current
                                // and the previous calendar year.
                                this.rangeFrom = this.rangeTo.AddYears(-1 * this.toolHistNum.IntValue);
                            }
                            break;
                        case TimeTypes.FromTo:
                            {
                                // Without the Day flag in TimeTypeMode the free range works in
                                // whole months: the start is rounded down to the 1st of its month
                                // and the end up to the 1st of the next month. With the flag both
                                // dates stay as entered.
                                if ((this.TimeTypeMode & ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes.Day) == 0)
                                {
                                    if (this.rangeFrom.Day != 1)
                                    {
                                        this.rangeFrom = new DateTime(this.rangeFrom.Year, this.rangeFrom.Month, 1);
                                    }
                                    if (this.rangeTo.Day != 1)
                                    {
                                        this.rangeTo = new DateTime(this.rangeTo.Year, this.rangeTo.Month, 1).AddMonths(1);
                                    }
                                }

                                // Only a reversed pair is swapped, and only then are the corrected
                                // dates written back to UserSettings.StatRangeFrom and
                                // StatRangeTo; a pair already in order, or only rounded to months,
                                // is not saved here.
                                if (this.rangeTo < this.rangeFrom)
                                {
                                    DateTime swap = this.rangeFrom;
                                    this.rangeFrom = this.rangeTo;
                                    this.rangeTo = swap;

                                    UserSettings.StatRangeFrom = this.rangeFrom;
                                    UserSettings.StatRangeTo = this.rangeTo;
                                }
                            }
                            break;
                        case TimeTypes.All:
                            {
                                // The window equals the data bounds, so the autoAdjust check after
                                // this switch cannot find rangeFrom before tempMinDate for this
                                // type.
                                this.rangeFrom = this.tempMinDate;
                                this.rangeTo = this.tempMaxDate;
                            }
                            break;
                        default:
                            {
                                // Unrecognised time types are computed like OneDay.
                                this.rangeFrom = this.rangeTo.AddDays(-1);
                            }
                            break;
                    }

                    if (this.autoAdjust == true)
                    {
                        // A start older than the data flips the anchor: with toFixed false the
                        // nested call clamps rangeFrom to tempMinDate and counts forwards, and its
                        // results overwrite the fields set here. toFixed is set back afterwards so
                        // the mode is unchanged for the next call.
                        if (this.rangeFrom < this.tempMinDate)
                        {
                            this.toFixed = false;
                            this.CalcRange();
                            this.toFixed = true;
                        }
                    }
                }
                else
                {
                    // Start-anchored mode: a start older than the data is moved up to tempMinDate
                    // before the end is counted forward from it.
                    if (this.autoAdjust == true)
                    {
                        if (this.rangeFrom < this.tempMinDate)
                        {
                            this.rangeFrom = this.tempMinDate;
                        }
                    }

                    // Mirror of the switch above: each unit case rounds rangeFrom down, never
                    // later, to its unit boundary and steps forward by one unit or toolHistNum
                    // units.
                    switch (this.toolCmbHistTime.SelectedValue)
                    {
                        case TimeTypes.OneDay:
                            {
                                this.rangeTo = this.rangeFrom.AddDays(1);
                            }
                            break;
                        case TimeTypes.XDays:
                            {
                                // A count of 5 gives five whole days when rangeFrom is at
                                // midnight.
                                this.rangeTo = this.rangeFrom.AddDays(this.toolHistNum.IntValue);
                            }
                            break;
                        case TimeTypes.OneWeek:
                        case TimeTypes.WeekDaily:
                            {
                                // Steps back to the Monday on or before rangeFrom, at most six
                                // steps, so a Sunday start becomes the Monday six days earlier and
                                // the window is that Monday's week.
                                while (this.rangeFrom.DayOfWeek != DayOfWeek.Monday)
                                {
                                    this.rangeFrom = this.rangeFrom.AddDays(-1);
                                }

                                this.rangeTo = this.rangeFrom.AddDays(7);
                            }
                            break;
                        case TimeTypes.XWeeks:
                            {
                                while (this.rangeFrom.DayOfWeek != DayOfWeek.Monday)
                                {
                                    this.rangeFrom = this.rangeFrom.AddDays(-1);
                                }

                                // With a count of 2 the window is two whole weeks from the aligned
                                // Monday.
                                this.rangeTo = this.rangeFrom.AddDays(7 * this.toolHistNum.IntValue);
                            }
                            break;
                        case TimeTypes.OneMonth:
                            {
                                // Rounding down drops the time of day when the start is not on the
                                // 1st, and the window then always contains the whole month of the
                                // original start.
                                if (this.rangeFrom.Day != 1)
                                {
                                    this.rangeFrom = new DateTime(this.rangeFrom.Year, this.rangeFrom.Month, 1);
                                }

                                this.rangeTo = this.rangeFrom.AddMonths(1);
                            }
                            break;
                        case TimeTypes.XMonth:
                            {
                                if (this.rangeFrom.Day != 1)
                                {
                                    this.rangeFrom = new DateTime(this.rangeFrom.Year, this.rangeFrom.Month, 1);
                                }

                                // With a count of 3 and a start on the 15th, the window runs from
                                // the 1st of that month to the 1st three months later.
                                this.rangeTo = this.rangeFrom.AddMonths(this.toolHistNum.IntValue);
                            }
                            break;
                        case TimeTypes.OneYear:
                            {
                                // Start rounded down to 1 January of its year unless it already
                                // falls on 1 January.
                                if (this.rangeFrom.Day != 1 || this.rangeFrom.Month != 1)
                                {
                                    this.rangeFrom = new DateTime(this.rangeFrom.Year, 1, 1);
                                }

                                this.rangeTo = this.rangeFrom.AddYears(1);
                            }
                            break;
                        case TimeTypes.XYears:
                            {
                                if (this.rangeFrom.Day != 1 || this.rangeFrom.Month != 1)
                                {
                                    this.rangeFrom = new DateTime(this.rangeFrom.Year, 1, 1);
                                }

                                this.rangeTo = this.rangeFrom.AddYears(this.toolHistNum.IntValue);
                            }
                            break;
                        case TimeTypes.FromTo:
                            {
                                // Same month rounding and swap-and-save rules as the FromTo case
                                // of the end-anchored branch, so the free range comes out the same
                                // in either mode apart from which end autoAdjust clamped
                                // beforehand.
                                if ((this.TimeTypeMode & ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes.Day) == 0)
                                {
                                    if (this.rangeFrom.Day != 1)
                                    {
                                        this.rangeFrom = new DateTime(this.rangeFrom.Year, this.rangeFrom.Month, 1);
                                    }
                                    if (this.rangeTo.Day != 1)
                                    {
                                        this.rangeTo = new DateTime(this.rangeTo.Year, this.rangeTo.Month, 1).AddMonths(1);
                                    }
                                }

                                if (this.rangeTo < this.rangeFrom)
                                {
                                    DateTime swap = this.rangeFrom;
                                    this.rangeFrom = this.rangeTo;
                                    this.rangeTo = swap;

                                    UserSettings.StatRangeFrom = this.rangeFrom;
                                    UserSettings.StatRangeTo = this.rangeTo;
                                }
                            }
                            break;
                        case TimeTypes.All:
                            {
                                // Both bounds come straight from the data, so the end check below
                                // cannot trigger a flip for this type.
                                this.rangeTo = this.tempMaxDate;
                                this.rangeFrom = this.tempMinDate;
                            }
                            break;
                        default:
                            {
                                this.rangeTo = this.rangeFrom.AddDays(1);
                            }
                            break;
                    }

                    if (this.autoAdjust == true)
                    {
                        // An end past the newest data flips the anchor the other way: the nested
                        // call, with toFixed true, clamps rangeTo to tempMaxDate and counts back.
                        // Example: a 10-day XDays window over 4 days of data bounces through both
                        // branches until the guard stops the third level, leaving rangeFrom =
                        // tempMaxDate minus 10 days and rangeTo = tempMaxDate.
                        if (this.rangeTo > this.tempMaxDate)
                        {
                            this.toFixed = true;
                            this.CalcRange();
                            this.toFixed = false;
                        }
                    }
                }

                // rangeTo works as an exclusive end, so the end button shows the day before it: a
                // one-month window from the 1st to the 1st of the next month shows the 1st through
                // the month's last day.
                this.btnFilterStart.Text = this.rangeFrom.ToShortDateString();
                this.btnFilterEnd.Text = this.rangeTo.AddDays(-1).ToShortDateString();

                // UI pass: per time type, decide which step buttons are shown and enabled, whether
                // the count box is editable, and the tooltips. First and Prev are enabled only
                // while the window starts after tempMinDate, Last and Next only while it ends
                // before tempMaxDate, so stepping stops at the data bounds.
                switch (this.toolCmbHistTime.SelectedValue)
                {
                    case TimeTypes.OneDay:
                        {
                            this.toolStripSeparator_SelectRange2.Visible = this.toolBtnFirst.Visible =
                                this.toolBtnPrevBlock.Visible = this.toolBtnPrev.Visible = this.toolBtnNext.Visible =
                                this.toolBtnNextBlock.Visible = this.toolBtnLast.Visible = this.btnFilterStart.Visible = true;
                            // A single day needs no separate end, so the "to" label and end button
                            // are hidden while the start button shows the day.
                            this.toolLblTo.Visible = this.btnFilterEnd.Visible = false;

                            // Block steps are disabled for a single day, and all four step
                            // tooltips use the one-day text.
                            this.toolBtnPrevBlock.Enabled = this.toolBtnNextBlock.Enabled = false;
                            this.toolBtnFirst.Enabled = this.toolBtnPrev.Enabled = this.rangeFrom > this.tempMinDate;
                            this.toolBtnLast.Enabled = this.toolBtnNext.Enabled = this.rangeTo < this.tempMaxDate;
                            this.btnFilterStart.Enabled = this.btnFilterEnd.Enabled = true;

                            ((ToolStripItem)this.toolHistNum).Enabled = false;
                            this.toolBtnPrevBlock.ToolTipText = CommonTranslations.PrevDay;
                            this.toolBtnNextBlock.ToolTipText = CommonTranslations.NextDay;
                            this.toolBtnPrev.ToolTipText = CommonTranslations.PrevDay;
                            this.toolBtnNext.ToolTipText = CommonTranslations.NextDay;
                        }
                        break;
                    case TimeTypes.XDays:
                        {
                            this.toolStripSeparator_SelectRange2.Visible = this.toolBtnFirst.Visible = this.toolBtnPrevBlock.Visible =
                                this.toolBtnPrev.Visible = this.toolBtnNext.Visible = this.toolBtnNextBlock.Visible = this.toolBtnLast.Visible =
                                this.btnFilterStart.Visible = this.toolLblTo.Visible = this.btnFilterEnd.Visible = true;

                            // Block buttons need a count above 1 as well as room before or after
                            // the window; with a count of 1 they are disabled and their tooltips
                            // fall back to the single-day text.
                            this.toolBtnPrevBlock.Enabled = this.toolHistNum.Value > 1 && this.rangeFrom > this.tempMinDate;
                            this.toolBtnNextBlock.Enabled = this.toolHistNum.Value > 1 && this.rangeTo < this.tempMaxDate;
                            this.toolBtnFirst.Enabled = this.toolBtnPrev.Enabled = this.rangeFrom > this.tempMinDate;
                            this.toolBtnLast.Enabled = this.toolBtnNext.Enabled = this.rangeTo < this.tempMaxDate;
                            this.btnFilterStart.Enabled = this.btnFilterEnd.Enabled = true;

                            ((ToolStripItem)this.toolHistNum).Enabled = true;
                            // With a count above 1 the translated format string is filled with the
                            // count, so a count of 3 puts 3 into PrevXDays and NextXDays.
                            this.toolBtnPrevBlock.ToolTipText = this.toolHistNum.Value > 1 ? string.Format(CommonTranslations.PrevXDays, this.toolHistNum.Value) : CommonTranslations.PrevDay;
                            this.toolBtnNextBlock.ToolTipText = this.toolHistNum.Value > 1 ? string.Format(CommonTranslations.NextXDays, this.toolHistNum.Value) : CommonTranslations.NextDay;
                            this.toolBtnPrev.ToolTipText = CommonTranslations.PrevDay;
                            this.toolBtnNext.ToolTipText = CommonTranslations.NextDay;
                        }
                        break;
                    case TimeTypes.OneWeek:
                    case TimeTypes.WeekDaily:
                        {
                            this.toolStripSeparator_SelectRange2.Visible = this.toolBtnFirst.Visible = this.toolBtnPrevBlock.Visible =
                                this.toolBtnPrev.Visible = this.toolBtnNext.Visible = this.toolBtnNextBlock.Visible = this.toolBtnLast.Visible =
                                this.btnFilterStart.Visible = this.toolLblTo.Visible = this.btnFilterEnd.Visible = true;

                            // The fixed one-week, one-month and one-year types keep the block
                            // buttons visible but disabled, and disable the count box because
                            // those cases ignore it.
                            this.toolBtnPrevBlock.Enabled = this.toolBtnNextBlock.Enabled = false;
                            this.toolBtnFirst.Enabled = this.toolBtnPrev.Enabled = this.rangeFrom > this.tempMinDate;
                            this.toolBtnLast.Enabled = this.toolBtnNext.Enabled = this.rangeTo < this.tempMaxDate;
                            this.btnFilterStart.Enabled = this.btnFilterEnd.Enabled = true;

                            ((ToolStripItem)this.toolHistNum).Enabled = false;
                            this.toolBtnPrevBlock.ToolTipText = CommonTranslations.PrevWeek;
                            this.toolBtnNextBlock.ToolTipText = CommonTranslations.NextWeek;
                            this.toolBtnPrev.ToolTipText = CommonTranslations.PrevWeek;
                            this.toolBtnNext.ToolTipText = CommonTranslations.NextWeek;
                        }
                        break;
                    case TimeTypes.XWeeks:
                        {
                            this.toolStripSeparator_SelectRange2.Visible = this.toolBtnFirst.Visible = this.toolBtnPrevBlock.Visible =
                                this.toolBtnPrev.Visible = this.toolBtnNext.Visible = this.toolBtnNextBlock.Visible = this.toolBtnLast.Visible =
                                this.btnFilterStart.Visible = this.toolLblTo.Visible = this.btnFilterEnd.Visible = true;

                            // Same enabling and tooltip rules as XDays, counted in weeks; the
                            // single-step tooltips stay at one week.
                            this.toolBtnPrevBlock.Enabled = this.toolHistNum.Value > 1 && this.rangeFrom > this.tempMinDate;
                            this.toolBtnNextBlock.Enabled = this.toolHistNum.Value > 1 && this.rangeTo < this.tempMaxDate;
                            this.toolBtnFirst.Enabled = this.toolBtnPrev.Enabled = this.rangeFrom > this.tempMinDate;
                            this.toolBtnLast.Enabled = this.toolBtnNext.Enabled = this.rangeTo < this.tempMaxDate;
                            this.btnFilterStart.Enabled = this.btnFilterEnd.Enabled = true;

                            ((ToolStripItem)this.toolHistNum).Enabled = true;
                            this.toolBtnPrevBlock.ToolTipText = this.toolHistNum.Value > 1 ? string.Format(CommonTranslations.PrevXWeeks, this.toolHistNum.Value) : CommonTranslations.PrevWeek;
                            this.toolBtnNextBlock.ToolTipText = this.toolHistNum.Value > 1 ? string.Format(CommonTranslations.NextXWeeks, this.toolHistNum.Value) : CommonTranslations.NextWeek;
                            this.toolBtnPrev.ToolTipText = CommonTranslations.PrevWeek;
                            this.toolBtnNext.ToolTipText = CommonTranslations.NextWeek;
                        }
                        break;
                    case TimeTypes.OneMonth:
                        {
                            this.toolStripSeparator_SelectRange2.Visible = this.toolBtnFirst.Visible = this.toolBtnPrevBlock.Visible =
                                this.toolBtnPrev.Visible = this.toolBtnNext.Visible = this.toolBtnNextBlock.Visible = this.toolBtnLast.Visible =
                                this.btnFilterStart.Visible = this.toolLblTo.Visible = this.btnFilterEnd.Visible = true;

                            this.toolBtnPrevBlock.Enabled = this.toolBtnNextBlock.Enabled = false;
                            this.toolBtnFirst.Enabled = this.toolBtnPrev.Enabled = this.rangeFrom > this.tempMinDate;
                            this.toolBtnLast.Enabled = this.toolBtnNext.Enabled = this.rangeTo < this.tempMaxDate;
                            this.btnFilterStart.Enabled = this.btnFilterEnd.Enabled = true;

                            ((ToolStripItem)this.toolHistNum).Enabled = false;
                            this.toolBtnPrevBlock.ToolTipText = CommonTranslations.PrevMonth;
                            this.toolBtnNextBlock.ToolTipText = CommonTranslations.NextMonth;
                            this.toolBtnPrev.ToolTipText = CommonTranslations.PrevMonth;
                            this.toolBtnNext.ToolTipText = CommonTranslations.NextMonth;
                        }
                        break;
                    case TimeTypes.XMonth:
                        {
                            this.toolStripSeparator_SelectRange2.Visible = this.toolBtnFirst.Visible = this.toolBtnPrevBlock.Visible =
                                this.toolBtnPrev.Visible = this.toolBtnNext.Visible = this.toolBtnNextBlock.Visible = this.toolBtnLast.Visible =
                                this.btnFilterStart.Visible = this.toolLblTo.Visible = this.btnFilterEnd.Visible = true;

                            // Same rules as XDays, counted in months.
                            this.toolBtnPrevBlock.Enabled = this.toolHistNum.Value > 1 && this.rangeFrom > this.tempMinDate;
                            this.toolBtnNextBlock.Enabled = this.toolHistNum.Value > 1 && this.rangeTo < this.tempMaxDate;
                            this.toolBtnFirst.Enabled = this.toolBtnPrev.Enabled = this.rangeFrom > this.tempMinDate;
                            this.toolBtnLast.Enabled = this.toolBtnNext.Enabled = this.rangeTo < this.tempMaxDate;
                            this.btnFilterStart.Enabled = this.btnFilterEnd.Enabled = true;

                            ((ToolStripItem)this.toolHistNum).Enabled = true;
                            this.toolBtnPrevBlock.ToolTipText = this.toolHistNum.Value > 1 ? string.Format(CommonTranslations.PrevXMonths, this.toolHistNum.Value) : CommonTranslations.PrevMonth;
                            this.toolBtnNextBlock.ToolTipText = this.toolHistNum.Value > 1 ? string.Format(CommonTranslations.NextXMonths, this.toolHistNum.Value) : CommonTranslations.NextMonth;
                            this.toolBtnPrev.ToolTipText = CommonTranslations.PrevMonth;
                            this.toolBtnNext.ToolTipText = CommonTranslations.NextMonth;
                        }
                        break;
                    case TimeTypes.OneYear:
                        {
                            this.toolStripSeparator_SelectRange2.Visible = this.toolBtnFirst.Visible = this.toolBtnPrevBlock.Visible =
                                this.toolBtnPrev.Visible = this.toolBtnNext.Visible = this.toolBtnNextBlock.Visible = this.toolBtnLast.Visible =
                                this.btnFilterStart.Visible = this.toolLblTo.Visible = this.btnFilterEnd.Visible = true;

                            this.toolBtnPrevBlock.Enabled = this.toolBtnNextBlock.Enabled = false;
                            this.toolBtnFirst.Enabled = this.toolBtnPrev.Enabled = this.rangeFrom > this.tempMinDate;
                            this.toolBtnLast.Enabled = this.toolBtnNext.Enabled = this.rangeTo < this.tempMaxDate;
                            this.btnFilterStart.Enabled = this.btnFilterEnd.Enabled = true;

                            ((ToolStripItem)this.toolHistNum).Enabled = false;
                            this.toolBtnPrevBlock.ToolTipText = CommonTranslations.PrevYear;
                            this.toolBtnNextBlock.ToolTipText = CommonTranslations.NextYear;
                            this.toolBtnPrev.ToolTipText = CommonTranslations.PrevYear;
                            this.toolBtnNext.ToolTipText = CommonTranslations.NextYear;
                        }
                        break;
                    case TimeTypes.XYears:
                        {
                            this.toolStripSeparator_SelectRange2.Visible = this.toolBtnFirst.Visible = this.toolBtnPrevBlock.Visible =
                                this.toolBtnPrev.Visible = this.toolBtnNext.Visible = this.toolBtnNextBlock.Visible = this.toolBtnLast.Visible =
                                this.btnFilterStart.Visible = this.toolLblTo.Visible = this.btnFilterEnd.Visible = true;

                            // Same rules as XDays, counted in years.
                            this.toolBtnPrevBlock.Enabled = this.toolHistNum.Value > 1 && this.rangeFrom > this.tempMinDate;
                            this.toolBtnNextBlock.Enabled = this.toolHistNum.Value > 1 && this.rangeTo < this.tempMaxDate;
                            this.toolBtnFirst.Enabled = this.toolBtnPrev.Enabled = this.rangeFrom > this.tempMinDate;
                            this.toolBtnLast.Enabled = this.toolBtnNext.Enabled = this.rangeTo < this.tempMaxDate;
                            this.btnFilterStart.Enabled = this.btnFilterEnd.Enabled = true;

                            ((ToolStripItem)this.toolHistNum).Enabled = true;
                            this.toolBtnPrevBlock.ToolTipText = this.toolHistNum.Value > 1 ? string.Format(CommonTranslations.PrevXYears, this.toolHistNum.Value) : CommonTranslations.PrevYear;
                            this.toolBtnNextBlock.ToolTipText = this.toolHistNum.Value > 1 ? string.Format(CommonTranslations.NextXYears, this.toolHistNum.Value) : CommonTranslations.NextYear;
                            this.toolBtnPrev.ToolTipText = CommonTranslations.PrevYear;
                            this.toolBtnNext.ToolTipText = CommonTranslations.NextYear;
                        }
                        break;
                    case TimeTypes.FromTo:
                        {
                            // A free range has no fixed step, so the separator and every step
                            // button are hidden; their Enabled states are left as they were and
                            // their tooltips become a single space. Only the start and end buttons
                            // remain usable for choosing the range.
                            this.toolStripSeparator_SelectRange2.Visible = this.toolBtnFirst.Visible = this.toolBtnPrevBlock.Visible =
                                this.toolBtnPrev.Visible = this.toolBtnNext.Visible = this.toolBtnNextBlock.Visible = false;
                            this.toolBtnLast.Visible = false;
                            this.btnFilterStart.Visible = this.toolLblTo.Visible = this.btnFilterEnd.Visible = true;

                            this.btnFilterStart.Enabled = this.btnFilterEnd.Enabled = true;

                            ((ToolStripItem)this.toolHistNum).Enabled = false;
                            this.toolBtnPrevBlock.ToolTipText = " ";
                            this.toolBtnNextBlock.ToolTipText = " ";
                            this.toolBtnPrev.ToolTipText = " ";
                            this.toolBtnNext.ToolTipText = " ";
                        }
                        break;
                    case TimeTypes.All:
                        {
                            this.toolStripSeparator_SelectRange2.Visible = this.toolBtnFirst.Visible = this.toolBtnPrevBlock.Visible =
                                this.toolBtnPrev.Visible = this.toolBtnNext.Visible = this.toolBtnNextBlock.Visible = false;
                            this.toolBtnLast.Visible = false;
                            this.btnFilterStart.Visible = this.toolLblTo.Visible = this.btnFilterEnd.Visible = true;

                            // The whole-data window is set by the data bounds, so the start and
                            // end buttons stay visible to show it but are disabled.
                            this.btnFilterStart.Enabled = this.btnFilterEnd.Enabled = false;

                            ((ToolStripItem)this.toolHistNum).Enabled = false;
                            this.toolBtnPrevBlock.ToolTipText = " ";
                            this.toolBtnNextBlock.ToolTipText = " ";
                            this.toolBtnPrev.ToolTipText = " ";
                            this.toolBtnNext.ToolTipText = " ";
                        }
                        break;
                    default:
                        {
                            // Unrecognised types get the one-day enabling and tooltips, but unlike
                            // OneDay the "to" label and end button stay visible.
                            this.toolStripSeparator_SelectRange2.Visible = this.toolBtnFirst.Visible = this.toolBtnPrevBlock.Visible =
                                this.toolBtnPrev.Visible = this.toolBtnNext.Visible = this.toolBtnNextBlock.Visible = this.toolBtnLast.Visible =
                                this.btnFilterStart.Visible = this.toolLblTo.Visible = this.btnFilterEnd.Visible = true;

                            this.toolBtnPrevBlock.Enabled = this.toolBtnNextBlock.Enabled = false;
                            this.toolBtnFirst.Enabled = this.toolBtnPrev.Enabled = this.rangeFrom > this.tempMinDate;
                            this.toolBtnLast.Enabled = this.toolBtnNext.Enabled = this.rangeTo < this.tempMaxDate;
                            this.btnFilterStart.Enabled = this.btnFilterEnd.Enabled = true;

                            ((ToolStripItem)this.toolHistNum).Enabled = false;
                            this.toolBtnPrevBlock.ToolTipText = CommonTranslations.PrevDay;
                            this.toolBtnNextBlock.ToolTipText = CommonTranslations.NextDay;
                            this.toolBtnPrev.ToolTipText = CommonTranslations.PrevDay;
                            this.toolBtnNext.ToolTipText = CommonTranslations.NextDay;
                        }
                        break;
                }
            }
            finally
            {
                // Runs on normal exit and on exceptions; the guard's early return comes before the
                // increment and does not reach this block.
                this.CalcRangeEntyCount--;
            }
        }
    }
}
