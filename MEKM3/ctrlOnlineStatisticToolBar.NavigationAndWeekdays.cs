/*
 * Moves and resizes the time range shown by a statistics toolbar and keeps a weekday filter.
 * ZoomInDate narrows the range to one step finer around a date. The step buttons shift FixedRange
 * by one unit or by toolHistNum units of the selected time type. The first/last buttons and the
 * two date dialogs set one end of the range (rangeFrom or rangeTo), then record in toFixed which
 * end was set, then call calcRange. The weekday buttons form a seven-bit mask that labels the
 * drop-down and decides whether closing it raises RefreshData.
 */
using System;
using System.Text;
using System.Windows.Forms;

using IxleRia.SolreLin;
using MekmTranslator;

namespace MEKM3
{
	public partial class ctrlOnlineStatisticToolBar : TransUserControl
    {
        private void OnRefreshData()
        {
            // Raises RefreshData with no payload, and only when a handler is attached.
            if (RefreshData != null) RefreshData(this, EventArgs.Empty);
        }

        private void OnRangeChanged()
        {
            // The event carries the previous and the current time type. oldTimeTypeRange is
            // overwritten only after raising it; swapping these two lines would make both
            // arguments equal.
            if (RangeChanged != null) RangeChanged(this, new RangeChangedEventArgs(oldTimeTypeRange, SelectedTimeType));
            oldTimeTypeRange = SelectedTimeType;
        }

        /// <summary>
        /// Zooms one level finer around d, based on the selected time type. Week-level types become
        /// the single day containing d, and month-level types become the Monday-based week
        /// containing d. Both of these happen only when TimeTypeMode includes Day. Year-level types
        /// become the calendar month containing d, whatever the mode. rangeTo is exclusive in every
        /// branch.
        /// </summary>
        public void ZoomInDate(DateTime d)
        {
            switch (toolCmbHistTime.SelectedValue)
            {
                case TimeTypes.OneWeek:
                case TimeTypes.XDays:
                case TimeTypes.WeekDaily:
                    // Without the Day flag this case changes nothing, and neither does the default
                    // case when it jumps here.
                    if ((TimeTypeMode & ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes.Day) != 0)
                    {
                        // Example: d = 5 March 14:30 gives rangeFrom = 5 March 00:00 and rangeTo =
                        // 6 March 00:00.
                        rangeFrom = d.Date;
                        rangeTo = rangeFrom.AddDays(1);
                        toolCmbHistTime.SelectedValue = TimeTypes.OneDay;
                    }
                    break;

                case TimeTypes.OneMonth:
                case TimeTypes.XWeeks:
                    if ((TimeTypeMode & ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes.Day) != 0)
                    {
                        rangeFrom = d.Date;
                        while (rangeFrom.DayOfWeek != DayOfWeek.Monday) rangeFrom = rangeFrom.AddDays(-1);
                        rangeTo = rangeFrom.AddDays(7);
                        toolCmbHistTime.SelectedValue = TimeTypes.OneWeek;
                    }
                    break;

                case TimeTypes.OneYear:
                case TimeTypes.XMonth:
                    // The first of d's month; rangeTo is the first of the next month, so December
                    // rolls into January of the next year.
                    rangeFrom = new DateTime(d.Year, d.Month, 1);
                    rangeTo = rangeFrom.AddMonths(1);
                    toolCmbHistTime.SelectedValue = TimeTypes.OneMonth;
                    break;

                default:
                    // Length of the current range in whole days. 864,000,000,000 ticks make a day;
                    // the long cast keeps this product from overflowing int. Integer division
                    // drops any partial day.
                    int days = (int)((rangeTo.Ticks-rangeFrom.Ticks)/(24*3600*(long)10000000)); 
                    //Gesamtzeitraum
                    if (days > 31) goto case TimeTypes.OneYear;
                    if (days <= 7) goto case TimeTypes.OneWeek;
                    goto case TimeTypes.OneMonth;
            }
        }

        private void toolBtnFirst_Click(object sender, EventArgs e)
        {
            // autoAdjust is set true by every navigation button, but set false after a date is
            // chosen in a dialog.
            autoAdjust = true;
            // Anchors the start at the earliest available date. toFixed = false marks the start as
            // the end that was set, the mirror of toolBtnLast_Click.
            rangeFrom = OnGetMinDate();
            toFixed = false; 
            calcRange();
        }
        /// <summary>
        /// Moves FixedRange back by toolHistNum units of the selected type; the value is truncated
        /// to int. Example: OneWeek with toolHistNum 3 moves back 21 days. Unlisted types (FromTo,
        /// All) return unchanged, although autoAdjust has already been set.
        /// </summary>
        private void toolBtnPrevBlock_Click(object sender, EventArgs e)
        {
            autoAdjust = true;
            switch (toolCmbHistTime.SelectedValue)
            {
                default:        return;
                case TimeTypes.OneDay: FixedRange = FixedRange.AddDays(-1 * (int)toolHistNum.Value); break;
                case TimeTypes.XDays: FixedRange = FixedRange.AddDays(-1 * (int)toolHistNum.Value); break;
                case TimeTypes.OneWeek: FixedRange = FixedRange.AddDays(-7 * (int)toolHistNum.Value); break;
                case TimeTypes.WeekDaily: FixedRange = FixedRange.AddDays(-7 * (int)toolHistNum.Value); break;
                case TimeTypes.XWeeks: FixedRange = FixedRange.AddDays(-7 * (int)toolHistNum.Value); break;
                case TimeTypes.OneMonth: FixedRange = FixedRange.AddMonths(-1 * (int)toolHistNum.Value); break;
                case TimeTypes.XMonth: FixedRange = FixedRange.AddMonths(-1 * (int)toolHistNum.Value); break;
                case TimeTypes.OneYear: FixedRange = FixedRange.AddYears(-1 * (int)toolHistNum.Value); break;
                case TimeTypes.XYears: FixedRange = FixedRange.AddYears(-1 * (int)toolHistNum.Value); break;
            }
        }
        /// <summary>
        /// Moves back by exactly one unit. XDays and XWeeks step by one day or one week, not by the
        /// length of the range.
        /// </summary>
        private void toolBtnPrev_Click(object sender, EventArgs e)
        {
            autoAdjust = true;
            switch (toolCmbHistTime.SelectedValue)
            {
                default:        return;
                case TimeTypes.OneDay: FixedRange = FixedRange.AddDays(-1); break;
                case TimeTypes.XDays: FixedRange = FixedRange.AddDays(-1); break;
                case TimeTypes.OneWeek: FixedRange = FixedRange.AddDays(-7); break;
                case TimeTypes.WeekDaily: FixedRange = FixedRange.AddDays(-7); break;
                case TimeTypes.XWeeks: FixedRange = FixedRange.AddDays(-7); break;
                case TimeTypes.OneMonth: FixedRange = FixedRange.AddMonths(-1); break;
                case TimeTypes.XMonth: FixedRange = FixedRange.AddMonths(-1); break;
                case TimeTypes.OneYear: FixedRange = FixedRange.AddYears(-1); break;
                case TimeTypes.XYears: FixedRange = FixedRange.AddYears(-1); break;
            }
        }
        /// <summary>
        /// Forward counterpart of toolBtnPrev_Click, using the same unit for each type.
        /// </summary>
        private void toolBtnNext_Click(object sender, EventArgs e)
        {
            autoAdjust = true;
            switch (toolCmbHistTime.SelectedValue)
            {
                default:        return;
                case TimeTypes.OneDay: FixedRange = FixedRange.AddDays(1); break;
                case TimeTypes.XDays: FixedRange = FixedRange.AddDays(1); break;
                case TimeTypes.OneWeek: FixedRange = FixedRange.AddDays(7); break;
                case TimeTypes.WeekDaily: FixedRange = FixedRange.AddDays(7); break;
                case TimeTypes.XWeeks: FixedRange = FixedRange.AddDays(7); break;
                case TimeTypes.OneMonth: FixedRange = FixedRange.AddMonths(1); break;
                case TimeTypes.XMonth: FixedRange = FixedRange.AddMonths(1); break;
                case TimeTypes.OneYear: FixedRange = FixedRange.AddYears(1); break;
                case TimeTypes.XYears: FixedRange = FixedRange.AddYears(1); break;
            }
        }
        /// <summary>
        /// Forward counterpart of toolBtnPrevBlock_Click. Example: XMonth with toolHistNum 2 moves
        /// forward two months.
        /// </summary>
        private void toolBtnNextBlock_Click(object sender, EventArgs e)
        {
            autoAdjust = true;
            switch (toolCmbHistTime.SelectedValue)
            {
                default:        return;
                case TimeTypes.OneDay: FixedRange = FixedRange.AddDays((int)toolHistNum.Value); break;
                case TimeTypes.XDays: FixedRange = FixedRange.AddDays((int)toolHistNum.Value); break;
                case TimeTypes.OneWeek: FixedRange = FixedRange.AddDays((7 * (int)toolHistNum.Value)); break;
                case TimeTypes.WeekDaily: FixedRange = FixedRange.AddDays((7 * (int)toolHistNum.Value)); break;
                case TimeTypes.XWeeks: FixedRange = FixedRange.AddDays((7 * (int)toolHistNum.Value)); break;
                case TimeTypes.OneMonth: FixedRange = FixedRange.AddMonths((int)toolHistNum.Value); break;
                case TimeTypes.XMonth: FixedRange = FixedRange.AddMonths((int)toolHistNum.Value); break;
                case TimeTypes.OneYear: FixedRange = FixedRange.AddYears((int)toolHistNum.Value); break;
                case TimeTypes.XYears: FixedRange = FixedRange.AddYears((int)toolHistNum.Value); break;
            }
        }
        private void toolBtnLast_Click(object sender, EventArgs e)
        {
            autoAdjust = true;
            // Anchors the end at the latest available date and marks the end as the fixed side.
            rangeTo = OnGetMaxDate();
            toFixed = true; 
            calcRange();
        }

        /// <summary>
        /// Lets the user pick the start of the range in a dialog whose date granularity matches the
        /// time type. All and unlisted types return before any dialog opens.
        /// </summary>
        private void btnFilterStart_Click(object sender, EventArgs e)
        {
            // Every path that reaches the dialog overwrites this initial value.
            string format = "d";

            switch (toolCmbHistTime.SelectedValue)
            {
                default: return;

                case TimeTypes.OneDay:      format = "d"; break;
                case TimeTypes.XDays:       format = "d"; break;
                case TimeTypes.OneWeek:     format = "w"; break;
                case TimeTypes.WeekDaily:   format = "w"; break;
                case TimeTypes.XWeeks:      format = "w"; break;
                case TimeTypes.OneMonth:    format = "m"; break;
                case TimeTypes.XMonth:      format = "m"; break;
                case TimeTypes.OneYear:     format = "y"; break;
                case TimeTypes.XYears:      format = "y"; break;
                case TimeTypes.FromTo:      
                    // FromTo uses day picking only when TimeTypeMode includes Day; otherwise it
                    // uses month picking.
                    if ((TimeTypeMode & ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes.Day) == 0)
                    {   
                        format = "m";
                    }
                    else
                    {
                        format = "d";
                    }
                    break;

                case TimeTypes.All: return;
            }
            DateTime maxDate = OnGetMaxDate();
            // The selectable maximum is capped at tomorrow, even if the data reports later dates.
            if (maxDate > DateTime.Today.AddDays(1)) maxDate = DateTime.Today.AddDays(1);
            // The dialog opens on the current start date. The using block disposes the form
            // whether or not the user confirms.
            using (frmViewRangeSelect dlg = new frmViewRangeSelect(OnGetMinDate(), maxDate, format, rangeFrom))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // A date picked by hand turns off autoAdjust. It is also stored in the user
                    // settings before the range is recalculated.
                    autoAdjust = false;
                    rangeFrom = dlg.Date;
                    MekmUserSettings.UserSettings.StatRangeFrom = rangeFrom;
                    toFixed = false; 
                    calcRange();
                }
            }
        }

        /// <summary>
        /// Lets the user pick the end of the range. It uses the same format selection as
        /// btnFilterStart_Click, but works on the exclusive rangeTo.
        /// </summary>
        private void btnFilterEnd_Click(object sender, EventArgs e)
        {
            string format = "d";

            switch (toolCmbHistTime.SelectedValue)
            {
                default: return;

                case TimeTypes.OneDay:      format = "d"; break;
                case TimeTypes.XDays:       format = "d"; break;
                case TimeTypes.OneWeek:     format = "w"; break;
                case TimeTypes.WeekDaily:   format = "w"; break;
                case TimeTypes.XWeeks:      format = "w"; break;
                case TimeTypes.OneMonth:    format = "m"; break;
                case TimeTypes.XMonth:      format = "m"; break;
                case TimeTypes.OneYear:     format = "y"; break;
                case TimeTypes.XYears:      format = "y"; break;
                case TimeTypes.FromTo:      
                    if ((TimeTypeMode & ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes.Day) == 0)
                    {   
                        format = "m";
                    }
                    else
                    {
                        format = "d";
                    }
                    break;

                case TimeTypes.All: return;
            }
            DateTime maxDate = OnGetMaxDate();
            // rangeTo is exclusive, so the dialog shows the last day that is included. Example:
            // rangeTo = 1 April shows 31 March.
            using (frmViewRangeSelect dlg = new frmViewRangeSelect(OnGetMinDate(),maxDate, format,rangeTo.AddDays(-1)))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    autoAdjust = false;
                    // Adding one day turns the chosen inclusive day back into an exclusive end,
                    // mirroring the subtraction above.
                    rangeTo = dlg.Date.AddDays(1);
                    MekmUserSettings.UserSettings.StatRangeTo = rangeTo;
                    toFixed = true; 
                    calcRange();
                }
            }
        }

        private void tbMenue_SizeChanged(object sender, EventArgs e)
        {
            CalcHeight();
        }

        private void tablePartlyRights_SizeChanged(object sender, EventArgs e)
        {
            CalcHeight();
        }

        private void tbDataprotection_SizeChanged(object sender, EventArgs e)
        {
            CalcHeight();
        }

        /// <summary>
        /// The control height is the menu strip plus whichever of the two extra strips are visible.
        /// The three SizeChanged handlers above recompute it whenever any of these parts resizes.
        /// </summary>
        private void CalcHeight()
        {
            int nHeight = tbMenue.Height;
            if (tbDataprotection.Visible)
            {
                nHeight += tbDataprotection.Height;
            }
            if (tablePartlyRights.Visible)
            {
                nHeight += tablePartlyRights.Height;
            }
            this.Height = nHeight;
        }

        #region Wochenmode
        /// <summary>
        /// Packs the seven day buttons into a mask, Monday as the high bit 0x40 down to Sunday
        /// 0x01. Consecutive days therefore form consecutive bits, and all seven give 0x7F (127).
        /// </summary>
        private int weekdayFlags
        {
            get
            {
                int flags = 0;
                if (btnMonday.Checked) flags |= 0x40;
                if (btnTuesday.Checked) flags |= 0x20;
                if (btnWednesday.Checked) flags |= 0x10;
                if (btnThursday.Checked) flags |= 0x08;
                if (btnFriday.Checked) flags |= 0x04;
                if (btnSaturday.Checked) flags |= 0x02;
                if (btnSunday.Checked) flags |= 0x01;

                return flags;
            }
        }

        private void btnWeekdays_CheckedChanged(object sender, EventArgs e)
        {
            // Runs of three to six consecutive days from Monday to Sunday are shown as
            // "first-last"; the runs do not wrap past Sunday. Example: 112 = 0x40+0x20+0x10 is
            // Monday to Wednesday. All seven (127) show the all-days text. Any other mask falls to
            // the default case.
            switch (weekdayFlags)
            {
                // No day selected shows the none text with "!"; return leaves early, so the
                // default branch below always has at least one day.
                case 0:   btnWeekDays.Text = CommonTranslations.None+"!"; return;
                case 112: btnWeekDays.Text = CommonTranslations.Weekday_Mo + "-" + CommonTranslations.Weekday_We; break;
                case 56:  btnWeekDays.Text = CommonTranslations.Weekday_Tu + "-" + CommonTranslations.Weekday_Th; break;
                case 28:  btnWeekDays.Text = CommonTranslations.Weekday_We + "-" + CommonTranslations.Weekday_Fr; break;
                case   14 : btnWeekDays.Text = CommonTranslations.Weekday_Th + "-" + CommonTranslations.Weekday_Sa; break;
                case    7 : btnWeekDays.Text = CommonTranslations.Weekday_Fr + "-" + CommonTranslations.Weekday_Su; break;
                case 112+8 : btnWeekDays.Text = CommonTranslations.Weekday_Mo + "-" + CommonTranslations.Weekday_Th; break;
                case 56 + 4: btnWeekDays.Text = CommonTranslations.Weekday_Tu + "-" + CommonTranslations.Weekday_Fr; break;
                case 28+2 : btnWeekDays.Text = CommonTranslations.Weekday_We + "-" + CommonTranslations.Weekday_Sa; break;
                case 14+1: btnWeekDays.Text = CommonTranslations.Weekday_Th + "-" + CommonTranslations.Weekday_Su; break;
                case 112 + 8 + 4: btnWeekDays.Text = CommonTranslations.Weekday_Mo + "-" + CommonTranslations.Weekday_Fr; break;
                case 56 + 4 + 2: btnWeekDays.Text = CommonTranslations.Weekday_Tu + "-" + CommonTranslations.Weekday_Sa; break;
                case 28 + 2 + 1: btnWeekDays.Text = CommonTranslations.Weekday_We + "-" + CommonTranslations.Weekday_Su; break;
                case 112 + 8 + 4 + 2: btnWeekDays.Text = CommonTranslations.Weekday_Mo + "-" + CommonTranslations.Weekday_Sa; break;
                case 56 + 4 + 2 + 1: btnWeekDays.Text = CommonTranslations.Weekday_Tu + "-" + CommonTranslations.Weekday_Su; break;
                case 126 + 1: btnWeekDays.Text = CommonTranslations.Weekday_All; break;
                default:
                    // Joins the checked days with "+". Each part starts with "+", and Substring(1)
                    // removes the first one. Example: Monday and Wednesday (80) gives "Mo+We"; a
                    // single day or two adjacent days also end up here.
                    StringBuilder sb = new StringBuilder();
                    if (btnMonday.Checked) sb.Append("+"+CommonTranslations.Weekday_Mo);
                    if (btnTuesday.Checked) sb.Append("+" + CommonTranslations.Weekday_Tu);
                    if (btnWednesday.Checked) sb.Append("+" + CommonTranslations.Weekday_We);
                    if (btnThursday.Checked) sb.Append("+" + CommonTranslations.Weekday_Th);
                    if (btnFriday.Checked) sb.Append("+" + CommonTranslations.Weekday_Fr);
                    if (btnSaturday.Checked) sb.Append("+" + CommonTranslations.Weekday_Sa);
                    if (btnSunday.Checked) sb.Append("+" + CommonTranslations.Weekday_Su);
                    btnWeekDays.Text = sb.ToString().Substring(1);
                    break;
            }

        }

        private void btnWeekDays_DropDownOpening(object sender, EventArgs e)
        {
            // Takes a snapshot of the mask when the drop-down opens, so it can be compared when
            // the drop-down closes.
            lastWeekdayFlags = weekdayFlags;
        }

        private void btnWeekDays_DropDownClosed(object sender, EventArgs e)
        {
            // Several toggles inside one opening cause at most one refresh. Toggling a day and
            // then back again causes none.
            if (weekdayFlags != lastWeekdayFlags)
            {
                OnRefreshData();
            }
        }

        public Boolean ToolItemMondaySelected { get { return btnMonday.Checked; } }
        public Boolean ToolItemTuesdaySelected { get { return btnTuesday.Checked; } }
        public Boolean ToolItemWednesdaySelected { get { return btnWednesday.Checked; } }
        public Boolean ToolItemThursdaySelected { get { return btnThursday.Checked; } }
        public Boolean ToolItemFridaySelected { get { return btnFriday.Checked; } }
        public Boolean ToolItemSaturdaySelected { get { return btnSaturday.Checked; } }
        public Boolean ToolItemSundaySelected { get { return btnSunday.Checked; } }
        /// <summary>
        /// True only when all seven bits are set.
        /// </summary>
        public Boolean ToolItemAllWeekdaysSelected { get { return weekdayFlags == 0x7f; } }
        public Boolean ToolItemWeekdaySelected(DayOfWeek wd)
        {
            switch (wd)
            {
                case DayOfWeek.Monday: return this.ToolItemMondaySelected;
                case DayOfWeek.Tuesday: return this.ToolItemTuesdaySelected;
                case DayOfWeek.Wednesday: return this.ToolItemWednesdaySelected;
                case DayOfWeek.Thursday: return this.ToolItemThursdaySelected;
                case DayOfWeek.Friday: return this.ToolItemFridaySelected;
                case DayOfWeek.Saturday: return this.ToolItemSaturdaySelected;
                // Sunday is the only DayOfWeek value not listed above, so the default returns
                // Sunday's state.
                default: return this.ToolItemSundaySelected;
            }   
        }
        /// <summary>
        /// Number of checked days, from 0 to 7; this equals the count of set bits in weekdayFlags.
        /// </summary>
        public int ToolItemWeekdaySelectedCount
        {
            get 
            {
                int cnt = 0;
                if (btnMonday.Checked) ++cnt;
                if (btnTuesday.Checked) ++cnt;
                if (btnWednesday.Checked) ++cnt;
                if (btnThursday.Checked) ++cnt;
                if (btnFriday.Checked) ++cnt;
                if (btnSaturday.Checked) ++cnt;
                if (btnSunday.Checked) ++cnt;
                return cnt; 
            }
        }
        #endregion

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose. The base class
            // is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
